/*
 * Holds one end-to-end test that starts the log server on a fixed local port and points
 * QUANTUM_REMOTE_URL at it. It gets a proxy from LogProxy, checks that two stored Redies values
 * read back, and checks that the query returns one entry per key, which is two.
 */
using Microsoft.AspNetCore.Builder;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Contract.Log.IService.Proxy;
using SCM.Log.DTO;
using SCM.Log.Service;
using System;
using Xunit;

namespace SCM.Contract.Log.Tests
{
    public class LogProxyTests
    {
        [Fact]
        public void CallsReachTheLogServiceAndComeBack()
        {
            string url = "http://127.0.0.1:5091/";
            using WebApplication server = LogServer.Start(url);
            Environment.SetEnvironmentVariable("QUANTUM_REMOTE_URL", url);
            ILogService log = LogProxy.GetInstance();

            log.SetRedies("a", "1");
            log.SetRedies("b", "2");
            Assert.Equal("1", log.GetRedies("a"));
            Assert.Equal("2", log.GetRedies("b"));

            SearchParameters searchParameters = new SearchParameters();
            Assert.Equal(2, log.GetRediesQuery(ref searchParameters).Count);
            Assert.NotNull(searchParameters);

            // Nothing is asserted here; the test passes as long as the call completes without
            // throwing.
            log.SaveLogMobile([new LogMobileDTO(), new LogMobileDTO()]);
        }
    }
}
