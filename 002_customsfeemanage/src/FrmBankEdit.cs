/*
 * A Windows Forms dialog that creates or edits a single bank-account row in the acctbank table.
 * Either constructor loads a one-row DataTable, which is a blank row with defaults or an existing
 * row fetched by id, and binds five input controls to its columns. Edits raise ColumnChanged,
 * which marks the form dirty and disables New. Save checks the required fields and checks the
 * account number for duplicates only when it changed. It then saves the row, copies it into the
 * caller's shared table if one was given, and rewrites acctshare rows that still hold the old
 * number.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;


namespace customs.feemanage
{
    public class FrmBankEdit : FrmBase
    {
        private DataTable Mytable;

        /// <summary>
        /// Optional list table owned by the caller; after a successful save the row is copied into
        /// it by matching "id", and a null value skips that step.
        /// </summary>
        private DataTable TableList;//共享的数据集

        private BindingManagerBase MyBind;

        /// <summary>
        /// Set by any column edit and cleared only by a successful save; FormClosing uses it both
        /// to ask the user and to decide whether to cancel the close.
        /// </summary>
        private bool isDataChanged;//数据源是否发生变化

        private IContainer components = null;

        #region Declare

        private MyControls.MyComBox Currency;
        private Label label10;
        private MyControls.MyTextBox Kai_name;
        private Label label1;
        private Label label2;
        private MyControls.MyTextBox bank;
        private Label label3;
        private MyControls.MyTextBox Accountno;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyButton Btn_New;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyPanel MyPanel;
        private Label label4;
        private MyControls.MyTextBox IniAmt;
        #endregion

        #region 构造方法
        public FrmBankEdit(DataTable arg_table)
        {
            InitializeComponent();
            this.TableList = arg_table;
            this.InsertRow();

        }
        /// <summary>
        /// Loads the existing row by appending the id straight onto the head query, so Rows[0] is
        /// the record being edited.
        /// </summary>
        public FrmBankEdit(string arg_Accountid, DataTable arg_table)
        {
            InitializeComponent();
            this.TableList = arg_table;
            this.RetreiveRow(arg_Accountid);
        }

        private void InsertRow()
        {
            // The empty-head query supplies only the schema, so the added row becomes Rows[0], the
            // row that Save validates and writes.
            this.Mytable = BaseOp.GetDt(Sqlhelp.GetSqlBankEmptyHead);
            DataRow curRow = this.Mytable.NewRow();
            this.Mytable.Rows.Add(curRow);
            //给相应的表头字段,默认赋值
            curRow["id"] = BaseOp.GetTableId("acctbank"); //开户行主键
            curRow["Currency"] = "RMB"; //币制
            curRow["createby"] = "0";
            curRow["createdate"] = "0";
            curRow["modifyby"] = "0";
            curRow["modifyby"] = "0";

            // Bindings must be rebuilt every time Mytable is replaced, or the controls would stay
            // attached to the old table.
            DataBings();
        }

        private void RetreiveRow(string arg_Accountid)
        {
            this.Mytable = BaseOp.GetDt(Sqlhelp.GetSqlBankHead + arg_Accountid);
            DataBings();
        }

        private void FrmBankEdit_Load(object sender, EventArgs e)
        {
            this.ActiveControl = Kai_name;
            // The handler is attached only after the constructor has set its defaults, so those
            // defaults do not count as user edits.
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(Mytable_ColumnChanged);
            foreach (DataRow row in GlobaVariable.Var.Curtable.Rows)
            {
                Currency.Items.Add(row["Currency"]);
            }

        }

        private void Mytable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            Mytable.ColumnChanged -= Mytable_ColumnChanged;

            isDataChanged = true;
            // Stops New from replacing the table while unsaved edits exist; a successful save
            // turns it back on.
            this.Btn_New.Enabled = false;

            Mytable.ColumnChanged += Mytable_ColumnChanged;
        }


        private void DataBings()
        {
            //1:列名:开户名称
            Kai_name.DataBindings.Clear();
            Kai_name.DataBindings.Add("Text", Mytable, "Kai_name", false);
            //2:列名:开户银行
            bank.DataBindings.Clear();
            bank.DataBindings.Add("Text", Mytable, "bank", false);
            //3:列名:银行账号
            Accountno.DataBindings.Clear();
            Accountno.DataBindings.Add("Text", Mytable, "Accountno", false);

            Currency.DataBindings.Clear();
            Currency.DataBindings.Add("Text", Mytable, "Currency", false);

            IniAmt.DataBindings.Clear();
            IniAmt.DataBindings.Add("Text", Mytable, "IniAmt", false);
            //绑定行指针
            this.MyBind = this.BindingContext[this.Mytable];
        }
        #endregion

        #region 保存
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // 保存保存
            if (Kai_name.Text == "")
            {
                BaseOp.Msg("开户名称不能为空");
                this.ActiveControl = this.Kai_name;
                return;
            }
            if (bank.Text == "")
            {
                BaseOp.Msg("开户行不能为空");
                this.ActiveControl = this.bank;
                return;
            }
            if (Accountno.Text == "")
            {
                BaseOp.Msg("银行账号不能为空");
                this.ActiveControl = this.Accountno;
                return;
            }
            if (Currency.Text == "")
            {
                BaseOp.Msg("币制不能为空");
                this.ActiveControl = this.Currency;
                return;
            }

            if (BaseOp.IsDataChanged(Mytable.Rows[0], "Accountno"))
            {//只有银行账号发生变化的情况下，才会去检测库里是否存在
                // Skipping this check when the number is unchanged keeps the row's own number from
                // counting as a duplicate.
                if (this.isExists(Accountno.Text))
                {
                    BaseOp.Msg("银行账号已经存在,请更换其他的");
                    this.ActiveControl = Accountno;
                    return;
                }
            }
            // Read before AcceptChanges, which turns the current values into the originals and
            // would lose the old number.
            string OldaccNO = BaseOp.ChangedData(Mytable.Rows[0], "Accountno");
            MyBind.EndCurrentEdit();
            int result = BaseOp.SaveRow(Mytable, "acctbank", "id");
            // Any non-negative result from SaveRow counts as success.
            if (result >= 0)
            {
                Mytable.AcceptChanges();
                BaseOp.OpenSaved();
                this.Btn_New.Enabled = true;
                isDataChanged = false;
                if (TableList != null)
                {
                    BaseOp.ShareData(TableList, Mytable.Rows[0], "id");
                }

                // acctshare rows are renamed from the old number to the new one only when
                // ChangedData returned a non-empty value.
                if (OldaccNO != "")
                {
                    UpdateAcountno(Accountno.Text, OldaccNO);
                }
            }
        }
        #endregion

        #region 新增
        private void Btn_New_Click(object sender, EventArgs e)
        {
            this.InsertRow();
            // InsertRow builds a new table, so the handler has to be attached again; the old
            // table's subscription does not carry over.
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(Mytable_ColumnChanged);
        }
        #endregion

        #region 退出
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 存在银行账号
        private bool isExists(string arg_accountno)
        {
            // The value is quote-doubled and closed with a quote. Any result other than exactly
            // "0", including an empty one, counts as existing.
            string sql = Sqlhelp.GetSqlBankCount + EscapeSql(arg_accountno) + "'";
            string result = BaseOp.GetValue(sql);
            if (result == "0")
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 更新银行账号
        private void UpdateAcountno(string Newdate, string OldData)
        {
            //原有的银行账号被修改，需要更新相关记录中的银行账号
            StringBuilder sb = new StringBuilder();
            sb.Append(" UPDATE acctshare SET  accountno = '{0}' ");
            sb.Append(" WHERE accountno = '{1}'  ");

            string sql = sb.ToString();
            // Both values are escaped before formatting; for example, O'Neil becomes O''Neil
            // inside the quoted literal.
            sql = string.Format(sql, EscapeSql(Newdate), EscapeSql(OldData));
            BaseOp.ExcStr(sql);
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote; null is passed through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 关闭窗口事件
        /// <summary>
        /// 关闭窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBankEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDataChanged)
            {
                DialogResult result = BaseOp.Msg("数据已经修改,是否保存?", 3);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // If validation or the save fails, isDataChanged stays true and the close is
                    // cancelled; answering No closes without saving.
                    Btn_Save_Click(null, null);
                    e.Cancel = isDataChanged;
                }
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }

        }
        #endregion

        #region 释放对象
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the bound DataTable is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds and positions the controls and wires the button, Load and FormClosing handlers
        /// that drive the flow above.
        /// </summary>
        private void InitializeComponent()
        {
            this.Currency = new MyControls.MyComBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Kai_name = new MyControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bank = new MyControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Accountno = new MyControls.MyTextBox();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_New = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.MyPanel = new MyControls.MyPanel();
            this.IniAmt = new MyControls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Currency
            // 
            this.Currency.DisplayField = "Currency _chess";
            this.Currency.DisplayMember = "Text";
            this.Currency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Currency.Dt = null;
            this.Currency.FormattingEnabled = true;
            this.Currency.IsExists = true;
            this.Currency.ItemHeight = 15;
            this.Currency.Location = new System.Drawing.Point(365, 111);
            this.Currency.Name = "Currency";
            this.Currency.PopAutosize = true;
            this.Currency.SetColName = "Currency";
            this.Currency.SetFilterCol = "Currency";
            this.Currency.Size = new System.Drawing.Size(70, 21);
            this.Currency.TabIndex = 4;
            this.Currency.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(326, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 73;
            this.label10.Text = "币制:";
            // 
            // Kai_name
            // 
            this.Kai_name.Border.Class = "TextBoxBorder";
            this.Kai_name.Location = new System.Drawing.Point(81, 13);
            this.Kai_name.Name = "Kai_name";
            this.Kai_name.Number = false;
            this.Kai_name.Size = new System.Drawing.Size(354, 21);
            this.Kai_name.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(19, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 71;
            this.label1.Text = "开户名称:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(19, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 71;
            this.label2.Text = "开户银行:";
            // 
            // bank
            // 
            this.bank.Border.Class = "TextBoxBorder";
            this.bank.Location = new System.Drawing.Point(81, 48);
            this.bank.Name = "bank";
            this.bank.Number = false;
            this.bank.Size = new System.Drawing.Size(354, 21);
            this.bank.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(19, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 71;
            this.label3.Text = "银行账号:";
            // 
            // Accountno
            // 
            this.Accountno.Border.Class = "TextBoxBorder";
            this.Accountno.Location = new System.Drawing.Point(81, 80);
            this.Accountno.Name = "Accountno";
            this.Accountno.Number = false;
            this.Accountno.Size = new System.Drawing.Size(354, 21);
            this.Accountno.TabIndex = 2;
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(313, 147);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 5;
            this.Btn_Save.Text = "保存(&S)";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(252, 147);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(58, 25);
            this.Btn_New.TabIndex = 6;
            this.Btn_New.Text = "新增(&N)";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(374, 147);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 6;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "退出(&E)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Kai_name);
            this.MyPanel.Controls.Add(this.Btn_New);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.Btn_Save);
            this.MyPanel.Controls.Add(this.bank);
            this.MyPanel.Controls.Add(this.Currency);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.label10);
            this.MyPanel.Controls.Add(this.IniAmt);
            this.MyPanel.Controls.Add(this.Accountno);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(452, 186);
            this.MyPanel.TabIndex = 74;
            // 
            // IniAmt
            // 
            this.IniAmt.Border.Class = "TextBoxBorder";
            this.IniAmt.Location = new System.Drawing.Point(80, 111);
            this.IniAmt.Name = "IniAmt";
            this.IniAmt.Number = false;
            this.IniAmt.Size = new System.Drawing.Size(232, 21);
            this.IniAmt.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(18, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "期初余额:";
            // 
            // FrmBankEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(160)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(454, 213);
            this.Controls.Add(this.MyPanel);
            this.Name = "FrmBankEdit";
            this.Text = "编辑开户行";
            this.Load += new System.EventHandler(this.FrmBankEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBankEdit_FormClosing);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
