/*
 * Flattens an exception and its inner exceptions into their messages, outermost first, one per
 * line.
 */
using System;
using System.Text;

namespace ObraTia.EasyCrm.Core
{
    public class ExcFormatter
    {
        public string FormatEx(Exception ex)
        {
            if (ex == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            // Example: message A with inner B gives "A", newline, "B", newline. A lone exception
            // gives its message with no trailing newline, and null gives an empty string.
            if (ex.InnerException != null)
            {
                sb.AppendLine(FormatCurrentException(ex));
                sb.AppendLine(FormatEx(ex.InnerException));
                return sb.ToString();
            }

            return FormatCurrentException(ex);
        }

        private string FormatCurrentException(Exception e)
        {
            if (e == null)
            {
                return string.Empty;
            }
            return e.Message;
        }
    }
}
