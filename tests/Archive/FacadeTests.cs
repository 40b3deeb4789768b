using System;
using System.IO;
using Xunit;

namespace Tests.Archive
{
    [Collection("CurrentDirectory")]
    public class FacadeTests
    {
        static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void EmptyAddressLoadsTalmeTecFromTheOutputFolder()
        {
            Environment.CurrentDirectory = Output;
            var facade = new BradaNix.DataTransfer();
            facade.InizializzaUrl("");
            string ops = null, msg = "unchanged";
            Assert.True(facade.AvailableOperation("<x/>", ref ops, ref msg, "u", "p", "01234567890"));
            Assert.Equal(8, ops.Split('|').Length);
            Assert.Equal("unchanged", msg);
            Assert.False(facade.EsisteDocumento("k", ref msg, "u", "p", "01234567890"));
        }

        [Fact]
        public void FactoryAddressLoadsTheNamedTypeFromTheNamedFile()
        {
            Environment.CurrentDirectory = Path.GetTempPath();
            var facade = new BradaNix.DataTransfer();
            facade.InizializzaUrl("Factory|" + Path.Combine(Output, "TalmeTec.dll") + "|TalmeTec.DataTransfer");
            Assert.Null(facade.FattElet_CreaDirTemp());
            byte[] bytes = { 1 };
            facade.FattElet_RetrieveInvoicePA("k", "a.xml", out bytes, "01234567890");
            Assert.Null(bytes);
        }

        [Fact]
        public void FactoryAddressWithTwoPartsFallsBackToTalmeTec()
        {
            Environment.CurrentDirectory = Output;
            var facade = new BradaNix.DataTransfer();
            facade.InizializzaUrl("Factory|Nothing.dll");
            Assert.True(facade.ImageModuleIsAvailable("u", "p", "01234567890"));
        }
    }
}
