/*
 * Hands out IJobManageService clients by delegating to RemoteProxy, so callers do not build a
 * client themselves.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.WebWork.Service.IService;

namespace SCM.WebWork.Service.IService.Proxy
{
    public static class JobManageServiceProxy
    {
        public static IJobManageService GetInstance()
        {
            return RemoteProxy.GetInstance<IJobManageService>();
        }
    }
}
