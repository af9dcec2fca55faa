using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using Newtonsoft.Json;

namespace TelraBex {
    /// <summary>
    /// Reads the bat messages of every page from the Opensensors realtime API as assets. The settings hold
    /// opensensorsUrl (the first page), apiKey, and each device id with its "latitude,longitude".
    /// </summary>
    public class OpensensorClient {
        NameValueCollection settings;

        public OpensensorClient(NameValueCollection isettings) {
            settings = isettings;
        }

        /// <summary>
        /// Follows next, relative to each page, until it is empty; a message with no bat result gives no asset.
        /// </summary>
        public List<Asset> ReadAssets() {
            var assets = new List<Asset>();
            var client = new WebClient();
            client.Headers["Authorization"] = "api-key " + settings["apiKey"];
            var page = new Uri(settings["opensensorsUrl"]);
            while (page != null) {
                var response = JsonConvert.DeserializeObject<OpensensorResponse>(client.DownloadString(page));
                foreach (Message message in response.messages) {
                    ResponseBat bat = message.payload.responsebat;
                    if (bat == null) {
                        continue;
                    }
                    var asset = new Asset(message.device, "BatMonitor", new Location("geo:point", settings[message.device]),
                        new TimeInstant("ISO8601", message.date.ToString("o")));
                    asset.AddAttribute(new Attribute("prob_bat", bat.prob_bat.ToString(CultureInfo.InvariantCulture)));
                    asset.AddAttribute(new Attribute("call_time", bat.call_time.ToString(CultureInfo.InvariantCulture)));
                    foreach (Classification classification in bat.classifications) {
                        asset.AddAttribute(new Attribute(classification.className, classification.prob_class.ToString(CultureInfo.InvariantCulture)));
                    }
                    assets.Add(asset);
                }
                page = string.IsNullOrEmpty(response.next) ? null : new Uri(page, response.next);
            }
            return assets;
        }
    }
}
