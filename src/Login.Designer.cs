namespace fenmeza
{
    partial class Login
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.bt_recording = new Sunny.UI.UIButton();
            this.cb_rememberpassword = new Sunny.UI.UICheckBox();
            this.min = new Sunny.UI.UIButton();
            this.close = new Sunny.UI.UIButton();
            this.tb_password = new Sunny.UI.UITextBox();
            this.tb_UserName = new Sunny.UI.UITextBox();
            this.cb_orgin = new Sunny.UI.UIComboBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.bt_denglu = new Sunny.UI.UIButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.BackColor = System.Drawing.Color.White;
            this.uiPanel1.Controls.Add(this.bt_recording);
            this.uiPanel1.Controls.Add(this.cb_rememberpassword);
            this.uiPanel1.Controls.Add(this.min);
            this.uiPanel1.Controls.Add(this.close);
            this.uiPanel1.Controls.Add(this.tb_password);
            this.uiPanel1.Controls.Add(this.tb_UserName);
            this.uiPanel1.Controls.Add(this.cb_orgin);
            this.uiPanel1.Controls.Add(this.uiLabel7);
            this.uiPanel1.Controls.Add(this.uiLabel6);
            this.uiPanel1.Controls.Add(this.uiLabel5);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.bt_denglu);
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel1.Location = new System.Drawing.Point(620, 1);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.White;
            this.uiPanel1.Size = new System.Drawing.Size(406, 577);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TabIndex = 1;
            this.uiPanel1.Text = null;
            this.uiPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uiPanel1_MouseDown);
            this.uiPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.uiPanel1_MouseMove);
            this.uiPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uiPanel1_MouseUp);
            // 
            // bt_recording
            // 
            this.bt_recording.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_recording.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bt_recording.Location = new System.Drawing.Point(88, 401);
            this.bt_recording.MinimumSize = new System.Drawing.Size(1, 1);
            this.bt_recording.Name = "bt_recording";
            this.bt_recording.Size = new System.Drawing.Size(106, 33);
            this.bt_recording.Style = Sunny.UI.UIStyle.Custom;
            this.bt_recording.TabIndex = 12;
            this.bt_recording.Text = "离线录制";
            this.bt_recording.Click += new System.EventHandler(this.bt_recording_Click);
            // 
            // cb_rememberpassword
            // 
            this.cb_rememberpassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_rememberpassword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cb_rememberpassword.Location = new System.Drawing.Point(56, 345);
            this.cb_rememberpassword.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_rememberpassword.Name = "cb_rememberpassword";
            this.cb_rememberpassword.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.cb_rememberpassword.Size = new System.Drawing.Size(150, 29);
            this.cb_rememberpassword.Style = Sunny.UI.UIStyle.Custom;
            this.cb_rememberpassword.TabIndex = 11;
            this.cb_rememberpassword.Text = "记住密码";
            // 
            // min
            // 
            this.min.BackColor = System.Drawing.Color.Transparent;
            this.min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.min.Location = new System.Drawing.Point(283, 11);
            this.min.MinimumSize = new System.Drawing.Size(1, 1);
            this.min.Name = "min";
            this.min.Size = new System.Drawing.Size(48, 35);
            this.min.Style = Sunny.UI.UIStyle.Custom;
            this.min.TabIndex = 10;
            this.min.Text = "-";
            this.min.Click += new System.EventHandler(this.min_Click);
            // 
            // close
            // 
            this.close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.close.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.close.Location = new System.Drawing.Point(337, 11);
            this.close.MinimumSize = new System.Drawing.Size(1, 1);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(56, 35);
            this.close.Style = Sunny.UI.UIStyle.Custom;
            this.close.TabIndex = 9;
            this.close.Text = "x";
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // tb_password
            // 
            this.tb_password.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_password.FillColor = System.Drawing.Color.White;
            this.tb_password.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_password.Location = new System.Drawing.Point(152, 297);
            this.tb_password.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_password.Maximum = 2147483647D;
            this.tb_password.Minimum = -2147483648D;
            this.tb_password.MinimumSize = new System.Drawing.Size(1, 1);
            this.tb_password.Name = "tb_password";
            this.tb_password.Padding = new System.Windows.Forms.Padding(5);
            this.tb_password.PasswordChar = '•';
            this.tb_password.Size = new System.Drawing.Size(218, 29);
            this.tb_password.Style = Sunny.UI.UIStyle.Custom;
            this.tb_password.TabIndex = 8;
            // 
            // tb_UserName
            // 
            this.tb_UserName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_UserName.FillColor = System.Drawing.Color.White;
            this.tb_UserName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_UserName.Location = new System.Drawing.Point(152, 241);
            this.tb_UserName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_UserName.Maximum = 2147483647D;
            this.tb_UserName.Minimum = -2147483648D;
            this.tb_UserName.MinimumSize = new System.Drawing.Size(1, 1);
            this.tb_UserName.Name = "tb_UserName";
            this.tb_UserName.Padding = new System.Windows.Forms.Padding(5);
            this.tb_UserName.Size = new System.Drawing.Size(218, 29);
            this.tb_UserName.Style = Sunny.UI.UIStyle.Custom;
            this.tb_UserName.TabIndex = 7;
            // 
            // cb_orgin
            // 
            this.cb_orgin.FillColor = System.Drawing.Color.White;
            this.cb_orgin.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cb_orgin.Location = new System.Drawing.Point(152, 191);
            this.cb_orgin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cb_orgin.MinimumSize = new System.Drawing.Size(63, 0);
            this.cb_orgin.Name = "cb_orgin";
            this.cb_orgin.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cb_orgin.Size = new System.Drawing.Size(218, 29);
            this.cb_orgin.Style = Sunny.UI.UIStyle.Custom;
            this.cb_orgin.TabIndex = 6;
            this.cb_orgin.Text = "请选择机构";
            this.cb_orgin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(52, 297);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(100, 23);
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.TabIndex = 5;
            this.uiLabel7.Text = "密       码:";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(52, 248);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(104, 23);
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 4;
            this.uiLabel6.Text = "账       号：";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(52, 195);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(100, 23);
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 3;
            this.uiLabel5.Text = "选择机构：";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel4.Location = new System.Drawing.Point(94, 77);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(276, 84);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 2;
            this.uiLabel4.Text = "考场在线监控";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(66, 471);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(318, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 1;
            this.uiLabel3.Text = "技术支持：示例信息技术有限公司";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_denglu
            // 
            this.bt_denglu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_denglu.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bt_denglu.Location = new System.Drawing.Point(264, 401);
            this.bt_denglu.MinimumSize = new System.Drawing.Size(1, 1);
            this.bt_denglu.Name = "bt_denglu";
            this.bt_denglu.Size = new System.Drawing.Size(106, 33);
            this.bt_denglu.Style = Sunny.UI.UIStyle.Custom;
            this.bt_denglu.TabIndex = 0;
            this.bt_denglu.Text = "登   录";
            this.bt_denglu.Click += new System.EventHandler(this.bt_denglu_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::fenmeza.Properties.Resources._20240730_151316;
            this.pictureBox3.Location = new System.Drawing.Point(0, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(622, 577);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseDown);
            this.pictureBox3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseMove);
            this.pictureBox3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseUp);
            // 
            // Login
            // 
            this.ClientSize = new System.Drawing.Size(1025, 582);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.pictureBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Login";
            this.Load += new System.EventHandler(this.Login_Load_1);
            this.uiPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox3;
        private Sunny.UI.UILabel userName;
        private Sunny.UI.UILabel password;
        private Sunny.UI.UITextBox txtUserName;
        private Sunny.UI.UITextBox txtPassword;
        private Sunny.UI.UIButton bt_login;
        private Sunny.UI.UILabel ck_orgin;
        private Sunny.UI.UIComboBox uiComboBox1;
        private Sunny.UI.UIPanel uiPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UITextBox tb_password;
        private Sunny.UI.UITextBox tb_UserName;
        private Sunny.UI.UIComboBox cb_orgin;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIButton bt_denglu;
        private Sunny.UI.UIButton min;
        private Sunny.UI.UIButton close;
        private Sunny.UI.UIButton bt_recording;
        private Sunny.UI.UICheckBox cb_rememberpassword;
    }
}
