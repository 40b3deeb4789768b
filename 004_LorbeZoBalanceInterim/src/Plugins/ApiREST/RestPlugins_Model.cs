/*
 * Holds the data shapes that JavaScriptSerializer and Json.NET fill from service replies by
 * matching property names. RiskResponse and RiskResponseError belong to the risk service, and
 * SituazioneContabileError to the quadrature and PDF error bodies.
 */
using System.Runtime.InteropServices;
namespace LorbeZo.BalanceInterim.Plugins.ApiREST
{
  [ComVisible(true)]
  class RiskResponseError
  {
    public string Message { get; set; }
  }

  [ComVisible(true)]
  class RiskResponse
  {
    /// <summary>
    /// The lowercase name matches the reply's JSON key. UploadBalance returns this value as the
    /// statement id.
    /// </summary>
    public string id { get; set; }
  }

  [ComVisible(true)]
  class SituazioneContabileError
  {
    public string Message { get; set; }
    public string ExceptionMessage { get; set; }
    public string ExceptionType { get; set; }
    public string StackTrace { get; set; }
  }

  [ComVisible(true)]
  class SituazioneContabileResponse
  {
    /// <summary>
    /// Every field defaults to an empty string, so fields missing from a reply read as empty rather
    /// than null.
    /// </summary>
    public string Denominazione { get; set; } = string.Empty;
    public string PIVA { get; set; } = string.Empty;
    public string CF { get; set; } = string.Empty;
    public string PeriodoInizio { get; set; } = string.Empty;
    public string PeriodoFine { get; set; } = string.Empty;
    public string BilContoCodint { get; set; } = string.Empty;
    public string BilContoCodalfa { get; set; } = string.Empty;
    public string BilContoDescr { get; set; } = string.Empty;
    public string BilContoValore { get; set; } = string.Empty;
    public string BilContoValoreBilancio { get; set; } = string.Empty;
  }
}
