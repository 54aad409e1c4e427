using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 日期输入框：可直接输入，下拉时弹出月历，选中的日期按 Myformat 写入 Text；
    /// 赋给 Text 的、离开时输入的可识别日期也按 Myformat 重排。
    /// </summary>
    public class MyDate : ComboBox
    {
        private string myformat = "yyyy-MM-dd";
        private ToolStripDropDown drop;
        private MonthCalendar calendar;

        [Description("日期显示格式"), DefaultValue("yyyy-MM-dd"), Category("行为")]
        public string Myformat
        {
            get { return myformat; }
            set
            {
                myformat = string.IsNullOrEmpty(value) ? "yyyy-MM-dd" : value;
                base.Text = Reformat(base.Text);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Reformat(value); }
        }

        private string Reformat(string text)
        {
            DateTime date;
            if (string.IsNullOrEmpty(text) || !DateTime.TryParse(text, out date))
                return text;
            return date.ToString(myformat);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.Text = Reformat(base.Text);
            base.OnValidating(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(ShowCalendar));
        }

        private void ShowCalendar()
        {
            DroppedDown = false;
            if (drop == null)
            {
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                calendar.DateSelected += (s, e) =>
                {
                    DateTime old;
                    TimeSpan time = DateTime.TryParse(base.Text, out old) ? old.TimeOfDay : TimeSpan.Zero;
                    base.Text = (e.Start.Date + time).ToString(myformat);
                    drop.Close();
                    Focus();
                };
                drop = new ToolStripDropDown { Padding = Padding.Empty };
                drop.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty });
            }
            DateTime current;
            calendar.SetDate(DateTime.TryParse(base.Text, out current) ? current : DateTime.Today);
            drop.Show(this, new Point(0, Height));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && drop != null)
                drop.Dispose();
            base.Dispose(disposing);
        }
    }
}
