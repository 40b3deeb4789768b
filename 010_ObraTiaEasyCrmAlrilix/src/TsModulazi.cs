/*
 * Maps TS_MODULAZI rows through TsModulazi, whose only field is cod_modulo.
 */
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Alrilix
{
	[Table( "TS_MODULAZI" )]
	public class TsModulazi : IDTO
	{
		[Field]
		public string cod_modulo { get; set; }
	}
}
