/*
 * Exposes a web API client through a context that callers must dispose when they are finished with
 * it.
 */
using System;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public interface IWebApiClientContext : IDisposable
    {
        SolraDex.EasyCRM.EasyLink.Contracts.IWebApiClient Client { get; }

    }
}
