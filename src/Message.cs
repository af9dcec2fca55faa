/*
 * Holds one message's device, owner, topic and date, with a payload whose text is parsed into a
 * ResponseBat.
 */
using System;

namespace TelraBex {
    public class Message {
        public string device { get; set; }
        public string owner { get; set; }
        public string topic { get; set; }
        public DateTime date { get; set; }
        public Payload payload { get; set; }
    }
}
