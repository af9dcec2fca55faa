/*
 * Stores a time instant as a type string and a value string from the constructor.
 */
namespace TelraBex {
    public class TimeInstant {
        public string type { get; set; }
        public string value { get; set; }

        public TimeInstant(string itype, string ivalue) {
            type = itype;
            value = ivalue;
        }
    }
}
