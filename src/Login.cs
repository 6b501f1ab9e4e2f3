/*
 * Fills the organisation combo box from a server list, restores a remembered account from
 * data.bin, and on login requests a token from the chosen organisation's server, reads the admin
 * name from the token payload and opens Main modally. The mouse handlers on the picture and the
 * panel share one set of drag fields to move the borderless window. On load, when a connection is
 * present, the exe's file version is compared with the server's latest version, and if the user
 * confirms, UpdateList.xml gets the new update path before AutoUpdate.exe starts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Http;
using Comm;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.IO;
using Newtonsoft.Json.Serialization;
using Sunny.UI;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace fenmeza
{
    public partial class Login : Form
    {
        /// <summary>
        /// InitializeComponent must run before loadOrgin because loadOrgin binds cb_orgin.
        /// loadOrgin must finish before the saved "jiGou" is restored, since SelectedValue only
        /// matches against the componyUrl values of the bound table.
        /// </summary>
        public Login()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            InitializeComponent();
            loadOrgin();
            //查出当前目录下是否存在指定的文件
            FileStream fileStream =new FileStream("data.bin", FileMode.OpenOrCreate);
            // OpenOrCreate makes an empty file on first run, so a zero length means nothing was
            // saved and restoring is skipped.
            if (fileStream.Length> 0)
            {
                //当文件存在时
                
                StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8);
                JObject rep = null;
                try
                {
                    rep = JObject.Parse(streamReader.ReadToEnd());
                }
                catch (JsonReaderException)
                {
                    // Unparsable content leaves rep null, so the form opens with empty fields
                    // instead of failing.
                    rep = null;
                }

                // The login handler writes "check" as the string "true" or "false", which converts
                // to the matching bool here.
                if (rep != null && Convert.ToBoolean(rep["check"]))
                {
                    //将选中的账号等数据显示到页面

                    cb_rememberpassword.Checked = true;
                    // The stored value is a componyUrl, the combo's ValueMember, so the matching
                    // organisation becomes selected.
                    cb_orgin.SelectedValue = rep["jiGou"].ToString();
                    tb_UserName.Text = rep["userName"].ToString();
                    // Non-base64 text raises FormatException; data protected for another Windows
                    // user raises CryptographicException.
                    try
                    {
                        //密码以当前 Windows 用户的 DPAPI 加密保存
                        tb_password.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(rep["passWord"].ToString()), null, DataProtectionScope.CurrentUser));
                    }
                    catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
                    {
                        //旧版明文或无法解密的密码不填入
                        tb_password.Text = "";
                    }
                }
                
            }
             // The stream is closed so the login handler can reopen data.bin with FileMode.Create.
             fileStream.Close();

        }
        /// <summary>
        /// Screen cursor position and form location captured at mouse down; both handler sets read
        /// and write these three fields.
        /// </summary>
        Point dragCursorPoint;
        Point dragFormPoint;
        bool dragging = false;
        /// <summary>
        /// Returns whether Windows reports any network connection; the description flags are
        /// discarded by IsConnectedInternet.
        /// </summary>
        [DllImport("wininet", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// Checks the organisation first, then that neither field is blank, then asks the selected
        /// organisation's server for a token.
        /// </summary>
        private void bt_denglu_Click(object sender, EventArgs e)
        {
            string name = tb_UserName.Text;
            string pass = tb_password.Text;

            if (cb_orgin.SelectedValue != null)
            {
                string orginStr = cb_orgin.SelectedValue.ToString();

                if (!string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(pass))
                {
                    // The base URL is the selected componyUrl; the user name goes as typed and the
                    // password is trimmed and passed through PublicMethod.Encrypt.
                    string login = PublicMethod.HttpGet(string.Format(orginStr + "/api/UserLogin/Token?userName={0}&passWord={1}", tb_UserName.Text, PublicMethod.Encrypt(tb_password.Text.Trim())),"");
                    
                    JObject loginInfo = JObject.Parse(login);
                    int code = Convert.ToInt32(loginInfo["code"].ToString());
                    // Only code 100 counts as success; any other code shows the server's "msg".
                    if (code == 100)
                    {
                        //当登录成功是判断是否需要记住用户
                        #region
                        //将账号信息保存到硬盘
                       
                        FileStream fileStream =new FileStream("data.bin", FileMode.Create);
                        // FileMode.Create truncates the file, so the previous content is replaced
                        // whichever branch runs.
                        StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.UTF8);
                        if (cb_rememberpassword.Checked)
                        {
                            //当勾选保存账号密码

                            JObject user = new JObject();
                            user.Add("userName", name);
                            // Stored as base64 of the DPAPI output, which the constructor decodes
                            // and unprotects.
                            user.Add("passWord", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(pass), null, DataProtectionScope.CurrentUser)));
                            user.Add("jiGou",orginStr);
                            user.Add("check", "true");
                            streamWriter.Write(JsonConvert.SerializeObject(user));
                            streamWriter.Close();
                        }
                        else
                        {
                            // Only the flag is written, so the next start restores nothing.
                            JObject user = new JObject();
                            user.Add("check", "false");
                            streamWriter.Write(JsonConvert.SerializeObject(user));
                            streamWriter.Close();
                        }
                        #endregion
                        

                        //获取选中的机构所对应的编号
                        DataTable dt = PublicMethod.stringDatatable(JsonConvert.SerializeObject(cb_orgin.Tag));
                        // The company code is looked up by display name in the table kept in Tag;
                        // single quotes are doubled for DataTable.Select filter syntax, and the
                        // first matching row is used.
                        string orginCode = dt.Select("companyName='" + cb_orgin.Text.Replace("'", "''") + "'")[0]["componyCode"].ToString();

                        //解析token

                        string str = loginInfo["result"].ToString();

                        // A JWT has header, payload and signature separated by dots.
                        string[] Base64Code = str.Split('.');//token分割为三部分，取中间的部分
                        string payload = Base64Code[1];                      
                        // Restores the base64 padding, e.g. length 22 gives 22 % 4 = 2, so "==" is
                        // appended to make 24; length 23 appends one "=".
                        string urlDecode = payload.Length % 4 == 0 ? payload : payload + "====".Substring((payload.Length % 4));
                        // Maps the base64url characters back to the standard base64 alphabet.
                        string fixBase64 = urlDecode.Replace('_', '/').Replace('-', '+');

                        //将base64转换为json

                        byte[] outputb = Convert.FromBase64String(fixBase64);   
                        string payloadJson = System.Text.Encoding.UTF8.GetString(outputb);
                        
                        //解析json字符串
                        JObject jo = JObject.Parse(payloadJson);
                       

                        // Online login passes "1", where the offline button passes "2" with empty
                        // organisation values.
                        Main main = new Main(orginCode,cb_orgin.Text, "1", jo["admName"].ToString());
                        this.Hide();
                        // ShowDialog blocks until Main closes; ExitThread then ends the message
                        // loop so the hidden login form does not keep the application running.
                        main.ShowDialog();
                        Application.ExitThread();
                    }
                    else
                    {
                        UIMessageDialog.ShowWarningDialog(this, "系统提示", loginInfo["msg"].ToString(), UIStyle.Custom);
                    }
                }
                else
                {
                    UIMessageDialog.ShowWarningDialog(this, "系统提示", "账号或密码不能为空！", UIStyle.Custom);
                }
            }
            else
            {
                UIMessageDialog.ShowWarningDialog(this, "系统提示", "请选择对应的机构！", UIStyle.Custom);
            }
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void Login_Load(object sender, EventArgs e)
        {
            this.MouseDown += pictureBox3_MouseDown;
            this.MouseMove += pictureBox3_MouseMove;
            this.MouseUp += pictureBox3_MouseUp;
            this.MouseDown += uiPanel1_MouseDown;
            this.MouseMove += uiPanel1_MouseMove;
            this.MouseUp += uiPanel1_MouseUp;
        }
        /// <summary>
        /// If the response is null or the code is not 200, the combo stays unbound, SelectedValue
        /// stays null and login shows the choose-organisation warning.
        /// </summary>
        private void loadOrgin()
        {
            DataTable dt = new DataTable();
            string jsonStr = PublicMethod.HttpGet("http://monitor.example/api/SystemUpdate/SelectSystemCompanyWai?page=1&limit=999999&CompanyName=","");
            JsonMessage<string> dataInfo = JsonConvert.DeserializeObject<JsonMessage<string>>(jsonStr);
            if (dataInfo != null)
            {

                if (dataInfo.code == 200)
                {
                    string companyWai = PublicMethod.Decrypt(dataInfo.result);
                    dt = PublicMethod.stringDatatable(companyWai);
                    // Value and display members are set before DataSource; Tag keeps the table for
                    // the company-code lookup after login.
                    this.cb_orgin.ValueMember = "componyUrl";
                    this.cb_orgin.DisplayMember = "companyName";
                    this.cb_orgin.Tag = dt;
                    this.cb_orgin.DataSource = dt;
                }

            }
        }

        /// <summary>
        /// Records the starting points; a drag is active until the matching MouseUp.
        /// </summary>
        private void pictureBox3_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void pictureBox3_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // New location is start location plus cursor travel, e.g. form at (100,100),
                // cursor from (500,300) to (520,310) puts the form at (120,110); screen
                // coordinates keep the reference fixed while the form moves.
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void pictureBox3_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// Same drag logic as the picture handlers so the window can be dragged from either half.
        /// </summary>
        private void uiPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void uiPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void uiPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void bt_recording_Click(object sender, EventArgs e)
        {
            // Offline mode opens Main without logging in or choosing an organisation.
            Main form = new Main(string.Empty, string.Empty, "2","");
            this.Hide();
            form.ShowDialog();
            Application.ExitThread();
        }

        public static bool IsConnectedInternet()
        {
            return InternetGetConnectedState(out _, 0);
        }

        /// <summary>
        /// The whole update check runs only when a connection is reported.
        /// </summary>
        private void Login_Load_1(object sender, EventArgs e)
        {
            //检测是否连网
            if (IsConnectedInternet())
            {
                //自动升级
                #region

                //先读取本地的版本信息
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                string filePath = System.Windows.Forms.Application.StartupPath + "\\UpdateList.xml";
                xmlDoc.Load(filePath);
                // The second child of AutoUpdater holds the Url element that is rewritten below.
                System.Xml.XmlNode xn = xmlDoc.SelectSingleNode("AutoUpdater").ChildNodes.Item(1);

                //读取服务器最新版本信息

                string versionInfo= PublicMethod.HttpGet("http://monitor.example/api/SystemUpdate/sleectSystemInfo","");
                JObject rep = JObject.Parse(versionInfo);
                int code = Convert.ToInt32(rep["code"].ToString());
                if (code == 200)
                {
                    string dir = Path.GetDirectoryName(typeof(Login).Assembly.Location);
                    string pathApp = dir + "\\fenmeza.exe";
                  
                   

                    System.Diagnostics.FileVersionInfo appVer = System.Diagnostics.FileVersionInfo.GetVersionInfo(pathApp);
                    string ver = appVer.FileVersion.ToString();
                    JArray data = JArray.Parse(rep["result"].ToString());
                    // Compares strings exactly, so any difference from the exe's FileVersion,
                    // higher or lower, triggers the prompt.
                    if (!data[0]["sysVersion"].ToString().Equals(ver))
                    {
                        string updateCon = data[0]["sysUpdateContent"] != null ? data[0]["sysUpdateContent"].ToString() : "";
                        // A true answer closes this form, rewrites the update path and starts the
                        // updater.
                        if (UIMessageDialog.ShowAskDialog(this, "系统有更新，继续使用此版本选择?                                             更新内容： " + updateCon))
                        {
                            //关闭窗口 但还在运行
                            this.Close();
                            //替换读取的版本更新文件
                            foreach (System.Xml.XmlNode i in xn)
                            {
                                System.Xml.XmlElement xe = (System.Xml.XmlElement)i;
                                // Only the first Url element under that node is replaced.
                                if (xe.Name == "Url")
                                {
                                    xe.InnerText = data[0]["sysUpdatePath"].ToString();
                                    break;
                                }
                            }
                            // Saved before the updater starts so it reads the new path.
                            xmlDoc.Save(filePath);
                            //保存新的更新地址后再启动更新程序
                            System.Diagnostics.Process.Start(dir + "\\AutoUpdate.exe");
                        }

                    }

                }
                #endregion

            }
        }
    }
}
