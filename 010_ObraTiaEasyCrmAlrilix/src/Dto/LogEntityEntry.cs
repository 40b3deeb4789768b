/*
 * Records one export run for a company and agent: start and end times, a count of sent leads and a
 * result message.
 */
using System;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using ObraTia.EasyCrm.Core.DataLayer;

namespace ObraTia.EasyCrm.Alrilix.Dto
{
	public class LogEntityEntry : IDTO
	{
		/// <summary>
		/// CompanyId is a string here and is read from the Id column.
		/// </summary>
		[Field("Id")]
		public string CompanyId { get; set; }

		[Field("cod_azienda")]
		public string CompanyName { get; set; }

		[Field("cod_agente")]
		public string CodeAgent { get; set; }

		[Field("dat_inizio")]
		public DateTime StartDate { get; set; }

		[Field("dat_fine")]
		public DateTime EndDate { get; set; }

		[Field("num_lead_completati")]
		public int SentLeads { get; set; }

		[Field("des_esito")]
		public string Message { get; set; }
	}
}
