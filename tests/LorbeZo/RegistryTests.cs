/*
 * Checks the company-registry client against the hub: a known fiscal id yields its company, a
 * second known id yields one whose Id is not a UUID, and an unknown id or a bad token raises an
 * exception.
 */
using System;
using LorbeZo.Registry.Interop;
using Xunit;

namespace Tests.LorbeZoClients
{
    public class RegistryTests
    {
        /// <summary>
        /// Each call builds a new client from the factory, so a test can change the token it signs
        /// with.
        /// </summary>
        static ICompanyRegistries Registries(string token)
        {
            return new CompanyRegistriesFactory().CreateByBaseEndpoint("Tests", "TST", "1.0", token, "user-1", Hub.ItemId, Hub.Url("/registry/api/v3"));
        }

        [Fact]
        public void CompanyIsFoundByFiscalId()
        {
            var company = Registries(Hub.Token).GetCompanyRegistryByFiscalId("01234567890");
            Assert.Equal("3f2b6c1e-8a4d-4f7e-9b1a-2c5d7e9f0a13", company.Id);
            Assert.True(company.IsUUID);
            Assert.False(Registries(Hub.Token).GetCompanyRegistryByFiscalId("09876543210").IsUUID);
        }

        [Fact]
        public void UnknownFiscalIdOrTokenIsRefused()
        {
            Assert.Equal("Identificativo fiscale [99999999999] non trovato su LorbeZo", Assert.ThrowsAny<Exception>(() => Registries(Hub.Token).GetCompanyRegistryByFiscalId("99999999999")).Message);
            Assert.Contains("UNAUTHORIZED", Assert.ThrowsAny<Exception>(() => Registries("forged").GetCompanyRegistryByFiscalId("01234567890")).Message);
        }
    }
}
