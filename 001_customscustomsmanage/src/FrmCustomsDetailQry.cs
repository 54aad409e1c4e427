/*
 * A search dialog for customs records that turns the filled-in filter fields into a SQL WHERE
 * fragment. The constructor takes an optional record-type code, and on Load that code picks the
 * port label's caption. Load also pre-fills the bill-date range from the server clock. Lookup
 * combo boxes fetch their lists on first focus, and date boxes open a picker on drop-down. The OK
 * handler appends one AND clause per non-empty field to ls_where and closes with DialogResult.OK,
 * while Cancel closes with DialogResult.No and adds nothing.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace customs.customsmanage
{
    /// <summary>
    /// Modal filter form whose result is exposed through DialogResult and the public ls_where
    /// field.
    /// </summary>
    public class FrmCustomsDetailQry : FrmBase
    {
        #region Declaration

        /// <summary>
        /// Accumulated filter text. Every clause starts with " AND ", so it stays empty when no
        /// field is filled and forms a valid condition only after an existing one. The constructors
        /// reset it and the OK handler only appends to it.
        /// </summary>
        public string ls_where;
        /// <summary>
        /// Record-type code passed to the second constructor. Only SetText reads it, and only E,
        /// ED, C and AD change anything.
        /// </summary>
        private string is_type;   //1899-12-30 为了清关类型该为记录类型，类型为  出口清关  转  出口报关/其他出口/出停港

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyComBox declarationdate_bg;
        private System.Windows.Forms.Label label10;
        private MyControls.MyComBox declarationdate_ed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_tradeunit;
        private MyControls.MyTextBox numerical_no;
        private System.Windows.Forms.Label label6;
        private MyControls.MyTextBox packages;
        private System.Windows.Forms.Label label7;
        private MyControls.MyButton mybutton1;
        private MyControls.MyButton mybutton2;
        private System.Windows.Forms.Label label8;
        private MyControls.MyTextBox containerno;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private MyControls.MyTextBox customsno;
        private MyControls.MyComBox tradeunit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MyControls.MyTextBox goodname;
        private MyControls.MyComBox customstype;
        private MyControls.MyComBox port;
        private System.Windows.Forms.Label Lbl_arrive;
        private System.Windows.Forms.Label Lbl_port;
        private MyControls.MyTextBox consigno;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private MyControls.MyComBox exportdate_ed;
        private System.Windows.Forms.Label label16;
        private MyControls.MyComBox exportdate_bg;
        private MyControls.MyComBox billdate_ed;
        private MyControls.MyComBox billdate_bg;
        private MyControls.MyPanel MyPanel;
        private MyControls.MyComBox CompleteSata;
        private MyControls.MyTextBox goodno;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private MyControls.MyComBox consigner;
        private System.Windows.Forms.Label label5;
        private MyControls.MyComBox client_name;

        #endregion

        #region class constructors

        public FrmCustomsDetailQry()
        {
            #region 1899-12-30 增加进度查询

            ls_where = "";
            #endregion

            #region 1899-12-30 为了清关类型该为记录类型，类型为  出口清关  转  出口报关/其他出口/出停港

            is_type = "";

            #endregion
            InitializeComponent();
        }

        public FrmCustomsDetailQry(string arg_type)
        {
            #region 1899-12-30 增加进度查询

            ls_where = "";
            #endregion

            #region 1899-12-30 为了清关类型该为记录类型，类型为  出口清关  转  出口报关/其他出口/出停港

            is_type = "";

            #endregion

            InitializeComponent();
            // Assigned after InitializeComponent but before the form is shown, so it is in place
            // when Load calls SetText.
            is_type = arg_type;
        }

        #endregion

        #region event handling

        /// <summary>
        /// Cancel returns No without touching ls_where.
        /// </summary>
        private void mybutton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal; for example,
        /// O'Neil becomes O''Neil, and null becomes an empty string. The LIKE wildcards % and _
        /// pass through unchanged, so a typed % acts as a wildcard.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Appends one clause per filled field, in field order, then closes with OK. Date ranges
        /// need both ends filled; one end alone adds nothing.
        /// </summary>
        private void mybutton1_Click(object sender, EventArgs e)
        {
            if (declarationdate_bg.Text.Length > 0 && declarationdate_ed.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                // Rows whose trade unit is '物流系统' are further limited to dates within 45 days
                // before the server's current date, while other rows only face the range. Style
                // 111 renders the date as yyyy/mm/dd, the same layout the date boxes use, and the
                // text BETWEEN works because that fixed-width layout sorts in date order.
                ls_where += " AND (规格成交单位!= '物流系统'  or (规格成交单位='物流系统' and  申报日期 >= dateadd(day,-45,getdate() ))) and  convert(varchar(20),申报日期,111) between '" + EscapeSql(declarationdate_bg.Text) + "' and '" + EscapeSql(declarationdate_ed.Text) + "' ";

                #endregion
            }

            if (billdate_bg.Text.Length > 0 && billdate_ed.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                // Bill-date range. Because Load pre-fills both ends, this clause is added unless
                // the user clears a box.
                ls_where += " AND (规格成交单位!= '物流系统'  or (规格成交单位='物流系统' and  制票日期 >= dateadd(day,-45,getdate()) )) and  convert(varchar(20),制票日期,111) between '" + EscapeSql(billdate_bg.Text) + "' and '" + EscapeSql(billdate_ed.Text) + "' ";

                #endregion
            }

            if (exportdate_bg.Text.Length > 0 && exportdate_ed.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND (规格成交单位!= '物流系统'  or (规格成交单位='物流系统' and  离境日期  >= dateadd(day,-45,getdate() ) ))  and  convert(varchar(20),离境日期,111) between '" + EscapeSql(exportdate_bg.Text) + "' and '" + EscapeSql(exportdate_ed.Text) + "' ";

                #endregion
            }

            if (customsno.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 海关编号 like '%" + EscapeSql(customsno.Text) + "%' ";

                #endregion
            }

            if (tradeunit.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 规格成交单位 like '%" + EscapeSql(tradeunit.Text) + "%' ";

                #endregion
            }

            if (numerical_no.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 发票号码 like '%" + EscapeSql(numerical_no.Text) + "%' ";

                #endregion
            }

            if (packages.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                // Package text is matched exactly, unlike the substring LIKE matches around it.
                ls_where += " AND 规格包装 = " + "'" + EscapeSql(packages.Text) + "'";

                #endregion
            }

            if (client_name.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 所属部门 like '%" + EscapeSql(client_name.Text) + "%' ";

                #endregion
            }

            if (containerno.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 进口柜号 like '%" + EscapeSql(containerno.Text) + "%' ";

                #endregion
            }

            if (customstype.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 清关类型 like '%" + EscapeSql(customstype.Text) + "%' ";

                #endregion
            }

            if (goodname.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 品名 like '%" + EscapeSql(goodname.Text) + "%' ";
                #endregion
            }

            if (port.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 出停港 like '%" + EscapeSql(port.Text) + "%' ";
                #endregion
            }

            if (goodno.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 货物规格 like '%" + EscapeSql(goodno.Text) + "%' ";
                #endregion
            }

            if (CompleteSata.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                // Progress matches as a prefix only: with no leading %, the status must start with
                // the chosen text.
                ls_where += " AND 进度 like '" + EscapeSql(CompleteSata.Text) + "%' ";

                #endregion
            }

            if (consigno.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 提运单号 like '%" + EscapeSql(consigno.Text) + "%' ";

                #endregion
            }

            if (consigner.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                ls_where += " AND 内部编号 like '%" + EscapeSql(consigner.Text) + "%' ";

                #endregion
            }

            // Maps the four fixed choices to record-type codes; for example, 内销清关 gives ED. Any
            // other text leaves v_tmp empty, so the clause then compares the record type with ''.
            // Only the mapped codes reach the SQL, so this text is not escaped.
            if (BGlx.Text.Length > 0)
            {
                #region 1899-12-30 增加进度查询

                string v_tmp = "";
                if (BGlx.Text == "出口报关")
                {
                    v_tmp = "E";
                }

                if (BGlx.Text == "出口清关")
                {
                    v_tmp = "C";
                }

                if (BGlx.Text == "内销清关")
                {
                    v_tmp = "ED";
                }

                if (BGlx.Text == "进口清关")
                {
                    v_tmp = "AD";
                }

                ls_where += " AND 记录类型 = '" + v_tmp + "' ";

                #endregion
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Pre-fills the bill-date range as yyyy/MM/dd. The start is the server date minus
        /// GlobaVariable.Var.defaltDays and the end is the server date, so with defaltDays of 7 the
        /// range spans the previous seven days plus today.
        /// </summary>
        private void FrmCustomsDetailQry_Load(object sender, EventArgs e)
        {
            ActiveControl = numerical_no;
            SetText();
            billdate_bg.Text = BaseOp.GetServerDateTime().AddDays(-GlobaVariable.Var.defaltDays).ToString("yyyy/MM/dd");
            billdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// E and ED switch the port caption to 进口口岸, and C and AD set 出口口岸. Any other code keeps
        /// the designer's 出口口岸.
        /// </summary>
        private void SetText()
        {
            #region 1899-12-30 为了清关类型该为记录类型，类型为  出口清关  转  出口报关/其他出口/出停港

            if (is_type == "E" || is_type == "ED")
            {
                Lbl_port.Text = "进口口岸";
            }

            if (is_type == "C" || is_type == "AD")
            {
                Lbl_port.Text = "出口口岸";
            }

            #endregion
        }

        /// <summary>
        /// Hooked to DropDown on the six date boxes; hands the box to BaseOp.SelectDate.
        /// </summary>
        private void SelectDate(object sender, EventArgs e)
        {
            ComboBox mycombox = sender as ComboBox;
            BaseOp.SelectDate(mycombox);
        }

        /// <summary>
        /// Fills a lookup box's list the first time it gets focus; once Dt is non-null the query is
        /// skipped, so each list is fetched once per form. Assumes the sender is a MyComBox, which
        /// holds for the five boxes wired to it.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            System.Data.DataTable DT = null;
            MyControls.MyComBox mycombox = sender as MyControls.MyComBox;

            switch (mycombox.Name)
            {
                #region switch (mycombox.Name)

                case "port":
                    if (port.Dt == null)
                    {
                        DT = BaseOp.CodeView("货物出停港").ToTable();
                        port.Dt = DT;
                    }

                    break;
                case "client_name":
                    if (client_name.Dt == null)
                    {
                        // client_name and consigner get the same company list from BaseOp.SelectCs
                        // and the same display and filter settings, and Dt is assigned last, after
                        // those settings.
                        DT = BaseOp.SelectCs();
                        client_name.DisplayField = "Name";
                        client_name.SetFilterCol = "公司编号";

                        client_name.SetColName = "PK ";
                        client_name.IsExists = false;
                        client_name.PopAutosize = false;
                        client_name.Dt = DT;
                    }

                    break;
                case "consigner":
                    if (consigner.Dt == null)
                    {
                        DT = BaseOp.SelectCs();
                        consigner.DisplayField = "Name";
                        consigner.SetFilterCol = "公司编号";

                        consigner.SetColName = "PK ";
                        consigner.IsExists = false;
                        consigner.PopAutosize = false;
                        consigner.Dt = DT;
                    }

                    break;
                case "customstype":
                    if (customstype.Dt == null)
                    {
                        DT = BaseOp.CodeView("清关类型").ToTable();
                        customstype.Dt = DT;
                    }

                    break;
                case "CompleteSata":
                    if (CompleteSata.Dt == null)
                    {
                        DT = BaseOp.CodeView("清关状态").ToTable();
                        CompleteSata.Dt = DT;
                    }

                    break;

                #endregion
            }
        }

        #endregion

        #region window override

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It wires Enter on five lookup boxes to Combox_Enter and DropDown on
        /// the date boxes to SelectDate, and sets AcceptButton to mybutton1 so the Enter key runs
        /// the search. tradeunit has no Enter handler, so it gets no list here.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            containerno = new MyControls.MyTextBox();
            CompleteSata = new MyControls.MyComBox();
            declarationdate_bg = new MyControls.MyComBox();
            goodname = new MyControls.MyTextBox();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            port = new MyControls.MyComBox();
            goodno = new MyControls.MyTextBox();
            Lbl_arrive = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            BGlx = new MyControls.MyComBox();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            client_name = new MyControls.MyComBox();
            customstype = new MyControls.MyComBox();
            billdate_bg = new MyControls.MyComBox();
            exportdate_bg = new MyControls.MyComBox();
            consigner = new MyControls.MyComBox();
            label10 = new System.Windows.Forms.Label();
            tradeunit = new MyControls.MyComBox();
            label14 = new System.Windows.Forms.Label();
            Lbl_port = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            declarationdate_ed = new MyControls.MyComBox();
            billdate_ed = new MyControls.MyComBox();
            label17 = new System.Windows.Forms.Label();
            exportdate_ed = new MyControls.MyComBox();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            customsno = new MyControls.MyTextBox();
            label2 = new System.Windows.Forms.Label();
            consigno = new MyControls.MyTextBox();
            label12 = new System.Windows.Forms.Label();
            packages = new MyControls.MyTextBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            numerical_no = new MyControls.MyTextBox();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lbl_tradeunit = new System.Windows.Forms.Label();
            mybutton1 = new MyControls.MyButton();
            mybutton2 = new MyControls.MyButton();
            MyPanel = new MyControls.MyPanel();
            groupBox1.SuspendLayout();
            MyPanel.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(containerno);
            groupBox1.Controls.Add(CompleteSata);
            groupBox1.Controls.Add(declarationdate_bg);
            groupBox1.Controls.Add(goodname);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(port);
            groupBox1.Controls.Add(goodno);
            groupBox1.Controls.Add(Lbl_arrive);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(BGlx);
            groupBox1.Controls.Add(client_name);
            groupBox1.Controls.Add(customstype);
            groupBox1.Controls.Add(billdate_bg);
            groupBox1.Controls.Add(exportdate_bg);
            groupBox1.Controls.Add(consigner);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(tradeunit);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(Lbl_port);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(declarationdate_ed);
            groupBox1.Controls.Add(billdate_ed);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(exportdate_ed);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(customsno);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(consigno);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(packages);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(numerical_no);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(lbl_tradeunit);
            groupBox1.Location = new System.Drawing.Point(13, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(690, 296);
            groupBox1.TabIndex = 100;
            groupBox1.TabStop = false;
            // 
            // containerno
            // 
            containerno.Border.Class = "TextBoxBorder";
            containerno.Location = new System.Drawing.Point(80, 128);
            containerno.Name = "containerno";
            containerno.Number = false;
            containerno.Size = new System.Drawing.Size(260, 21);
            containerno.TabIndex = 8;
            // 
            // CompleteSata
            // 
            CompleteSata.DisplayField = "";
            CompleteSata.DisplayMember = "";
            CompleteSata.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            CompleteSata.Dt = null;
            CompleteSata.ForeColor = System.Drawing.Color.RoyalBlue;
            CompleteSata.FormattingEnabled = true;
            CompleteSata.IsExists = true;
            CompleteSata.ItemHeight = 15;
            CompleteSata.Location = new System.Drawing.Point(80, 184);
            CompleteSata.Name = "CompleteSata";
            CompleteSata.PopAutosize = true;
            CompleteSata.SetColName = "";
            CompleteSata.SetFilterCol = "";
            CompleteSata.Size = new System.Drawing.Size(260, 21);
            CompleteSata.TabIndex = 49;
            CompleteSata.Enter += new System.EventHandler(Combox_Enter);
            // 
            // declarationdate_bg
            // 
            declarationdate_bg.DisplayField = "";
            declarationdate_bg.DisplayMember = "";
            declarationdate_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            declarationdate_bg.Dt = null;
            declarationdate_bg.FormattingEnabled = true;
            declarationdate_bg.IsExists = true;
            declarationdate_bg.ItemHeight = 15;
            declarationdate_bg.Location = new System.Drawing.Point(80, 212);
            declarationdate_bg.Name = "declarationdate_bg";
            declarationdate_bg.PopAutosize = true;
            declarationdate_bg.SetColName = "";
            declarationdate_bg.SetFilterCol = "";
            declarationdate_bg.Size = new System.Drawing.Size(260, 21);
            declarationdate_bg.TabIndex = 2;
            declarationdate_bg.DropDown += new System.EventHandler(SelectDate);
            // 
            // goodname
            // 
            goodname.Border.Class = "TextBoxBorder";
            goodname.Location = new System.Drawing.Point(421, 186);
            goodname.Name = "goodname";
            goodname.Number = false;
            goodname.Size = new System.Drawing.Size(252, 21);
            goodname.TabIndex = 7;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(362, 212);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 6;
            label1.Text = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(356, 188);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 12);
            label3.TabIndex = 18;
            label3.Text = "";
            // 
            // port
            // 
            port.DisplayField = "";
            port.DisplayMember = "";
            port.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            port.Dt = null;
            port.ForeColor = System.Drawing.Color.RoyalBlue;
            port.FormattingEnabled = true;
            port.IsExists = true;
            port.ItemHeight = 15;
            port.Location = new System.Drawing.Point(80, 157);
            port.Name = "port";
            port.PopAutosize = true;
            port.SetColName = "";
            port.SetFilterCol = "";
            port.Size = new System.Drawing.Size(260, 21);
            port.TabIndex = 49;
            port.Enter += new System.EventHandler(Combox_Enter);
            // 
            // goodno
            // 
            goodno.Border.Class = "TextBoxBorder";
            goodno.Location = new System.Drawing.Point(421, 159);
            goodno.Name = "goodno";
            goodno.Number = false;
            goodno.Size = new System.Drawing.Size(252, 21);
            goodno.TabIndex = 7;
            // 
            // Lbl_arrive
            // 
            Lbl_arrive.AutoSize = true;
            Lbl_arrive.Location = new System.Drawing.Point(356, 163);
            Lbl_arrive.Name = "Lbl_arrive";
            Lbl_arrive.Size = new System.Drawing.Size(59, 12);
            Lbl_arrive.TabIndex = 18;
            Lbl_arrive.Text = "";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(362, 267);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(41, 12);
            label13.TabIndex = 6;
            label13.Text = "";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(362, 240);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(41, 12);
            label15.TabIndex = 6;
            label15.Text = "";
            // 
            // BGlx
            // 
            BGlx.DisplayField = "";
            BGlx.DisplayMember = "";
            BGlx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            BGlx.Dt = null;
            BGlx.ForeColor = System.Drawing.Color.Red;
            BGlx.FormattingEnabled = true;
            BGlx.IsExists = true;
            BGlx.ItemHeight = 15;
            BGlx.Items.AddRange(new object[] {
                comboItem1,
                comboItem2,
                comboItem3,
                comboItem4});
            BGlx.Location = new System.Drawing.Point(421, 99);
            BGlx.Name = "BGlx";
            BGlx.PopAutosize = true;
            BGlx.SetColName = "";
            BGlx.SetFilterCol = "";
            BGlx.Size = new System.Drawing.Size(252, 21);
            BGlx.TabIndex = 49;
            // 
            // comboItem1
            // 
            comboItem1.Text = "出口报关";
            // 
            // comboItem2
            // 
            comboItem2.Text = "出口清关";
            // 
            // comboItem3
            // 
            comboItem3.Text = "内销清关";
            // 
            // comboItem4
            // 
            comboItem4.Text = "进口清关";
            // 
            // client_name
            // 
            client_name.DisplayField = "";
            client_name.DisplayMember = "";
            client_name.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            client_name.Dt = null;
            client_name.ForeColor = System.Drawing.Color.RoyalBlue;
            client_name.FormattingEnabled = true;
            client_name.IsExists = true;
            client_name.ItemHeight = 15;
            client_name.Location = new System.Drawing.Point(421, 14);
            client_name.Name = "client_name";
            client_name.PopAutosize = true;
            client_name.SetColName = "";
            client_name.SetFilterCol = "";
            client_name.Size = new System.Drawing.Size(252, 21);
            client_name.TabIndex = 49;
            client_name.Enter += new System.EventHandler(Combox_Enter);
            // 
            // customstype
            // 
            customstype.DisplayField = "";
            customstype.DisplayMember = "";
            customstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            customstype.Dt = null;
            customstype.ForeColor = System.Drawing.Color.RoyalBlue;
            customstype.FormattingEnabled = true;
            customstype.IsExists = true;
            customstype.ItemHeight = 15;
            customstype.Location = new System.Drawing.Point(421, 71);
            customstype.Name = "customstype";
            customstype.PopAutosize = true;
            customstype.SetColName = "";
            customstype.SetFilterCol = "";
            customstype.Size = new System.Drawing.Size(252, 21);
            customstype.TabIndex = 49;
            customstype.Enter += new System.EventHandler(Combox_Enter);
            // 
            // billdate_bg
            // 
            billdate_bg.DisplayField = "";
            billdate_bg.DisplayMember = "";
            billdate_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            billdate_bg.Dt = null;
            billdate_bg.FormattingEnabled = true;
            billdate_bg.IsExists = true;
            billdate_bg.ItemHeight = 15;
            billdate_bg.Location = new System.Drawing.Point(80, 266);
            billdate_bg.Name = "billdate_bg";
            billdate_bg.PopAutosize = true;
            billdate_bg.SetColName = "";
            billdate_bg.SetFilterCol = "";
            billdate_bg.Size = new System.Drawing.Size(260, 21);
            billdate_bg.TabIndex = 2;
            billdate_bg.DropDown += new System.EventHandler(SelectDate);
            // 
            // exportdate_bg
            // 
            exportdate_bg.DisplayField = "";
            exportdate_bg.DisplayMember = "";
            exportdate_bg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            exportdate_bg.Dt = null;
            exportdate_bg.FormattingEnabled = true;
            exportdate_bg.IsExists = true;
            exportdate_bg.ItemHeight = 15;
            exportdate_bg.Location = new System.Drawing.Point(80, 239);
            exportdate_bg.Name = "exportdate_bg";
            exportdate_bg.PopAutosize = true;
            exportdate_bg.SetColName = "";
            exportdate_bg.SetFilterCol = "";
            exportdate_bg.Size = new System.Drawing.Size(260, 21);
            exportdate_bg.TabIndex = 2;
            exportdate_bg.DropDown += new System.EventHandler(SelectDate);
            // 
            // consigner
            // 
            consigner.DisplayField = "";
            consigner.DisplayMember = "";
            consigner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            consigner.Dt = null;
            consigner.FormattingEnabled = true;
            consigner.IsExists = true;
            consigner.ItemHeight = 15;
            consigner.Location = new System.Drawing.Point(113, 98);
            consigner.Name = "consigner";
            consigner.PopAutosize = true;
            consigner.SetColName = "";
            consigner.SetFilterCol = "";
            consigner.Size = new System.Drawing.Size(227, 21);
            consigner.TabIndex = 6;
            consigner.Enter += new System.EventHandler(Combox_Enter);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(18, 216);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 12);
            label10.TabIndex = 6;
            label10.Text = "";
            // 
            // tradeunit
            // 
            tradeunit.DisplayField = "";
            tradeunit.DisplayMember = "";
            tradeunit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            tradeunit.Dt = null;
            tradeunit.FormattingEnabled = true;
            tradeunit.IsExists = true;
            tradeunit.ItemHeight = 15;
            tradeunit.Location = new System.Drawing.Point(80, 70);
            tradeunit.Name = "tradeunit";
            tradeunit.PopAutosize = true;
            tradeunit.SetColName = "";
            tradeunit.SetFilterCol = "";
            tradeunit.Size = new System.Drawing.Size(260, 21);
            tradeunit.TabIndex = 6;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(18, 269);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(59, 12);
            label14.TabIndex = 6;
            label14.Text = "";
            // 
            // Lbl_port
            // 
            Lbl_port.AutoSize = true;
            Lbl_port.Location = new System.Drawing.Point(18, 161);
            Lbl_port.Name = "Lbl_port";
            Lbl_port.Size = new System.Drawing.Size(59, 12);
            Lbl_port.TabIndex = 18;
            Lbl_port.Text = "出口口岸";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(18, 243);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(59, 12);
            label16.TabIndex = 6;
            label16.Text = "";
            // 
            // declarationdate_ed
            // 
            declarationdate_ed.DisplayField = "";
            declarationdate_ed.DisplayMember = "";
            declarationdate_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            declarationdate_ed.Dt = null;
            declarationdate_ed.FormattingEnabled = true;
            declarationdate_ed.IsExists = true;
            declarationdate_ed.ItemHeight = 15;
            declarationdate_ed.Location = new System.Drawing.Point(421, 212);
            declarationdate_ed.Name = "declarationdate_ed";
            declarationdate_ed.PopAutosize = true;
            declarationdate_ed.SetColName = "";
            declarationdate_ed.SetFilterCol = "";
            declarationdate_ed.Size = new System.Drawing.Size(252, 21);
            declarationdate_ed.TabIndex = 3;
            declarationdate_ed.DropDown += new System.EventHandler(SelectDate);
            // 
            // billdate_ed
            // 
            billdate_ed.DisplayField = "";
            billdate_ed.DisplayMember = "";
            billdate_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            billdate_ed.Dt = null;
            billdate_ed.FormattingEnabled = true;
            billdate_ed.IsExists = true;
            billdate_ed.ItemHeight = 15;
            billdate_ed.Location = new System.Drawing.Point(421, 266);
            billdate_ed.Name = "billdate_ed";
            billdate_ed.PopAutosize = true;
            billdate_ed.SetColName = "";
            billdate_ed.SetFilterCol = "";
            billdate_ed.Size = new System.Drawing.Size(252, 21);
            billdate_ed.TabIndex = 3;
            billdate_ed.DropDown += new System.EventHandler(SelectDate);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = System.Drawing.Color.Red;
            label17.Location = new System.Drawing.Point(356, 103);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(59, 12);
            label17.TabIndex = 18;
            label17.Text = "";
            // 
            // exportdate_ed
            // 
            exportdate_ed.DisplayField = "";
            exportdate_ed.DisplayMember = "";
            exportdate_ed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            exportdate_ed.Dt = null;
            exportdate_ed.FormattingEnabled = true;
            exportdate_ed.IsExists = true;
            exportdate_ed.ItemHeight = 15;
            exportdate_ed.Location = new System.Drawing.Point(421, 239);
            exportdate_ed.Name = "exportdate_ed";
            exportdate_ed.PopAutosize = true;
            exportdate_ed.SetColName = "";
            exportdate_ed.SetFilterCol = "";
            exportdate_ed.Size = new System.Drawing.Size(252, 21);
            exportdate_ed.TabIndex = 3;
            exportdate_ed.DropDown += new System.EventHandler(SelectDate);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(356, 75);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(59, 12);
            label11.TabIndex = 18;
            label11.Text = "";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(18, 132);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(59, 12);
            label9.TabIndex = 18;
            label9.Text = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(18, 102);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(89, 12);
            label5.TabIndex = 18;
            label5.Text = "";
            // 
            // customsno
            // 
            customsno.Border.Class = "TextBoxBorder";
            customsno.Location = new System.Drawing.Point(80, 43);
            customsno.Name = "customsno";
            customsno.Number = false;
            customsno.Size = new System.Drawing.Size(260, 21);
            customsno.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(18, 74);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(59, 12);
            label2.TabIndex = 18;
            label2.Text = "";
            // 
            // consigno
            // 
            consigno.Border.Class = "TextBoxBorder";
            consigno.Location = new System.Drawing.Point(421, 130);
            consigno.Name = "consigno";
            consigno.Number = false;
            consigno.Size = new System.Drawing.Size(252, 21);
            consigno.TabIndex = 5;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(356, 134);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(59, 12);
            label12.TabIndex = 18;
            label12.Text = "";
            // 
            // packages
            // 
            packages.Border.Class = "TextBoxBorder";
            packages.Location = new System.Drawing.Point(421, 43);
            packages.Name = "packages";
            packages.Number = false;
            packages.Size = new System.Drawing.Size(252, 21);
            packages.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(356, 47);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(59, 12);
            label7.TabIndex = 18;
            label7.Text = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(356, 18);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(59, 12);
            label8.TabIndex = 11;
            label8.Text = "";
            // 
            // numerical_no
            // 
            numerical_no.Border.Class = "TextBoxBorder";
            numerical_no.Location = new System.Drawing.Point(80, 14);
            numerical_no.Name = "numerical_no";
            numerical_no.Number = false;
            numerical_no.Size = new System.Drawing.Size(260, 21);
            numerical_no.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(18, 188);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(59, 12);
            label4.TabIndex = 9;
            label4.Text = "";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(18, 18);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 12);
            label6.TabIndex = 11;
            label6.Text = "";
            // 
            // lbl_tradeunit
            // 
            lbl_tradeunit.AutoSize = true;
            lbl_tradeunit.Location = new System.Drawing.Point(18, 47);
            lbl_tradeunit.Name = "lbl_tradeunit";
            lbl_tradeunit.Size = new System.Drawing.Size(59, 12);
            lbl_tradeunit.TabIndex = 9;
            lbl_tradeunit.Text = "";
            // 
            // mybutton1
            // 
            mybutton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            mybutton1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            mybutton1.ForeColor = System.Drawing.Color.Black;
            mybutton1.Location = new System.Drawing.Point(561, 307);
            mybutton1.Name = "mybutton1";
            mybutton1.Size = new System.Drawing.Size(58, 25);
            mybutton1.TabIndex = 12;
            mybutton1.Text = "";
            mybutton1.UseVisualStyleBackColor = false;
            mybutton1.Click += new System.EventHandler(mybutton1_Click);
            // 
            // mybutton2
            // 
            mybutton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            mybutton2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            mybutton2.ForeColor = System.Drawing.Color.Black;
            mybutton2.Location = new System.Drawing.Point(623, 307);
            mybutton2.Name = "mybutton2";
            mybutton2.Size = new System.Drawing.Size(58, 25);
            mybutton2.TabIndex = 13;
            mybutton2.Text = "";
            mybutton2.UseVisualStyleBackColor = false;
            mybutton2.Click += new System.EventHandler(mybutton2_Click);
            // 
            // MyPanel
            // 
            MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            MyPanel.Controls.Add(mybutton2);
            MyPanel.Controls.Add(groupBox1);
            MyPanel.Controls.Add(mybutton1);
            MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            MyPanel.ForeColor = System.Drawing.Color.Black;
            MyPanel.Location = new System.Drawing.Point(1, 26);
            MyPanel.Name = "MyPanel";
            MyPanel.ShowBorder = true;
            MyPanel.Size = new System.Drawing.Size(717, 344);
            MyPanel.TabIndex = 101;
            // 
            // FrmCustomsDetailQry
            // 
            AcceptButton = mybutton1;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(719, 371);
            Controls.Add(MyPanel);
            Name = "FrmCustomsDetailQry";
            Text = "";
            Load += new System.EventHandler(FrmCustomsDetailQry_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            MyPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region 1899-12-30 为了清关类型该为记录类型，类型为  出口清关  转  出口报关/其他出口/出停港

        /// <summary>
        /// Record-type selector whose four items are added in InitializeComponent and read by the
        /// OK handler.
        /// </summary>
        private MyControls.MyComBox BGlx;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private System.Windows.Forms.Label label17;
        #endregion 1899-12-30 为了清关类型该为记录类型，类型为  出口清关  转  出口报关/其他出口/出停港
    }
}
