/*
 * A query dialog that turns the values typed or picked in its fields into an SQL WHERE fragment
 * and stores it in the public ls_where string. Pressing OK runs mybutton1_Click, which appends one
 * "and" clause for each non-empty field, then sets DialogResult.OK and closes the form. Cancel
 * sets DialogResult.No instead. The lookup combos fill their lists only the first time they get
 * focus, through Combox_Enter. The four date combos call BaseOp.SelectDate when they drop down.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;

using customs_bll;

using mc = MyControls;


namespace customs.customsmanage {
    public class FrmSeaExitQry :FrmBase {

        private IContainer components = null;
        private GroupBox groupBox1;
        private mc.MyComBox declarationdate_bg;
        private Label label10;
        private mc.MyComBox declarationdate_ed;
        private Label label1;
        private Label lbl_tradeunit;
        private mc.MyTextBox numerical_no;
        private Label label6;
        private mc.MyButton mybutton1;
        private mc.MyButton mybutton2;
        private Label label8;
        private Label label9;
        private mc.MyTextBox customsno;
        private mc.MyComBox tradeunit;
        private Label label2;
        private Label label3;
        private mc.MyTextBox goodsname;
        private mc.MyComBox consignee;
        private Label Lbl_arrive;
        private Label Lbl_port;
        private mc.MyTextBox consigno;
        private Label label12;
        private Label lblshipname;
        private mc.MyComBox exportdate_ed;
        private Label label16;
        private mc.MyComBox exportdate_bg;
        private mc.MyPanel MyPanel;
        private mc.MyTextBox voy;
        private Label label15;
        private mc.MyComBox client_name;
        private mc.MyComBox shipname;
        private mc.MyComBox bargainon;

        #region 构造
        /// <summary>
        /// Starts empty and only ever gets text appended. Each clause begins with "and", so the
        /// fragment expects to follow an existing condition. For example, a trade unit of C01 alone
        /// adds " and a.TradeUnitID = 'C01'".
        /// </summary>
        public string ls_where = ""; 
        /// <summary>
        /// Set only by the one-argument constructor. The load handler compares it with "L".
        /// </summary>
        private string is_type = "";
        public FrmSeaExitQry() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
            InitializeComponent();
        }
        public FrmSeaExitQry(string arg_type) {
            InitializeComponent();
            is_type = arg_type;
        }

        #endregion

        #region 退出
        /// <summary>
        /// Leaves ls_where as it is and reports DialogResult.No to whoever showed the dialog.
        /// </summary>
        void mybutton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Close();
        }

     
        #endregion

        #region 确认


        private void mybutton1_Click(object sender, EventArgs e) {

            // Both declaration-date bounds are inclusive (>= and <=). The text goes to to_date
            // with the 'YYYY/MM/DD' mask, so the combo text must match that layout.
            if (declarationdate_bg.Text.Length > 0)
            {
                ls_where += " and a.DeclarationDate>=to_date('" + declarationdate_bg.Text.Replace("'", "''") + "','YYYY/MM/DD') ";
            }

            if (declarationdate_ed.Text.Length > 0)
            {
                ls_where += " and a.DeclarationDate<=to_date('" + declarationdate_ed.Text.Replace("'", "''") + "','YYYY/MM/DD') ";
            }

            // Export dates filter b.EndDate, while the other fields filter columns of a. The query
            // that uses this fragment must therefore provide both aliases.
            if (exportdate_bg.Text.Length > 0)
            {
                ls_where += " and b.EndDate>=to_date('" + exportdate_bg.Text.Replace("'", "''") + "','YYYY/MM/DD') ";
            }
            if (exportdate_ed.Text.Length > 0)
            {
                ls_where += " and b.EndDate<=to_date('" + exportdate_ed.Text.Replace("'", "''") + "','YYYY/MM/DD') ";
            }


            // Replace("'", "''") doubles each quote so the value stays one SQL literal. For
            // example, a'b becomes 'a''b'. The pattern puts % only in front, so the match is on
            // the value's ending.
            if (customsno.Text.Length > 0)
            {
                ls_where += " and a.CustomsNo like '%" + customsno.Text.Replace("'", "''") + "'";
            }

            // The combo's Text is compared directly with an ID column using equality, not a like
            // pattern.
            if (tradeunit.Text.Length > 0)
            {
                ls_where += " and a.TradeUnitID = '" + tradeunit.Text.Replace("'", "''") + "'";
            }

            if (numerical_no.Text.Length > 0)
            {
                ls_where += " and a.Numerical_no = '" + numerical_no.Text.Replace("'", "''") + "'";
            }

            if (client_name.Text.Length > 0)
            {
                ls_where += " and a.ClientID = '" + client_name.Text.Replace("'", "''") + "'";
            }

            if (bargainon.Text.Length > 0)
            {
                ls_where += " and a.BargainOn = '" + bargainon.Text.Replace("'", "''") + "'";
            }

            if (consignee.Text.Length > 0)
            {
                ls_where += "and a.ConsigneeID = '" + consignee.Text.Replace("'", "''") + "'";
            }

            // Matches the text anywhere in b.CargoName. It also limits a.Customsno to numbers that
            // appear in cfetradecargo.
            if (goodsname.Text.Length > 0)
            {
                ls_where += " and b.CargoName like '%" + goodsname.Text.Replace("'", "''") + "%'" + " and a.Customsno  in(select customsno from cfetradecargo ) ";
            }

            if (voy.Text.Length > 0)
            {
                ls_where += "and a.voy like '%" + voy.Text.Replace("'", "''") + "'";
            }

            if (shipname.Text.Length > 0)
            {
                ls_where += "and a.SHIPNAME = '" + shipname.Text.Replace("'", "''") + "'";
            }

            if (consigno.Text.Length > 0)
            {
                ls_where += " and a.ConsigNo like '%" + consigno.Text.Replace("'", "''") + "'";
            }
            // DialogResult is set before Close, so a ShowDialog call returns OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 初始化
        void FrmAccreditationQry_Load(object sender, EventArgs e) {
            // Puts the cursor in the first search box when the form opens.
            this.ActiveControl = numerical_no;
             // With type "L", the ship-name label is given different text. The filter it feeds,
             // a.SHIPNAME, stays the same.
             if (is_type == "L")
            {
                 lblshipname.Text = "航次";
            }
        }
        #endregion

        #region 选择下来菜单时触发事件
        //日期的改变


        void SelectDate(object sender, EventArgs e) {
            // Bound to the DropDown event of the four date combos. BaseOp.SelectDate receives the
            // combo that raised the event.
            ComboBox Cmbox = sender as ComboBox;
            BaseOp.SelectDate(Cmbox);
        }
        #endregion

        #region 获取码值

        /// <summary>
        /// Runs on Enter for five combos and dispatches on the control's Name. The Dt == null check
        /// loads each list once, and later visits reuse it. bargainon takes its list from the
        /// "bargainon" code view. The other four each fetch their own BaseOp.SelectCs table. They
        /// show CS_CTM_NM, filter by CS_CD and set PopAutosize to false, overriding the designer's
        /// true.
        /// </summary>
        void Combox_Enter(object sender, EventArgs e) {
           DataTable dt_cs = null;
            mc.MyComBox Cmbox = sender as mc.MyComBox;
            switch (Cmbox.Name) {
                case "bargainon":
                    if (bargainon.Dt == null) {
                        dt_cs = BaseOp.CodeView("bargainon").ToTable();
                        bargainon.Dt = dt_cs;
                    }
                    break;
                case "shipname":
                     if (shipname.Dt == null)
                     {
                         dt_cs = BaseOp.SelectCs();
                         shipname.DisplayField = "CS_CTM_NM";
                         shipname.SetFilterCol = "CS_CD";
                         shipname.SetColName = "CS_CTM_NM";
                         shipname.IsExists = true;
                         shipname.PopAutosize = false;
                         shipname.Dt = dt_cs;
                     }
                     break;
                case "consignee":
                     if (consignee.Dt == null) {
                         dt_cs = BaseOp.SelectCs();
                         consignee.DisplayField = "CS_CTM_NM";
                         consignee.SetFilterCol = "CS_CD";
                         consignee.SetColName = "CS_CTM_NM";
                         consignee.IsExists = true;
                         consignee.PopAutosize = false;
                         consignee.Dt = dt_cs;
                     }
                     break;
                case "client_name":
                     if (client_name.Dt == null) {
                         dt_cs = BaseOp.SelectCs();
                         client_name.DisplayField = "CS_CTM_NM";
                         client_name.SetFilterCol = "CS_CD";
                         client_name.SetColName = "CS_CTM_NM";
                         client_name.IsExists = true;
                         client_name.PopAutosize = false;
                         client_name.Dt = dt_cs;
                     }
                     break;
                case "tradeunit":
                     if (tradeunit.Dt == null) {
                         dt_cs = BaseOp.SelectCs();
                         tradeunit.DisplayField = "CS_CTM_NM";
                         tradeunit.SetFilterCol = "CS_CD";
                         tradeunit.SetColName = "CS_CTM_NM";
                         tradeunit.IsExists = true;
                         tradeunit.PopAutosize = false;
                         tradeunit.Dt = dt_cs;
                     }
                     break;
                     
            }

        }
        #endregion

        #region 窗体关闭时调用


        /// <summary>
        /// Releases the designer container if one was created, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
    
    			if(disposing && components != null){
    				components.Dispose();
    			}
    			base.Dispose(disposing);
    		}
    
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout. The date combos are wired to SelectDate, the lookup combos to
        /// Combox_Enter, and the buttons to their click handlers. mybutton1 is the AcceptButton, so
        /// pressing Enter runs the OK handler.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new GroupBox();
            this.declarationdate_bg = new mc.MyComBox();
            this.label1 = new Label();
            this.consigno = new mc.MyTextBox();
            this.label12 = new Label();
            this.shipname = new mc.MyComBox();
            this.consignee = new mc.MyComBox();
            this.label15 = new Label();
            this.Lbl_arrive = new Label();
            this.exportdate_bg = new mc.MyComBox();
            this.label10 = new Label();
            this.client_name = new mc.MyComBox();
            this.tradeunit = new mc.MyComBox();
            this.Lbl_port = new Label();
            this.label16 = new Label();
            this.declarationdate_ed = new mc.MyComBox();
            this.exportdate_ed = new mc.MyComBox();
            this.label9 = new Label();
            this.customsno = new mc.MyTextBox();
            this.label2 = new Label();
            this.voy = new mc.MyTextBox();
            this.goodsname = new mc.MyTextBox();
            this.label3 = new Label();
            this.label8 = new Label();
            this.numerical_no = new mc.MyTextBox();
            this.lblshipname = new Label();
            this.label6 = new Label();
            this.lbl_tradeunit = new Label();
            this.mybutton1 = new mc.MyButton();
            this.mybutton2 = new mc.MyButton();
            this.MyPanel = new mc.MyPanel();
            this.bargainon = new mc.MyComBox();
            this.groupBox1.SuspendLayout();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.declarationdate_bg);
            this.groupBox1.Controls.Add(this.voy);
            this.groupBox1.Controls.Add(this.Lbl_arrive);
            this.groupBox1.Controls.Add(this.bargainon);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.consigno);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.shipname);
            this.groupBox1.Controls.Add(this.consignee);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.exportdate_bg);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.client_name);
            this.groupBox1.Controls.Add(this.tradeunit);
            this.groupBox1.Controls.Add(this.Lbl_port);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.declarationdate_ed);
            this.groupBox1.Controls.Add(this.exportdate_ed);
            this.groupBox1.Controls.Add(this.customsno);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.goodsname);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.numerical_no);
            this.groupBox1.Controls.Add(this.lblshipname);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lbl_tradeunit);
            this.groupBox1.Location = new Point(10, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(547, 221);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            // 
            // declarationdate_bg
            // 
            this.declarationdate_bg.DisplayField = "";
            this.declarationdate_bg.DisplayMember = "";
            this.declarationdate_bg.DrawMode = DrawMode.OwnerDrawFixed;
            this.declarationdate_bg.Dt = null;
            this.declarationdate_bg.FormattingEnabled = true;
            this.declarationdate_bg.IsExists = true;
            this.declarationdate_bg.ItemHeight = 15;
            this.declarationdate_bg.Location = new Point(75, 186);
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.PopAutosize = true;
            this.declarationdate_bg.SetColName = "";
            this.declarationdate_bg.SetFilterCol = "";
            this.declarationdate_bg.Size = new Size(195, 21);
            this.declarationdate_bg.TabIndex = 2;
            this.declarationdate_bg.DropDown += new EventHandler(this.SelectDate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(280, 186);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "";
            // 
            // consigno
            // 
            this.consigno.Border.Class = "";
            this.consigno.Location = new Point(339, 43);
            this.consigno.Name = "consigno";
            this.consigno.Number = false;
            this.consigno.Size = new Size(195, 21);
            this.consigno.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(276, 48);
            this.label12.Name = "label12";
            this.label12.Size = new Size(53, 12);
            this.label12.TabIndex = 18;
            this.label12.Text = "";
            // 
            // shipname
            // 
            this.shipname.DisplayField = "";
            this.shipname.DisplayMember = "";
            this.shipname.DrawMode = DrawMode.OwnerDrawFixed;
            this.shipname.Dt = null;
            this.shipname.ForeColor = Color.Black;
            this.shipname.FormattingEnabled = true;
            this.shipname.IsExists = true;
            this.shipname.ItemHeight = 15;
            this.shipname.Location = new Point(339, 98);
            this.shipname.Name = "shipname";
            this.shipname.PopAutosize = true;
            this.shipname.SetColName = "";
            this.shipname.SetFilterCol = "";
            this.shipname.Size = new Size(195, 21);
            this.shipname.TabIndex = 49;
            this.shipname.Enter += new EventHandler(this.Combox_Enter);
            // 
            // consignee
            // 
            this.consignee.DisplayField = "";
            this.consignee.DisplayMember = "";
            this.consignee.DrawMode = DrawMode.OwnerDrawFixed;
            this.consignee.Dt = null;
            this.consignee.ForeColor = Color.Black;
            this.consignee.FormattingEnabled = true;
            this.consignee.IsExists = true;
            this.consignee.ItemHeight = 15;
            this.consignee.Location = new Point(75, 98);
            this.consignee.Name = "consignee";
            this.consignee.PopAutosize = true;
            this.consignee.SetColName = "";
            this.consignee.SetFilterCol = "";
            this.consignee.Size = new Size(195, 21);
            this.consignee.TabIndex = 49;
            this.consignee.Enter += new EventHandler(this.Combox_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(280, 156);
            this.label15.Name = "label15";
            this.label15.Size = new Size(41, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "";
            // 
            // Lbl_arrive
            // 
            this.Lbl_arrive.AutoSize = true;
            this.Lbl_arrive.Location = new Point(277, 132);
            this.Lbl_arrive.Name = "Lbl_arrive";
            this.Lbl_arrive.Size = new Size(53, 12);
            this.Lbl_arrive.TabIndex = 18;
            this.Lbl_arrive.Text = "";
            // 
            // exportdate_bg
            // 
            this.exportdate_bg.DisplayField = "";
            this.exportdate_bg.DisplayMember = "";
            this.exportdate_bg.DrawMode = DrawMode.OwnerDrawFixed;
            this.exportdate_bg.Dt = null;
            this.exportdate_bg.FormattingEnabled = true;
            this.exportdate_bg.IsExists = true;
            this.exportdate_bg.ItemHeight = 15;
            this.exportdate_bg.Location = new Point(75, 155);
            this.exportdate_bg.Name = "exportdate_bg";
            this.exportdate_bg.PopAutosize = true;
            this.exportdate_bg.SetColName = "";
            this.exportdate_bg.SetFilterCol = "";
            this.exportdate_bg.Size = new Size(195, 21);
            this.exportdate_bg.TabIndex = 2;
            this.exportdate_bg.DropDown += new EventHandler(this.SelectDate);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(13, 190);
            this.label10.Name = "label10";
            this.label10.Size = new Size(53, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "";
            // 
            // client_name
            // 
            this.client_name.DisplayField = "";
            this.client_name.DisplayMember = "";
            this.client_name.DrawMode = DrawMode.OwnerDrawFixed;
            this.client_name.Dt = null;
            this.client_name.ForeColor = Color.Black;
            this.client_name.FormattingEnabled = true;
            this.client_name.IsExists = true;
            this.client_name.ItemHeight = 15;
            this.client_name.Location = new Point(339, 14);
            this.client_name.Name = "client_name";
            this.client_name.PopAutosize = true;
            this.client_name.SetColName = "";
            this.client_name.SetFilterCol = "";
            this.client_name.Size = new Size(195, 21);
            this.client_name.TabIndex = 6;
            this.client_name.Enter += new EventHandler(this.Combox_Enter);
            // 
            // tradeunit
            // 
            this.tradeunit.DisplayField = "";
            this.tradeunit.DisplayMember = "";
            this.tradeunit.DrawMode = DrawMode.OwnerDrawFixed;
            this.tradeunit.Dt = null;
            this.tradeunit.ForeColor = Color.Black;
            this.tradeunit.FormattingEnabled = true;
            this.tradeunit.IsExists = true;
            this.tradeunit.ItemHeight = 15;
            this.tradeunit.Location = new Point(75, 70);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.PopAutosize = true;
            this.tradeunit.SetColName = "";
            this.tradeunit.SetFilterCol = "";
            this.tradeunit.Size = new Size(195, 21);
            this.tradeunit.TabIndex = 6;
            this.tradeunit.Enter += new EventHandler(this.Combox_Enter);
            // 
            // Lbl_port
            // 
            this.Lbl_port.AutoSize = true;
            this.Lbl_port.Location = new Point(13, 102);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.Size = new Size(53, 12);
            this.Lbl_port.TabIndex = 18;
            this.Lbl_port.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(13, 159);
            this.label16.Name = "label16";
            this.label16.Size = new Size(53, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "";
            // 
            // declarationdate_ed
            // 
            this.declarationdate_ed.DisplayField = "";
            this.declarationdate_ed.DisplayMember = "";
            this.declarationdate_ed.DrawMode = DrawMode.OwnerDrawFixed;
            this.declarationdate_ed.Dt = null;
            this.declarationdate_ed.FormattingEnabled = true;
            this.declarationdate_ed.IsExists = true;
            this.declarationdate_ed.ItemHeight = 15;
            this.declarationdate_ed.Location = new Point(339, 186);
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.PopAutosize = true;
            this.declarationdate_ed.SetColName = "";
            this.declarationdate_ed.SetFilterCol = "";
            this.declarationdate_ed.Size = new Size(195, 21);
            this.declarationdate_ed.TabIndex = 3;
            this.declarationdate_ed.DropDown += new EventHandler(this.SelectDate);
            // 
            // exportdate_ed
            // 
            this.exportdate_ed.DisplayField = "";
            this.exportdate_ed.DisplayMember = "";
            this.exportdate_ed.DrawMode = DrawMode.OwnerDrawFixed;
            this.exportdate_ed.Dt = null;
            this.exportdate_ed.FormattingEnabled = true;
            this.exportdate_ed.IsExists = true;
            this.exportdate_ed.ItemHeight = 15;
            this.exportdate_ed.Location = new Point(339, 155);
            this.exportdate_ed.Name = "exportdate_ed";
            this.exportdate_ed.PopAutosize = true;
            this.exportdate_ed.SetColName = "";
            this.exportdate_ed.SetFilterCol = "";
            this.exportdate_ed.Size = new Size(195, 21);
            this.exportdate_ed.TabIndex = 3;
            this.exportdate_ed.DropDown += new EventHandler(this.SelectDate);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(13, 132);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "";
            // 
            // customsno
            // 
            this.customsno.Border.Class = "";
            this.customsno.Location = new Point(75, 43);
            this.customsno.Name = "customsno";
            this.customsno.Number = false;
            this.customsno.Size = new Size(195, 21);
            this.customsno.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 74);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "";
            // 
            // voy
            // 
            this.voy.Border.Class = "";
            this.voy.Location = new Point(339, 128);
            this.voy.Name = "voy";
            this.voy.Number = false;
            this.voy.Size = new Size(195, 21);
            this.voy.TabIndex = 7;
            // 
            // goodsname
            // 
            this.goodsname.Border.Class = "";
            this.goodsname.Location = new Point(339, 70);
            this.goodsname.Name = "goodsname";
            this.goodsname.Number = false;
            this.goodsname.Size = new Size(195, 21);
            this.goodsname.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(276, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(276, 18);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "";
            // 
            // numerical_no
            // 
            this.numerical_no.Border.Class = "";
            this.numerical_no.Location = new Point(75, 14);
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.Number = false;
            this.numerical_no.Size = new Size(195, 21);
            this.numerical_no.TabIndex = 0;
            // 
            // lblshipname
            // 
            this.lblshipname.AutoSize = true;
            this.lblshipname.Location = new Point(277, 102);
            this.lblshipname.Name = "lblshipname";
            this.lblshipname.Size = new Size(53, 12);
            this.lblshipname.TabIndex = 9;
            this.lblshipname.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(13, 18);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "";
            // 
            // lbl_tradeunit
            // 
            this.lbl_tradeunit.AutoSize = true;
            this.lbl_tradeunit.Location = new Point(13, 47);
            this.lbl_tradeunit.Name = "lbl_tradeunit";
            this.lbl_tradeunit.Size = new Size(53, 12);
            this.lbl_tradeunit.TabIndex = 9;
            this.lbl_tradeunit.Text = "";
            // 
            // mybutton1
            // 
            this.mybutton1.AccessibleRole = AccessibleRole.PushButton;
            this.mybutton1.BackColor = Color.FromArgb(239, 239, 239);
            this.mybutton1.ForeColor = Color.Black;
            this.mybutton1.Location = new Point(423, 231);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new Size(58, 25);
            this.mybutton1.TabIndex = 12;
            this.mybutton1.Text = "";
            this.mybutton1.UseVisualStyleBackColor = false;
            this.mybutton1.Click += new EventHandler(this.mybutton1_Click);
            // 
            // mybutton2
            // 
            this.mybutton2.AccessibleRole = AccessibleRole.PushButton;
            this.mybutton2.BackColor = Color.FromArgb(239, 239, 239);
            this.mybutton2.ForeColor = Color.Black;
            this.mybutton2.Location = new Point(486, 231);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Size = new Size(58, 25);
            this.mybutton2.TabIndex = 13;
            this.mybutton2.Text = "";
            this.mybutton2.UseVisualStyleBackColor = false;
            this.mybutton2.Click += new EventHandler(this.mybutton2_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.mybutton2);
            this.MyPanel.Controls.Add(this.groupBox1);
            this.MyPanel.Controls.Add(this.mybutton1);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(566, 263);
            this.MyPanel.TabIndex = 101;
            // 
            // bargainon
            // 
            this.bargainon.DisplayField = "";
            this.bargainon.DisplayMember = "";
            this.bargainon.DrawMode = DrawMode.OwnerDrawFixed;
            this.bargainon.Dt = null;
            this.bargainon.ForeColor = Color.Black;
            this.bargainon.FormattingEnabled = true;
            this.bargainon.IsExists = true;
            this.bargainon.ItemHeight = 15;
            this.bargainon.Location = new Point(75, 128);
            this.bargainon.Name = "bargainon";
            this.bargainon.PopAutosize = true;
            this.bargainon.SetColName = "";
            this.bargainon.SetFilterCol = "";
            this.bargainon.Size = new Size(195, 21);
            this.bargainon.TabIndex = 49;
            this.bargainon.Enter += new EventHandler(this.Combox_Enter);
            // 
            // FrmSeaExitQry
            // 
            this.AcceptButton = this.mybutton1;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(568, 290);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmSeaExitQry";
            this.Text = "";
            this.Load += new EventHandler(this.FrmAccreditationQry_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
