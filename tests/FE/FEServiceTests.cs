using System.ServiceModel;
using Xunit;

namespace Tests.FE
{
    public class FEServiceTests
    {
        [Fact]
        public void GetServiceInfoAnswersFromTheHost()
        {
            var info = FEHost.Client().GetServiceInfo();

            Assert.Equal("4.9", info.CompatibleClientVersions);
            Assert.Equal("4.9.0.0", info.ServiceVersion.FileVersion);
        }

        [Fact]
        public void FaultsCarryTheTextOfTheError()
        {
            var ex = Assert.ThrowsAny<FaultException>(() => FEHost.Client().RetrieveInvoiceState("no-such-invoice"));

            Assert.StartsWith("Source: ", ex.Message);
        }
    }
}
