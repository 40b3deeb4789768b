/*
 * Describes one contact row with residence address columns (the _res suffix), emails and phone
 * numbers. The phones are held both as four single strings and as a Phones array.
 */
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using ObraTia.EasyCrm.Core.DataLayer;

namespace ObraTia.EasyCrm.Alrilix.Dto
{
	public class AlrilixContact : IDTO
	{
		[Field("des_nome")]
		public string Name { get; set; }

		[Field("des_cogn")]
		public string Surname { get; set; }

		[Field("des_titolo")]
		public string Title { get; set; }

		/// <summary>
		/// Code comes from guid_contatto, not the cod_anagra column the other records use for their
		/// code.
		/// </summary>
		[Field("guid_contatto")]
		public string Code { get; set; }

		[Field("des_note")]
		public string Note { get; set; }

		[Field("des_indir_res")]
		public string Address { get; set; }

		[Field("des_localita_res")]
		public string City { get; set; }

		[Field("sig_prov_res")]
		public string Province { get; set; }

		[Field("des_region_res")]
		public string Region { get; set; }

		[Field("des_naz")]
		public string State { get; set; }

		[Field("cod_cap_res")]
		public string ZipCode { get; set; }

		[Field("des_email1")]
		public string Emails { get; set; }

		/// <summary>
		/// Phones has no Field attribute, so it names no source column, unlike the four phone
		/// strings below.
		/// </summary>
		public Phone[] Phones {get; set;}

		[Field("sig_tel")]
		public string TelefonoPrincipale { get; set; }

		[Field("sig_tel1")]
		public string TelefonoSecondario { get; set; }

		[Field("sig_tel2")]
		public string Cellulare { get; set; }

		[Field("sig_fax1")]
		public string Fax { get; set; }

		public long CompanyId { get; set; }
	}
}
