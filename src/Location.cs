/*
 * Stores a location as a type string and a value string from the constructor.
 */
namespace TelraBex {
    public class Location {
        public string type { get; set; }
        public string value { get; set; }

        public Location(string itype, string ivalue) {
            type = itype;
            value = ivalue;
        }
    }
}
