/*
 * Checks that malformed text throws and leaves text and responsebat at their last valid values,
 * and that null text clears responsebat.
 */
using Newtonsoft.Json;
using TelraBex;
using Xunit;

public class PayloadTests {
    [Fact]
    public void NullAndMalformedTextKeepTextAndResponsebatInStep() {
        var payload = new Payload { text = """{"prob_bat":0.5}""" };
        Assert.ThrowsAny<JsonException>(() => payload.text = "{");
        Assert.Equal("""{"prob_bat":0.5}""", payload.text);
        Assert.Equal(0.5, payload.responsebat.prob_bat);

        payload.text = null;
        Assert.Null(payload.responsebat);
    }
}
