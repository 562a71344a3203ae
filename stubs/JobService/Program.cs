// Stand-in for the remote job and version services, answering the calls RemoteProxy posts.
// The configured jobs are read anew from the file that the JobsFile setting names on each call.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using SCM.WebWork.DTO.Version;

namespace JobService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var app = WebApplication.Create(args);
            app.MapPost("/IJobManageService/GetAllConfigJobs", () =>
                JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(app.Configuration["JobsFile"])));
            app.MapPost("/IVersionService/GetVersion", () => new VersionDto());
            app.Run();
        }
    }
}
