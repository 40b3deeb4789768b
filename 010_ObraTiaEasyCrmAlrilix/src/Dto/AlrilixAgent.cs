/*
 * Describes one sales agent row: identity code, tax and VAT codes, email, name and phone as
 * strings, plus an export flag and a last-export time.
 */
using System;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using ObraTia.EasyCrm.Core.DataLayer;

namespace ObraTia.EasyCrm.Alrilix.Dto
{
	public class AlrilixAgent : IDTO
	{
		[Field("cod_anagra")]
		public string Code { get; set; }

		[Field("des_ragsoc")]
		public string CompanyName { get; set; }

		[Field("cod_cfisc")]
		public string CFisc { get; set; }

		[Field("cod_piva")]
		public string VATCode { get; set; }

		[Field("account")]
		public string Email { get; set; }

		[Field("des_cogn")]
		public string Surname { get; set; }

		[Field("des_nome")]
		public string Name { get; set; }

		[Field("des_phone")]
		public string Phone { get; set; }

		/// <summary>
		/// Being value types, Export starts false and LastExport starts at DateTime.MinValue until
		/// they are set.
		/// </summary>
		[Field("Export")]
		public bool Export { get; set; }
		
		[Field("last_export")]
		public DateTime LastExport { get; set; }
	}
}
