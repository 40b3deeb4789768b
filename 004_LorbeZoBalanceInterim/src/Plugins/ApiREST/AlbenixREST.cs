/*
 * Wraps HttpWebRequest generically, where B is the request body type, M the success model and E
 * the error model. CallRest builds a request with bearer and identity headers copied from
 * BalanceParameters and writes a body only for POST. It deserializes the reply with
 * JavaScriptSerializer into M on success or into the ref E on failure. The HTTP status of the last
 * WebException is kept for GetCodeResponseHttpError. BalanceService creates a fresh instance per
 * call.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace LorbeZo.BalanceInterim.Plugins.ApiREST
{
  [ComVisible(true)]
  class AlbenixREST<B, M, E>
  {
    private HttpWebResponse response;
    private string UserAgent = string.Empty;
    private string appName = string.Empty;
    private string appVersion = string.Empty;
    private string itemID = string.Empty;
    private string userID = string.Empty;
    private string token = string.Empty;
    private string httpError = string.Empty;

    public AlbenixREST()
    {
    }

    /// <summary>
    /// Values are copied here, so later edits to the parameters object never reach this instance.
    /// </summary>
    public AlbenixREST(BalanceParameters parametriBilanci)
    {
      this.UserAgent = parametriBilanci.UserAgent;
      this.appName = parametriBilanci.AppName;
      this.appVersion = parametriBilanci.AppVersion;
      this.itemID = parametriBilanci.ItemID ?? string.Empty;
      this.userID = parametriBilanci.UserID ?? string.Empty;
      this.token = parametriBilanci.Token ?? string.Empty;
    }

    /// <summary>
    /// Returns the status as text, for example "400". It is set only in the WebException path and
    /// is empty until then.
    /// </summary>
    public string GetCodeResponseHttpError()
    {
      return this.httpError;
    }

    public M CallRest(string httpPath, string typeREST, string contentType,
      string accept, B bodyValue, ref E messaggioErrore)
    {

      M returnValue;
      returnValue = default(M);
      // Resetting the error to default(E), null for class types, is what lets callers treat
      // non-null as failure.
      messaggioErrore = default(E);

      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(httpPath);
      request.ContentType = contentType;

      // A blank accept string leaves the Accept header unset.
      if (accept.Trim().Length > 0)
      {
        request.Accept = accept;
      }
      request.Method = typeREST;
      if (token.Trim().Length > 0)
      {
        request.Headers.Add("Authorization", "Bearer " + token);
      }

      request.UserAgent = UserAgent;
      request.Headers.Add("Accept-Language", "it-IT");
      // Headers.Add with a single "Name:value" string splits it at the colon into header name and
      // value.
      request.Headers.Add("X-App-Name:" + appName);
      request.Headers.Add("X-App-Version:" + appVersion);
      // The correlation and request ids are fresh GUIDs on every call.
      request.Headers.Add("X-Correlation-ID:" + Guid.NewGuid().ToString());
      if (!itemID.Trim().Equals(""))
      {
        request.Headers.Add("X-Item-Id:" + itemID);
      }

      request.Headers.Add("X-Request-ID:" + Guid.NewGuid().ToString());
      if (!userID.Trim().Equals(""))
      {
        request.Headers.Add("X-User-Id:" + userID);
      }
      request.AllowAutoRedirect = true;
      request.Timeout = 60000;

      // Only POST writes a body; DELETE and other methods send none. Write(bodyValue) writes the
      // value's text form.
      if (typeREST.Equals("POST"))
      {
        var requestWriter = new StreamWriter(request.GetRequestStream());
        requestWriter.Write(bodyValue);
        requestWriter.Close();
      }

      JavaScriptSerializer jsJSONserializer = new JavaScriptSerializer();
      try
      {
        // By default GetResponse throws WebException for 4xx and 5xx statuses, so those reach the
        // catch below instead of the else branch.
        response = (HttpWebResponse)request.GetResponse();
        using (var responseReader = new StreamReader(response.GetResponseStream()))
        {
          string responseString = responseReader.ReadToEnd();
          // When M is string, the raw body is returned without JSON parsing. The type is
          // recognised by its full name.
          if (!typeof(M).FullName.Trim().ToLower().Equals("system.string"))
          {
            if (response.StatusCode == HttpStatusCode.OK ||
              response.StatusCode == HttpStatusCode.Accepted ||
              response.StatusCode == HttpStatusCode.Created)
            {
              returnValue = jsJSONserializer.Deserialize<M>(responseString);
            }
            else
            {
              messaggioErrore = jsJSONserializer.Deserialize<E>(responseString);
            }
          }
          else
          {
            returnValue = (M)Convert.ChangeType(responseString, typeof(M));
          }
        }
      }
      catch (WebException ex)
      {
        // The WebException's Response carries the server's error body and status. The body becomes
        // E and the numeric status is stored as text first. Without a reply, such as when the
        // server cannot be reached, the WebException itself goes to the caller.
        if (ex.Response == null)
        {
          throw;
        }
        int codeResponse = (int)((HttpWebResponse)ex.Response).StatusCode;
        this.httpError = codeResponse.ToString();
        using (var responseReader = new StreamReader(ex.Response.GetResponseStream()))
        {
          string responseString = responseReader.ReadToEnd();
          messaggioErrore = jsJSONserializer.Deserialize<E>(responseString);
        }
      }

      return returnValue;
    }

    /// <summary>
    /// Hashes the UTF-8 bytes with SHA-256 and writes each byte as two lowercase hex digits, so the
    /// result is always 64 characters.
    /// </summary>
    public static string SHA256(string phrase)
    {
      SHA256Managed hashString = new SHA256Managed();
      byte[] bytePhrase = System.Text.Encoding.UTF8.GetBytes(phrase);
      byte[] encrypted = hashString.ComputeHash(bytePhrase);
      StringBuilder hash = new StringBuilder(encrypted.Length * 2);

      foreach (byte b in encrypted)
      {
        hash.AppendFormat("{0:x2}", b);
      }

      return hash.ToString();
    }

    /// <summary>
    /// Serializes an M instance to a JSON string with JavaScriptSerializer.
    /// </summary>
    public static string SerializzaIstanza<TIPO>(M instanceOf)
    {
      JavaScriptSerializer jsJSONserializer = new JavaScriptSerializer();
      return jsJSONserializer.Serialize(instanceOf);
    }
  }
}
