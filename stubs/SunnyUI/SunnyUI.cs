// Stand-in for the Sunny.UI control library, which no package registry here serves.
// Only the members that fenmeza's forms use, each on the matching Windows Forms control.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom }

    public class UIPanel : Panel
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UIButton : Button
    {
        public UIStyle Style { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public UIStyle Style { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    public class UITextBox : TextBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        //列表自绘：Mono 自带的列表画不出中文
        public UIComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 26;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            }
        }

        public Color FillColor { get => BackColor; set => BackColor = value; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
    }

    public static class UIMessageDialog
    {
        /// <summary>警告框，只有“确定”</summary>
        public static void ShowWarningDialog(IWin32Window owner, string title, string text, UIStyle style)
        {
            Show(owner, title, text, MessageBoxButtons.OK);
        }

        /// <summary>询问框，“是”返回 true</summary>
        public static bool ShowAskDialog(IWin32Window owner, string text)
        {
            return Show(owner, "提示", text, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        private static DialogResult Show(IWin32Window owner, string title, string text, MessageBoxButtons buttons)
        {
            using (Form form = new Form { Text = title, Size = new Size(420, 200), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false })
            {
                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
                foreach (DialogResult result in buttons == MessageBoxButtons.OK ? new[] { DialogResult.OK } : new[] { DialogResult.No, DialogResult.Yes })
                {
                    bar.Controls.Add(new Button { Text = result == DialogResult.OK ? "确定" : result == DialogResult.Yes ? "是" : "否", DialogResult = result });
                }
                form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(10) });
                form.Controls.Add(bar);
                return form.ShowDialog(owner);
            }
        }
    }
}
