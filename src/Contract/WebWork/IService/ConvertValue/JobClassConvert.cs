/*
 * Builds a conversion dictionary from all configured jobs, fetched through the remote job
 * management service; the param argument is ignored.
 */
using System.Collections.Generic;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WebWork;
using SCM.WebWork.Service.IService.Proxy;

namespace SCM.Contract.WebWork.IService.ConvertValue
{
    public class JobClassConvert:IJobClassConvert,IConvertValue
    {
        public Dictionary<string,string> GetConvertDictionary(string param)
        {
            return JobManageServiceProxy.GetInstance().GetAllConfigJobs();
        }
    }
}
