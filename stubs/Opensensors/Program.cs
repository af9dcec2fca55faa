// A stand-in for the Opensensors realtime API: serves each device's messages from a JSON file, two to a page,
// on http://localhost:5080 only. The file is its messages.json unless a path is given.
using System.Text.Json.Nodes;

var messages = JsonNode.Parse(File.ReadAllText(args.Length > 0 ? args[0] : "messages.json"))["messages"].AsArray();
var app = WebApplication.Create();
app.MapGet("/v1/messages/device/{device}", (string device, int? cursor) => {
    var mine = messages.Where(message => (string)message["device"] == device).ToList();
    int from = cursor ?? 0;
    var page = new JsonObject { ["messages"] = new JsonArray(mine.Skip(from).Take(2).Select(message => message.DeepClone()).ToArray()) };
    if (from + 2 < mine.Count) {
        page["next"] = $"/v1/messages/device/{device}?cursor={from + 2}";
    }
    return page;
});
app.Run("http://localhost:5080");
