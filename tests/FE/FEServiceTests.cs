using System.ServiceModel;
using Xunit;

namespace Tests.FE
{
    public class FEServiceTests : IClassFixture<FEHost>
    {
        readonly FEHost host;

        public FEServiceTests(FEHost host)
        {
            this.host = host;
        }

        [Fact]
        public void GetServiceInfoAnswersFromTheHost()
        {
            var info = host.Client().GetServiceInfo();

            Assert.Equal("4.9", info.CompatibleClientVersions);
            Assert.Equal("4.9.0.0", info.ServiceVersion.FileVersion);
        }

        [Fact]
        public void FaultsCarryTheTextOfTheError()
        {
            var ex = Assert.ThrowsAny<FaultException>(() => host.Client().RetrieveInvoiceState("no-such-invoice"));

            Assert.StartsWith("Source: ", ex.Message);
        }
    }
}
