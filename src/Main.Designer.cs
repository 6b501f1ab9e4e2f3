namespace fenmeza
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.lb_info = new Sunny.UI.UILabel();
            this.lb_title = new Sunny.UI.UILabel();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.lb_info);
            this.uiPanel1.Controls.Add(this.lb_title);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // lb_info
            // 
            this.lb_info.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lb_info.Location = new System.Drawing.Point(40, 120);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(500, 80);
            this.lb_info.Style = Sunny.UI.UIStyle.Custom;
            // 
            // lb_title
            // 
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 26.25F);
            this.lb_title.Location = new System.Drawing.Point(40, 30);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(500, 70);
            this.lb_title.Style = Sunny.UI.UIStyle.Custom;
            // 
            // Main
            // 
            this.ClientSize = new System.Drawing.Size(600, 260);
            this.Controls.Add(this.uiPanel1);
            this.Name = "Main";
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel lb_title;
        private Sunny.UI.UILabel lb_info;
    }
}
