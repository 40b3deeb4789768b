/*
 * Drives the CRM WebApi client against a local HTTP server started once for the class by
 * Stubs.Start, with the same user, password and API key that the client later sends. Each test
 * opens its own client with Connect. Data created on the server lives for the whole class, so
 * codes that must be unique use Guids. Control sends a query to the server's control endpoint to
 * change how it answers (throttling, redirects). xUnit runs the tests of one class one after
 * another, so a control setting only needs to last for the test that makes it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json.Linq;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Implementors;
using Xunit;

namespace Tests.Crm
{
    /// <summary>
    /// The CRM client (009) as RegUIVM uses it, against the CrmApi stand-in on 127.0.0.1.
    /// </summary>
    public class CrmClientTests
    {
        /// <summary>
        /// These values are shared by the server start and every connect call, so the credentials
        /// and key always match.
        /// </summary>
        const string App = "ALRILIXClient", Version = "latest", User = "operator@crm.test", Password = "pw", ApiKey = "k-1";

        /// <summary>
        /// A static initializer, so the server starts once, when the class is first used, and its
        /// port is reused by every test.
        /// </summary>
        static readonly int Port = Stubs.Start("CrmApi", User, Password, ApiKey);

        /// <summary>The CRM address setting, pointed at the stand-in.</summary>
        static Uri Address => new Uri($"http://127.0.0.1:{Port}/");

        /// <summary>
        /// The optional address lets the redirect test connect under a different path; otherwise
        /// the server root is used.
        /// </summary>
        static Task<IWebApiClient> Connect(Uri address = null) =>
            WebApi.DefaultClientFactory.ConnectByCredentials(address ?? Address, App, Version, User, Password);

        static void Control(string query)
        {
            using (var web = new WebClient())
                web.DownloadString($"{Address}control?{query}");
        }

        [Fact]
        public async Task ConnectsByCredentialsTokensAndApiKey()
        {
            var client = await Connect();
            Assert.Equal(User, client.Username);
            Assert.False(string.IsNullOrEmpty(client.AuthToken));
            Assert.False(string.IsNullOrEmpty(client.RefreshToken));

            // The tokens issued to the credential client are reused here to show that they
            // authenticate a second client on their own.
            var byTokens = await WebApi.DefaultClientFactory.ConnectByTokens(Address, App, Version, client.AuthToken, client.RefreshToken, true);
            Assert.Equal(User, (string)(await byTokens.Users.GetMe())["userAccount"]);
            var byKey = await WebApi.DefaultClientFactory.ConnectByApiKey(Address, App, Version, ApiKey, true);
            Assert.Equal(User, (string)(await byKey.Users.GetMe())["userAccount"]);
        }

        [Fact]
        public async Task WrongPasswordTokenOrKeyGivesTheHttpError()
        {
            // A wrong password surfaces as an HttpException carrying the status: code 401 and a
            // message that begins "HTTP 401".
            var e = await Assert.ThrowsAsync<HttpException>(() => WebApi.DefaultClientFactory.ConnectByCredentials(Address, App, Version, User, "wrong"));
            Assert.Equal(401, e.GetHttpCode());
            Assert.StartsWith("HTTP 401", e.Message);
            // A made-up auth token with a null refresh token, and a made-up API key, must both be
            // refused in the same way.
            await Assert.ThrowsAsync<HttpException>(() => WebApi.DefaultClientFactory.ConnectByTokens(Address, App, Version, "forged", null, true));
            await Assert.ThrowsAsync<HttpException>(() => WebApi.DefaultClientFactory.ConnectByApiKey(Address, App, Version, "forged", true));
        }

        [Fact]
        public async Task ListsUsersNewestFirstWithTheFieldsTheGridReads()
        {
            var client = await Connect();
            await client.Users.Create(new JObject { ["userAccount"] = "agent@crm.test", ["name"] = "Ada", ["active"] = 1 });
            // The user created just before must come back at index 0, which shows that the list is
            // newest first. The operator created at server start must also be present.
            var users = await client.Users.GetAllUsers(0, 100);
            Assert.Equal("agent@crm.test", users[0].Value<string>("userAccount"));
            Assert.Contains(users, u => u.Value<string>("userAccount") == User);
            Assert.True(users[0].Value<DateTime>("lastModifiedDate") > DateTime.MinValue);
            // The arguments (1, 1) must return exactly one entry, which shows that the second
            // argument limits how many come back.
            Assert.Single(await client.Users.GetAllUsers(1, 1));
        }

        [Fact]
        public async Task ExportsACompanyAndItsContactByCode()
        {
            var client = await Connect();
            // The apostrophe and ampersand check that the code survives quoting in the lookup. The
            // Guid keeps the code unique on the shared server.
            var code = "C'&" + Guid.NewGuid().ToString("N");
            Assert.Empty(await client.Companies.FindIdsByCode(code));
            await client.Companies.Create(new JObject { ["id"] = 0, ["code"] = code, ["companyName"] = "Rossi" });
            // Create's result is not used; the id is found again by code, and Single fails unless
            // exactly one company has it.
            var companyId = (await client.Companies.FindIdsByCode(code)).Single();
            await client.Companies.Update(new JObject { ["id"] = companyId, ["code"] = code, ["companyName"] = "Rossi Srl" });
            Assert.Equal("Rossi Srl", (string)(await client.Companies.Get(companyId))["companyName"]);

            var contactCode = Guid.NewGuid().ToString();
            Assert.Empty(await client.Contacts.FindIdsByCode(contactCode));
            var contactId = await client.Contacts.Create(new JObject { ["id"] = 0, ["companyId"] = companyId, ["code"] = contactCode, ["surname"] = "Bianchi" });
            Assert.Equal(new[] { contactId }, await client.Contacts.FindIdsByCode(contactCode));
            await client.Contacts.Update(new JObject { ["id"] = contactId, ["companyId"] = companyId, ["code"] = contactCode, ["surname"] = "Verdi" });
            var contact = await client.Contacts.Get(contactId);
            Assert.Equal("Verdi", (string)contact["surname"]);
            // Ids come back as long, so the stored companyId is cast to long to compare with the
            // id from FindIdsByCode.
            Assert.Equal(companyId, (long)contact["companyId"]);
        }

        [Fact]
        public async Task LookupsSearchByDescriptionAndByName()
        {
            var client = await Connect();
            var rating = await client.AnagraphicRatings.Create(new JObject { ["description"] = "Gold's" });
            await client.AnagraphicRatings.Create(new JObject { ["description"] = "Silver" });
            Assert.Equal(new[] { rating }, await client.AnagraphicRatings.FindIdsByDescription("Gold's"));
            // Ratings and industries are separate lists: a description stored as a rating is not
            // found among industries.
            Assert.Empty(await client.AnagraphicIndustries.FindIdsByDescription("Gold's"));
            var role = await client.BusinessRoles.Create(new JObject { ["roleName"] = "Sales" });
            Assert.Equal(new[] { role }, await client.BusinessRoles.FindIdsByName("Sales"));
        }

        [Fact]
        public async Task ZonesByCodeDescriptionAndParent()
        {
            var client = await Connect();
            var north = await client.Zones.Create(new JObject { ["code"] = "N", ["description"] = "North" });
            var milan = await client.Zones.Create(new JObject { ["code"] = "MI", ["description"] = "Milan", ["parentZone"] = north });
            var turin = await client.Zones.Create(new JObject { ["code"] = "TO", ["description"] = "Turin", ["parentZone"] = north });
            Assert.Equal(new[] { north }, await client.Zones.FindIdsByCode("N"));
            Assert.Equal(new[] { milan }, await client.Zones.FindIdsByDescription("Milan"));
            // Children of a parent are returned newest first, so Turin comes before Milan. With
            // (1, 5) the first one is skipped and only Milan is left.
            Assert.Equal(new[] { turin, milan }, await client.Zones.FindIdsByParentId(north));
            Assert.Equal(new[] { milan }, await client.Zones.FindIdsByParentId(north, 1, 5));
        }

        [Fact]
        public async Task GenericRecordOperationsOnAController()
        {
            var tags = (await Connect()).Tags;
            // One second before now, so both tags created next count as modified after it.
            var since = DateTime.UtcNow.AddSeconds(-1);
            var a = await tags.Create(new JObject { ["name"] = "a", ["color"] = "red" });
            var b = await tags.Create(new JObject { ["name"] = "b", ["color"] = "blue" });
            Assert.Equal(new[] { b, a }, await tags.GetAllIdsModifiedSince(since));
            // Starting at 0 and taking 1 keeps only the newest tag, b. Asking for "name" alone
            // returns just that field, so the item equals { "name": "b" } exactly.
            var items = await tags.GetAllItemsModifiedSince(since, 0, 1, "name");
            Assert.Equal(new JObject { ["name"] = "b" }, items.Single(), JToken.EqualityComparer);
            Assert.Empty(await tags.GetAllIdsModifiedSince(DateTime.UtcNow.AddHours(1)));

            // Map links an external reference to a record id. This drives the external-reference
            // lookups and the mapped and not-mapped lists that follow.
            await tags.Map("ext-a", a);
            Assert.Equal(new[] { a }, await tags.FindIdsByExternalReference("ext-a"));
            Assert.Equal("red", (string)(await tags.GetItemByExternalReference("ext-a"))["color"]);
            Assert.Equal(new[] { a }, await tags.GetMappedIds());
            // Only a is mapped at this point, so b is the only tag since the start time that is
            // not mapped.
            Assert.Equal(new[] { b }, await tags.GetNotMappedIds(since));
            Assert.Equal("b", (string)(await tags.GetNotMappedItems(null, true, 0, 10, "name")).Single()["name"]);
            await tags.Unmap("ext-a", a);
            // After Unmap, the tag no longer appears among the mapped items.
            Assert.Empty(await tags.GetMappedItems());

            await tags.Map("ext-b", b);
            // Deleting by external reference removes b through its mapping. a is then deleted by
            // id, so nothing modified since the start time is left.
            Assert.True(await tags.DeleteByExternalReference("ext-b"));
            Assert.True(await tags.Delete(a));
            Assert.Empty(await tags.GetAllIdsModifiedSince(since));
            Assert.Contains(SolraDex.EasyCRM.EasyLink.DataModels.DeleteMode.Unspecified, await tags.GetDeleteModes());
            // Reading a deleted record raises an HttpException with status 404.
            Assert.Equal(404, (await Assert.ThrowsAsync<HttpException>(() => tags.Get(a))).GetHttpCode());
        }

        [Fact]
        public async Task TooManyRequestsIsRetriedAfterItsWait()
        {
            var client = await Connect();
            // The timing assertion expects two throttled answers, each with a one-second wait,
            // before success. The bound is 1.9 s to allow for timer rounding.
            Control("throttle=2&retryAfter=1");
            var clock = Stopwatch.StartNew();
            Assert.NotNull(await client.Users.GetMe());
            // The elapsed time is the assertion message, so a failure shows how long the call
            // took.
            Assert.True(clock.Elapsed >= TimeSpan.FromSeconds(1.9), clock.Elapsed.ToString());
        }

        [Fact]
        public async Task MovedPermanentlyIsFollowedWithItsMethodAndBody()
        {
            // The setting stays on the server, so the connect call and every request under /old/
            // go through the redirect.
            Control("moved=old");
            var client = await Connect(new Uri(Address, "old/"));
            // Create sends a body. Reading back code "L1" shows that the redirected request kept
            // its method and body.
            var id = await client.Leads.Create(new JObject { ["code"] = "L1" });
            Assert.Equal("L1", (string)(await client.Leads.Get(id))["code"]);
        }
    }
}
