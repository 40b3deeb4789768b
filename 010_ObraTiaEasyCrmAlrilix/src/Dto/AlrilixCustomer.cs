/*
 * Pairs a customer's cod_anagra key with its des_ragsoc name, columns AlrilixAgent also maps.
 */
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using ObraTia.EasyCrm.Core.DataLayer;

namespace ObraTia.EasyCrm.Alrilix.Dto
{
	public class AlrilixCustomer : IDTO
	{
		[Field("cod_anagra")]
		public string UserId { get; set; }

		[Field("des_ragsoc")]
		public string Description { get; set; }
	}
}
