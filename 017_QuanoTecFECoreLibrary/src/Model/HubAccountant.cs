/*
 * Gives an Accountant the HubCompany shape by passing it to the base constructor; it adds no
 * members.
 */
using ZALVINIA.Hub.Model;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class HubAccountant : HubCompany
    {
        public HubAccountant(Accountant accountant) :
            base(accountant)
        {
        }
    }
}
