/*
 * Joins array elements into a separated string built in a StringBuilder, optionally dropping nulls
 * and adding a trailing separator; ODataUtils uses it to build $select lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SolraDex.EasyCRM.EasyLink.Utils
{
    /// <summary>
    /// Utility methods for working with string values
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// Converts an array of values into a CSV string where each element is a value from the provided array.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="vals">The array of values to convert into a CSV string</param>
        /// <param name="separator">Optional: the separator string to be used between each item (e.g. ";")</param>
        /// <param name="appendSeparatorOnLasElement">Appends the separator at the end of the returned CSV string (note: the TrimEnd option may be more reliable)</param>
        /// <param name="excludeNullValues">Optional, default false: If true, it excludes null values from the returned CSV string</param>
        /// <returns></returns>
        public static StringBuilder ToCsv<T>(this T[] vals, string separator = ",", bool appendSeparatorOnLasElement = false, bool excludeNullValues = false)
        {
            if (vals == null)
            {
                // A null array gives an empty builder instead of throwing, while a null separator
                // throws.
                return new StringBuilder();
            }
            if (separator == null)
            {
                throw new ArgumentNullException("Cannot generate a CSV without a valid separator");
            }

            List<T> valsTemp = new List<T>();
            if (excludeNullValues)
            {
                // With exclusion on, nulls are filtered out before joining so they leave no empty
                // slot; kept, a null element appends nothing, so a, null, c gives a,,c, or a,c
                // with exclusion.
                valsTemp.AddRange(vals.Where(v => v != null)); // Use the most efficient method to convert the Enumerable to a List
            }
            else
            {
                valsTemp.AddRange(vals); // Use the most efficient method to convert the Enumerable to a List
            }

            StringBuilder csvBuilder = new StringBuilder();
            for (int i = 0; i < valsTemp.Count; i++)
            {
                csvBuilder.Append(valsTemp[i]);
                // The separator follows every element except the last unless the trailing option
                // is set; for example, a and b give a,b, or a,b, with the option, and an empty
                // array gives an empty builder either way.
                if ((i < valsTemp.Count - 1) || appendSeparatorOnLasElement)
                {
                    csvBuilder.Append(separator);
                }
            }
            return csvBuilder;
        }
    }
}
