// Stand-in for the updater AutoUpdate.exe that Login starts when a new version is out: it downloads
// nothing, it only writes into AutoUpdate.log in its folder that it was started and the Url that it
// reads from UpdateList.xml there.
using System;
using System.IO;
using System.Xml;

static class AutoUpdate
{
    static void Main()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        XmlDocument xml = new XmlDocument();
        xml.Load(Path.Combine(dir, "UpdateList.xml"));
        File.AppendAllText(Path.Combine(dir, "AutoUpdate.log"), "started, Url " + xml.SelectSingleNode("//Url").InnerText + "\n");
    }
}
