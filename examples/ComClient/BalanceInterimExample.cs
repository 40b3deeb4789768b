using System;

namespace ComClient
{
    /// <summary>
    /// Balance services (004): ComClient BalanceInterim hubUrl id secret itemId uploads a small
    /// balanced CSV to the risk service, deletes it, and previews it as a PDF (opened by xdg-open).
    /// </summary>
    public static class BalanceInterimExample
    {
        public static void Run(string[] args)
        {
            dynamic parameters = Microsoft.VisualBasic.Interaction.CreateObject("LorbeZo.BalanceInterim.Interop.BalanceParameters");
            parameters.UserAgent = "ComClient";
            parameters.AppName = "COMCLIENT";
            parameters.AppVersion = "1.0";
            parameters.Token = SecurityExample.SignIn(args[1], args[2]);
            parameters.ItemID = args[3];
            parameters.UserID = "user-1";
            parameters.EndpointRest = args[0] + "/risk/api/v1/";
            parameters.EndpointRestQuad = args[0] + "/balance/";
            parameters.EndpointRestPDF = args[0] + "/editor/";
            dynamic factory = Microsoft.VisualBasic.Interaction.CreateObject("LorbeZo.BalanceInterim.Interop.BalanceInterimFactory");
            LorbeZo.BalanceInterim.Interop.IBalanceService service = factory.Create(parameters);
            var csv = "1010;Cassa;1500.00;0\n2010;Fornitori;0;1500.00\n";
            var id = service.UploadBalance(csv);
            Console.WriteLine("UploadBalance: " + id);
            Console.WriteLine("DeleteBalance: " + service.DeleteBalance(id));
            Console.WriteLine("PreviewBalance: " + service.PreviewBalance(csv));
        }
    }
}
