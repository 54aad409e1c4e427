namespace customs.customsmanage
{
    partial class FrmRoadBillQry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.declarationdate_bg = new MyControls.MyDateTimePaicker();
            this.port = new MyControls.MyComBox();
            this.lblinstoreno = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.declarationdate_ed = new MyControls.MyDateTimePaicker();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_OK = new MyControls.MyButton();
            this.myLabel19 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.Lbl_port = new MyControls.MyLabel();
            this.consignee = new MyControls.MyTextBox();
            this.carriageno = new MyControls.MyTextBox();
            this.sealno = new MyControls.MyTextBox();
            this.Lbl_indate = new MyControls.MyLabel();
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.ApplyNo = new MyControls.MyTextBox();
            this.contractno = new MyControls.MyTextBox();
            this.Lbl_instoreno = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.MyPanel = new MyControls.MyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).BeginInit();
            this.MyGroup.SuspendLayout();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // declarationdate_bg
            // 
            this.declarationdate_bg.AutoAdvance = true;
            this.declarationdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declarationdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_bg.ButtonDropDown.Visible = true;
            this.declarationdate_bg.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.declarationdate_bg.ForeColor = System.Drawing.Color.Black;
            this.declarationdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.declarationdate_bg.Location = new System.Drawing.Point(80, 120);
            this.declarationdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.declarationdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.declarationdate_bg.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.declarationdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declarationdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.Size = new System.Drawing.Size(164, 21);
            this.declarationdate_bg.TabIndex = 120;
            this.declarationdate_bg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // port
            // 
            this.port.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.port.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.port.DisplayField = "code";
            this.port.DisplayMember = "name";
            this.port.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.port.Dt = null;
            this.port.ForeColor = System.Drawing.Color.Black;
            this.port.FormattingEnabled = true;
            this.port.IsExists = false;
            this.port.ItemHeight = 15;
            this.port.Location = new System.Drawing.Point(80, 50);
            this.port.Name = "port";
            this.port.PopAutosize = true;
            this.port.SetColName = "代码,名称";
            this.port.SetFilterCol = "code,name";
            this.port.Size = new System.Drawing.Size(163, 21);
            this.port.TabIndex = 20;
            this.port.Enter += new System.EventHandler(this.Combox_Enter);
            this.port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lblinstoreno
            // 
            this.lblinstoreno.AutoSize = true;
            this.lblinstoreno.BackColor = System.Drawing.Color.Transparent;
            this.lblinstoreno.ForeColor = System.Drawing.Color.Black;
            this.lblinstoreno.Location = new System.Drawing.Point(18, 87);
            this.lblinstoreno.Name = "lblinstoreno";
            this.lblinstoreno.ShowBordColor = false;
            this.lblinstoreno.Size = new System.Drawing.Size(59, 12);
            this.lblinstoreno.TabIndex = 209;
            this.lblinstoreno.Text = "收货人：";
            this.lblinstoreno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Black;
            this.myLabel3.Location = new System.Drawing.Point(268, 125);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(23, 12);
            this.myLabel3.TabIndex = 208;
            this.myLabel3.Text = "至";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // declarationdate_ed
            // 
            this.declarationdate_ed.AutoAdvance = true;
            this.declarationdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declarationdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_ed.ButtonDropDown.Visible = true;
            this.declarationdate_ed.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.declarationdate_ed.ForeColor = System.Drawing.Color.Black;
            this.declarationdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.declarationdate_ed.Location = new System.Drawing.Point(316, 122);
            this.declarationdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.declarationdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.declarationdate_ed.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.declarationdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declarationdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.Size = new System.Drawing.Size(164, 21);
            this.declarationdate_ed.TabIndex = 130;
            this.declarationdate_ed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(433, 170);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 221;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click_1);
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(369, 170);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(58, 25);
            this.Btn_OK.TabIndex = 150;
            this.Btn_OK.Text = "确定";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.ForeColor = System.Drawing.Color.Black;
            this.myLabel19.Location = new System.Drawing.Point(253, 54);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(59, 12);
            this.myLabel19.TabIndex = 301;
            this.myLabel19.Text = "铅封号：";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(253, 20);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 203;
            this.myLabel4.Text = "车牌号：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_port
            // 
            this.Lbl_port.AutoSize = true;
            this.Lbl_port.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_port.ForeColor = System.Drawing.Color.Black;
            this.Lbl_port.Location = new System.Drawing.Point(6, 54);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.ShowBordColor = false;
            this.Lbl_port.Size = new System.Drawing.Size(71, 12);
            this.Lbl_port.TabIndex = 203;
            this.Lbl_port.Text = "进口口岸：";
            this.Lbl_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consignee
            // 
            this.consignee.Border.Class = "TextBoxBorder";
            this.consignee.ForeColor = System.Drawing.Color.Black;
            this.consignee.Location = new System.Drawing.Point(80, 83);
            this.consignee.Name = "consignee";
            this.consignee.Number = false;
            this.consignee.Size = new System.Drawing.Size(163, 21);
            this.consignee.TabIndex = 40;
            this.consignee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // carriageno
            // 
            this.carriageno.Border.Class = "TextBoxBorder";
            this.carriageno.ForeColor = System.Drawing.Color.Black;
            this.carriageno.Location = new System.Drawing.Point(316, 16);
            this.carriageno.Name = "carriageno";
            this.carriageno.Number = false;
            this.carriageno.Size = new System.Drawing.Size(164, 21);
            this.carriageno.TabIndex = 10;
            this.carriageno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sealno
            // 
            this.sealno.Border.Class = "TextBoxBorder";
            this.sealno.ForeColor = System.Drawing.Color.Black;
            this.sealno.Location = new System.Drawing.Point(316, 50);
            this.sealno.Name = "sealno";
            this.sealno.Number = false;
            this.sealno.Size = new System.Drawing.Size(164, 21);
            this.sealno.TabIndex = 30;
            this.sealno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.AutoSize = true;
            this.Lbl_indate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_indate.ForeColor = System.Drawing.Color.Black;
            this.Lbl_indate.Location = new System.Drawing.Point(18, 123);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.ShowBordColor = false;
            this.Lbl_indate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_indate.TabIndex = 208;
            this.Lbl_indate.Text = "申报日期：";
            this.Lbl_indate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyGroup
            // 
            this.MyGroup.Controls.Add(this.ApplyNo);
            this.MyGroup.Controls.Add(this.carriageno);
            this.MyGroup.Controls.Add(this.contractno);
            this.MyGroup.Controls.Add(this.port);
            this.MyGroup.Controls.Add(this.Lbl_port);
            this.MyGroup.Controls.Add(this.lblinstoreno);
            this.MyGroup.Controls.Add(this.sealno);
            this.MyGroup.Controls.Add(this.declarationdate_ed);
            this.MyGroup.Controls.Add(this.declarationdate_bg);
            this.MyGroup.Controls.Add(this.myLabel3);
            this.MyGroup.Controls.Add(this.consignee);
            this.MyGroup.Controls.Add(this.Lbl_indate);
            this.MyGroup.Controls.Add(this.myLabel19);
            this.MyGroup.Controls.Add(this.Lbl_instoreno);
            this.MyGroup.Controls.Add(this.myLabel6);
            this.MyGroup.Controls.Add(this.myLabel4);
            this.MyGroup.Location = new System.Drawing.Point(12, 3);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new System.Drawing.Size(493, 159);
            this.MyGroup.TabIndex = 302;
            this.MyGroup.TabStop = false;
            // 
            // ApplyNo
            // 
            this.ApplyNo.Border.Class = "TextBoxBorder";
            this.ApplyNo.ForeColor = System.Drawing.Color.Black;
            this.ApplyNo.Location = new System.Drawing.Point(80, 16);
            this.ApplyNo.Name = "ApplyNo";
            this.ApplyNo.Number = false;
            this.ApplyNo.Size = new System.Drawing.Size(164, 21);
            this.ApplyNo.TabIndex = 10;
            this.ApplyNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // contractno
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.ForeColor = System.Drawing.Color.Black;
            this.contractno.Location = new System.Drawing.Point(316, 85);
            this.contractno.Name = "contractno";
            this.contractno.Number = false;
            this.contractno.Size = new System.Drawing.Size(164, 21);
            this.contractno.TabIndex = 70;
            this.contractno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // Lbl_instoreno
            // 
            this.Lbl_instoreno.AutoSize = true;
            this.Lbl_instoreno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_instoreno.ForeColor = System.Drawing.Color.Black;
            this.Lbl_instoreno.Location = new System.Drawing.Point(253, 89);
            this.Lbl_instoreno.Name = "Lbl_instoreno";
            this.Lbl_instoreno.ShowBordColor = false;
            this.Lbl_instoreno.Size = new System.Drawing.Size(59, 12);
            this.Lbl_instoreno.TabIndex = 217;
            this.Lbl_instoreno.Text = "成交合同号：";
            this.Lbl_instoreno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Black;
            this.myLabel6.Location = new System.Drawing.Point(6, 20);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 203;
            this.myLabel6.Text = "发单路单号：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.MyGroup);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_OK);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(517, 207);
            this.MyPanel.TabIndex = 3;
            // 
            // FrmRoadBillQry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(519, 234);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmRoadBillQry";
            this.Text = "查询条件";
            this.Load += new System.EventHandler(this.FrmRoadBillQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).EndInit();
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyDateTimePaicker declarationdate_ed;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyDateTimePaicker declarationdate_bg;
        private MyControls.MyComBox port;
        private MyControls.MyLabel lblinstoreno;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_OK;
        private MyControls.MyLabel Lbl_port;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox carriageno;
        private MyControls.MyLabel myLabel19;
        private MyControls.MyTextBox consignee;
        private MyControls.MyTextBox sealno;
        private MyControls.MyLabel Lbl_indate;
        private System.Windows.Forms.GroupBox MyGroup;
        private MyControls.MyTextBox contractno;
        private MyControls.MyLabel Lbl_instoreno;
        private MyControls.MyTextBox ApplyNo;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyPanel MyPanel;
    }
}
