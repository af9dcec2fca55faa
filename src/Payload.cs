namespace TelraBex {
    public class Payload {
        public string encoding { get; set; }
        public string contenttype { get; set; }

        string _text;

        /// <summary>
        /// Setting text also replaces responsebat, so the two stay in step.
        /// </summary>
        public string text {
            get { return _text; }
            set {
                _text = value;
                // Malformed JSON throws here and leaves _text already set; null or empty text
                // yields a null responsebat.
                responsebat = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseBat>(_text);
            }
        }

        public ResponseBat responsebat { get; set; }
    }
}
