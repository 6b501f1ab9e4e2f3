using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json.Linq;
using Xunit;
using static fenmeza.Tests.StandIn;

namespace fenmeza.Tests
{
    [Collection("program")]
    public class UpdateTests
    {
        static string Url()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(UpdateList);
            return xml.SelectSingleNode("AutoUpdater/Updater/Url").InnerText;
        }

        [Fact]
        public void NewVersionAcceptedStartsTheUpdaterWithTheNewUrl()
        {
            string versions = Path.Combine(Dir, "version.json");
            string shipped = File.ReadAllText(versions);
            string log = Path.Combine(Dir, "AutoUpdate.log");
            File.Delete(log);
            JArray newer = JArray.Parse(shipped);
            newer[0]["sysVersion"] = "9.9.9.9";
            File.WriteAllText(versions, newer.ToString());
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Dir, "elsewhere")).FullName;
            try
            {
                string ask = Assert.Single(Run(null, DialogResult.Yes));
                Assert.Contains("修复已知问题", ask);
                Assert.Equal((string)newer[0]["sysUpdatePath"], Url());
                for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
                Assert.StartsWith("started", File.ReadAllText(log));
            }
            finally
            {
                Environment.CurrentDirectory = Dir;
                File.WriteAllText(versions, shipped);
                File.Copy(Path.Combine(Dir, "UpdateList.xml"), UpdateList, true);
            }
        }

        [Fact]
        public void SameVersionAsksNothing()
        {
            string before = File.ReadAllText(UpdateList);
            Assert.Empty(Run(login => Assert.True(login.Visible)));
            Assert.Equal(before, File.ReadAllText(UpdateList));
        }
    }
}
