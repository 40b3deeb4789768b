/*
 * Formats values for OData query strings: a DateTime as a timestamp literal, and a field list as a
 * $select option joined through StringUtils.ToCsv.
 */
using System;
using System.Linq;

namespace SolraDex.EasyCRM.EasyLink.Utils
{
    /// <summary>
    /// Utility methods for constructing OData strings
    /// </summary>
    public static class ODataUtils
    {
        /// <summary>
        /// Converts the date time into the ODataFormat string
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string ToOData(this DateTime dt)
        {
            // The sortable format gives year-month-day, a T, then hours, minutes and seconds with
            // no fraction, and Z is appended; the value is not converted, so the Kind of the
            // DateTime is ignored.
            return dt.ToString(@"s") + "Z";
        }

        /// <summary>
        /// Converts an array of field names into a OData "select" query string param.
        /// If the <paramref name="fields"/> array is null or empty, or only contains null or whitespace values, the method returns a null string.
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="addAmpersandPrefix"></param>
        /// <returns></returns>
        public static string ToODataSelect(this string[] fields, bool addAmpersandPrefix = true)
        {
            if (fields == null)
            {
                return null;
            }
            // Blank names are dropped before joining; for example, Id, a whitespace entry and Name
            // give &$select=Id,Name, or $select=Id,Name with the prefix turned off.
            fields = fields.Where(f => !string.IsNullOrWhiteSpace(f)).ToArray();
            // An array holding only blank names returns null, as a null array does, so callers can
            // leave the option out.
            if (fields.Length == 0)
            {
                return null;
            }
            return $"{(addAmpersandPrefix ? "&$select=" : "$select=")}{fields.ToCsv(",", false, true)}";
        }
    }
}
