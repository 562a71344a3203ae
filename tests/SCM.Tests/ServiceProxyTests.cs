/*
 * Runs two tests against one shared JobServiceFixture, which xUnit creates once for this class.
 * The first test rewrites the jobs file between two GetConvertDictionary calls and checks that
 * each result matches the current file. The second checks only the type of the GetVersion answer.
 */
using System.Collections.Generic;
using System.IO;
using SCM.Contract.WebWork.IService.ConvertValue;
using SCM.WebWork.DTO.Version;
using SCM.WebWork.Service.IService.Proxy;
using Xunit;

namespace SCM.Tests
{
    public class ServiceProxyTests : IClassFixture<JobServiceFixture>
    {
        private readonly JobServiceFixture _fixture;

        public ServiceProxyTests(JobServiceFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void JobClassConvertReadsConfiguredJobsOnEachCall()
        {
            // The stub service deserializes this file on each request, so the expected dictionary
            // mirrors this JSON.
            File.WriteAllText(_fixture.JobsFile, "{\"A.Job\":\"Job A\",\"B.Job\":\"Job B\"}");
            Assert.Equal(new Dictionary<string, string> { ["A.Job"] = "Job A", ["B.Job"] = "Job B" },
                new JobClassConvert().GetConvertDictionary("first"));

            // If the first result were cached, this call would return A and B and fail.
            File.WriteAllText(_fixture.JobsFile, "{\"C.Job\":\"Job C\"}");
            Assert.Equal(new Dictionary<string, string> { ["C.Job"] = "Job C" },
                new JobClassConvert().GetConvertDictionary("second"));
        }

        [Fact]
        public void VersionServiceProxyReturnsVersionFromService()
        {
            // VersionDto has no members, so only the answer's type can be checked.
            Assert.IsType<VersionDto>(VersionServiceProxy.GetInstance().GetVersion());
        }
    }
}
