/*
 * Collects ten conditions and, on OK, builds ls_where as " where 1=1" followed by one " and ..."
 * clause for each filled box, then closes with OK; Exit closes with Cancel and leaves ls_where as
 * it was. Text boxes give like clauses, the client and warehouse boxes give exact matches, and the
 * four date boxes give inclusive ranges on the date part. Dates are checked before any clause is
 * built. The two company boxes fill their lists on first entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mc = MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 仓储管理's query (FrmWmsList): the conditions filled in become ls_where, a where clause on the list's columns
    /// (" where 1=1 and ..."), read by the list after OK.
    /// </summary>
    public class FrmWmsQry : FrmBase
    {
        public string ls_where = "";
        private string is_type = "";

        private GroupBox groupBox1;
        private Label label1;
        private mc.MyTextBox numerical_no;
        private Label label2;
        private mc.MyComBox client_name;
        private Label label3;
        private mc.MyComBox whsname;
        private Label label4;
        private mc.MyTextBox consigno;
        private Label label5;
        private mc.MyTextBox containerno;
        private Label label6;
        private mc.MyTextBox customsno;
        private Label label7;
        private mc.MyComBox exportdate_bg;
        private Label label8;
        private mc.MyComBox exportdate_ed;
        private Label label9;
        private mc.MyComBox declarationdate_bg;
        private Label label10;
        private mc.MyComBox declarationdate_ed;
        private mc.MyButton mybutton1;
        private mc.MyButton mybutton2;

        public FrmWmsQry(string arg_type)
        {
            InitializeComponent();
            is_type = arg_type;
        }

        private void FrmWmsQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = numerical_no;
        }

        /// <summary>The clients and the warehouses (type 2) of the customers, by name.</summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            // Each box loads its list only once; once Dt is set, later entries return at once.
            mc.MyComBox box = sender as mc.MyComBox;
            if (box.Dt != null)
                return;
            box.DisplayField = "name";
            box.SetFilterCol = "name";
            box.SetColName = "name";
            box.PopAutosize = false;
            // The warehouse box lists companies of type 2, and the client box lists all other
            // types.
            box.Dt = BaseOp.CompanyView(box == whsname ? " type=2 " : " 1=1 and type <>2").ToTable();
        }

        private void SelectDate(object sender, EventArgs e)
        {
            BaseOp.SelectDate(sender as ComboBox);
        }

        // 确定
        private void mybutton1_Click(object sender, EventArgs e)
        {
            DateTime day;
            // All four date boxes are checked first, so Date's DateTime.Parse gets only text that
            // parses; empty boxes pass, and the focus moves to the first bad one.
            foreach (mc.MyComBox box in new[] { exportdate_bg, exportdate_ed, declarationdate_bg, declarationdate_ed })
            {
                if (box.Text.Trim() != "" && !DateTime.TryParse(box.Text, out day))
                {
                    BaseOp.Msg("日期输入错误！");
                    this.ActiveControl = box;
                    return;
                }
            }
            // Starting with 1=1 lets each condition begin with " and " whichever boxes are filled;
            // with all boxes empty the result is just " where 1=1".
            string where = " where 1=1";
            where += Like("numerical_no", numerical_no.Text);
            where += Equal("clientname", client_name.Text);
            where += Equal("whsname", whsname.Text);
            where += Like("consigno", consigno.Text);
            where += Like("containerno", containerno.Text);
            where += Like("customsno", customsno.Text);
            where += Date("exportdate", ">=", exportdate_bg.Text);
            where += Date("exportdate", "<=", exportdate_ed.Text);
            where += Date("declarationdate", ">=", declarationdate_bg.Text);
            where += Date("declarationdate", "<=", declarationdate_ed.Text);
            ls_where = where;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        // 退出
        private void mybutton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private static string Like(string column, string text)
        {
            // Quotes are doubled so the text stays inside the literal; for example " a'b " in
            // consigno gives " and consigno like '%a''b%'".
            return text.Trim() == "" ? "" : " and " + column + " like '%" + text.Trim().Replace("'", "''") + "%'";
        }

        private static string Equal(string column, string text)
        {
            // Same trimming and quoting as Like, but the whole text must match.
            return text.Trim() == "" ? "" : " and " + column + " = '" + text.Trim().Replace("'", "''") + "'";
        }

        /// <summary>A date condition (the dates are checked before), the day as yyyy-MM-dd.</summary>
        private static string Date(string column, string sign, string text)
        {
            if (text.Trim() == "")
                return "";
            DateTime day = DateTime.Parse(text);
            // Casting the column to date drops the time of day, so a row on the end day still
            // meets "<=".
            return " and cast(" + column + " as date) " + sign + " '" + day.ToString("yyyy-MM-dd") + "'";
        }

        /// <summary>
        /// Labels and boxes fill a two-column grid by index: column i % 2 and row i / 2; for
        /// example i = 7 (exportdate_ed) gives x = 270 and y = 112, with the box 95 to the right of
        /// its label.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.numerical_no = new mc.MyTextBox();
            this.label2 = new Label();
            this.client_name = new mc.MyComBox();
            this.label3 = new Label();
            this.whsname = new mc.MyComBox();
            this.label4 = new Label();
            this.consigno = new mc.MyTextBox();
            this.label5 = new Label();
            this.containerno = new mc.MyTextBox();
            this.label6 = new Label();
            this.customsno = new mc.MyTextBox();
            this.label7 = new Label();
            this.exportdate_bg = new mc.MyComBox();
            this.label8 = new Label();
            this.exportdate_ed = new mc.MyComBox();
            this.label9 = new Label();
            this.declarationdate_bg = new mc.MyComBox();
            this.label10 = new Label();
            this.declarationdate_ed = new mc.MyComBox();
            this.mybutton1 = new mc.MyButton();
            this.mybutton2 = new mc.MyButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            Label[] labels = { label1, label2, label3, label4, label5, label6, label7, label8, label9, label10 };
            Control[] boxes = { numerical_no, client_name, whsname, consigno, containerno, customsno, exportdate_bg, exportdate_ed, declarationdate_bg, declarationdate_ed };
            string[] names = { "numerical_no", "client_name", "whsname", "consigno", "containerno", "customsno", "exportdate_bg", "exportdate_ed", "declarationdate_bg", "declarationdate_ed" };
            string[] texts = { "编号", "委托客户", "仓库名称", "箱号", "集装箱号", "报关单号", "进出口日期从", "至", "申报日期从", "至" };
            for (int i = 0; i < boxes.Length; i++)
            {
                int x = 10 + (i % 2) * 260, y = 22 + (i / 2) * 30;
                labels[i].Location = new Point(x, y + 3);
                labels[i].Size = new Size(90, 20);
                labels[i].Name = "label" + (i + 1);
                labels[i].Text = texts[i];
                labels[i].TextAlign = ContentAlignment.MiddleRight;
                boxes[i].Location = new Point(x + 95, y);
                boxes[i].Size = new Size(150, 21);
                boxes[i].Name = names[i];
                boxes[i].TabIndex = i;
                this.groupBox1.Controls.Add(labels[i]);
                this.groupBox1.Controls.Add(boxes[i]);
            }
            this.client_name.Enter += new EventHandler(this.Combox_Enter);
            this.whsname.Enter += new EventHandler(this.Combox_Enter);
            this.exportdate_bg.DropDown += new EventHandler(this.SelectDate);
            this.exportdate_ed.DropDown += new EventHandler(this.SelectDate);
            this.declarationdate_bg.DropDown += new EventHandler(this.SelectDate);
            this.declarationdate_ed.DropDown += new EventHandler(this.SelectDate);
            this.groupBox1.Location = new Point(10, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(530, 180);
            this.groupBox1.TabStop = false;
            this.mybutton1.Location = new Point(360, 192);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new Size(80, 26);
            this.mybutton1.TabIndex = 20;
            this.mybutton1.Text = "确定";
            this.mybutton1.Click += new EventHandler(this.mybutton1_Click);
            this.mybutton2.Location = new Point(450, 192);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Size = new Size(80, 26);
            this.mybutton2.TabIndex = 21;
            this.mybutton2.Text = "退出";
            this.mybutton2.Click += new EventHandler(this.mybutton2_Click);
            this.AcceptButton = this.mybutton1;
            this.ClientSize = new Size(550, 228);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mybutton1);
            this.Controls.Add(this.mybutton2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWmsQry";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "仓储查询";
            this.Load += new EventHandler(this.FrmWmsQry_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
