/*
 * A modal filter dialog that turns the values typed or picked in its inputs into an SQL condition
 * fragment. On load it fills the date range from server time and adjusts one label text by job
 * type. Pressing OK, or Enter in any input, builds the fragment into the public StrWhere, sets
 * DialogResult to OK and closes. Each clause starts with " and " and refers to aliases a and b, so
 * the fragment only works appended to an existing condition in a query that defines both aliases.
 */
namespace customs.customsmanage
{
    using customs;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public class FrmChecCustomQry : FrmBase
    {
        private IContainer components;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyFlatButton Btn_FindCsno;
        private MyControls.MyButton Btn_OK;
        /// <summary>
        /// Stays "" unless OK is pressed; it is also "" after OK when every input is empty.
        /// </summary>
        public string StrWhere;
        private MyControls.MyComBox trademethod;
        private MyControls.MyComBox BondinvttypeCd;
        private MyControls.MyComBox port;
        private MyControls.MyTextBox csname;
        private MyControls.MyDateTimePaicker jobdate_bg;
        private MyControls.MyDateTimePaicker jobdate_ed;
        private MyControls.MyTextBox numerical_no;
        private MyControls.MyTextBox EtpspreentNo;
        private MyControls.MyTextBox BondinvtNo;
        private MyControls.MyLabel Lbl_exportdate;
        private MyControls.MyLabel Lbl_instoreno;
        private MyControls.MyLabel Lbl_port;
        private MyControls.MyLabel Lbl_storetype;
        /// <summary>
        /// Assigned after InitializeComponent and read only by SetShowtext during Load, so it is
        /// set before it is used.
        /// </summary>
        private string Jobtype;
        private MyControls.MyLabel lblinstoreno;
        private MyControls.MyLabel myLabel19;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyLabel myLabel23;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyPanel MyPanel;
        private System.Windows.Forms.GroupBox MyGroup;
        private MyControls.MyTextBox tybm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmChecCustomQry(string arg_jobtype)
        {
            this.StrWhere = "";
            this.Jobtype = "";
            this.InitializeComponent();
            this.Jobtype = arg_jobtype;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click_1(object sender, EventArgs e)
        {
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Each input adds a clause only when its text is non-empty, and single quotes are
            // doubled, so ab'c is written as 'ab''c'.
            StringBuilder builder = new StringBuilder();
            if (this.jobdate_bg.Text.Length > 0)
            {
                // The begin date is inclusive: the comparison is >= against the yyyy-MM-dd text,
                // which holds no time part.
                builder.Append(" and a.note_s >= '" + this.jobdate_bg.Text.Replace("'", "''") + "' ");
            }
            if (this.jobdate_ed.Text.Length > 0)
            {
                // The end date is compared with a strict "<" against the following day, so
                // records stamped at any time on the end day itself are included.
                DateTime endDay;
                // For an end day D, the clause becomes note_s < D+1 in yyyy-MM-dd form; text that
                // DateTime.TryParse rejects is sent unchanged.
                string endText = DateTime.TryParse(this.jobdate_ed.Text, out endDay) ? endDay.Date.AddDays(1.0).ToString("yyyy-MM-dd") : this.jobdate_ed.Text;
                builder.Append(" and a.note_s < '" + endText.Replace("'", "''") + "' ");
            }
            if (this.BondinvttypeCd.Text.Length > 0)
            {
                builder.Append(" and a.bond_invt_type = '" + this.BondinvttypeCd.Text.Replace("'", "''") + "' ");
            }
            if (this.numerical_no.Text.Length > 0)
            {
                // No wildcards are added to LIKE clauses, so unless the user types % or _ the
                // clause matches only the exact value.
                builder.Append(" and b.numerical_no like '" + this.numerical_no.Text.Replace("'", "''") + "' ");
            }
            if (this.port.Text.Length > 0)
            {
                builder.Append(" and a.port = '" + this.port.Text.Replace("'", "''") + "' ");
            }
            if (this.EtpspreentNo.Text.Length > 0)
            {
                builder.Append(" and a.ftz_in_bond_no like '" + this.EtpspreentNo.Text.Replace("'", "''") + "' ");
            }
            if (this.csname.Text.Length > 0)
            {
                builder.Append(" and a.cop_name like '" + this.csname.Text.Replace("'", "''") + "' ");
            }
            if (this.tybm.Text.Length > 0)
            {
                builder.Append(" and b.cop_g_no like '" + this.tybm.Text.Replace("'", "''") + "' ");
            }
            if (this.trademethod.Text.Length > 0)
            {
                builder.Append(" and a.trade_mark = '" + this.trademethod.Text.Replace("'", "''") + "' ");
            }
            if (this.BondinvtNo.Text.Length > 0)
            {
                builder.Append(" and a.bond_invt_no = '" + this.BondinvtNo.Text.Replace("'", "''") + "' ");
            }
            this.StrWhere = builder.ToString();
            // Setting DialogResult before Close makes ShowDialog return OK; closing through
            // Btn_Close leaves the default result, so a caller can tell the two apart.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable table = null;
            // The Name strings compared below must match the Name values set in
            // InitializeComponent; only the three code combo boxes have this handler on Enter.
            MyControls.MyComBox box = sender as MyControls.MyComBox;
            string name = box.Name;
            if (name == "BondinvttypeCd")
            {
                // A non-null Dt serves as a cache, so each code table is fetched through
                // BaseOp.CodeView at most once per dialog instance, on first focus.
                if (this.BondinvttypeCd.Dt == null)
                {
                    table = BaseOp.CodeView("BOND_INVT_TYPE_CD").ToTable();
                    this.BondinvttypeCd.Dt = table;
                }
            }
            else if (name == "trademethod")
            {
                if (this.trademethod.Dt == null)
                {
                    table = BaseOp.CodeView("TRADE_MODE_CD").ToTable();
                    this.trademethod.Dt = table;
                }
            }
            else if (name == "port")
            {
                if (this.port.Dt == null)
                {
                    table = BaseOp.CodeView("PORT_CD").ToTable();
                    this.port.Dt = table;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any wired input submits the whole form at once; nulls are passed because
            // Btn_OK_Click does not use its arguments.
            if (e.KeyCode == Keys.Return)
            {
                this.Btn_OK_Click(null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmChecCustomQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.numerical_no;
            // The range starts defaltDays before the server date, so with defaltDays = 30 the
            // begin date is 30 days before today on the server, not on the local clock.
            this.jobdate_bg.Text = BaseOp.GetServerDateTime().AddDays((double) -GlobaVariable.Var.defaltDays).ToString("yyyy-MM-dd");
            this.jobdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            // Runs after the constructor has set Jobtype.
            this.SetShowtext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmChecCustomQry));
            this.Lbl_storetype = new MyControls.MyLabel();
            this.jobdate_bg = new MyControls.MyDateTimePaicker();
            this.port = new MyControls.MyComBox();
            this.lblinstoreno = new MyControls.MyLabel();
            this.myLabel23 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.jobdate_ed = new MyControls.MyDateTimePaicker();
            this.BondinvttypeCd = new MyControls.MyComBox();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_OK = new MyControls.MyButton();
            this.myLabel19 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.Lbl_port = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.numerical_no = new MyControls.MyTextBox();
            this.trademethod = new MyControls.MyComBox();
            this.EtpspreentNo = new MyControls.MyTextBox();
            this.Lbl_exportdate = new MyControls.MyLabel();
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.BondinvtNo = new MyControls.MyTextBox();
            this.tybm = new MyControls.MyTextBox();
            this.Lbl_instoreno = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.MyPanel = new MyControls.MyPanel();
            this.jobdate_bg.BeginInit();
            this.jobdate_ed.BeginInit();
            this.MyGroup.SuspendLayout();
            this.MyPanel.SuspendLayout();
            base.SuspendLayout();
            this.Lbl_storetype.AutoSize = true;
            this.Lbl_storetype.BackColor = Color.Transparent;
            this.Lbl_storetype.ForeColor = Color.Black;
            this.Lbl_storetype.Location = new Point(15, 0x2e);
            this.Lbl_storetype.Name = "Lbl_storetype";
            this.Lbl_storetype.ShowBordColor = false;
            this.Lbl_storetype.Size = new Size(0x3b, 12);
            this.Lbl_storetype.TabIndex = 0xd2;
            this.Lbl_storetype.Text = "报关类型:";
            this.Lbl_storetype.TextAlign = ContentAlignment.MiddleRight;
            this.jobdate_bg.AutoAdvance = true;
            this.jobdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.jobdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jobdate_bg.ButtonDropDown.Visible = true;
            this.jobdate_bg.CustomFormat = "yyyy-MM-dd";
            this.jobdate_bg.DisabledBackColor = Color.White;
            this.jobdate_bg.DisabledForeColor = Color.Black;
            this.jobdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.jobdate_bg.ForeColor = Color.Black;
            this.jobdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.jobdate_bg.Location = new Point(0x4e, 0x7d);
            this.jobdate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jobdate_bg.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.jobdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.jobdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jobdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jobdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jobdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jobdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.jobdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jobdate_bg.MonthCalendar.DisplayMonth = new DateTime(0x7dd, 1, 1, 0, 0, 0, 0);
            this.jobdate_bg.MonthCalendar.MarkedDates = new DateTime[0];
            this.jobdate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jobdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jobdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jobdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jobdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.jobdate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jobdate_bg.Name = "jobdate_bg";
            this.jobdate_bg.Size = new Size(0xa4, 0x15);
            this.jobdate_bg.TabIndex = 120;
            this.jobdate_bg.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.port.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.port.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.port.DisplayField = "CodeEqualsName";
            this.port.DisplayMember = "CodeEqualsName";
            this.port.DrawMode = DrawMode.OwnerDrawFixed;
            this.port.Dt = null;
            this.port.ForeColor = Color.Black;
            this.port.FormattingEnabled = true;
            this.port.IsExists = false;
            this.port.ItemHeight = 15;
            this.port.Location = new Point(0x13d, 0x5f);
            this.port.Name = "port";
            this.port.PopAutosize = true;
            this.port.SetColName = "CODE_T_CODE_S";
            this.port.SetFilterCol = "CODE_S";
            this.port.Size = new Size(0xa4, 0x15);
            this.port.TabIndex = 70;
            this.port.Enter += new EventHandler(this.Combox_Enter);
            this.port.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.lblinstoreno.AutoSize = true;
            this.lblinstoreno.BackColor = Color.Transparent;
            this.lblinstoreno.ForeColor = Color.Black;
            this.lblinstoreno.Location = new Point(0x10, 0x48);
            this.lblinstoreno.Name = "lblinstoreno";
            this.lblinstoreno.ShowBordColor = false;
            this.lblinstoreno.Size = new Size(0x3b, 12);
            this.lblinstoreno.TabIndex = 0xd1;
            this.lblinstoreno.Text = "报关形式:";
            this.lblinstoreno.TextAlign = ContentAlignment.MiddleRight;
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = Color.Transparent;
            this.myLabel23.ForeColor = Color.Black;
            this.myLabel23.Location = new Point(0x10, 0x63);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = false;
            this.myLabel23.Size = new Size(0x3b, 12);
            this.myLabel23.TabIndex = 0xc9;
            this.myLabel23.Text = "申报日期:";
            this.myLabel23.TextAlign = ContentAlignment.MiddleRight;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = Color.Transparent;
            this.myLabel3.ForeColor = Color.Black;
            this.myLabel3.Location = new Point(0x109, 0x7c);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new Size(0x29, 12);
            this.myLabel3.TabIndex = 0xd0;
            this.myLabel3.Text = "--到--";
            this.myLabel3.TextAlign = ContentAlignment.MiddleRight;
            this.jobdate_ed.AutoAdvance = true;
            this.jobdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.jobdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jobdate_ed.ButtonDropDown.Visible = true;
            this.jobdate_ed.CustomFormat = "yyyy-MM-dd";
            this.jobdate_ed.DisabledBackColor = Color.White;
            this.jobdate_ed.DisabledForeColor = Color.Black;
            this.jobdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.jobdate_ed.ForeColor = Color.Black;
            this.jobdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.jobdate_ed.Location = new Point(0x13d, 0x7d);
            this.jobdate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jobdate_ed.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.jobdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.jobdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jobdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jobdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jobdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jobdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.jobdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jobdate_ed.MonthCalendar.DisplayMonth = new DateTime(0x7dd, 1, 1, 0, 0, 0, 0);
            this.jobdate_ed.MonthCalendar.MarkedDates = new DateTime[0];
            this.jobdate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jobdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jobdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jobdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jobdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.jobdate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jobdate_ed.Name = "jobdate_ed";
            this.jobdate_ed.Size = new Size(0xa3, 0x15);
            this.jobdate_ed.TabIndex = 130;
            this.jobdate_ed.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.BondinvttypeCd.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.BondinvttypeCd.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.BondinvttypeCd.DisplayField = "CodeEqualsName";
            this.BondinvttypeCd.DisplayMember = "CodeEqualsName";
            this.BondinvttypeCd.DrawMode = DrawMode.OwnerDrawFixed;
            this.BondinvttypeCd.Dt = null;
            this.BondinvttypeCd.ForeColor = Color.Black;
            this.BondinvttypeCd.FormattingEnabled = true;
            this.BondinvttypeCd.IsExists = false;
            this.BondinvttypeCd.ItemHeight = 15;
            this.BondinvttypeCd.Location = new Point(0x4d, 0x2a);
            this.BondinvttypeCd.Name = "BondinvttypeCd";
            this.BondinvttypeCd.PopAutosize = true;
            this.BondinvttypeCd.SetColName = "CODE_T_CODE_S";
            this.BondinvttypeCd.SetFilterCol = "CODE_S";
            this.BondinvttypeCd.Size = new Size(0xa4, 0x15);
            this.BondinvttypeCd.TabIndex = 20;
            this.BondinvttypeCd.Enter += new EventHandler(this.Combox_Enter);
            this.BondinvttypeCd.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(430, 0xa7);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(0x3a, 0x19);
            this.Btn_Close.TabIndex = 0xdd;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "取消(&D)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.Btn_OK.BackColor = Color.Transparent;
            this.Btn_OK.Location = new Point(0x170, 0xa7);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new Size(0x3a, 0x19);
            this.Btn_OK.TabIndex = 150;
            this.Btn_OK.Text = "确定(&Y)";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = Color.Transparent;
            this.myLabel19.ForeColor = Color.Black;
            this.myLabel19.Location = new Point(0xff, 20);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new Size(0x3b, 12);
            this.myLabel19.TabIndex = 0x12d;
            this.myLabel19.Text = "进境指运港:";
            this.myLabel19.TextAlign = ContentAlignment.MiddleRight;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = Color.Transparent;
            this.myLabel4.ForeColor = Color.Black;
            this.myLabel4.Location = new Point(15, 19);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new Size(0x3b, 12);
            this.myLabel4.TabIndex = 0xcb;
            this.myLabel4.Text = "海关编号:";
            this.myLabel4.TextAlign = ContentAlignment.MiddleRight;
            this.Lbl_port.AutoSize = true;
            this.Lbl_port.BackColor = Color.Transparent;
            this.Lbl_port.ForeColor = Color.Black;
            this.Lbl_port.Location = new Point(0xff, 0x63);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.ShowBordColor = false;
            this.Lbl_port.Size = new Size(0x3b, 12);
            this.Lbl_port.TabIndex = 0xcb;
            this.Lbl_port.Text = "出境口岸:";
            this.Lbl_port.TextAlign = ContentAlignment.MiddleRight;
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.ForeColor = Color.Black;
            this.csname.Location = new Point(0x4e, 0x44);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new Size(0xa4, 0x15);
            this.csname.TabIndex = 40;
            this.csname.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.numerical_no.Border.Class = "TextBoxBorder";
            this.numerical_no.ForeColor = Color.Black;
            this.numerical_no.Location = new Point(0x4e, 15);
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.Number = false;
            this.numerical_no.Size = new Size(0xa3, 0x15);
            this.numerical_no.TabIndex = 0;
            this.numerical_no.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.trademethod.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.trademethod.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.trademethod.DisplayField = "CodeEqualsName";
            this.trademethod.DisplayMember = "CodeEqualsName";
            this.trademethod.DrawMode = DrawMode.OwnerDrawFixed;
            this.trademethod.Dt = null;
            this.trademethod.ForeColor = Color.Black;
            this.trademethod.FormattingEnabled = true;
            this.trademethod.IsExists = false;
            this.trademethod.ItemHeight = 15;
            this.trademethod.Location = new Point(0x4e, 0x5f);
            this.trademethod.Name = "trademethod";
            this.trademethod.PopAutosize = true;
            this.trademethod.SetColName = "CODE_T_CODE_S";
            this.trademethod.SetFilterCol = "CODE_S";
            this.trademethod.Size = new Size(0xa4, 0x15);
            this.trademethod.TabIndex = 60;
            this.trademethod.Enter += new EventHandler(this.Combox_Enter);
            this.trademethod.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.EtpspreentNo.Border.Class = "TextBoxBorder";
            this.EtpspreentNo.ForeColor = Color.Black;
            this.EtpspreentNo.Location = new Point(0x13d, 16);
            this.EtpspreentNo.Name = "EtpspreentNo";
            this.EtpspreentNo.Number = false;
            this.EtpspreentNo.Size = new Size(0xa3, 0x15);
            this.EtpspreentNo.TabIndex = 10;
            this.EtpspreentNo.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.Lbl_exportdate.AutoSize = true;
            this.Lbl_exportdate.BackColor = Color.Transparent;
            this.Lbl_exportdate.ForeColor = Color.Black;
            this.Lbl_exportdate.Location = new Point(0x10, 0x80);
            this.Lbl_exportdate.Name = "Lbl_exportdate";
            this.Lbl_exportdate.ShowBordColor = false;
            this.Lbl_exportdate.Size = new Size(0x3b, 12);
            this.Lbl_exportdate.TabIndex = 0xd0;
            this.Lbl_exportdate.Text = "确认日期:";
            this.Lbl_exportdate.TextAlign = ContentAlignment.MiddleRight;
            this.MyGroup.Controls.Add(this.Btn_FindCsno);
            this.MyGroup.Controls.Add(this.port);
            this.MyGroup.Controls.Add(this.Lbl_port);
            this.MyGroup.Controls.Add(this.BondinvttypeCd);
            this.MyGroup.Controls.Add(this.Lbl_storetype);
            this.MyGroup.Controls.Add(this.numerical_no);
            this.MyGroup.Controls.Add(this.BondinvtNo);
            this.MyGroup.Controls.Add(this.tybm);
            this.MyGroup.Controls.Add(this.myLabel23);
            this.MyGroup.Controls.Add(this.lblinstoreno);
            this.MyGroup.Controls.Add(this.EtpspreentNo);
            this.MyGroup.Controls.Add(this.jobdate_ed);
            this.MyGroup.Controls.Add(this.jobdate_bg);
            this.MyGroup.Controls.Add(this.myLabel3);
            this.MyGroup.Controls.Add(this.csname);
            this.MyGroup.Controls.Add(this.trademethod);
            this.MyGroup.Controls.Add(this.Lbl_exportdate);
            this.MyGroup.Controls.Add(this.myLabel19);
            this.MyGroup.Controls.Add(this.Lbl_instoreno);
            this.MyGroup.Controls.Add(this.myLabel2);
            this.MyGroup.Controls.Add(this.myLabel4);
            this.MyGroup.Location = new Point(8, 3);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new Size(0x1ed, 0x9c);
            this.MyGroup.TabIndex = 302;
            this.MyGroup.TabStop = false;
            this.Btn_FindCsno.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = Color.Transparent;
            this.Btn_FindCsno.BaseColor = Color.FromArgb(10, 0x42, 0xcc, 0xff);
            this.Btn_FindCsno.BaseColorEnd = Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = Color.FromArgb(0xb3, 0xc7, 0xe1);
            this.Btn_FindCsno.Image = (Image) manager.GetObject("Btn_FindCsno.Image");
            this.Btn_FindCsno.ImageHeight = 0x10;
            this.Btn_FindCsno.ImageWidth = 0x10;
            this.Btn_FindCsno.Location = new Point(222, 0x44);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new Size(0x15, 0x15);
            this.Btn_FindCsno.TabIndex = 582;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new EventHandler(this.Btn_FindCsno_Click);
            this.BondinvtNo.Border.Class = "TextBoxBorder";
            this.BondinvtNo.ForeColor = Color.Black;
            this.BondinvtNo.Location = new Point(0x13d, 0x2a);
            this.BondinvtNo.Name = "BondinvtNo";
            this.BondinvtNo.Number = false;
            this.BondinvtNo.Size = new Size(0xa3, 0x15);
            this.BondinvtNo.TabIndex = 30;
            this.BondinvtNo.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.tybm.Border.Class = "TextBoxBorder";
            this.tybm.ForeColor = Color.Black;
            this.tybm.Location = new Point(0x13d, 0x44);
            this.tybm.Name = "tybm";
            this.tybm.Number = false;
            this.tybm.Size = new Size(0xa3, 0x15);
            this.tybm.TabIndex = 50;
            this.tybm.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            this.Lbl_instoreno.AutoSize = true;
            this.Lbl_instoreno.BackColor = Color.Transparent;
            this.Lbl_instoreno.ForeColor = Color.Black;
            this.Lbl_instoreno.Location = new Point(0xff, 0x2e);
            this.Lbl_instoreno.Name = "Lbl_instoreno";
            this.Lbl_instoreno.ShowBordColor = false;
            this.Lbl_instoreno.Size = new Size(0x3b, 12);
            this.Lbl_instoreno.TabIndex = 217;
            this.Lbl_instoreno.Text = "入仓单号:";
            this.Lbl_instoreno.TextAlign = ContentAlignment.MiddleRight;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = Color.Transparent;
            this.myLabel2.ForeColor = Color.Black;
            this.myLabel2.Location = new Point(0xff, 0x48);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new Size(0x3b, 12);
            this.myLabel2.TabIndex = 217;
            this.myLabel2.Text = "贸易国别:";
            this.myLabel2.TextAlign = ContentAlignment.MiddleRight;
            this.MyPanel.BackColor = Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.MyGroup);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_OK);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 0x1a);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(0x1fc, 0xca);
            this.MyPanel.TabIndex = 303;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(510, 0xe5);
            base.Controls.Add(this.MyPanel);
            base.MinimizeBox = false;
            base.Name = "FrmChecCustomQry";
            this.Text = "自定义查询";
            base.Load += new EventHandler(this.FrmChecCustomQry_Load);
            this.jobdate_bg.EndInit();
            this.jobdate_ed.EndInit();
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            this.MyPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetShowtext()
        {
            // Only "I" changes the port label; any other job type keeps the text set in
            // InitializeComponent.
            if (this.Jobtype == "I")
            {
                this.Lbl_port.Text = "进境口岸:";
            }
        }
    }
}
