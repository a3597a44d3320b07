/*
 * Checks that a screen text is read from the program's embedded string resources.
 */
using was.droidcopy.Properties;
using Xunit;

namespace was.droidcopy.tests
{
    public class StringsTests
    {
        [Fact]
        public void AScreenTextComesFromTheEmbeddedStrings()
        {
            Assert.Equal("Connection dropped", Strings.DeviceConnectivityLost);
        }
    }
}
