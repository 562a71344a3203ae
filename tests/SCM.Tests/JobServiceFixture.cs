/*
 * Runs JobService.dll in a separate dotnet process on a loopback port and passes it this fixture's
 * temp file as its JobsFile setting. It then sets the process-wide REMOTE_SERVICE_URL variable
 * that RemoteProxy.GetInstance reads, and polls until the service answers. Dispose kills the
 * process and deletes the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;

namespace SCM.Tests
{
    /// <summary>
    /// Starts the stand-in job service on a free loopback port and points RemoteProxy at it.
    /// </summary>
    public class JobServiceFixture : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file and returns its path; tests write JSON into it.
        /// </summary>
        public string JobsFile { get; } = Path.GetTempFileName();

        private readonly Process _service;

        public JobServiceFixture()
        {
            // Port 0 makes the OS pick a free port, which is read and released for the service.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var service = Path.Combine(AppContext.BaseDirectory, "JobService.dll");
            _service = Process.Start(new ProcessStartInfo("dotnet", $"\"{service}\" --urls {address} --JobsFile \"{JobsFile}\""));
            // GetInstance reads this on every call, so every proxy created afterwards targets this
            // service.
            Environment.SetEnvironmentVariable(RemoteProxy.BaseAddressSetting, address);
            using var http = new HttpClient();
            // The filter allows 101 attempts 200 ms apart (about 20 s); the last failure
            // propagates out of the constructor.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    // GetAsync does not throw on error statuses, so any HTTP answer ends the wait;
                    // refused connections surface as AggregateException.
                    http.GetAsync(address).Wait();
                    return;
                }
                catch (AggregateException) when (tries < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            _service.Kill();
            File.Delete(JobsFile);
        }
    }
}
