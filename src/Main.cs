using System.Windows.Forms;

namespace fenmeza
{
    /// <summary>
    /// 主界面：在线监控（type 1，已登录机构）或离线录制（type 2）
    /// </summary>
    public partial class Main : Form
    {
        public string orginCode;
        public string orginName;
        public string type;
        public string admName;

        public Main(string orginCode, string orginName, string type, string admName)
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            InitializeComponent();
            this.orginCode = orginCode;
            this.orginName = orginName;
            this.type = type;
            this.admName = admName;
            if (type == "2")
            {
                lb_title.Text = "离线录制";
                lb_info.Text = "未登录，离线录制";
            }
            else
            {
                lb_title.Text = "考场在线监控";
                lb_info.Text = $"机构：{orginName}（{orginCode}）\r\n用户：{admName}";
            }
            this.Text = lb_title.Text;
        }
    }
}
