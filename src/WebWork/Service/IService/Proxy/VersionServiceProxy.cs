/*
 * Hands out IVersionService clients by delegating to RemoteProxy, so callers do not build a client
 * themselves.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.WebWork.Service.IService;

namespace SCM.WebWork.Service.IService.Proxy
{
    public static class VersionServiceProxy
    {
        public static IVersionService GetInstance()
        {
            return RemoteProxy.GetInstance<IVersionService>();
        }
    }
}
