using System.IO;
using System.Net;
using Comm;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using Xunit;
using static fenmeza.Tests.StandIn;

namespace fenmeza.Tests
{
    [Collection("program")]
    public class LoginTests
    {
        static void LogIn(Login login, int orgin, string user, string pass, bool remember = false)
        {
            Get<UIComboBox>(login, "cb_orgin").SelectedIndex = orgin;
            Get<UITextBox>(login, "tb_UserName").Text = user;
            Get<UITextBox>(login, "tb_password").Text = pass;
            Get<UICheckBox>(login, "cb_rememberpassword").Checked = remember;
            Get<UIButton>(login, "bt_denglu").PerformClick();
        }

        [Fact]
        public void StartListsTheOrganizations()
        {
            Run(login =>
            {
                UIComboBox orgin = Get<UIComboBox>(login, "cb_orgin");
                Assert.Equal(2, orgin.Items.Count);
                Assert.Equal("第二考点", orgin.GetItemText(orgin.Items[1]));
            });
        }

        [Fact]
        public void LogInOpensMainForTheChosenOrganization()
        {
            string main = Assert.Single(Run(login => LogIn(login, 1, "kd02", "654321")));
            Assert.Contains("第二考点（KS002）", main);
            Assert.Contains("李老师", main);
        }

        [Fact]
        public void RememberedLoginIsFilledInOnTheNextStart()
        {
            Run(login => LogIn(login, 1, "kd02", "654321", remember: true));
            JObject saved = JObject.Parse(File.ReadAllText("data.bin"));
            Assert.DoesNotContain("654321", (string)saved["passWord"]);
            saved.Remove("passWord");
            Assert.Equal(new JObject { ["userName"] = "kd02", ["jiGou"] = "http://org2.example", ["check"] = "true" }.ToString(), saved.ToString());
            Run(next =>
            {
                Assert.Equal("第二考点", Get<UIComboBox>(next, "cb_orgin").Text);
                Assert.Equal("kd02", Get<UITextBox>(next, "tb_UserName").Text);
                Assert.Equal("654321", Get<UITextBox>(next, "tb_password").Text);
                LogIn(next, 1, "kd02", "654321", remember: false);
            });
            Assert.Equal("false", (string)JObject.Parse(File.ReadAllText("data.bin"))["check"]);
            Run(next =>
            {
                Assert.Equal("", Get<UITextBox>(next, "tb_UserName").Text);
                Assert.False(Get<UICheckBox>(next, "cb_rememberpassword").Checked);
            });
        }

        [Fact]
        public void OfflineRecordingOpensMainWithoutLogin()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 1); // no server to be reached
            try
            {
                string main = Assert.Single(Run(login => Get<UIButton>(login, "bt_recording").PerformClick()));
                Assert.Contains("离线录制", main);
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void MissingFieldsAreRefusedWithAWarning()
        {
            Assert.Equal(new[] { "账号或密码不能为空！", "请选择对应的机构！" }, Run(login =>
            {
                LogIn(login, 0, "admin", " ");
                LogIn(login, -1, "admin", "123456");
            }));
        }

        [Fact]
        public void RejectedPasswordShowsTheServersMessage()
        {
            Assert.Equal(new[] { "账号或密码错误" }, Run(login => LogIn(login, 0, "admin", "654321")));
        }

        [Fact]
        public void DecryptGivesBackWhatEncryptHid()
        {
            string hidden = PublicMethod.Encrypt("考场 exam-01");
            Assert.Matches("^[0-9a-f]+$", hidden);
            Assert.Equal("考场 exam-01", PublicMethod.Decrypt(hidden));
        }
    }
}
