/*
 * Holds an asset record whose id, type, location and time instant come from the constructor, plus
 * an attribute list that grows one entry at a time.
 */
using System;
using System.Collections.Generic;

namespace TelraBex {
    public class Asset {
        public string id { get; set; }
        public string type { get; set; }
        public List<Attribute> attributes;
        public Location location { get; set; }
        public TimeInstant TimeInstant { get; set; }

        public Asset(string iid, string itype, Location ilocation, TimeInstant itimeinstant) {
            id = iid;
            type = itype;
            // Created empty here so AddAttribute can append straight away.
            attributes = new List<Attribute>();
            location = ilocation;
            TimeInstant = itimeinstant;
        }

        public void AddAttribute(Attribute iattribute) {
            attributes.Add(iattribute);
        }
    }
}
