/*
 * Replacement for the ModernHttpClient package, which is not served here: the native handlers
 * become HttpClientHandler over a CookieContainer, whose cookies for the addresses called are what
 * the login reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ModernHttpClient
{
    public class NativeCookieHandler
    {
        internal readonly CookieContainer Container = new CookieContainer();
        internal readonly List<Uri> Called = new List<Uri>();

        public IEnumerable<Cookie> Cookies =>
            Called.SelectMany(uri => Container.GetCookies(uri).Cast<Cookie>()).GroupBy(c => c.Name + c.Domain + c.Path).Select(g => g.First()).ToList();
    }

    public class NativeMessageHandler : HttpClientHandler
    {
        readonly NativeCookieHandler _cookieHandler;

        public NativeMessageHandler(bool throwOnCaptiveNetwork, bool customSSLVerification, NativeCookieHandler cookieHandler = null)
        {
            _cookieHandler = cookieHandler;
            if (cookieHandler != null)
                CookieContainer = cookieHandler.Container;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            _cookieHandler?.Called.Add(request.RequestUri);
            return base.SendAsync(request, cancellationToken);
        }
    }
}
