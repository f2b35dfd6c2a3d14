// Stand-in for the SCM log server: ILogService over SOAP, with Redies values kept in memory.
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Log.DTO;
using SCM.Log.DTO.Model;
using SoapCore;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Log.Service
{
    public static class LogServer
    {
        public static WebApplication Start(string url)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder();
            builder.Logging.ClearProviders();
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<LogService>();
            WebApplication app = builder.Build();
            app.UseSoapEndpoint<LogService>("/ILogService", new SoapEncoderOptions());
            app.Urls.Add(url);
            app.Start();
            return app;
        }
    }

    public class LogService : ILogService
    {
        private readonly ConcurrentDictionary<string, string> redies = new();

        public void Activate() { }
        public List<LogQueryDTO> GetLogInfoByPage(ref SearchParameters searchParameters) => new();
        public List<LogBusinessQueryDTO> GetLogBusinessByPage(ref SearchParameters searchParameters) => new();
        public List<LogQueryDTO> GetLogRequestByPage(ref SearchParameters searchParameters) => new();
        public List<TransferLogQueryDTO> GetTransferLogRequestByPage(ref SearchParameters searchParameters) => new();
        public List<LogQueryDTO> GetLogWCFByPage(ref SearchParameters searchParameters) => new();
        public List<LogQueryDTO> GetLogInfoByTransactionId(string transactionId, bool isFilterTTID, string level) => new();
        public void DeleteLogs(int dayDiff) { }
        public string GetRedies(string rKey) => redies.TryGetValue(rKey, out string value) ? value : null;
        public List<LogRediesQueryDTO> GetRediesQuery(ref SearchParameters searchParameters) => redies.Select(pair => new LogRediesQueryDTO()).ToList();
        public void SetRedies(string rKey, string value) => redies[rKey] = value;
        public void AnalysisMessage(string sysId, string eventCode, List<string> listSerializeString, string ttId) { }
        public List<LogBusinessQueryDTO> GetLogBusinessById(string transactionId) => new();
        public void SaveLogMobile(List<LogMobileDTO> datas) { }
        public List<SlowLogQueryDTO> QueryUserSlowLog(ref SearchParameters searchParameters) => new();
        public List<request_count> QueryRequestCountLog(DateTime day) => new();
        public bool IsMatchDomainUrlByTenantStyle(string domain) => false;
        public List<LogQueryDTO> GetErrorLogInfoByTransactionId(string transactionId, DateTime startTime, DateTime endTime) => new();
    }
}
