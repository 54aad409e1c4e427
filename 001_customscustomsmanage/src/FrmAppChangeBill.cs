/*
 * A dialog edits one change-bill row of a customs record. The constructor loads the row through
 * CustomsLogic and binds five input controls to its columns. Load fills the dropdown lists and
 * hooks the table's ColumnChanged event. Save checks two required fields, writes the row through
 * BaseOp.SaveRow and copies the saved row into the caller's list table. Closing offers to save
 * when the DataSet has changes and a list table was given.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;

namespace customs.customsmanage
{
    public class FrmAppChangeBill : FrmBase
    {

        CustomsLogic Logic = new CustomsLogic();

        /// <summary>
        /// 表格
        /// </summary>
        public DataTable Mytable;

        /// <summary>
        /// 绑定
        /// </summary>
        BindingManagerBase CustomsBind;

        /// <summary>
        /// 信息操作的委托
        /// </summary>
        public DeleSaveas MyDeleSaveas;

        public delegate void DeleSaveas(string arg_customsno, string arg_type);

        /// <summary>
        /// Key of the record whose change-bill row is loaded; set once in the constructor before
        /// RetrieveRow uses it.
        /// </summary>
        private long CustomsID;

        /// <summary>
        /// Caller's list table, which may be null; when null, a save is not copied back and closing
        /// never prompts.
        /// </summary>
        private DataTable TableList;

        private System.ComponentModel.IContainer components;
        private MyControls.MyComBox Mt;
        private System.Windows.Forms.Label lbl_arrive;
        private MyControls.MyButton btn_save;
        private MyControls.MyButton btn_close;
        private System.Windows.Forms.Label lbl_man;
        private System.Windows.Forms.Label label42;
        private MyControls.MyTextBox Mqtyday;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolTip MyTool;
        private MyControls.MyPanel BackPanel;
        private MyControls.MyComBox Hddate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox MyGroup;
        private MyControls.MyComBox AppPlan;
        private System.Windows.Forms.Label label1;
        private MyControls.MyComBox shipcol;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="arg_CustomsID"></param>
        /// <param name="arg_table"></param>
        public FrmAppChangeBill(long arg_CustomsID, DataTable arg_table)
        {
            InitializeComponent();
            CustomsID = arg_CustomsID;
            TableList = arg_table;
            // Must run before Load, because Load subscribes to Mytable.ColumnChanged and the save
            // and close handlers use CustomsBind.
            RetrieveRow();
        }

        /// <summary>
        /// 窗口属性绑定的都在这儿
        /// </summary>
        /// <returns></returns>
        private void DataBings(DataTable arg_table)
        {

            AppPlan.DataBindings.Clear();
            AppPlan.DataBindings.Add("Text", arg_table, "AppPlan");


            shipcol.DataBindings.Clear();
            shipcol.DataBindings.Add("Text", arg_table, "shipcol");


            Mt.DataBindings.Clear();
            Mt.DataBindings.Add("Text", arg_table, "Mt");

            Mqtyday.DataBindings.Clear();
            Mqtyday.DataBindings.Add("Text", arg_table, "Mqtyday");

            Hddate.DataBindings.Clear();
            Hddate.DataBindings.Add("Text", arg_table, "Hddate");

            // Currency manager for the bound table; its EndCurrentEdit pushes values still pending
            // in the controls into the row.
            CustomsBind = this.BindingContext[arg_table];


        }

        private void RetrieveRow()
        {

            Mytable = Logic.RetrieveChangeBillRow(CustomsID);
            DataBings(Mytable);

        }

        private void SaveRow()
        {
            try
            {
                // Commits the last typed value into Mytable so the save does not miss an edit
                // still held by a control.
                CustomsBind.EndCurrentEdit();

                // A result above zero counts as success; zero or less leaves the row modified with
                // no message.
                int strInt = BaseOp.SaveRow(Mytable, "YSB", "SN");

                //表示保存成功
                if (strInt > 0)
                {
                    // Clears the row state so BaseOp.HasChanged reports no changes, which stops
                    // the closing prompt and lets a close after Yes go through.
                    Mytable.AcceptChanges();
                    BaseOp.OpenSaved();
                    if (TableList != null)
                    {
                        // Passes the first row to the list table, matched on the SN column, so the
                        // caller's list shows the saved values.
                        BaseOp.ShareData(TableList, Mytable.Rows[0], "SN");
                    }

                }
            }
            catch (Exception ex)
            {
                // On failure the row stays modified, so the closing handler keeps the form open
                // after a failed save.
                using (FrmShowError frm = new FrmShowError("保存申报单失败！", ex.Message))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 下拉下初始化
        /// </summary>
        private void IniDDW()
        {
            DataTable tab = null;

            tab = BaseOp.CodeView("YSP").ToTable();
            Mt.Dt = tab;
            tab = BaseOp.CodeView("YSA").ToTable();
            AppPlan.Dt = tab;
            // The shipper list overrides the designer's NAME/CODE columns: it shows SHIPER_CN and
            // filters on SHIPERNO.
            shipcol.DisplayField = "SHIPER_CN";
            shipcol.SetFilterCol = "SHIPERNO";
            shipcol.SetColName = "SHIPER_CN";
            shipcol.IsExists = false;
            shipcol.PopAutosize = false;

            DataTable tab3 = BaseOp.SelectCs();
            shipcol.Dt = tab3;
        }

        private void FrmAppChangeBill_Load(object sender, EventArgs e)
        {
            this.ActiveControl = shipcol;

            IniDDW();

            // Subscribed after the dropdowns are filled, so each later edit to a column is
            // committed to the row at once.
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(FrmAppChangeBill_ColumnChanged);

        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only an exactly empty text blocks the save; whitespace passes.
            if (shipcol.Text == "")
            {
                BaseOp.Msg("发货人为必填字段，请输入");
                this.ActiveControl = shipcol;
                return;
            }
            if (Mt.Text == "")
            {
                BaseOp.Msg("产品为必填字段，请输入");
                this.ActiveControl = Mt;
                return;
            }

            SaveRow();
        }

        private void FrmAppChangeBill_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

            // Commits pending control edits first, so the change check below sees them.
            CustomsBind.EndCurrentEdit();
            if (BaseOp.HasChanged(Mytable.DataSet) && TableList != null)
            {
                DialogResult res = BaseOp.Msg("信息有修改,是否要保存后退出", 3);
                if (res == DialogResult.Yes)
                {
                    SaveRow();
                    e.Cancel = BaseOp.HasChanged(Mytable.DataSet);
                }

                // Cancel keeps the form open; No closes and discards, and Yes closes unless
                // SaveRow failed and showed its error.
                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

            }

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmAppChangeBill_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler is detached while EndCurrentEdit runs so that a column change it commits
            // does not call this handler again recursively.
            Mytable.ColumnChanged -= new DataColumnChangeEventHandler(FrmAppChangeBill_ColumnChanged);
            CustomsBind.EndCurrentEdit();
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(FrmAppChangeBill_ColumnChanged);
        }


        /// <summary>
        /// 查询的年份下拉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void declarationdate_DropDown(object sender, EventArgs e)
        {
            // Wired to Hddate's DropDown; fills the combo through BaseOp.SelectDate with the
            // "yshdt" key each time the list opens.
            ComboBox com = sender as ComboBox;
            BaseOp.SelectDate(com, "yshdt");

        }

        /// <summary>
        /// 文本输入的循环
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Down arrow acts; the sender is passed to BaseOp.MulInput as a TextBox, or
            // as null if it is not one.
            if (e.KeyCode == Keys.Down)
            {
                TextBox text = sender as TextBox;
                BaseOp.MulInput(text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the tooltip along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAppChangeBill));
            this.lbl_arrive = new System.Windows.Forms.Label();
            this.Hddate = new MyControls.MyComBox();
            this.lbl_man = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.Mqtyday = new MyControls.MyTextBox();
            this.Mt = new MyControls.MyComBox();
            this.btn_close = new MyControls.MyButton();
            this.btn_save = new MyControls.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.MyTool = new System.Windows.Forms.ToolTip(this.components);
            this.BackPanel = new MyControls.MyPanel();
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.shipcol = new MyControls.MyComBox();
            this.AppPlan = new MyControls.MyComBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BackPanel.SuspendLayout();
            this.MyGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_arrive
            // 
            this.lbl_arrive.AutoSize = true;
            this.lbl_arrive.BackColor = System.Drawing.Color.Transparent;
            this.lbl_arrive.ForeColor = System.Drawing.Color.Black;
            this.lbl_arrive.Location = new System.Drawing.Point(11, 53);
            this.lbl_arrive.Name = "lbl_arrive";
            this.lbl_arrive.Size = new System.Drawing.Size(59, 12);
            this.lbl_arrive.TabIndex = 1;
            this.lbl_arrive.Text = "产    品:";
            // 
            // Hddate
            // 
            this.Hddate.DisplayField = "NAME";
            this.Hddate.DisplayMember = "Text";
            this.Hddate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Hddate.Dt = null;
            this.Hddate.FormattingEnabled = true;
            this.Hddate.IsExists = true;
            this.Hddate.ItemHeight = 15;
            this.Hddate.Location = new System.Drawing.Point(307, 20);
            this.Hddate.Name = "Hddate";
            this.Hddate.PopAutosize = true;
            this.Hddate.SetColName = "NAME";
            this.Hddate.SetFilterCol = "CODE";
            this.Hddate.Size = new System.Drawing.Size(160, 21);
            this.Hddate.TabIndex = 10;
            this.Hddate.DropDown += new System.EventHandler(this.declarationdate_DropDown);
            // 
            // lbl_man
            // 
            this.lbl_man.AutoSize = true;
            this.lbl_man.BackColor = System.Drawing.Color.Transparent;
            this.lbl_man.Location = new System.Drawing.Point(11, 23);
            this.lbl_man.Name = "lbl_man";
            this.lbl_man.Size = new System.Drawing.Size(59, 12);
            this.lbl_man.TabIndex = 33;
            this.lbl_man.Text = "发 货 人:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(245, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "核定日期:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(245, 53);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 1;
            this.label42.Text = "天    数:";
            // 
            // Mqtyday
            // 
            this.Mqtyday.Border.Class = "TextBoxBorder";
            this.Mqtyday.Location = new System.Drawing.Point(307, 50);
            this.Mqtyday.Name = "Mqtyday";
            this.Mqtyday.Number = false;
            this.Mqtyday.Size = new System.Drawing.Size(160, 21);
            this.Mqtyday.TabIndex = 30;
            // 
            // Mt
            // 
            this.Mt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Mt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Mt.DisplayField = "NAME";
            this.Mt.DisplayMember = "Text";
            this.Mt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Mt.Dt = null;
            this.Mt.ForeColor = System.Drawing.Color.Black;
            this.Mt.FormattingEnabled = true;
            this.Mt.IsExists = true;
            this.Mt.ItemHeight = 15;
            this.Mt.Location = new System.Drawing.Point(74, 50);
            this.Mt.Name = "Mt";
            this.Mt.PopAutosize = true;
            this.Mt.SetColName = "NAME";
            this.Mt.SetFilterCol = "CODE";
            this.Mt.Size = new System.Drawing.Size(160, 21);
            this.Mt.TabIndex = 20;
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btn_close.Location = new System.Drawing.Point(420, 135);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(58, 25);
            this.btn_close.TabIndex = 10;
            this.btn_close.TabStop = false;
            this.btn_close.Text = "关闭";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btn_save.Location = new System.Drawing.Point(358, 135);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(58, 25);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewImageColumn1.FillWeight = 19.67721F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = (System.Drawing.Image)resources.GetObject("dataGridViewImageColumn1.Image");
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 23;
            // 
            // MyTool
            // 
            this.MyTool.AutoPopDelay = 5000;
            this.MyTool.InitialDelay = 10;
            this.MyTool.ReshowDelay = 10;
            // 
            // BackPanel
            // 
            this.BackPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackPanel.Controls.Add(this.MyGroup);
            this.BackPanel.Controls.Add(this.btn_close);
            this.BackPanel.Controls.Add(this.btn_save);
            this.BackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPanel.ForeColor = System.Drawing.Color.Black;
            this.BackPanel.Location = new System.Drawing.Point(1, 26);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.ShowBorder = true;
            this.BackPanel.Size = new System.Drawing.Size(498, 173);
            this.BackPanel.TabIndex = 55;
            // 
            // MyGroup
            // 
            this.MyGroup.Controls.Add(this.lbl_man);
            this.MyGroup.Controls.Add(this.Hddate);
            this.MyGroup.Controls.Add(this.shipcol);
            this.MyGroup.Controls.Add(this.AppPlan);
            this.MyGroup.Controls.Add(this.label15);
            this.MyGroup.Controls.Add(this.Mqtyday);
            this.MyGroup.Controls.Add(this.label1);
            this.MyGroup.Controls.Add(this.label42);
            this.MyGroup.Controls.Add(this.Mt);
            this.MyGroup.Controls.Add(this.lbl_arrive);
            this.MyGroup.Location = new System.Drawing.Point(10, 8);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new System.Drawing.Size(478, 121);
            this.MyGroup.TabIndex = 11;
            this.MyGroup.TabStop = false;
            // 
            // shipcol
            // 
            this.shipcol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.shipcol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.shipcol.DisplayField = "NAME";
            this.shipcol.DisplayMember = "Text";
            this.shipcol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.shipcol.Dt = null;
            this.shipcol.FormattingEnabled = true;
            this.shipcol.IsExists = true;
            this.shipcol.ItemHeight = 15;
            this.shipcol.Location = new System.Drawing.Point(74, 20);
            this.shipcol.Name = "shipcol";
            this.shipcol.PopAutosize = true;
            this.shipcol.SetColName = "NAME";
            this.shipcol.SetFilterCol = "CODE";
            this.shipcol.Size = new System.Drawing.Size(160, 21);
            this.shipcol.TabIndex = 0;
            // 
            // AppPlan
            // 
            this.AppPlan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AppPlan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AppPlan.DisplayField = "NAME";
            this.AppPlan.DisplayMember = "Text";
            this.AppPlan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.AppPlan.Dt = null;
            this.AppPlan.FormattingEnabled = true;
            this.AppPlan.IsExists = true;
            this.AppPlan.ItemHeight = 15;
            this.AppPlan.Location = new System.Drawing.Point(74, 80);
            this.AppPlan.Name = "AppPlan";
            this.AppPlan.PopAutosize = true;
            this.AppPlan.SetColName = "NAME";
            this.AppPlan.SetFilterCol = "CODE";
            this.AppPlan.Size = new System.Drawing.Size(160, 21);
            this.AppPlan.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 532;
            this.label1.Text = "申报计划:";
            // 
            // FrmAppChangeBill
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 200);
            this.Controls.Add(this.BackPanel);
            this.MinimizeBox = false;
            this.Name = "FrmAppChangeBill";
            this.Text = "申报单变更";
            this.Load += new System.EventHandler(this.FrmAppChangeBill_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAppChangeBill_FormClosing);
            this.BackPanel.ResumeLayout(false);
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            this.ResumeLayout(false);
        }

    }

}
