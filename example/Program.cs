/*
 * Prints each key and value of the dictionary that JobClassConvert returns when called with a null
 * argument, then prints the GetVersion result.
 */
using System;
using SCM.Contract.WebWork.IService.ConvertValue;
using SCM.WebWork.Service.IService.Proxy;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            foreach (var job in new JobClassConvert().GetConvertDictionary(null))
            {
                Console.WriteLine(job.Key + ": " + job.Value);
            }
            Console.WriteLine(VersionServiceProxy.GetInstance().GetVersion());
        }
    }
}
