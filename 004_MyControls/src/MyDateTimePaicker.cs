using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace MyControls
{
    /// <summary>
    /// 日期选择框：显示格式为 CustomFormat（为空时按 Format），日期可以清空（Text 为 ""，月历允许清除时按 Delete/Backspace，
    /// 或给 Text 赋空串）；停用时以 DisabledBackColor/DisabledForeColor 显示。
    /// </summary>
    public class MyDateTimePaicker : DateTimePicker, ISupportInitialize
    {
        private const int WM_PAINT = 0x000F;

        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly DateDropDownButton buttonDropDown;
        private readonly DateCalendarOptions monthCalendar = new DateCalendarOptions();
        private eDateTimePickerFormat format = eDateTimePickerFormat.Long;
        private string customFormat = "";
        private bool hasValue = true;
        private bool initializing;

        public MyDateTimePaicker()
        {
            buttonDropDown = new DateDropDownButton(this);
            base.Format = DateTimePickerFormat.Custom;
            ApplyFormat();
        }

        [Category("行为")]
        public bool AutoAdvance { get; set; }

        [Category("行为")]
        public eInputFieldNavigation FieldNavigation { get; set; }

        [Category("外观")]
        public Color DisabledBackColor { get; set; }

        [Category("外观")]
        public Color DisabledForeColor { get; set; }

        [Category("外观"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        [Category("行为"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DateDropDownButton ButtonDropDown
        {
            get { return buttonDropDown; }
        }

        [Category("行为"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DateCalendarOptions MonthCalendar
        {
            get { return monthCalendar; }
        }

        [Description("显示格式，CustomFormat 为空时使用"), Category("外观")]
        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ApplyFormat(); }
        }

        [Description("自定义显示格式，如 yyyy-MM-dd"), Category("外观")]
        public new string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value ?? ""; ApplyFormat(); }
        }

        private string Pattern
        {
            get
            {
                if (customFormat.Length > 0) return customFormat;
                DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
                return format == eDateTimePickerFormat.Long ? info.LongDatePattern : info.ShortDatePattern;
            }
        }

        /// <summary>有日期时为按格式排好的日期，清空后为 ""；赋空串清空，赋可识别的日期则选中它。</summary>
        public override string Text
        {
            get { return hasValue ? Value.ToString(Pattern) : ""; }
            set
            {
                DateTime date;
                if (string.IsNullOrWhiteSpace(value))
                    SetHasValue(false);
                else if (DateTime.TryParse(value, out date))
                {
                    Value = date;
                    SetHasValue(true);
                }
            }
        }

        private void SetHasValue(bool value)
        {
            if (hasValue == value) return;
            hasValue = value;
            ApplyFormat();
            OnTextChanged(EventArgs.Empty);
        }

        private void ApplyFormat()
        {
            if (initializing) return;
            base.CustomFormat = hasValue ? Pattern : " ";
        }

        internal void ApplyDropDownButton()
        {
            ShowUpDown = !buttonDropDown.Visible;
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ApplyFormat();
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            SetHasValue(true);
            base.OnValueChanged(eventargs);
        }

        protected override void OnDropDown(EventArgs eventargs)
        {
            if (!monthCalendar.BackgroundStyle.BackColor.IsEmpty)
                CalendarMonthBackground = monthCalendar.BackgroundStyle.BackColor;
            base.OnDropDown(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            SetHasValue(true);
            base.OnCloseUp(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (monthCalendar.ClearButtonVisible && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                SetHasValue(false);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && !Enabled && !(DisabledBackColor.IsEmpty && DisabledForeColor.IsEmpty))
                using (Graphics g = CreateGraphics())
                    PaintDisabled(g);
        }

        private void PaintDisabled(Graphics g)
        {
            Rectangle rect = new Rectangle(1, 1, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2, ClientSize.Height - 2);
            Color back = DisabledBackColor.IsEmpty ? SystemColors.Control : DisabledBackColor;
            Color fore = DisabledForeColor.IsEmpty ? SystemColors.GrayText : DisabledForeColor;
            using (SolidBrush brush = new SolidBrush(back))
                g.FillRectangle(brush, rect);
            TextRenderer.DrawText(g, Text, Font, rect, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
