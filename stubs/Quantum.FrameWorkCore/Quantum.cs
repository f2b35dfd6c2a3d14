// Stand-in for the Quantum framework's SearchParameters and RemoteProxy.
using System;
using System.ServiceModel;

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch
{
    public class SearchParameters
    {
    }
}

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client
{
    public static class RemoteProxy
    {
        public static T GetInstance<T>()
        {
            string address = Environment.GetEnvironmentVariable("QUANTUM_REMOTE_URL") + typeof(T).Name;
            return new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
        }
    }
}
