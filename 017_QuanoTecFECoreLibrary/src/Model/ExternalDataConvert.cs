/*
 * Normalises dates from outside sources by treating DateTime.MinValue as unset. A nullable value
 * then becomes null, and a non-nullable one becomes the fixed early date built below; any later
 * value is returned unchanged.
 */
using System;

namespace QuanoTec.FE.CoreLibrary.Model
{
    internal class ExternalDataConvert
    {
        public static DateTime? GetInitializedDateTime(DateTime? dateTime2Value)
        {
            if (dateTime2Value == null)
            {
                return null;
            }

            if (dateTime2Value > DateTime.MinValue)
            {
                return dateTime2Value;
            }

            return null;
        }

        public static DateTime GetInitializedDateTime(DateTime dateTime2Value)
        {
            if (dateTime2Value > DateTime.MinValue)
            {
                return dateTime2Value;
            }

            return new DateTime(1753, 01, 01);
        }
    }
}
