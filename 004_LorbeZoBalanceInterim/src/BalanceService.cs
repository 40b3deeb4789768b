/*
 * Uploads a CSV statement to the risk service and deletes it by id, both through AlbenixREST, and
 * turns any error body into an exception. PreviewBalance chains two RestSharp POSTs. The CSV goes
 * as Base64 to the Quad endpoint, whose reply body is forwarded unchanged to the PDF endpoint, and
 * the PDF reply is written to a local file and opened with the shell. Every method reads the
 * BalanceParameters given to the constructor.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;
using LorbeZo.BalanceInterim.Plugins.ApiREST;

namespace LorbeZo.BalanceInterim
{
  public class BalanceService
  {
    private BalanceParameters parametriBilanci;

    public BalanceService()
    {
    }

    public BalanceService(BalanceParameters parametriBilanci)
    {
      this.parametriBilanci = parametriBilanci;
    }

    public string UploadBalance(string documentCsV)
    {
      // UTF-8 before Base64, as PreviewBalance, so accented account names arrive as written.
      documentCsV = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(documentCsV));
      RiskResponseError riskError = new RiskResponseError();
      AlbenixREST<string, RiskResponse, RiskResponseError> RESTRisk = new AlbenixREST<string, RiskResponse, RiskResponseError>(parametriBilanci);

      // ItemID is sent as both transmitterId and itemId. Base64 output has no quotes or
      // backslashes, so the document cannot break the JSON string it sits in.
      string restBody = "{\"transmitterId\": \"" + parametriBilanci.ItemID + "\"," +
        "\"itemId\" : \"" + parametriBilanci.ItemID + "\"," +
        "\"document\": \"" + documentCsV + "\"}";
      RiskResponse result = RESTRisk.CallRest(parametriBilanci.EndpointRest + "financial-statements", "POST",
      "application/json;charset=\"utf-8\"", "application/json;charset=\"utf-8\"", restBody, ref riskError);
      // CallRest resets the error to null first and sets it only on a failed reply, so a non-null
      // value means the service rejected the upload. The HTTP code is filled only when the failure
      // came through a WebException.
      if (riskError != null)
      {
        throw new Exception("Errore Http " + RESTRisk.GetCodeResponseHttpError() + " del tipo: " + riskError.Message);
      }
      // This id is the value DeleteBalance later expects as HubId.
      return result.id;
    }

    public bool DeleteBalance(string HubId)
    {
      RiskResponseError riskError = new RiskResponseError();
      AlbenixREST<string, RiskResponse, RiskResponseError> RESTRisk = new AlbenixREST<string, RiskResponse, RiskResponseError>(parametriBilanci);

      // DELETE sends no body, because CallRest writes one only for POST, so the identifiers travel
      // in the query string. The returned model is ignored, and success is judged only by the
      // absence of an error.
      RiskResponse result = RESTRisk.CallRest(parametriBilanci.EndpointRest + "financial-statements/" + HubId + "?transmitterId=" + parametriBilanci.ItemID + "&itemId=" + parametriBilanci.ItemID, "DELETE",
         "application/json;charset=\"utf-8\"", "application/json;charset=\"utf-8\"", string.Empty, ref riskError);
      if (riskError != null)
      {
        throw new Exception("Errore Http del tipo: " + riskError.Message); ;
      }
      // Every path that does not throw returns true.
      return true;
    }

    public bool PreviewBalance(string documentCsV)
    {
      try
      {
        var path = string.Format("api/sitcont/{0}/{1}", "TS040", "76A4D1E6-01D2-474A-9515-325ED315333D");
        var client = new RestClient(new Uri(new Uri(parametriBilanci.EndpointRestQuad), path));
        client.Timeout = -1;
        var request = new RestRequest(Method.POST);
        request.AddHeader("Content-Type", "application/json");
        byte[] fileBytes = System.Text.Encoding.UTF8.GetBytes(documentCsV);
        var body = "{\"Content\": \"" + Convert.ToBase64String(fileBytes) + "\"}";
        request.AddParameter("application/json", body, ParameterType.RequestBody);
        // Wait blocks the COM caller's thread until the reply arrives. RestSharp reports HTTP
        // error statuses in StatusCode instead of throwing.
        Task<IRestResponse> resulttask = client.ExecuteTaskAsync(request);
        resulttask.Wait();
        IRestResponse response = resulttask.Result;

        if (response != null)
        {
          // Only 200 or 201 counts as a balanced statement. Any other status skips to the
          // quadrature error below.
          if (response.StatusCode == System.Net.HttpStatusCode.OK ||
              response.StatusCode == System.Net.HttpStatusCode.Created)
          {
            var clientPDF = new RestClient(new Uri(new Uri(parametriBilanci.EndpointRestPDF), path));
            clientPDF.Timeout = -1;
            var requestPDF = new RestRequest(Method.POST);
            requestPDF.AddHeader("Content-Type", "application/json");
            // The check service's reply becomes the PDF request body verbatim.
            requestPDF.AddParameter("application/json", response.Content, ParameterType.RequestBody);
            Task<IRestResponse> resulttaskPDF = clientPDF.ExecuteTaskAsync(requestPDF);
            resulttaskPDF.Wait();
            IRestResponse responsePDF = resulttaskPDF.Result;

            if (responsePDF != null)
            {
              if (responsePDF.StatusCode == System.Net.HttpStatusCode.OK ||
              responsePDF.StatusCode == System.Net.HttpStatusCode.Created)
              {
                // The preview's result is CreatePDF's result: true only when the viewer process
                // started.
                return CreatePDF(responsePDF.Content);
              }
            }
            // Reached when the PDF service answered with a status other than 200 or 201. An empty
            // body yields the transport's ErrorMessage; otherwise the body is parsed for the
            // service's ExceptionMessage.
            try
            {
              if (string.IsNullOrEmpty(responsePDF.Content))
              {
                throw new Exception("Errore in creazione anteprima del bilancio riclassificato: " + responsePDF.ErrorMessage);
              }
              else
              {
                SituazioneContabileError scError = JsonConvert.DeserializeObject<SituazioneContabileError>(responsePDF.Content);
                throw new Exception("Errore in creazione anteprima del bilancio riclassificato: " + scError.ExceptionMessage);
              }
            }
            catch (Exception exPDF)
            {
              // Rethrowing keeps only the message text.
              throw new Exception(exPDF.Message);
            }
          }
        }

        // Reached when the quadrature check did not return 200 or 201. Its body is read as
        // SituazioneContabileError.
        try
        {
          SituazioneContabileError scError = JsonConvert.DeserializeObject<SituazioneContabileError>(response.Content);
          throw new Exception("Errore di quadratura del bilancio: " + scError.ExceptionMessage);
        }
        catch (Exception ex)
        {
          throw new Exception(ex.Message);
        }
      }
      catch (Exception exCSV)
      {
        // Every exception leaves the method as a new plain Exception carrying only the message, so
        // the original type and stack trace are not passed on.
        throw new Exception(exCSV.Message);
      }
    }

    private bool CreatePDF(string fileContent)
    {
      try
      {
        // The name is stamped to the second, so two previews within the same second target the
        // same file, which the delete below clears first.
        string filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TSBilancioRiclassificato_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
          
        if (File.Exists(filename))
        {
          File.Delete(filename);
        }

        // The PDF reply is a JSON string literal holding Base64, so Json.NET unwraps the quotes
        // before the Base64 is decoded to bytes.
        string stringBase64 = JsonConvert.DeserializeObject<string>(fileContent);
        byte[] bytes = Convert.FromBase64String(stringBase64);

        using (FileStream stream = File.Create(filename))
        {
          stream.Write(bytes, 0, bytes.Length);
        }

        // With UseShellExecute, Start opens the file in the program associated with .pdf. It
        // returns false when no new process was started.
        if (File.Exists(filename))
        {
          // Mono on Linux shell-executes programs only (a document gives "Access denied"), so there
          // the desktop's opener, xdg-open, is started with the file.
          if (Environment.OSVersion.Platform == PlatformID.Unix)
          {
            return new Process()
            {
              StartInfo = new ProcessStartInfo("xdg-open", "\"" + filename + "\"")
              {
                UseShellExecute = false
              }
            }.Start();
          }
          return new Process()
          {
            StartInfo = new ProcessStartInfo(filename)
            {
              UseShellExecute = true
            }
          }.Start();
        }
        else
        {
          return false;
        }
      }
      catch (Exception)
      {
        // Failures here return false instead of throwing, so PreviewBalance reports them as false
        // rather than as an exception.
        return false;
      }
    }
  }
}
