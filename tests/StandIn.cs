using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fenmeza.Tests
{
    /// <summary>The stand-in server in this process, reached as the program reaches it: through http_proxy.</summary>
    public class StandIn : IDisposable
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>Login reads UpdateList.xml beside the running exe, which here is the test host.</summary>
        public static readonly string UpdateList = Path.Combine(Application.StartupPath, "UpdateList.xml");

        public StandIn()
        {
            var server = Stubs.Server.Start(0, Dir);
            Environment.SetEnvironmentVariable("http_proxy", "http://" + server.LocalEndpoint);
            Environment.CurrentDirectory = Dir;
            File.Copy(Path.Combine(Dir, "UpdateList.xml"), UpdateList, true);
        }

        public void Dispose()
        {
            File.Delete(UpdateList);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Starts the program as Program.Main does, Application.Run(new Login()), on a thread of its own; once the window is up,
        /// user acts on it, then it is closed. Each modal window opened meanwhile (a dialog, Main) is read, the text of its labels,
        /// and closed with reply.
        /// </summary>
        public static List<string> Run(Action<Login> user, DialogResult reply = DialogResult.OK)
        {
            var seen = new List<string>();
            Exception failure = user == null ? null : new Exception("the login window never showed");
            var thread = new Thread(() =>
            {
                var done = new HashSet<Form>();
                try
                {
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && done.Add(f)).ToList())
                        {
                            seen.Add(string.Join("|", Labels(form)));
                            form.DialogResult = reply;
                        }
                    };
                    timer.Start();
                    Login login = new Login();
                    login.Shown += (s, e) =>
                    {
                        failure = null;
                        try { user?.Invoke(login); }
                        catch (Exception ex) { failure = ex; }
                        if (!login.IsDisposed) login.Close();
                    };
                    Application.Run(login);
                    timer.Dispose();
                }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw failure;
            return seen;
        }

        static IEnumerable<string> Labels(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => (c is Label ? new[] { c.Text } : new string[0]).Concat(Labels(c)));
        }
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<StandIn> { }
}
