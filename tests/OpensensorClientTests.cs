/*
 * Runs ReadAssets against two JSON pages written to a temporary folder and read through file URIs,
 * checking that next is followed relative to the current page, that a message with empty text
 * yields no asset, and that numbers are written culture-invariantly.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using TelraBex;
using Xunit;

public class OpensensorClientTests {
    [Fact]
    public void ReadAssetsFollowsNextAndSkipsEmptyText() {
        // With a German culture, a culture-sensitive ToString would write 0,75, so the expected
        // 0.75 shows invariant formatting.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        string folder = Directory.CreateTempSubdirectory().FullName;
        string bat = """{\"classifications\":[{\"className\":\"P\",\"prob_class\":0.25}],\"call_time\":1.5,\"prob_bat\":0.75}""";
        // The d2 message with empty text on this page gives no asset, so d2 appears only from
        // 2.json.
        File.WriteAllText(Path.Combine(folder, "1.json"), $$$"""{"messages":[{"device":"d1","date":"2017-05-01T10:00:00Z","payload":{"text":"{{{bat}}}"}},"""
            + """{"device":"d2","payload":{"text":""}}],"next":"2.json"}""");
        File.WriteAllText(Path.Combine(folder, "2.json"), $$$"""{"messages":[{"device":"d2","date":"2017-05-01T12:00:00Z","payload":{"text":"{{{bat}}}"}}]}""");
        var settings = new NameValueCollection { { "opensensorsUrl", new Uri(Path.Combine(folder, "1.json")).AbsoluteUri }, { "d1", "1,2" }, { "d2", "3,4" } };

        var assets = new OpensensorClient(settings).ReadAssets();

        Assert.Equal(new[] {
            "d1 BatMonitor geo:point 1,2 ISO8601 2017-05-01T10:00:00.0000000Z prob_bat=0.75 call_time=1.5 P=0.25",
            "d2 BatMonitor geo:point 3,4 ISO8601 2017-05-01T12:00:00.0000000Z prob_bat=0.75 call_time=1.5 P=0.25" },
            assets.Select(a => string.Join(" ", new[] { a.id, a.type, a.location.type, a.location.value, a.TimeInstant.type, a.TimeInstant.value }
                .Concat(a.attributes.Select(t => t.type + "=" + t.value)))));
    }
}
