/*
 * Keeps a reference to the caller's TextBox and copies its text into a multi-line box. OK copies
 * the text back and pushes it through the box's Text bindings, so the bound data source gets the
 * value at once rather than on the box's next validation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// Edits the text of a one-line box (remarks, marks ...) in a large multi-line box; OK writes the text
    /// back into the box and its bound field. A read-only box is shown read-only.
    /// </summary>
    public class FrmMulInput : FrmBase
    {
        private TextBox InputBox;
        private TextBox Txt_Input;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;

        public FrmMulInput(TextBox arg_text)
        {
            InitializeComponent();
            InputBox = arg_text;
            Txt_Input.Text = arg_text.Text;
            if (arg_text.ReadOnly)
            {
                Txt_Input.ReadOnly = true;
                Btn_Ok.Enabled = false;
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            InputBox.Text = Txt_Input.Text;
            // Only bindings on the Text property are written. A box with no bindings just receives
            // the text.
            foreach (Binding b in InputBox.DataBindings)
            {
                if (b.PropertyName == "Text")
                    b.WriteValue();
            }
            Close();
        }

        /// <summary>
        /// Cancel closes without touching the caller's box or its data source.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Txt_Input = new TextBox();
            Btn_Ok = new MyButton();
            Btn_Close = new MyButton();
            SuspendLayout();
            Txt_Input.AcceptsReturn = true;
            Txt_Input.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Txt_Input.Location = new Point(9, 9);
            Txt_Input.Multiline = true;
            Txt_Input.Name = "Txt_Input";
            Txt_Input.ScrollBars = ScrollBars.Vertical;
            Txt_Input.Size = new Size(482, 220);
            Txt_Input.TabIndex = 0;
            Btn_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Ok.Location = new Point(371, 237);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(58, 25);
            Btn_Ok.TabIndex = 1;
            Btn_Ok.Text = "确定";
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Close.Location = new Point(433, 237);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(58, 25);
            Btn_Close.TabIndex = 2;
            Btn_Close.Text = "取消";
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            CancelButton = Btn_Close;
            ClientSize = new Size(500, 270);
            Controls.Add(Txt_Input);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Close);
            MinimizeBox = false;
            Name = "FrmMulInput";
            StartPosition = FormStartPosition.CenterParent;
            Text = "多行输入";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
