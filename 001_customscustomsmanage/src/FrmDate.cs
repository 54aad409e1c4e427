/*
 * Works as a borderless drop-down calendar that edits a combo box's date text. The constructor
 * seeds the calendar from the box's current text when that text parses, then wires the selection,
 * key and deactivate handlers. A picked date is written back as yyyy/MM/dd and the form closes.
 * Enter reuses the selection handler, while Escape or losing focus closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// The calendar that drops down under a date box: the date picked (click, or Enter) is written into the
    /// box as yyyy/MM/dd and the calendar closes; Esc or leaving it closes it without a change.
    /// </summary>
    public class FrmDate : Form
    {
        private ComboBox DateBox;
        private MonthCalendar Calendar;

        public FrmDate(ComboBox arg_combox)
        {
            DateBox = arg_combox;
            Calendar = new MonthCalendar();
            Calendar.Location = new Point(0, 0);
            Calendar.MaxSelectionCount = 1;
            Calendar.Name = "Calendar";
            DateTime date;
            // Text that does not parse leaves the calendar on its default date instead of
            // throwing.
            if (DateTime.TryParse(arg_combox.Text, out date))
            {
                Calendar.SetDate(date);
            }
            Calendar.DateSelected += new DateRangeEventHandler(Calendar_DateSelected);
            Controls.Add(Calendar);
            ClientSize = Calendar.Size;
            FormBorderStyle = FormBorderStyle.None;
            // KeyPreview lets the form see Enter and Escape before the calendar handles them.
            KeyPreview = true;
            Name = "FrmDate";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Deactivate += new EventHandler(FrmDate_Deactivate);
            KeyDown += new KeyEventHandler(FrmDate_KeyDown);
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            DateBox.Text = e.Start.ToString("yyyy/MM/dd");
            Close();
        }

        private void FrmDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter sends the current selection through the click handler, so the box gets the
                // same format.
                Calendar_DateSelected(Calendar, new DateRangeEventArgs(Calendar.SelectionStart, Calendar.SelectionEnd));
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void FrmDate_Deactivate(object sender, EventArgs e)
        {
            if (!IsDisposed)
                Close();
        }
    }
}
