using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace nGSO.Tests
{
    /// <summary>
    /// Runs a check in a new application domain whose settings file differs from the test's in one
    /// app setting: Mono keeps the settings it has read for the life of a domain.
    /// </summary>
    public static class Settings
    {
        public static void With(string key, string value, CrossAppDomainDelegate check)
        {
            string file = Path.GetTempFileName();
            var config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            config.Descendants("add").Single(e => (string)e.Attribute("key") == key).SetAttributeValue("value", value);
            config.Save(file);
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file };
            AppDomain domain = AppDomain.CreateDomain(key, null, setup);
            try
            {
                domain.DoCallBack(check);
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }
    }
}
