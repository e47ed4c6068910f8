/*
 * Connects through MeterStandIn under a chosen serial and checks that the program records serial
 * and firmware and that a listprofile reply arrives whole, ending in the prompt.
 */
using Seltenor.Helper;
using Xunit;

namespace Seltenor.Tests
{
    [Collection("Program state")]
    public class ConnectionTests
    {
        [Fact]
        public void ConnectDialogIdentifiesTheMeterAndRepliesCome()
        {
            MeterStandIn.Connect("SN-TEST-1");

            Assert.Equal("SN-TEST-1", Program.FlukeSerial);
            Assert.Equal("1.00.0", Program.FlukeFirmware);
            string reply = KCommon.GetFlukeStringDataFromDevice("listprofile");
            Assert.Contains("\tUnnamed site\r\n", reply);
            Assert.EndsWith("=>", reply);
        }
    }
}
