/*
 * Pairs a type string with a value string, both set by the constructor.
 */
using System;

namespace TelraBex {
    public class Attribute {
        public string type { get; set; }
        public string value {get;set;}

        public Attribute(string itype, string ivalue) {
            type = itype;
            value = ivalue;
        }
    }
}
