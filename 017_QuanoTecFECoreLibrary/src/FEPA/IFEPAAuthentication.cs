using System.ServiceModel;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary.FEPA
{
    /// <summary>
    /// Login to the FEPA services of one direction (FEPABaseAuthentication, FEPADigestAuthentication);
    /// DoAuthentication stores the session token on the credential.
    /// </summary>
    interface IFEPAAuthentication
    {
        void DoAuthentication(FEPACredential credential);

        void SetEndpointAddress(EndpointAddress endpointAddress);
    }
}
