/*
 * Turns a REST overviews response into CompanyOverview objects, one for each itemOverviewList
 * entry. The three last-activity timestamps are converted with ToLocalDateTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;using LorbeZo.EInvoicing;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators
{
    static class OverviewsResponseTranslator
    {
        internal static IEnumerable<CompanyOverview> TranslateCompanyOverviewsResponse(OverviewsResponse overviewsResponse)
        {
            List<CompanyOverview> companyOverviews = new List<CompanyOverview>();

            if (overviewsResponse._embedded != null)
            {
                foreach (ItemOverviewList itemOverview in overviewsResponse._embedded.itemOverviewList)
                {
                    CompanyOverview companyOverview = new CompanyOverview(itemOverview.itemId, itemOverview.taxId, itemOverview.active, itemOverview.passive, itemOverview.rejected,
                        itemOverview.lastTimestampActive.ToLocalDateTime(), itemOverview.lastTimestampPassive.ToLocalDateTime(), itemOverview.lastTimestampRejected.ToLocalDateTime());

                    companyOverviews.Add(companyOverview);
                }
            }

            // The result is never empty. With no _embedded section or an empty list, one
            // placeholder is returned instead, with null ids, false flags and DateTime.MinValue
            // timestamps.
            if (companyOverviews.Count <= 0)
            {
                companyOverviews.Add(new CompanyOverview(null, null, false, false, false, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue));
            }

            return companyOverviews;
        }
    }
}
