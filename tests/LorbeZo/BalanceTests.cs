/*
 * Checks the balance service, built through its factory, against the hub server that Hub starts.
 * Uploads and deletes are verified through the file the server writes into Hub.Folder. The preview
 * is verified through a script named xdg-open placed first on PATH.
 */
using System;
using System.IO;
using System.Threading;
using LorbeZo.BalanceInterim.Interop;
using Xunit;

namespace Tests.LorbeZoClients
{
    public class BalanceTests
    {
        /// <summary>
        /// Two rows whose third and fourth columns both total 1500.00; the single-row input at the
        /// end is reported as unbalanced.
        /// </summary>
        const string Balanced = "1010;Cassa;1500.00;0\n2010;Fornitori;0;1500.00\n";

        /// <summary>
        /// Builds a new service on each call; its endpoints come from Hub.Url, so the first call
        /// starts the server and signs in.
        /// </summary>
        static IBalanceService Service()
        {
            return new BalanceInterimFactory().Create(new BalanceParameters
            {
                UserAgent = "Tests", AppName = "TST", AppVersion = "1.0", Token = Hub.Token, ItemID = Hub.ItemId, UserID = "user-1",
                EndpointRest = Hub.Url("/risk/api/v1/"), EndpointRestQuad = Hub.Url("/balance/"), EndpointRestPDF = Hub.Url("/editor/"),
            });
        }

        [Fact]
        public void BalanceIsUploadedAndDeleted()
        {
            // The accented text checks that the upload reaches the stored file unchanged, read
            // back as UTF-8.
            var accented = "1010;Attività correnti;1500.00;0\n2010;Fornitori;0;1500.00\n";
            var id = Service().UploadBalance(accented);
            Assert.Equal(accented, File.ReadAllText(Path.Combine(Hub.Folder, "statement-" + id + ".csv")));
            Assert.True(Service().DeleteBalance(id));
            // Deleting the same id a second time must fail with "not found".
            Assert.Contains("not found", Assert.ThrowsAny<Exception>(() => Service().DeleteBalance(id)).Message);
        }

        /// <summary>The viewer is a stand-in xdg-open first on PATH that keeps a copy of what it is given.</summary>
        [Fact]
        public void PreviewOpensThePdfOfACheckedBalance()
        {
            var viewer = Path.Combine(Path.GetTempPath(), "lorbezoviewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(viewer);
            File.WriteAllText(Path.Combine(viewer, "xdg-open"), "#!/bin/sh\ncp \"$1\" \"" + viewer + "/opened.pdf\"\n");
            // The script must be executable before the preview runs, so this waits for chmod to
            // finish.
            System.Diagnostics.Process.Start("chmod", "+x " + viewer + "/xdg-open").WaitForExit();
            // The PATH change is process-wide and stays in effect for later tests.
            Environment.SetEnvironmentVariable("PATH", viewer + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The preview writes into the user's local application data folder, which a new account may lack.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));

            Assert.True(Service().PreviewBalance(Balanced));
            var opened = Path.Combine(viewer, "opened.pdf");
            // The viewer may finish after the preview returns, so this polls for up to five
            // seconds.
            for (var i = 0; i < 50 && !File.Exists(opened); i++)
                Thread.Sleep(100);
            // The PDF text shows the row's fields separated by two spaces.
            Assert.Contains("(1010  Cassa  1500.00  0) '", File.ReadAllText(opened));

            Assert.Contains("Errore di quadratura del bilancio: Bilancio non quadrato", Assert.ThrowsAny<Exception>(() => Service().PreviewBalance("1010;Cassa;1500.00;0\n")).Message);
        }
    }
}
