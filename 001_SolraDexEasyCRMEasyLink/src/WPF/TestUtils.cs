/*
 * Test helpers. They run test bodies inside a newly created context that is disposed afterwards,
 * build HttpClient factories whose proxy use comes from a machine environment variable, list the
 * business-object-to-CRM-table pairs, and fill template strings with random values. Every random
 * value comes from one shared Random through GetRandomNumericString. Each Apply method replaces
 * its own placeholder and returns the generated value through its out parameter, so a test can
 * check for it later.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using NUnit.Framework;
using SolraDex.EasyCRM.EasyLink.DataModels;
using SolraDex.EasyCRM.EasyLink.Implementors;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public static class TestUtils
    {
        #region Static Members

        public static CrmTableByBot[] GetFreeFieldsCrmTableByBots()
        {
            return new[] {
            new CrmTableByBot(){Bot = BusinessObjectType.Contact, CrmTable = CRMTables.CONTACT},
            new CrmTableByBot(){Bot = BusinessObjectType.Company , CrmTable = CRMTables.COMPANIES},
            new CrmTableByBot(){Bot = BusinessObjectType.Account, CrmTable = CRMTables.ACCOUNT},
        };
        }

        /// <summary>
        /// The seed is the current tick count cast to int. One instance is shared by all helpers,
        /// so successive calls continue a single sequence.
        /// </summary>
        private static readonly Random _rnd = new Random(((int)DateTime.Now.Ticks));//Uso seme tempo per avere randomicità anche a fp di tempo. Mai usare il costruttore senza parametri

        public static Func<HttpClient> GetHttpClientFactory()
        {
            // Proxy use is on only when the machine-level variable equals "true", ignoring case.
            // If the variable is missing, the null-conditional gives null, which compares as
            // false.
            var useProxy = Environment.GetEnvironmentVariable("SolraDex.EasyCRM.EasyLink.Tests.Proxy.IsEnabled", EnvironmentVariableTarget.Machine)?.ToLower() == "true";
            var proxy = Environment.GetEnvironmentVariable("SolraDex.EasyCRM.EasyLink.Tests.Proxy.Url", EnvironmentVariableTarget.Machine);

            // The variable is read once, when the factory is created. Each call to the returned
            // function then builds a new handler and HttpClient with that setting.
            return () =>
            {
                var handler = new HttpClientHandler() { UseProxy = useProxy };
                if (useProxy && !string.IsNullOrEmpty(proxy))
                    handler.Proxy = new WebProxy(proxy);
                return new HttpClient(handler);
            };
        }


        public static void Execute<TTestContext>(Action<TTestContext> testAction)
                        where TTestContext : class, IDisposable, new()
        {
            // The using block disposes the context even if testAction throws.
            using (var testContext = new TTestContext())
            {
                testAction(testContext);
            }

        }

        public static async Task ExecuteAsync(Type contextType, Func<IWebApiClientContext, Task> testAction)
        {
            // The context is built by reflection through its parameterless constructor and then
            // cast. A type without such a constructor, or one that does not implement
            // IWebApiClientContext, throws before testAction runs.
            using (IWebApiClientContext testContext = (IWebApiClientContext)Activator.CreateInstance(contextType))
            {

                await testAction(testContext);
            }
        }
        /// <summary>
        /// Capita di creare un contesto di test tutte le volte, ma mi chiedo se il Dispose è gestito correttamente, per questo motivo preferisco lavorare con il using 
        /// anche se poi dò molto lavoro all'ide per l'indentation.
        /// </summary>
        /// <typeparam name="TTestContext"></typeparam>
        /// <param name="testAction"></param>
        public static async Task ExecuteAsync<TTestContext>(Func<TTestContext, Task> testAction)
                        where TTestContext : class, IDisposable, new()
        {
            // The finally block disposes the context after the awaited action finishes, whether it
            // completes or faults.
            var testContext = new TTestContext();

            try
            {
                await testAction(testContext);
            }
            finally
            {
                //See [https://msdn.microsoft.com/en-us/library/vstudio/dd997396(v=vs.110).aspx]
                testContext?.Dispose();
            }
        }

        public static string GetRandomVat()
        {
            // With 11 digits the value has at most nine significant digits, so the part after "IT"
            // always starts with at least two zeros, as in "IT00123456789".
            return $"IT{GetRandomNumericString(11)}";
        }

        public static string GetRandomNumericString(int length)
        {
            // Next returns 0 through 999999998. PadLeft adds leading zeros up to length but never
            // truncates, so a length below the digit count returns the full number: 42 with length
            // 5 gives "00042", while 123456789 with length 5 stays "123456789".
            return  _rnd.Next(0, 999999999).ToString().PadLeft(length, '0');
        }

        public static string ApplyRandomVat(this string src, out string vat)
        {
            vat = GetRandomVat();
            // If src is null, the result is null, but vat is still generated and returned.
            return src?.Replace("[VAT_PLACEHOLDER]", vat);
        }

        public static string ApplyRandomCode(this string src, out string vat)
        {
            vat = GetRandomNumericString(10);
            // Every occurrence of the placeholder gets the same value, and that value is also
            // returned through the out parameter.
            return src?.Replace("[CODE_PLACEHOLDER]", vat);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }
        public static string ApplyRandomTitle(this string src, out string vat)
        {
            vat = GetRandomNumericString(10);
            return src?.Replace("[TITLE_PLACEHOLDER]", vat);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }
        public static string ApplyRandomDescription(this string src, out string vat)
        {
            vat = GetRandomNumericString(10);
            return src?.Replace("[DESCRIPTION_PLACEHOLDER]", vat);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }

        public static string ApplyRandomEmails(this string src, out string vat)
        {
            // Two generated addresses joined by ";" replace the placeholder as one
            // semicolon-separated string.
            vat = $"email{GetRandomNumericString(5)}@company{GetRandomNumericString(5)}.com;email{GetRandomNumericString(5)}@company{GetRandomNumericString(5)}.com";
            return src?.Replace("[EMAILS_CSV_PLACEHOLDER]", vat);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }

        public static string ApplyRandomPhones(this string src, out string vat)
        {
            vat = $"{GetRandomNumericString(10)};{GetRandomNumericString(10)}";
            return src?.Replace("[PHONES_CSV_PLACEHOLDER]", vat);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }

        public static string ApplyRandomFirstName(this string src, out string vat)
        {
            vat = $"N{GetRandomNumericString(10)}";
            return src?.Replace("[FIRSTNAME_PLACEHOLDER]", vat);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }

        public static string ApplyRandomLastName(this string src, out string vat)
        {
            vat =  $"S{GetRandomNumericString(10)}";
            return src?.Replace("[LASTNAME_PLACEHOLDER]", vat);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }

        public static string ApplyRandomExternalReference(this string src, out string externalReference)
        {
            externalReference = $"ER{GetRandomNumericString(10)}";
            return src?.Replace("[EXTERNAL_REFERENCE_PLACEHOLDER]", externalReference);//non toglierle gli spazi, sennò poi bisogna farlo a monte tutte le volte
        }

        #endregion
    }
}
