using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using TestPersonalCenter.com.garsavo.study;
using Xunit;

// Every test listens on the one configured port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestPersonalCenter.Tests
{
    /// <summary>
    /// Runs each test in a folder of its own, with the stand-in study service listening on the URL
    /// that the program's settings name.
    /// </summary>
    public abstract class StudyServiceTest : IDisposable
    {
        protected readonly string folder = DeviceFiles.NewFolder();
        readonly StudyService.StudyService service;

        static StudyServiceTest()
        {
            // Under Mono a test domain has no entry assembly, so the settings provider misses the
            // config that the program reads at its start: hand the program's own setting on.
            const string name = "TestPersonalCenter_com_garsavo_study_SynchronizeStudyService";
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/TestPersonalCenter.Properties.Settings");
            SettingsBase settings = (SettingsBase)typeof(SynBookOperater).Assembly.GetType("TestPersonalCenter.Properties.Settings").GetProperty("Default").GetValue(null);
            settings[name] = section.Settings.Get(name).Value.ValueXml.InnerText;
        }

        protected StudyServiceTest()
        {
            service = new StudyService.StudyService(new SynchronizeStudyService().Url);
            service.Start();
        }

        public void Dispose()
        {
            service.Stop();
            Directory.Delete(folder, true);
        }

        /// <summary>The calls of one operation that the service received, in order.</summary>
        protected List<string> Calls(string op)
        {
            lock (service.Calls)
            {
                return service.Calls.Where(c => c.StartsWith(op + " ")).ToList();
            }
        }
    }
}
