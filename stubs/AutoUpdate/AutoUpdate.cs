// Stand-in for the updater AutoUpdate.exe that Login starts when a new version is out: it downloads
// nothing, it only writes into AutoUpdate.log in its folder (fenmeza.exe's, where Login starts it) that it
// was started and the Url that it reads from UpdateList.xml there.
using System.IO;
using System.Xml;

static class AutoUpdate
{
    static void Main()
    {
        // Login starts it as "<folder>\AutoUpdate.exe": the backslash is a separator under Mono's MONO_IOMAP only
        string dir = Path.GetDirectoryName(typeof(AutoUpdate).Assembly.Location.Replace('\\', '/'));
        XmlDocument xml = new XmlDocument();
        xml.Load(Path.Combine(dir, "UpdateList.xml"));
        File.AppendAllText(Path.Combine(dir, "AutoUpdate.log"), "started, Url " + xml.SelectSingleNode("//Url").InnerText + "\n");
    }
}
