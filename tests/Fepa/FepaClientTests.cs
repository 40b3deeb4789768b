using System;
using System.IO;
using System.ServiceModel;
using System.Text;
using Xunit;
using A = QuanoTec.FE.CoreLibrary.FEPA.Attiva;
using P = QuanoTec.FE.CoreLibrary.FEPA.Passiva;

namespace Tests.Fepa
{
    /// <summary>017's FEPA clients over the wire against the FEPA stand-in.</summary>
    public class FepaClientTests
    {
        static readonly string Data = Path.Combine(Path.GetTempPath(), "fepa-client-tests-" + Guid.NewGuid().ToString("N"));
        static readonly int Port = Start();

        static int Start()
        {
            Directory.CreateDirectory(Path.Combine(Data, "incoming", "ente9"));
            File.WriteAllText(Path.Combine(Data, "users.txt"), "ente9 Segreta-9\n");
            File.WriteAllBytes(Path.Combine(Data, "incoming", "ente9", "IT09876543210_R0009.xml"), Invoice("R9"));
            return Stubs.Start("Fepa", Data, "0");
        }

        static byte[] Invoice(string number)
        {
            return Encoding.UTF8.GetBytes("<p:FatturaElettronica xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\"><FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento>" +
                "<Data>2024-03-05</Data><Numero>" + number + "</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>");
        }

        static EndpointAddress Address(string service)
        {
            return new EndpointAddress("http://127.0.0.1:" + Port + "/" + service + "/https/mtom");
        }

        static readonly BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };

        [Fact]
        public void LoginUploadDuplicateStateAndSearchGoOverTheWire()
        {
            var login = new A.UserAuthentication.UserAuthenticationClient(binding, Address("attiva/UserAuthentication.svc"));
            Assert.Null(login.BasicAuthentication(new A.UserAuthentication.BasicAuthenticationInputDC { UserName = "ente9", Password = "sbagliata" }).UserIdentity.SecurityToken);
            var token = login.BasicAuthentication(new A.UserAuthentication.BasicAuthenticationInputDC { UserName = "ente9", Password = "Segreta-9" }).UserIdentity.SecurityToken;

            var files = new A.FileTransfer.FileTransferClient(binding, Address("attiva/FileTransfer.svc"));
            var upload = new A.FileTransfer.UploadFEInputDC { File = Invoice("12/A"), UserAnnotation = "", UserFileName = "IT01234567890_00009.xml" };
            var uploaded = files.UploadFE(new A.FileTransfer.UserIdentityInputDC { Username = "ente9", SecurityToken = token }, upload);
            var duplicate = Assert.Throws<FaultException>(() => files.UploadFE(new A.FileTransfer.UserIdentityInputDC { Username = "ente9", SecurityToken = token }, upload));
            Assert.Equal("505", duplicate.Code.Name);

            var service = new A.ServizioFEPA.ServizioFEAttivaClient(binding, Address("attiva/ServizioFEAttiva.svc"));
            var identity = new A.ServizioFEPA.UserIdentityInputDC { Username = "ente9", SecurityToken = token };
            var state = service.GetFE(identity, uploaded.IdFattura).InfoFE;
            Assert.Equal(4905, state.IdStatus);
            Assert.Equal(A.ServizioFEPA.TipoMessaggioSdI.RC, state.ElencoMessaggiSdI[0].TipoMessaggioSdI);
            var clause = new A.ServizioFEPA.SearchClauseDC
            {
                Op = A.ServizioFEPA.SearchClauseOperator.Equal,
                Args = new[]
                {
                    new A.ServizioFEPA.SearchClauseArgumentDC { ArgValue = "Numero", ArgType = A.ServizioFEPA.SearchClauseArgType.FieldName },
                    new A.ServizioFEPA.SearchClauseArgumentDC { ArgValue = "12/A", ArgType = A.ServizioFEPA.SearchClauseArgType.StringValue },
                },
            };
            var found = service.SearchFE(identity, new A.ServizioFEPA.SearchFEInputDC { SearchExpression = new A.ServizioFEPA.SearchExpressionDC { SearchClause = clause }, PageSize = 10, PageNumber = 1 });
            Assert.Equal(uploaded.IdFattura, Assert.Single(found.ElencoInfoFE).IdFattura);

            var passiveToken = new P.UserAuthentication.UserAuthenticationClient(binding, Address("passiva/UserAuthentication.svc"))
                .BasicAuthentication(new P.UserAuthentication.BasicAuthenticationInputDC { UserName = "ente9", Password = "Segreta-9" }).UserIdentity.SecurityToken;
            var received = new P.ServizioFEPassiva.ServizioFEPassivaClient(binding, Address("passiva/ServizioFEPassiva.svc"))
                .SearchFE(new P.ServizioFEPassiva.UserIdentityInputDC { SecurityToken = passiveToken }, new P.ServizioFEPassiva.SearchFEInputDC { PageSize = 10, PageNumber = 1 });
            Assert.Equal("R9", ((P.ServizioFEPassiva.InfoFEDC)Assert.Single(received.ElencoInfo)).NumeroFattura);
        }
    }
}
