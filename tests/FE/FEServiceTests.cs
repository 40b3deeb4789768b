using System.ServiceModel;
using System.Threading;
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
            Assert.Contains("no-such-invoice : fattura non trovata in archivio", ex.Message);
        }

        [Fact]
        public void ProcessingRunTakesAndReleasesTheLock()
        {
            host.Client().ExecuteInvoiceProcessing("/phase: sending");

            for (int i = 0; i < 600 && (int)host.Sql("SELECT COUNT(*) FROM ElabDocSignalSet WHERE Status = 1 AND EndDate >= StartDate") == 0; i++)
                Thread.Sleep(100);
            Assert.Equal(1, (int)host.Sql("SELECT COUNT(*) FROM ElabDocSignalSet WHERE Status = 1 AND EndDate >= StartDate"));
            Assert.Equal(1, (int)host.Sql("SELECT COUNT(*) FROM LogInfoSet WHERE Description = 'Inizio elaborazione documenti da inviare'"));
        }
    }
}
