/*
 * Exposes the library to COM. A client creates the parameters object and the factory by ProgId,
 * fills the parameters, then calls Create to obtain an IBalanceService. Create converts the
 * parameters into the native BalanceParameters and wraps a native BalanceService, to which the
 * wrapper forwards its three methods one to one. Exceptions thrown by the native service reach the
 * COM caller as failure HRESULTs carrying their message.
 */
using System.Runtime.InteropServices;

namespace LorbeZo.BalanceInterim.Interop
{

    [ProgId("LorbeZo.BalanceInterim.Interop.BalanceInterimFactory")]
    [Guid("5BC90341-FA70-4401-94BD-CEAB09219999")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IBalanceInterimFactory))]
    public class BalanceInterimFactory : IBalanceInterimFactory
    {
    		/// <summary>
    		/// The parameters are copied at this moment, so later changes to the COM parameters
    		/// object do not affect the returned service.
    		/// </summary>
    		public IBalanceService Create(BalanceParameters balanceParameters)
    		{
    				// Full qualification tells the native BalanceService apart from the COM
    				// wrapper of the same name.
    				return new BalanceService(new LorbeZo.BalanceInterim.BalanceService(balanceParameters.ToNativeObject()));
    		}
    }

    [Guid("5BC90341-FA70-4401-94BD-CEAB09214033")]
    [ProgId("LorbeZo.BalanceInterim.Interop.BalanceService")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IBalanceService))]
    public class BalanceService : IBalanceService

    {
        LorbeZo.BalanceInterim.BalanceService balanceService;

        /// <summary>
        /// COM activation needs a public parameterless constructor, so clients cannot create this
        /// class directly and obtain it from Create.
        /// </summary>
        public BalanceService(LorbeZo.BalanceInterim.BalanceService balanceService)
        {
            this.balanceService = balanceService;
        }

        /// <summary>
        /// Explicit implementation makes these methods reachable only through IBalanceService, the
        /// default COM interface.
        /// </summary>
        string IBalanceService.UploadBalance(string documentCsV)
        {
            return balanceService.UploadBalance(documentCsV);
        }

        bool IBalanceService.DeleteBalance(string HubId)
        {
            return balanceService.DeleteBalance(HubId);
        }

        bool IBalanceService.PreviewBalance(string documentCsV)
        {
            return balanceService.PreviewBalance(documentCsV);
        }
    }

    [Guid("5B8C56DF-3541-43EE-A22C-DBA623932EB9")]
    [ProgId("LorbeZo.BalanceInterim.Interop.BalanceParameters")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IBalanceParameters))]
    public class BalanceParameters : IBalanceParameters

    {
        /// <summary>
        /// These literals repeat the native class's constants, so a changed default address must be
        /// changed in both places.
        /// </summary>
        public BalanceParameters()
        {
            this.EndpointRest = "https://risk-assessment.example/api/v1/";
            this.EndpointRestQuad = "https://balance-services.example";
            this.EndpointRestPDF = "https://balance-editor.example";
        }

        public string UserAgent { get; set; }
        public string AppName { get; set; }
        public string AppVersion { get; set; }
        public string EndpointRest { get; set; }
        public string Token { get; set; }
        public string ItemID { get; set; }
        public string UserID { get; set; }
        public string EndpointRestQuad { get; set; }
        public string EndpointRestPDF { get; set; }
        /// <summary>
        /// Internal, so COM does not see it. Each property is copied by hand, and one added to both
        /// classes but not listed here is dropped.
        /// </summary>
        internal LorbeZo.BalanceInterim.BalanceParameters ToNativeObject()
				{
				    return new LorbeZo.BalanceInterim.BalanceParameters
            {
                UserAgent = UserAgent,
                AppName = AppName,
                AppVersion = AppVersion,
                EndpointRest = EndpointRest,
                Token = Token,
                ItemID = ItemID,
                UserID = UserID,
                EndpointRestQuad = EndpointRestQuad,
                EndpointRestPDF = EndpointRestPDF
            };
		      }
    }

    /// <summary>
    /// Dual interfaces serve both early-bound vtable callers and late-bound IDispatch callers. The
    /// fixed GUIDs keep registrations stable.
    /// </summary>
    [Guid("26CC0242-244C-4C02-8B72-BF7D98A1C188")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBalanceInterimFactory
    {
        IBalanceService Create(BalanceParameters balanceParameters);
    }

    [Guid("26CC0242-244C-4C02-8B72-BF7D98A1C1D5")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBalanceService
    {
        string UploadBalance(string documentCsV);
        bool DeleteBalance(string HubId);
        bool PreviewBalance(string documentCsV);
    }

    [Guid("D623BCB1-A7C4-4C5A-8F7C-E8D742C541A0")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBalanceParameters
    {
        string UserAgent { get; set; }
        string AppName { get; set; }
        string AppVersion { get; set; }
        string EndpointRest { get; set; }
        string Token { get; set; }
        string ItemID { get; set; }
        string UserID { get; set; }
        string EndpointRestQuad { get; set; }
        string EndpointRestPDF { get; set; }

    }
}
