/*
 * A dialog that edits a six-character status code whose first five characters map to five lookup
 * text boxes and whose sixth is carried through unchanged. The constructor decodes the incoming
 * code into the boxes, the Load handler fills each box's lookup list, and the OK button re-encodes
 * the boxes and closes with DialogResult.OK. Callers read PromiseItmes after the dialog closes.
 * Focus handlers only recolour editable boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace customs.customsmanage
{
    public class FrmPromiseItmes : FrmBase
    {
        /// <summary>
        /// Result of the dialog, rebuilt only by the OK handler; it stays empty when the dialog is
        /// closed any other way.
        /// </summary>
        public string PromiseItmes = "";
        /// <summary>
        /// Sixth character of the code, "2" unless the incoming code has six or more characters, in
        /// which case that character is kept verbatim and appended on OK.
        /// </summary>
        private string Txt5 = "2";

        private System.ComponentModel.IContainer components = null;
        private MyControls.MyComTextBox Txt0;
        private MyControls.MyComTextBox Txt1;
        private MyControls.MyComTextBox Txt2;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MyControls.MyPanel MyPanel;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComTextBox Txt3;
        private System.Windows.Forms.Label label5;
        private MyControls.MyComTextBox Txt4;

        public FrmPromiseItmes(string arg_PromiseItmes,bool arg_bool)
        {
            InitializeComponent();

            GetPromiseItmes(arg_PromiseItmes);

            // In view mode the boxes become read-only and OK is disabled, so PromiseItmes can only
            // stay empty.
            if (arg_bool)
            {
                Txt0.ReadOnly = true;
                Txt1.ReadOnly = true;
                Txt2.ReadOnly = true;
                Txt3.ReadOnly = true;
                Txt4.ReadOnly = true;
                Btn_Ok.Enabled = false;
            }
        }

        private void FrmPromiseItmes_Load(object sender, EventArgs e)
        {
            // A single table is built once and shared by all five boxes as their lookup source.
            DataTable lo_Table = BaseOp.CodeView("000007").ToTable();
            Txt0.Dt = lo_Table;
            Txt1.Dt = lo_Table;
            Txt2.Dt = lo_Table;
            Txt3.Dt = lo_Table;
            Txt4.Dt = lo_Table;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Each box maps "C:已批" to "2", "E:已报文" to "1" and any other text to an empty string.
            PromiseItmes = "";
            string ls_Txt0 = "";
            string ls_Txt1 = "";
            string ls_Txt2 = "";
            string ls_Txt3 = "";
            string ls_Txt4 = "";
            if (Txt0.Text == "C:已批")
            {
                ls_Txt0 = "2";
            }
            else if (Txt0.Text == "E:已报文")
            {
                ls_Txt0 = "1";
            }
            else
            {
                ls_Txt0 = "";
            }
            if (Txt1.Text == "C:已批")
            {
                ls_Txt1 = "2";
            }
            else if (Txt1.Text == "E:已报文")
            {
                ls_Txt1 = "1";
            }
            else
            {
                ls_Txt1 = "";
            }
            if (Txt2.Text == "C:已批")
            {
                ls_Txt2 = "2";
            }
            else if (Txt2.Text == "E:已报文")
            {
                ls_Txt2 = "1";
            }
            else
            {
                ls_Txt2 = "";
            }
            if (Txt3.Text == "C:已批")
            {
                ls_Txt3 = "2";
            }
            else if (Txt3.Text == "E:已报文")
            {
                ls_Txt3 = "1";
            }
            else
            {
                ls_Txt3 = "";
            }
            if (Txt4.Text == "C:已批")
            {
                ls_Txt4 = "2";
            }
            else if (Txt4.Text == "E:已报文")
            {
                ls_Txt4 = "1";
            }
            else
            {
                ls_Txt4 = "";
            }
            // A blank box adds no character, so positions are not fixed: Txt0 blank, Txt1 "C:已批",
            // the rest blank and Txt5 "2" give "22", not a five-place code.
            PromiseItmes = ls_Txt0 + ls_Txt1 + ls_Txt2 + ls_Txt3 + ls_Txt4 + Txt5;
            // Setting DialogResult before Close lets the caller tell a confirmed result from
            // Btn_Close, which leaves the result unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Combox_Enter(object sender, EventArgs e)
        {
            TextBox lo_Com = sender as TextBox;
            // Read-only boxes keep their colour so they do not look editable when focused.
            if (!lo_Com.ReadOnly)
            {
                lo_Com.BackColor = Color.LightSteelBlue;
            }
        }

        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox lo_Com = sender as TextBox;
            if (!lo_Com.ReadOnly)
            {
                // A non-null Tag gives a pale yellow background on leave; otherwise the box
                // returns to the system window colour.
                if (lo_Com.Tag != null)
                {
                    lo_Com.BackColor = Color.FromArgb(250, 255, 189);
                }
                else
                {
                    lo_Com.BackColor = SystemColors.Window;
                }
            }

        }

        /// <summary>
        /// Decodes one character per box: "1" selects "E:已报文", "2" selects "C:已批", anything else
        /// clears the box. Positions beyond the string's length leave their box untouched, so "12"
        /// sets Txt0 and Txt1 and leaves Txt2–Txt4 empty and Txt5 at "2". Characters after the
        /// sixth are ignored.
        /// </summary>
        private void GetPromiseItmes(string arg_PromiseItmes)
        {
            if (arg_PromiseItmes.Length > 0)
            {
                string ls_Txt0 = arg_PromiseItmes.Substring(0, 1);
                if (ls_Txt0 == "1")
                {
                    Txt0.Text = "E:已报文";
                }
                else if (ls_Txt0 == "2")
                {
                    Txt0.Text = "C:已批";
                }
                else
                {
                    Txt0.Text = "";
                }
            }
            if (arg_PromiseItmes.Length > 1)
            {
                string ls_Txt1 = arg_PromiseItmes.Substring(1, 1);
                if (ls_Txt1 == "1")
                {
                    Txt1.Text = "E:已报文";
                }
                else if (ls_Txt1 == "2")
                {
                    Txt1.Text = "C:已批";
                }
                else
                {
                    Txt1.Text = "";
                }
            }
            if (arg_PromiseItmes.Length > 2)
            {
                string ls_Txt2 = arg_PromiseItmes.Substring(2, 1);
                if (ls_Txt2 == "1")
                {
                    Txt2.Text = "E:已报文";
                }
                else if (ls_Txt2 == "2")
                {
                    Txt2.Text = "C:已批";
                }
                else
                {
                    Txt2.Text = "";
                }
            }
            if (arg_PromiseItmes.Length > 3)
            {
                string ls_Txt3 = arg_PromiseItmes.Substring(3, 1);
                if (ls_Txt3 == "1")
                {
                    Txt3.Text = "E:已报文";
                }
                else if (ls_Txt3 == "2")
                {
                    Txt3.Text = "C:已批";
                }
                else
                {
                    Txt3.Text = "";
                }
            }
            if (arg_PromiseItmes.Length > 4)
            {
                string ls_Txt4 = arg_PromiseItmes.Substring(4, 1);
                if (ls_Txt4 == "1")
                {
                    Txt4.Text = "E:已报文";
                }
                else if (ls_Txt4 == "2")
                {
                    Txt4.Text = "C:已批";
                }
                else
                {
                    Txt4.Text = "";
                }
            }
            if (arg_PromiseItmes.Length > 5)
            {
                // Copied as is, with no check, and written back unchanged by the OK handler.
                Txt5 = arg_PromiseItmes.Substring(5, 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when disposing from code, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five lookup boxes, two buttons and five labels inside a docked panel. It also
        /// wires the Enter and Leave colour handlers to every box and hooks up the Load and Click
        /// handlers. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.Txt0 = new MyControls.MyComTextBox();
            this.Txt1 = new MyControls.MyComTextBox();
            this.Txt2 = new MyControls.MyComTextBox();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.MyPanel = new MyControls.MyPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Txt4 = new MyControls.MyComTextBox();
            this.Txt3 = new MyControls.MyComTextBox();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Txt0
            // 
            this.Txt0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt0.DisplayField = "";
            this.Txt0.Dt = null;
            this.Txt0.IsExists = false;
            this.Txt0.Location = new System.Drawing.Point(221, 25);
            this.Txt0.Name = "Txt0";
            this.Txt0.Number = false;
            this.Txt0.PopAutosize = true;
            this.Txt0.SetColName = "";
            this.Txt0.SetFilterCol = "";
            this.Txt0.Size = new System.Drawing.Size(233, 21);
            this.Txt0.TabIndex = 0;
            this.Txt0.Leave += new System.EventHandler(this.Combox_Leav);
            this.Txt0.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // Txt1
            // 
            this.Txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt1.DisplayField = "";
            this.Txt1.Dt = null;
            this.Txt1.IsExists = false;
            this.Txt1.Location = new System.Drawing.Point(221, 59);
            this.Txt1.Name = "Txt1";
            this.Txt1.Number = false;
            this.Txt1.PopAutosize = true;
            this.Txt1.SetColName = "";
            this.Txt1.SetFilterCol = "";
            this.Txt1.Size = new System.Drawing.Size(233, 21);
            this.Txt1.TabIndex = 1;
            this.Txt1.Leave += new System.EventHandler(this.Combox_Leav);
            this.Txt1.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // Txt2
            // 
            this.Txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt2.DisplayField = "";
            this.Txt2.Dt = null;
            this.Txt2.IsExists = false;
            this.Txt2.Location = new System.Drawing.Point(221, 93);
            this.Txt2.Name = "Txt2";
            this.Txt2.Number = false;
            this.Txt2.PopAutosize = true;
            this.Txt2.SetColName = "";
            this.Txt2.SetFilterCol = "";
            this.Txt2.Size = new System.Drawing.Size(233, 21);
            this.Txt2.TabIndex = 2;
            this.Txt2.Leave += new System.EventHandler(this.Combox_Leav);
            this.Txt2.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(333, 195);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 5;
            this.Btn_Ok.Text = "";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(395, 195);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 6;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(136, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(136, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "";
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.label5);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.Txt0);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.Txt1);
            this.MyPanel.Controls.Add(this.Txt4);
            this.MyPanel.Controls.Add(this.Txt3);
            this.MyPanel.Controls.Add(this.Txt2);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(471, 236);
            this.MyPanel.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(136, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(136, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "";
            // 
            // Txt4
            // 
            this.Txt4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt4.DisplayField = "";
            this.Txt4.Dt = null;
            this.Txt4.IsExists = false;
            this.Txt4.Location = new System.Drawing.Point(221, 161);
            this.Txt4.Name = "Txt4";
            this.Txt4.Number = false;
            this.Txt4.PopAutosize = true;
            this.Txt4.SetColName = "";
            this.Txt4.SetFilterCol = "";
            this.Txt4.Size = new System.Drawing.Size(233, 21);
            this.Txt4.TabIndex = 4;
            this.Txt4.Leave += new System.EventHandler(this.Combox_Leav);
            this.Txt4.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // Txt3
            // 
            this.Txt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt3.DisplayField = "";
            this.Txt3.Dt = null;
            this.Txt3.IsExists = false;
            this.Txt3.Location = new System.Drawing.Point(221, 127);
            this.Txt3.Name = "Txt3";
            this.Txt3.Number = false;
            this.Txt3.PopAutosize = true;
            this.Txt3.SetColName = "";
            this.Txt3.SetFilterCol = "";
            this.Txt3.Size = new System.Drawing.Size(233, 21);
            this.Txt3.TabIndex = 3;
            this.Txt3.Leave += new System.EventHandler(this.Combox_Leav);
            this.Txt3.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // FrmPromiseItmes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(110, 160, 200);
            this.ClientSize = new System.Drawing.Size(473, 263);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmPromiseItmes";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmPromiseItmes_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
