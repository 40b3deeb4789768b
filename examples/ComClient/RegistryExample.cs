using System;

namespace ComClient
{
    /// <summary>
    /// Company registry (016): ComClient Registry hubUrl id secret fiscalId, with the registry at
    /// hubUrl/registry/api/v3.
    /// </summary>
    public static class RegistryExample
    {
        public static void Run(string[] args)
        {
            dynamic factory = Microsoft.VisualBasic.Interaction.CreateObject("LorbeZo.Registry.Interop.CompanyRegistriesFactory");
            LorbeZo.Registry.Interop.ICompanyRegistries registries = factory.CreateByBaseEndpoint("ComClient", "COMCLIENT", "1.0",
                SecurityExample.SignIn(args[1], args[2]), "user-1", "item-1", args[0] + "/registry/api/v3");
            dynamic company = registries.GetCompanyRegistryByFiscalId(args[3]);
            Console.WriteLine("Company " + company.FiscalId + ": id " + company.Id + ", UUID " + company.IsUUID);
        }
    }
}
