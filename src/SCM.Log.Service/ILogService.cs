/*
 * Declares the WCF contract for log operations: paged queries over several kinds of log, lookups
 * by transaction id, deleting logs, reading and writing values by key, analysing messages and
 * saving mobile logs. Every member is marked OperationContract, so clients such as LogProxy can
 * call it remotely. The paged queries take SearchParameters by ref, so any changes the service
 * makes to it travel back to the caller with the result list.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Log.DTO;
using SCM.Log.DTO.Model;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SCM.Log.Service
{
    /// <summary>
    /// 日志服务契约
    /// </summary>
    [ServiceContract]
    public interface ILogService
    {
        /// <summary>
        /// Has no arguments and no result, so the caller only learns whether the call succeeded or
        /// faulted.
        /// </summary>
        [OperationContract]
        void Activate();

        #region 系统日志相关

        /// <summary>
        /// The business, request, WCF and user slow-log paged queries below follow this same ref
        /// SearchParameters pattern.
        /// </summary>
        [OperationContract]
        List<LogQueryDTO> GetLogInfoByPage(ref SearchParameters searchParameters);

        #endregion

        #region 业务日志相关

        [OperationContract]
        List<LogBusinessQueryDTO> GetLogBusinessByPage(ref SearchParameters searchParameters);

        #endregion

        #region 业务Request

        [OperationContract]
        List<LogQueryDTO> GetLogRequestByPage(ref SearchParameters searchParameters);

        #endregion

        #region 业务TransferRequest

        /// <summary>
        /// The transfer query returns TransferLogQueryDTO rows, while the system, request and WCF
        /// queries return LogQueryDTO.
        /// </summary>
        [OperationContract]
        List<TransferLogQueryDTO> GetTransferLogRequestByPage(ref SearchParameters searchParameters);

        #endregion

        #region 业务WCF日志
        [OperationContract]
        List<LogQueryDTO> GetLogWCFByPage(ref SearchParameters searchParameters);
        #endregion

        #region  调用链接

        /// <summary>
        /// Callers that leave out isFilterTTID and level get true and an empty string, because
        /// these defaults are built into the caller's compiled call.
        /// </summary>
        [OperationContract]
        List<LogQueryDTO> GetLogInfoByTransactionId(string transactionId, bool isFilterTTID = true, string level = "");

        #endregion

        /// <summary>
        /// 删除日志
        /// </summary>
        /// <param name="dayDiff">相差天数</param>
        [OperationContract]
        void DeleteLogs(int dayDiff);


        #region Redies
        /// <summary>
        /// Reads the string stored under rKey, which SetRedies writes.
        /// </summary>
        [OperationContract]
        string GetRedies(string rKey);
        [OperationContract]
        List<LogRediesQueryDTO> GetRediesQuery(ref SearchParameters searchParameters);
        [OperationContract]
        void SetRedies(string rKey, string value);
        #endregion

        #region 消息系统相关
        /// <summary>
        /// Takes a whole batch of serialized strings for one sysId and eventCode, together with a
        /// ttId.
        /// </summary>
        [OperationContract]
        void AnalysisMessage(string sysId, string eventCode, List<string> listSerializeString, string ttId);
        #endregion


        #region 业务日志相关

        /// <summary>
        /// 集成测试调用链可视化相关接口，通过TransactionId获取对应的LogBusiness日志
        /// </summary>
        [OperationContract]
        List<LogBusinessQueryDTO> GetLogBusinessById(string transactionId);

        #endregion 业务日志相关

        #region MobileLOG

        /// <summary>
        /// Sends a batch of mobile log records in one call and returns nothing.
        /// </summary>
        [OperationContract]
        void SaveLogMobile(List<LogMobileDTO> datas);

        #endregion

        #region SCM定义按用户查询SlowLog
        /// <summary>
        /// 按输入条件查询SlowLog
        /// </summary>
        [OperationContract]
        List<SlowLogQueryDTO> QueryUserSlowLog(ref SearchParameters searchParameters);

        /// <summary>
        /// 查询单次Agent任务数信息
        /// </summary>
        [OperationContract]
        List<request_count> QueryRequestCountLog(DateTime day);
        #endregion

        /// <summary>
        /// 是否是按域名规则区分接口
        /// </summary>
        [OperationContract]
        bool IsMatchDomainUrlByTenantStyle(string domain);

        /// <summary>
        /// 按交易ID查询异常日志
        /// </summary>
        /// <param name="transactionId">调用链ID</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        [OperationContract]
        List<LogQueryDTO> GetErrorLogInfoByTransactionId(string transactionId, DateTime startTime, DateTime endTime);
    }
}
