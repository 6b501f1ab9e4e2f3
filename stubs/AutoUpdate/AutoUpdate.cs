// Stand-in for the updater AutoUpdate.exe that Login starts when a new version is out: it downloads
// nothing, it only writes into AutoUpdate.log in its folder (the current directory that Login starts it
// from) that it was started and the Url that it reads from UpdateList.xml there.
using System.IO;
using System.Xml;

static class AutoUpdate
{
    static void Main()
    {
        XmlDocument xml = new XmlDocument();
        xml.Load("UpdateList.xml");
        File.AppendAllText("AutoUpdate.log", "started, Url " + xml.SelectSingleNode("//Url").InnerText + "\n");
    }
}
