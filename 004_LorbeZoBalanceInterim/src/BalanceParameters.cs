/*
 * Holds the settings every service call reads: three base addresses, which the constructor fills
 * from the constants, plus identity header values and the bearer token. BalanceService keeps one
 * instance and builds a new REST helper from it on every call.
 */
using System;

namespace LorbeZo.BalanceInterim
{
  public class BalanceParameters
  {
    /// <summary>
    /// The trailing slash matters because UploadBalance and DeleteBalance append relative paths to
    /// this address by plain string concatenation.
    /// </summary>
    public const String Endpoint = "https://risk-assessment.example/api/v1/";
    public const String EndpointQuad = "https://balance-services.example";
    public const String EndpointPDF = "https://balance-editor.example";

    public BalanceParameters()
    {
      EndpointRest = Endpoint;
      EndpointRestQuad = EndpointQuad;
      EndpointRestPDF = EndpointPDF;
    }

    public string UserAgent { get; set; }
    public string AppName { get; set; }
    public string AppVersion { get; set; }
    public string EndpointRest { get; set; }
    public string Token { get; set; }
    public string ItemID { get; set; }
    public string UserID { get; set; }
    public string EndpointRestQuad { get; set; }
    public String EndpointRestPDF { get; set; }
  }
}
