/*
 * Describes one prospective customer row: company and person names, fiscal address columns (the
 * _fis suffix), VAT id, emails, website, language, phones and the agent code. The phones are held
 * both as four single strings and as a Phones list.
 */
using System.Collections.Generic;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using ObraTia.EasyCrm.Core.DataLayer;

namespace ObraTia.EasyCrm.Alrilix.Dto
{
	public class AlrilixLead : IDTO
	{
		[Field("des_ragsoc")]
		public string CompanyName { get; set; }

		[Field("des_nome")]
		public string Name { get; set; }

		[Field("des_cogn")]
		public string Surname { get; set; }

		[Field("des_title")]
		public string Title { get; set; }
		
		[Field("des_note")]
		public string Note { get; set; }

		[Field("cod_anagra")]
		public string Code { get; set; }

		[Field("des_indir_fis")]
		public string Address { get; set; }

		[Field("des_localita_fis")]
		public string City { get; set; }

		[Field("sig_prov_fis")]
		public string Province { get; set; }

		[Field("des_region_fis")]
		public string Region { get; set; }

		[Field("des_naz")]
		public string State { get; set; }

		[Field("cod_cap_fis")]
		public string ZipCode { get; set; }

		[Field("cod_piva")]
		public string VatId { get; set; }

		[Field("des_emails")]
		public string Emails { get; set; }

		[Field("des_url")]
		public string WebSite { get; set; }

		[Field("des_contatto")]
		public string SalesPersonss { get; set; }

		[Field("des_lenguage")]
		public string Language { get; set; }

		/// <summary>
		/// Phones has no Field attribute and names no source column; it is a List here, where
		/// AlrilixContact uses an array.
		/// </summary>
		public List<Phone> Phones { get; set; }

		[Field("sig_tel")]
		public string TelefonoPrincipale { get; set; }

		[Field("sig_tel1")]
		public string TelefonoSecondario { get; set; }

		[Field("sig_tel2")]
		public string Cellulare { get; set; }

		[Field("sig_fax1")]
		public string Fax { get; set; }

		/// <summary>
		/// CodeAgent maps cod_agente, the same column name LogEntityEntry maps for its agent code.
		/// </summary>
		[Field("cod_agente")]
		public string CodeAgent { get; set; }
	}
}
