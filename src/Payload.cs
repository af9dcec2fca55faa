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
                // Malformed JSON throws here, before either is stored; null or empty text
                // yields a null responsebat.
                responsebat = value == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseBat>(value);
                _text = value;
            }
        }

        public ResponseBat responsebat { get; set; }
    }
}
