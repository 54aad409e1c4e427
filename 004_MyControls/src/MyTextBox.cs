using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MyControls
{
    /// <summary>
    /// 文本框：Number 为真时只接受数字（及一个小数点）；文本为空时显示 WatermarkText 水印；
    /// 边框由 Border 决定：Class 为空且未设 BorderColor 时无边框，设了 BorderColor 时以该色画框，否则为普通单线框。
    /// </summary>
    public class MyTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        private readonly ElementStyle border = new ElementStyle();
        private bool number;
        private string watermarkText = "";
        private Color watermarkColor = SystemColors.GrayText;
        private eWatermarkBehavior watermarkBehavior = eWatermarkBehavior.HideNonEmpty;

        public MyTextBox()
        {
            border.Class = "TextBoxBorder";
        }

        [Description("是否只允许输入数字"), DefaultValue(false), Category("行为")]
        public bool Number
        {
            get { return number; }
            set { number = value; }
        }

        [Description("边框样式"), Category("外观"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle Border
        {
            get { return border; }
        }

        [Description("文本为空时显示的提示"), DefaultValue(""), Category("外观")]
        public string WatermarkText
        {
            get { return watermarkText; }
            set { watermarkText = value ?? ""; Invalidate(); }
        }

        [Description("提示文字颜色"), Category("外观")]
        public Color WatermarkColor
        {
            get { return watermarkColor; }
            set { watermarkColor = value; Invalidate(); }
        }

        [Description("提示何时隐藏：HideNonEmpty 为有文本时隐藏"), Category("行为")]
        public eWatermarkBehavior WatermarkBehavior
        {
            get { return watermarkBehavior; }
            set { watermarkBehavior = value; Invalidate(); }
        }

        private bool OwnFrame
        {
            get { return !border.BorderColor.IsEmpty; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (OwnFrame || string.IsNullOrEmpty(border.Class))
            {
                int height = Height;   // 去掉边框后保留设计时的高度
                AutoSize = false;
                BorderStyle = BorderStyle.None;
                Height = height;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (number && !char.IsControl(e.KeyChar) && !IsNumberChar(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        private bool IsNumberChar(char c)
        {
            if (c >= '0' && c <= '9') return true;
            return c == '.' && Text.Remove(SelectionStart, SelectionLength).IndexOf('.') < 0;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (watermarkText.Length > 0) Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && (OwnFrame || (watermarkText.Length > 0 && TextLength == 0)))
                using (Graphics g = CreateGraphics())
                    PaintOver(g);
        }

        private void PaintOver(Graphics g)
        {
            if (watermarkText.Length > 0 && TextLength == 0)
            {
                int top = Multiline ? 1 : Math.Max(0, (ClientSize.Height - Font.Height) / 2);
                Rectangle rect = new Rectangle(1, top, ClientSize.Width - 2, ClientSize.Height - top - 1);
                TextRenderer.DrawText(g, watermarkText, Font, rect, watermarkColor, TextFormatFlags.TextBoxControl
                    | TextFormatFlags.EndEllipsis | (Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine));
            }
            if (OwnFrame)
                using (Pen pen = new Pen(border.BorderColor))
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
