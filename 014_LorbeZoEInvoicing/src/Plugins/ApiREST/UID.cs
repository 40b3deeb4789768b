/*
 * Builds 22-character ids: a new GUID's 16 bytes in base64, which gives 24 characters, minus the
 * two trailing padding characters.
 */
using System;

namespace LorbeZo.EInvoicing.Plugins.ApiREST
{
    internal static class UID
    {
        internal static string Generate()
        {
            string uuid = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            return uuid.Remove(uuid.Length - 2);
        }
    }
}
