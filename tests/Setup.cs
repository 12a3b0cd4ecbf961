using System;
using System.Diagnostics;
using System.IO;
using NUnit.Framework;

namespace Topic_Bot.Tests
{
    /// <summary>
    /// Runs before all tests: a registry of their own in a temporary folder, and the stand-in web
    /// site (stubs/web) as the proxy for the update check.
    /// </summary>
    [SetUpFixture]
    public class Setup
    {
        private Process web;
        private string registry = Path.Combine(Path.GetTempPath(), "topicbot-tests-" + Guid.NewGuid());

        [SetUp]
        public void StartSite()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/web/server.py");
            web = Process.Start(new ProcessStartInfo("python3", "\"" + server + "\" 0") { UseShellExecute = false, RedirectStandardOutput = true });
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + web.StandardOutput.ReadLine());
        }

        [TearDown]
        public void StopSite()
        {
            web.Kill();
            Directory.Delete(registry, true);
        }
    }
}
