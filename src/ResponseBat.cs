/*
 * Holds the JSON parsed from a payload's text: timestamp, an object-typed id, classifications,
 * call time and bat probability.
 */
using System.Collections.Generic;

namespace TelraBex {
    public class ResponseBat {
        public long timestamp { get; set; }
        public object _id { get; set; }
        public IList<Classification> classifications { get; set; }
        public double call_time { get; set; }
        public double prob_bat { get; set; }
    }
}
