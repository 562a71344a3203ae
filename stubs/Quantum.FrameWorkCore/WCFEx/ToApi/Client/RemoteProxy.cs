// Stand-in for the framework's remote proxy: a client of interface T that posts each call as JSON
// to {REMOTE_SERVICE_URL}/{interface name}/{method name} and reads the JSON answer back.
using System;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client
{
    public static class RemoteProxy
    {
        public const string BaseAddressSetting = "REMOTE_SERVICE_URL";

        private static readonly HttpClient Http = new HttpClient();

        public static T GetInstance<T>()
        {
            var baseAddress = Environment.GetEnvironmentVariable(BaseAddressSetting)
                ?? throw new InvalidOperationException(BaseAddressSetting + " is not set.");
            var client = DispatchProxy.Create<T, Client>();
            ((Client)(object)client).ServiceAddress = baseAddress.TrimEnd('/') + "/" + typeof(T).Name + "/";
            return client;
        }

        private class Client : DispatchProxy
        {
            public string ServiceAddress { get; set; }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                var content = new StringContent(JsonSerializer.Serialize(args), Encoding.UTF8, "application/json");
                using var response = Http.Send(new HttpRequestMessage(HttpMethod.Post, ServiceAddress + targetMethod.Name) { Content = content });
                response.EnsureSuccessStatusCode();
                if (targetMethod.ReturnType == typeof(void))
                {
                    return null;
                }
                return JsonSerializer.Deserialize(response.Content.ReadAsStream(), targetMethod.ReturnType);
            }
        }
    }
}
