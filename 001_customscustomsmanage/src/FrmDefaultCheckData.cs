/*
 * A settings dialog for editing rows of the H2k_Customs_BaseData table. On load, IniData queries
 * every row into one DataTable and shows it in a read-only grid. DataBinds then binds each text
 * box and combo box to a column of that same table, so the row picked in the grid fills the
 * fields. Combo box code lists are loaded the first time a box is entered, chosen by the control's
 * Name. Ok pushes pending edits, saves through BaseOp, and on success mirrors the table to an XML
 * file. Clear blanks the panel's inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    public class FrmDefaultCheckData : FrmBase
    {
        /// <summary>
        /// The one table shared by the grid, every field binding and the save. IniData replaces it
        /// with the query result, so bindings must be rebuilt against the new instance.
        /// </summary>
        DataTable CusDef;
        /// <summary>
        /// Currency manager for CusDef, assigned at the end of DataBinds. It stays null until the
        /// form has loaded, yet Btn_Ok_Click uses it without a check.
        /// </summary>
        BindingManagerBase MyCusDefBinding;

        private System.ComponentModel.IContainer components;
        private MyControls.MyPanel MyPanel;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyComBox arrive;
        private MyControls.MyLabel myLabel30;
        private MyControls.MyComBox conveyancetype;
        private MyControls.MyLabel myLabel32;
        private MyControls.MyComBox DclcusTypeCd;
        private MyControls.MyLabel myLabel34;
        private MyControls.MyComBox DecType;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyComBox supervisetype;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyComBox port;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyTextBox consignee;
        private MyControls.MyTextBox DeclCiqCode;
        private MyControls.MyTextBox consigneeno;
        private MyControls.MyTextBox AgentCodeScc;
        private MyControls.MyComBox impose;
        private MyControls.MyComBox DestinationCountry;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyComBox country;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyLabel myLabel46;
        private MyControls.MyLine myLine1;
        private MyControls.MyLine myLine5;
        private MyControls.MyLabel myLabel72;
        private MyControls.MyComBox BondinvttypeCd;
        private MyControls.MyComBox GenDecFlag;
        private MyControls.MyComBox DclcusFlag;
        private MyControls.MyLabel myLabel45;
        private MyControls.MyLabel myLabel43;
        private MyControls.MyLabel myLabel71;
        private DataGridView MainList;
        private DataGridViewTextBoxColumn Stype;
        private MyControls.MyButton Btn_Clear;

        /// <summary>
        /// 窗口
        /// </summary>
        public FrmDefaultCheckData()
        {
            // An empty table with the same name, so CusDef is not null between construction and
            // Load.
            CusDef = new DataTable("H2k_Customs_BaseData");
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void IniData()
        {
            // Turning off auto columns keeps the grid to its single designer column Stype, which
            // shows the BondinvtnoType field.
            this.MainList.AutoGenerateColumns = false;
            // CusDef now points at a new table. DataBinds must run after this assignment, or the
            // fields would stay bound to the empty table from the constructor.
            CusDef = BaseOp.GetDt("select * from H2k_Customs_BaseData");
            this.MainList.DataSource = CusDef;
            DataBinds();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmDefaultCheckData_Load(object sender, EventArgs e)
        {
            IniData();
        }

        /// <summary>
        /// DataBinds
        /// </summary>
        private void DataBinds()
        {
            // Each control is cleared before Add, because adding a second binding to the same Text
            // property throws. Clearing makes DataBinds safe to call again.
            BondinvttypeCd.DataBindings.Clear();
            BondinvttypeCd.DataBindings.Add(new Binding("Text", CusDef, "BondinvttypeCd"));

            port.DataBindings.Clear();
            // The field names and column names differ: port binds BuyerCode, arrive binds Port and
            // conveyancetype binds Agent. The designer gives each control the column name as its
            // Name, and Combox_Enter switches on that Name.
            port.DataBindings.Add(new Binding("Text", CusDef, "BuyerCode"));

            DclcusTypeCd.DataBindings.Clear();
            DclcusTypeCd.DataBindings.Add(new Binding("Text", CusDef, "DclcusTypeCd"));

            country.DataBindings.Clear();
            country.DataBindings.Add(new Binding("Text", CusDef, "CiqOrgCode"));

            DestinationCountry.DataBindings.Clear();
            DestinationCountry.DataBindings.Add(new Binding("Text", CusDef, "DestinationCountry"));

            impose.DataBindings.Clear();
            impose.DataBindings.Add(new Binding("Text", CusDef, "TradeCode"));

            DclcusFlag.DataBindings.Clear();
            DclcusFlag.DataBindings.Add(new Binding("Text", CusDef, "DclcusFlag"));

            GenDecFlag.DataBindings.Clear();
            GenDecFlag.DataBindings.Add(new Binding("Text", CusDef, "GenDecFlag"));

            supervisetype.DataBindings.Clear();
            supervisetype.DataBindings.Add(new Binding("Text", CusDef, "SuperviseCode"));

            DecType.DataBindings.Clear();
            DecType.DataBindings.Add(new Binding("Text", CusDef, "DecType"));

            arrive.DataBindings.Clear();
            arrive.DataBindings.Add(new Binding("Text", CusDef, "Port"));

            conveyancetype.DataBindings.Clear();
            conveyancetype.DataBindings.Add(new Binding("Text", CusDef, "Agent"));

            consignee.DataBindings.Clear();
            consignee.DataBindings.Add(new Binding("Text", CusDef, "Consignee"));

            AgentCodeScc.DataBindings.Clear();
            AgentCodeScc.DataBindings.Add(new Binding("Text", CusDef, "AgentCodeScc"));

            consigneeno.DataBindings.Clear();
            consigneeno.DataBindings.Add(new Binding("Text", CusDef, "ConsigneeNo"));

            DeclCiqCode.DataBindings.Clear();
            DeclCiqCode.DataBindings.Add(new Binding("Text", CusDef, "CiqCode"));

            // Fetched after the bindings are added. The grid and the bound fields follow this
            // manager's current row for CusDef.
            MyCusDefBinding = BindingContext[CusDef];
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The XML copy goes to a config folder under the application's startup directory.
            string FilePath = Application.StartupPath + @"\config\DefaultCheckData.xml";
            // Commits what is typed in the focused field into the current DataRow, so SaveRow sees
            // it. This call sits outside the try, so an exception here is not caught by the
            // message below.
            MyCusDefBinding.EndCurrentEdit();
            try
            {
                // BaseOp.SaveRow takes the table, the target table name and "ID" as key column.
                // The XML write only happens when it reports more than zero rows.
                int count = BaseOp.SaveRow(CusDef, "H2k_Customs_BaseData", "ID");
                if (count > 0)
                {
                    // AcceptChanges marks the rows unchanged, so they are not sent again on the
                    // next save. Writing with WriteSchema stores column types along with the data,
                    // so the file can be read back as a typed table.
                    CusDef.AcceptChanges();
                    CusDef.WriteXml(FilePath, XmlWriteMode.WriteSchema);
                }
                // Runs whether or not any rows were saved, but is skipped if SaveRow or the XML
                // write throws.
                BaseOp.OpenSaved();
            }
            catch (Exception)
            {
                // Any exception in the save or the XML write lands here. If it comes before
                // AcceptChanges, the rows keep their pending changes and can be saved again.
                BaseOp.Msg("参数存储失败！");
            }
        }

        /// <summary>
        /// ComboBox enter事件
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            // Stays null when the control already has its list, and is then unused.
            DataTable dt = null;
            MyControls.MyComBox cb = sender as MyControls.MyComBox;

            // Matches the control's designer Name, which is the bound column, not the field name.
            // For example, entering port gives "BuyerCode". The handler is wired only to MyComBox
            // controls.
            switch (cb.Name)
            {
                case "BuyerCode":           //起运口岸，关区原产地转换（进境关），目的地海关，出境关别          
                    // Lazy load: only the first Enter queries the code list. Later entries reuse
                    // Dt. Three boxes use the same country table, but each loads its own copy.
                    if (port.Dt == null)
                    {
                        dt = BaseOp.CodeView("关区代码-关别自编码").ToTable();
                        port.Dt = dt;
                    }
                    break;
                case "SuperviseCode":  //监管方式          
                    if (supervisetype.Dt == null)
                    {
                        dt = BaseOp.CodeView("监管方式代码表").ToTable();
                        supervisetype.Dt = dt;
                    }
                    break;
                case "CiqOrgCode":       //国别代码          
                    if (country.Dt == null)
                    {
                        dt = BaseOp.CodeView("世界国家(地区)代码表").ToTable();
                        country.Dt = dt;
                    }
                    break;
                case "DecType":       //申报类型          
                    if (DecType.Dt == null)
                    {
                        dt = BaseOp.CodeView("进出口标志代码表").ToTable();
                        DecType.Dt = dt;
                    }
                    break;
                case "TradeCode":       //征免性质          
                    if (impose.Dt == null)
                    {
                        dt = BaseOp.CodeView("征免性质代码表").ToTable();
                        impose.Dt = dt;
                    }
                    break;
                case "Agent":       //运输方式          
                    if (conveyancetype.Dt == null)
                    {
                        dt = BaseOp.CodeView("运输方式").ToTable();
                        conveyancetype.Dt = dt;
                    }
                    break;
                case "DestinationCountry":       //目的国            
                    if (DestinationCountry.Dt == null)
                    {
                        dt = BaseOp.CodeView("世界国家(地区)代码表").ToTable();
                        DestinationCountry.Dt = dt;
                    }
                    break;
                case "BondinvttypeCd":       //报批类型          
                    if (BondinvttypeCd.Dt == null)
                    {
                        dt = BaseOp.CodeView("报批类型代码").ToTable();
                        BondinvttypeCd.Dt = dt;
                    }
                    break;
                case "Port":       //抵运地            
                    if (arrive.Dt == null)
                    {
                        dt = BaseOp.CodeView("世界国家(地区)代码表").ToTable();
                        arrive.Dt = dt;
                    }
                    break;
                case "DclcusTypeCd":       //报关单类型            
                    if (DclcusTypeCd.Dt == null)
                    {
                        dt = BaseOp.CodeView("关检报关单类型对照表").ToTable();
                        DclcusTypeCd.Dt = dt;
                    }
                    break;
                case "DclcusFlag":       //报关标志            
                    if (DclcusFlag.Dt == null)
                    {
                        dt = BaseOp.CodeView("报关标志").ToTable();
                        DclcusFlag.Dt = dt;
                    }
                    break;
                case "GenDecFlag":       //生成报关单 标志           
                    if (GenDecFlag.Dt == null)
                    {
                        dt = BaseOp.CodeView("关检生成报关单标志对照表").ToTable();
                        GenDecFlag.Dt = dt;
                    }
                    break;
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            // With option 2, Msg returns a DialogResult, and only Yes clears anything.
            if (BaseOp.Msg("确定清空当前页内容？", 2) == DialogResult.Yes)
            {
                // Walks only the panel's direct children. Controls that are TextBox or ComboBox,
                // or derive from them, get empty text. Labels, lines, buttons and the grid are
                // left alone. Nothing reaches the database until Ok is clicked.
                foreach (Control ctrl in this.MyPanel.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.Text = "";
                    }
                    if (ctrl is ComboBox)
                    {
                        ctrl.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new MyControls.MyPanel();
            this.MainList = new System.Windows.Forms.DataGridView();
            this.Stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.arrive = new MyControls.MyComBox();
            this.myLabel30 = new MyControls.MyLabel();
            this.conveyancetype = new MyControls.MyComBox();
            this.myLabel32 = new MyControls.MyLabel();
            this.DclcusTypeCd = new MyControls.MyComBox();
            this.myLabel34 = new MyControls.MyLabel();
            this.DecType = new MyControls.MyComBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.supervisetype = new MyControls.MyComBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.port = new MyControls.MyComBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.consignee = new MyControls.MyTextBox();
            this.DeclCiqCode = new MyControls.MyTextBox();
            this.consigneeno = new MyControls.MyTextBox();
            this.AgentCodeScc = new MyControls.MyTextBox();
            this.impose = new MyControls.MyComBox();
            this.DestinationCountry = new MyControls.MyComBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.country = new MyControls.MyComBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel46 = new MyControls.MyLabel();
            this.myLine1 = new MyControls.MyLine();
            this.myLine5 = new MyControls.MyLine();
            this.myLabel72 = new MyControls.MyLabel();
            this.BondinvttypeCd = new MyControls.MyComBox();
            this.GenDecFlag = new MyControls.MyComBox();
            this.DclcusFlag = new MyControls.MyComBox();
            this.myLabel45 = new MyControls.MyLabel();
            this.myLabel43 = new MyControls.MyLabel();
            this.myLabel71 = new MyControls.MyLabel();
            this.Btn_Clear = new MyControls.MyButton();
            this.MyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.MainList);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Clear);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.arrive);
            this.MyPanel.Controls.Add(this.myLabel30);
            this.MyPanel.Controls.Add(this.conveyancetype);
            this.MyPanel.Controls.Add(this.myLabel32);
            this.MyPanel.Controls.Add(this.DclcusTypeCd);
            this.MyPanel.Controls.Add(this.myLabel34);
            this.MyPanel.Controls.Add(this.DecType);
            this.MyPanel.Controls.Add(this.myLabel8);
            this.MyPanel.Controls.Add(this.supervisetype);
            this.MyPanel.Controls.Add(this.myLabel6);
            this.MyPanel.Controls.Add(this.port);
            this.MyPanel.Controls.Add(this.myLabel5);
            this.MyPanel.Controls.Add(this.consignee);
            this.MyPanel.Controls.Add(this.DeclCiqCode);
            this.MyPanel.Controls.Add(this.consigneeno);
            this.MyPanel.Controls.Add(this.AgentCodeScc);
            this.MyPanel.Controls.Add(this.impose);
            this.MyPanel.Controls.Add(this.DestinationCountry);
            this.MyPanel.Controls.Add(this.myLabel13);
            this.MyPanel.Controls.Add(this.myLabel10);
            this.MyPanel.Controls.Add(this.country);
            this.MyPanel.Controls.Add(this.myLabel12);
            this.MyPanel.Controls.Add(this.myLabel16);
            this.MyPanel.Controls.Add(this.myLabel46);
            this.MyPanel.Controls.Add(this.myLine1);
            this.MyPanel.Controls.Add(this.myLine5);
            this.MyPanel.Controls.Add(this.myLabel72);
            this.MyPanel.Controls.Add(this.BondinvttypeCd);
            this.MyPanel.Controls.Add(this.GenDecFlag);
            this.MyPanel.Controls.Add(this.DclcusFlag);
            this.MyPanel.Controls.Add(this.myLabel45);
            this.MyPanel.Controls.Add(this.myLabel43);
            this.MyPanel.Controls.Add(this.myLabel71);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(904, 449);
            this.MyPanel.TabIndex = 4;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stype});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.DarkGray;
            this.MainList.Location = new System.Drawing.Point(7, 10);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowHeadersVisible = false;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(134, 428);
            this.MainList.TabIndex = 684;
            this.MainList.TabStop = false;
            // 
            // Stype
            // 
            this.Stype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Stype.DataPropertyName = "BondinvtnoType";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Stype.DefaultCellStyle = dataGridViewCellStyle6;
            this.Stype.FillWeight = 60F;
            this.Stype.HeaderText = "类型编号对照";
            this.Stype.Name = "BondinvtnoType";
            this.Stype.ReadOnly = true;
            this.Stype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(836, 414);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 602;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "取消";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(774, 414);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 683;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // arrive
            // 
            this.arrive.DisplayField = "CodeNameCn";
            this.arrive.DisplayMember = "Text";
            this.arrive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.arrive.Dt = null;
            this.arrive.FormattingEnabled = true;
            this.arrive.IsExists = false;
            this.arrive.ItemHeight = 15;
            this.arrive.Location = new System.Drawing.Point(764, 72);
            this.arrive.Name = "Port";
            this.arrive.PopAutosize = true;
            this.arrive.SetColName = "Code";
            this.arrive.SetFilterCol = "CodeNameCn";
            this.arrive.Size = new System.Drawing.Size(128, 21);
            this.arrive.TabIndex = 11;
            this.arrive.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel30
            // 
            this.myLabel30.AutoSize = true;
            this.myLabel30.BackColor = System.Drawing.Color.Transparent;
            this.myLabel30.Location = new System.Drawing.Point(684, 73);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.ShowBordColor = false;
            this.myLabel30.Size = new System.Drawing.Size(77, 12);
            this.myLabel30.TabIndex = 681;
            this.myLabel30.Text = "抵运港代码";
            this.myLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conveyancetype
            // 
            this.conveyancetype.DisplayField = "CodeNameCn";
            this.conveyancetype.DisplayMember = "Text";
            this.conveyancetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.conveyancetype.Dt = null;
            this.conveyancetype.FormattingEnabled = true;
            this.conveyancetype.IsExists = false;
            this.conveyancetype.ItemHeight = 15;
            this.conveyancetype.Location = new System.Drawing.Point(519, 72);
            this.conveyancetype.Name = "Agent";
            this.conveyancetype.PopAutosize = true;
            this.conveyancetype.SetColName = "Code";
            this.conveyancetype.SetFilterCol = "CodeNameCn";
            this.conveyancetype.Size = new System.Drawing.Size(145, 21);
            this.conveyancetype.TabIndex = 12;
            this.conveyancetype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel32
            // 
            this.myLabel32.AutoSize = true;
            this.myLabel32.BackColor = System.Drawing.Color.Transparent;
            this.myLabel32.Location = new System.Drawing.Point(460, 73);
            this.myLabel32.Name = "myLabel32";
            this.myLabel32.ShowBordColor = false;
            this.myLabel32.Size = new System.Drawing.Size(53, 12);
            this.myLabel32.TabIndex = 679;
            this.myLabel32.Text = "运输方式";
            this.myLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DclcusTypeCd
            // 
            this.DclcusTypeCd.DisplayField = "CodeNameCn";
            this.DclcusTypeCd.DisplayMember = "Text";
            this.DclcusTypeCd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DclcusTypeCd.Dt = null;
            this.DclcusTypeCd.FormattingEnabled = true;
            this.DclcusTypeCd.IsExists = false;
            this.DclcusTypeCd.ItemHeight = 16;
            this.DclcusTypeCd.Location = new System.Drawing.Point(519, 101);
            this.DclcusTypeCd.Name = "DclcusTypeCd";
            this.DclcusTypeCd.PopAutosize = true;
            this.DclcusTypeCd.SetColName = "Code";
            this.DclcusTypeCd.SetFilterCol = "CodeNameCn";
            this.DclcusTypeCd.Size = new System.Drawing.Size(145, 22);
            this.DclcusTypeCd.TabIndex = 15;
            this.DclcusTypeCd.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel34
            // 
            this.myLabel34.AutoSize = true;
            this.myLabel34.BackColor = System.Drawing.Color.Transparent;
            this.myLabel34.Location = new System.Drawing.Point(460, 103);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.ShowBordColor = false;
            this.myLabel34.Size = new System.Drawing.Size(53, 12);
            this.myLabel34.TabIndex = 678;
            this.myLabel34.Text = "预录入类型";
            this.myLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DecType
            // 
            this.DecType.DisplayField = "CodeNameCn";
            this.DecType.DisplayMember = "Text";
            this.DecType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DecType.Dt = null;
            this.DecType.FormattingEnabled = true;
            this.DecType.IsExists = false;
            this.DecType.ItemHeight = 15;
            this.DecType.Location = new System.Drawing.Point(764, 102);
            this.DecType.Name = "DecType";
            this.DecType.PopAutosize = true;
            this.DecType.SetColName = "Code";
            this.DecType.SetFilterCol = "CodeNameCn";
            this.DecType.Size = new System.Drawing.Size(128, 21);
            this.DecType.TabIndex = 16;
            this.DecType.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(696, 103);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(65, 12);
            this.myLabel8.TabIndex = 675;
            this.myLabel8.Text = "进出口标志";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // supervisetype
            // 
            this.supervisetype.DisplayField = "CodeNameCn";
            this.supervisetype.DisplayMember = "Text";
            this.supervisetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.supervisetype.Dt = null;
            this.supervisetype.FormattingEnabled = true;
            this.supervisetype.IsExists = false;
            this.supervisetype.ItemHeight = 15;
            this.supervisetype.Location = new System.Drawing.Point(272, 72);
            this.supervisetype.Name = "SuperviseCode";
            this.supervisetype.PopAutosize = true;
            this.supervisetype.SetColName = "Code";
            this.supervisetype.SetFilterCol = "CodeNameCn";
            this.supervisetype.Size = new System.Drawing.Size(145, 21);
            this.supervisetype.TabIndex = 8;
            this.supervisetype.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(215, 73);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 674;
            this.myLabel6.Text = "监管方式";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // port
            // 
            this.port.DisplayField = "CodeNameCn";
            this.port.DisplayMember = "Text";
            this.port.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.port.Dt = null;
            this.port.FormattingEnabled = true;
            this.port.IsExists = false;
            this.port.ItemHeight = 15;
            this.port.Location = new System.Drawing.Point(764, 12);
            this.port.Name = "BuyerCode";
            this.port.PopAutosize = true;
            this.port.SetColName = "Code";
            this.port.SetFilterCol = "CodeNameCn";
            this.port.Size = new System.Drawing.Size(128, 21);
            this.port.TabIndex = 3;
            this.port.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(708, 13);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.TabIndex = 671;
            this.myLabel5.Text = "起运港";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // consignee
            // 
            this.consignee.Border.Class = "TextBoxBorder";
            this.consignee.ForeColor = System.Drawing.Color.Black;
            this.consignee.Location = new System.Drawing.Point(272, 42);
            this.consignee.Name = "Consignee";
            this.consignee.Number = false;
            this.consignee.Size = new System.Drawing.Size(145, 21);
            this.consignee.TabIndex = 4;
            // 
            // DeclCiqCode
            // 
            this.DeclCiqCode.Border.Class = "TextBoxBorder";
            this.DeclCiqCode.ForeColor = System.Drawing.Color.Black;
            this.DeclCiqCode.Location = new System.Drawing.Point(803, 42);
            this.DeclCiqCode.MaxLength = 10;
            this.DeclCiqCode.Name = "CiqCode";
            this.DeclCiqCode.Number = false;
            this.DeclCiqCode.Size = new System.Drawing.Size(89, 21);
            this.DeclCiqCode.TabIndex = 7;
            this.DeclCiqCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.DeclCiqCode.WatermarkText = "声明单位海关注册编码";
            // 
            // consigneeno
            // 
            this.consigneeno.Border.Class = "TextBoxBorder";
            this.consigneeno.ForeColor = System.Drawing.Color.Black;
            this.consigneeno.Location = new System.Drawing.Point(675, 42);
            this.consigneeno.MaxLength = 10;
            this.consigneeno.Name = "ConsigneeNo";
            this.consigneeno.Number = false;
            this.consigneeno.Size = new System.Drawing.Size(129, 21);
            this.consigneeno.TabIndex = 6;
            this.consigneeno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.consigneeno.WatermarkText = "企业代码";
            // 
            // AgentCodeScc
            // 
            this.AgentCodeScc.Border.Class = "TextBoxBorder";
            this.AgentCodeScc.ForeColor = System.Drawing.Color.Black;
            this.AgentCodeScc.Location = new System.Drawing.Point(519, 42);
            this.AgentCodeScc.MaxLength = 18;
            this.AgentCodeScc.Name = "AgentCodeScc";
            this.AgentCodeScc.Number = false;
            this.AgentCodeScc.Size = new System.Drawing.Size(157, 21);
            this.AgentCodeScc.TabIndex = 5;
            // 
            // impose
            // 
            this.impose.DisplayField = "CodeNameCn";
            this.impose.DisplayMember = "Text";
            this.impose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.impose.Dt = null;
            this.impose.FormattingEnabled = true;
            this.impose.IsExists = false;
            this.impose.ItemHeight = 15;
            this.impose.Location = new System.Drawing.Point(273, 199);
            this.impose.Name = "TradeCode";
            this.impose.PopAutosize = true;
            this.impose.SetColName = "Code";
            this.impose.SetFilterCol = "CodeNameCn";
            this.impose.Size = new System.Drawing.Size(145, 21);
            this.impose.TabIndex = 28;
            this.impose.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // DestinationCountry
            // 
            this.DestinationCountry.DisplayField = "CodeNameCn";
            this.DestinationCountry.DisplayMember = "Text";
            this.DestinationCountry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DestinationCountry.Dt = null;
            this.DestinationCountry.FormattingEnabled = true;
            this.DestinationCountry.IsExists = false;
            this.DestinationCountry.ItemHeight = 15;
            this.DestinationCountry.Location = new System.Drawing.Point(519, 169);
            this.DestinationCountry.Name = "DestinationCountry";
            this.DestinationCountry.PopAutosize = true;
            this.DestinationCountry.SetColName = "Code";
            this.DestinationCountry.SetFilterCol = "CodeNameCn";
            this.DestinationCountry.Size = new System.Drawing.Size(373, 21);
            this.DestinationCountry.TabIndex = 24;
            this.DestinationCountry.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(214, 203);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 670;
            this.myLabel13.Text = "报批类型";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(436, 173);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(77, 12);
            this.myLabel10.TabIndex = 669;
            this.myLabel10.Text = "目的国(地区)";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // country
            // 
            this.country.DisplayField = "CodeNameCn";
            this.country.DisplayMember = "Text";
            this.country.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.country.Dt = null;
            this.country.FormattingEnabled = true;
            this.country.IsExists = false;
            this.country.ItemHeight = 15;
            this.country.Location = new System.Drawing.Point(273, 169);
            this.country.Name = "CiqOrgCode";
            this.country.PopAutosize = true;
            this.country.SetColName = "Code";
            this.country.SetFilterCol = "CodeNameCn";
            this.country.Size = new System.Drawing.Size(145, 21);
            this.country.TabIndex = 23;
            this.country.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(191, 172);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(77, 12);
            this.myLabel12.TabIndex = 666;
            this.myLabel12.Text = "启运国(地区)";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(460, 43);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.TabIndex = 655;
            this.myLabel16.Text = "消费使用";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel46
            // 
            this.myLabel46.AutoSize = true;
            this.myLabel46.BackColor = System.Drawing.Color.Transparent;
            this.myLabel46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel46.ForeColor = System.Drawing.Color.SlateGray;
            this.myLabel46.Location = new System.Drawing.Point(153, 141);
            this.myLabel46.Name = "myLabel46";
            this.myLabel46.ShowBordColor = false;
            this.myLabel46.Size = new System.Drawing.Size(65, 12);
            this.myLabel46.TabIndex = 652;
            this.myLabel46.Text = "境内收发人";
            this.myLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine1
            // 
            this.myLine1.LineColor = System.Drawing.Color.Gainsboro;
            this.myLine1.LineWidth = 1;
            this.myLine1.Location = new System.Drawing.Point(146, 404);
            this.myLine1.Name = "myLine1";
            this.myLine1.Size = new System.Drawing.Size(754, 1);
            this.myLine1.TabIndex = 651;
            this.myLine1.TabStop = false;
            // 
            // myLine5
            // 
            this.myLine5.LineColor = System.Drawing.Color.Gainsboro;
            this.myLine5.LineWidth = 1;
            this.myLine5.Location = new System.Drawing.Point(162, 146);
            this.myLine5.Name = "myLine5";
            this.myLine5.Size = new System.Drawing.Size(747, 1);
            this.myLine5.TabIndex = 650;
            this.myLine5.TabStop = false;
            // 
            // myLabel72
            // 
            this.myLabel72.AutoSize = true;
            this.myLabel72.BackColor = System.Drawing.Color.Transparent;
            this.myLabel72.Location = new System.Drawing.Point(460, 13);
            this.myLabel72.Name = "myLabel72";
            this.myLabel72.ShowBordColor = false;
            this.myLabel72.Size = new System.Drawing.Size(53, 12);
            this.myLabel72.TabIndex = 647;
            this.myLabel72.Text = "报关类型";
            this.myLabel72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BondinvttypeCd
            // 
            this.BondinvttypeCd.DisplayField = "CodeNameCn";
            this.BondinvttypeCd.DisplayMember = "Text";
            this.BondinvttypeCd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BondinvttypeCd.Dt = null;
            this.BondinvttypeCd.FormattingEnabled = true;
            this.BondinvttypeCd.IsExists = false;
            this.BondinvttypeCd.ItemHeight = 15;
            this.BondinvttypeCd.Location = new System.Drawing.Point(519, 12);
            this.BondinvttypeCd.Name = "BondinvttypeCd";
            this.BondinvttypeCd.PopAutosize = true;
            this.BondinvttypeCd.SetColName = "Code";
            this.BondinvttypeCd.SetFilterCol = "CodeNameCn";
            this.BondinvttypeCd.Size = new System.Drawing.Size(145, 21);
            this.BondinvttypeCd.TabIndex = 2;
            this.BondinvttypeCd.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // GenDecFlag
            // 
            this.GenDecFlag.DisplayField = "CodeNameCn";
            this.GenDecFlag.DisplayMember = "Text";
            this.GenDecFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.GenDecFlag.Dt = null;
            this.GenDecFlag.FormattingEnabled = true;
            this.GenDecFlag.IsExists = false;
            this.GenDecFlag.ItemHeight = 15;
            this.GenDecFlag.Location = new System.Drawing.Point(272, 12);
            this.GenDecFlag.Name = "GenDecFlag";
            this.GenDecFlag.PopAutosize = true;
            this.GenDecFlag.SetColName = "Code";
            this.GenDecFlag.SetFilterCol = "CodeNameCn";
            this.GenDecFlag.Size = new System.Drawing.Size(145, 21);
            this.GenDecFlag.TabIndex = 17;
            this.GenDecFlag.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // DclcusFlag
            // 
            this.DclcusFlag.DisplayField = "CodeNameCn";
            this.DclcusFlag.DisplayMember = "Text";
            this.DclcusFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DclcusFlag.Dt = null;
            this.DclcusFlag.FormattingEnabled = true;
            this.DclcusFlag.IsExists = false;
            this.DclcusFlag.ItemHeight = 15;
            this.DclcusFlag.Location = new System.Drawing.Point(272, 102);
            this.DclcusFlag.Name = "DclcusFlag";
            this.DclcusFlag.PopAutosize = true;
            this.DclcusFlag.SetColName = "Code";
            this.DclcusFlag.SetFilterCol = "CodeNameCn";
            this.DclcusFlag.Size = new System.Drawing.Size(145, 21);
            this.DclcusFlag.TabIndex = 14;
            this.DclcusFlag.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel45
            // 
            this.myLabel45.AutoSize = true;
            this.myLabel45.BackColor = System.Drawing.Color.Transparent;
            this.myLabel45.Location = new System.Drawing.Point(155, 13);
            this.myLabel45.Name = "myLabel45";
            this.myLabel45.ShowBordColor = false;
            this.myLabel45.Size = new System.Drawing.Size(113, 12);
            this.myLabel45.TabIndex = 645;
            this.myLabel45.Text = "报关单及预录入统一编号";
            this.myLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel43
            // 
            this.myLabel43.AutoSize = true;
            this.myLabel43.BackColor = System.Drawing.Color.Transparent;
            this.myLabel43.Location = new System.Drawing.Point(215, 103);
            this.myLabel43.Name = "myLabel43";
            this.myLabel43.ShowBordColor = false;
            this.myLabel43.Size = new System.Drawing.Size(53, 12);
            this.myLabel43.TabIndex = 642;
            this.myLabel43.Text = "报关标志";
            this.myLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel71
            // 
            this.myLabel71.AutoSize = true;
            this.myLabel71.BackColor = System.Drawing.Color.Transparent;
            this.myLabel71.Location = new System.Drawing.Point(191, 43);
            this.myLabel71.Name = "myLabel71";
            this.myLabel71.ShowBordColor = false;
            this.myLabel71.Size = new System.Drawing.Size(77, 12);
            this.myLabel71.TabIndex = 641;
            this.myLabel71.Text = "企业内部编号";
            this.myLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Clear
            // 
            this.Btn_Clear.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Clear.Location = new System.Drawing.Point(712, 414);
            this.Btn_Clear.Name = "Btn_Clear";
            this.Btn_Clear.Size = new System.Drawing.Size(58, 25);
            this.Btn_Clear.TabIndex = 683;
            this.Btn_Clear.TabStop = false;
            this.Btn_Clear.Text = "清空";
            this.Btn_Clear.UseVisualStyleBackColor = true;
            this.Btn_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
            // 
            // FrmDefaultCheckData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 476);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmDefaultCheckData";
            this.Text = "默认参数设置";
            this.Load += new System.EventHandler(this.FrmDefaultCheckData_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
