/*
 * Holds a list of messages together with a next string from one response.
 */
using System.Collections.Generic;

namespace TelraBex {
    public class OpensensorResponse {
        public IList<Message> messages { get; set; }
        public string next { get; set; }
    }
}
