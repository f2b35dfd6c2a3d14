/*
 * Gets a client for the log service contract through RemoteProxy's generic GetInstance call.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;

namespace SCM.Contract.Log.IService.Proxy
{
    public static class LogProxy
    {
        public static SCM.Log.Service.ILogService GetInstance()
        {
            return RemoteProxy.GetInstance<SCM.Log.Service.ILogService>();
        }
    }
}
