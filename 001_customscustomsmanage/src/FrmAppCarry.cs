/*
 * Edits one carrier record, held as the single row of Mytable and bound to the form's input
 * controls. The first constructor starts a new row; the form then only validates it and closes
 * with DialogResult.OK, leaving Mytable to the caller, because TableList is null. The second
 * constructor loads an existing row by id and keeps a list table, so saving writes to the database
 * and copies the saved row into that list. Every handler that writes Rows[0] or reads control text
 * first calls EndCurrentEdit on CustomsBind, so the controls and the row stay in step. Choosing a
 * company clears the fields that depend on it, and the contact and driver dropdowns are reloaded
 * from that company's name each time they gain focus.
 */
using System;
using System.Data;
using System.Windows.Forms;

using customs_bll;
using MyControls;

namespace customs.customsmanage
{
	/// <summary>
	/// FrmAppCarry 的摘要说明。
	/// </summary>
	public partial class FrmAppCarry : FrmBase
	{
	    /// <summary>
	    /// Created in each constructor before anything else, because both paths load Mytable
	    /// through it.
	    /// </summary>
	    private CustomsLogic Logic;
        /// <summary>
        /// Always one row; every handler reads and writes Rows[0] directly.
        /// </summary>
        public DataTable Mytable;
        /// <summary>
        /// Currency manager for Mytable, taken from the form's BindingContext in DataBings; it
        /// stays null until DataBings has run.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase CustomsBind;
        public DeleSaveas MyDeleSaveas;
        /// <summary>
        /// Remains 0 in the new-record path; in the edit path it selects which row TruckRetrieveRow
        /// loads.
        /// </summary>
        private long CustomstruckID = 0;
        /// <summary>
        /// Null in the new-record path, which makes the save button close with OK instead of
        /// calling SaveRow and stops FormClosing from asking about unsaved changes.
        /// </summary>
        private DataTable TableList;
		#region 控件
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
        private MyTextBox TruckTel;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox groupBox1;
		private MyButton btn_save;
		private MyButton btn_close;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolTip MyTool;

		#endregion
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
        private MyPanel BackPanel;
        private System.Windows.Forms.Label label11;
        private MyTextBox Carry_Fee;
        private System.Windows.Forms.Label label7;
        private MyComBox SendType;
        private MyComBox Shtype;
        private MyComBox Chetype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private MyComBox TruckCol;
        private MyTextBox area;
        private System.Windows.Forms.Label label1;
        private MyButton Btn_Bd;
        private MyComBox TruckLinker;
        private MyComBox driver;
        private System.Windows.Forms.Label label4;
        private MyTextBox carno;
        private System.Windows.Forms.Label label9;
        private MyTextBox drivertel;
        private System.Windows.Forms.Label label5;
        private MyTextBox CarryFee_Bj;
        private System.Windows.Forms.Label label10;
        #region FrmAppCarry(构造函数)
        /// <summary>
        /// New-record path: areaList is shown in the read-only area box and later passed to
        /// FrmDbCarryfee by the data-binding button.
        /// </summary>
        public FrmAppCarry(string areaList)
        {
            Logic = new CustomsLogic();          
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Runs after InitializeComponent because DataBings adds bindings to controls that must
            // already exist.
            Mytable = Logic.TruckInsertRow();
            btn_save.Text = "新增(&N)";
            DataBings(Mytable);
            this.area.Text = areaList;
        }

        /// <summary>
        /// Clears each control's bindings before adding one, because WinForms throws if a second
        /// binding targets the same Text property. The area box is not bound, so its text never
        /// reaches the row.
        /// </summary>
        private void DataBings(DataTable arg_table)
        {
            SendType.DataBindings.Clear();
            SendType.DataBindings.Add(new Binding("Text", arg_table, "SendType", false));

            Carry_Fee.DataBindings.Clear();
            Carry_Fee.DataBindings.Add(new Binding("Text", arg_table, "Carry_Fee", false));

            CarryFee_Bj.DataBindings.Clear();
            CarryFee_Bj.DataBindings.Add(new Binding("Text", arg_table, "CarryFee_Bj", false));

            TruckTel.DataBindings.Clear();
            TruckTel.DataBindings.Add(new Binding("Text", arg_table, "TruckTel", false));

            Chetype.DataBindings.Clear();
            Chetype.DataBindings.Add(new Binding("Text", arg_table, "Chetype", false));

            Shtype.DataBindings.Clear();
            Shtype.DataBindings.Add(new Binding("Text", arg_table, "Shtype", false));

            TruckCol.DataBindings.Clear();
            TruckCol.DataBindings.Add(new Binding("Text", arg_table, "TruckCol", false));

            TruckLinker.DataBindings.Clear();
            TruckLinker.DataBindings.Add(new Binding("Text", arg_table, "TruckLinker", false));

            driver.DataBindings.Clear();
            driver.DataBindings.Add(new Binding("Text", arg_table, "driver", false));

            drivertel.DataBindings.Clear();
            drivertel.DataBindings.Add(new Binding("Text", arg_table, "drivertel", false));

            carno.DataBindings.Clear();
            carno.DataBindings.Add(new Binding("Text", arg_table, "carno", false));

            // Taken from the same BindingContext the controls use, so EndCurrentEdit pushes
            // pending control text into the row.
            CustomsBind = BindingContext[arg_table];
        }
        /// <summary>
        /// Edit path: arg_table is the list that receives a copy of the row after each successful
        /// save.
        /// </summary>
        public FrmAppCarry(long arg_CustomstruckID, DataTable arg_table)
        {
            Logic = new CustomsLogic();
            InitializeComponent();
            this.CustomstruckID = arg_CustomstruckID;
            this.TableList = arg_table;
            RetrieveRow();
        }
        #endregion

        #region 数据访问与存储
        private void RetrieveRow()
        {
            Mytable = this.Logic.TruckRetrieveRow(this.CustomstruckID);
            DataBings(Mytable);
        }
        /// <summary>
        /// The row is saved only when SaveTruckData returns a count above 0. AcceptChanges then
        /// clears HasChanges, which FormClosing checks. If the save fails or returns 0, the row
        /// keeps its changes and closing still prompts.
        /// </summary>
        private void SaveRow()
        {
            try
            {
                this.CustomsBind.EndCurrentEdit();
                int result = Logic.SaveTruckData(Mytable);
                if (result > 0)
                {
                    Mytable.AcceptChanges();
                    BaseOp.OpenSaved();
                    if (this.TableList != null)
                    {
                        // Copies the saved row into TableList, matched on the custructid column.
                        BaseOp.ShareData(TableList, Mytable.Rows[0], "custructid");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during saving is shown in an error dialog and not rethrown, so the
                // form stays open with its edits intact.
                using (FrmShowError frm = new FrmShowError("13000004", ex.Message))
                {
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Three dropdowns are filled from code lists, and the company dropdown from a query.
        /// Display, match and filter columns are set before Dt is assigned.
        /// </summary>
        private void IniDDW()
        {
            DataTable dt =  null;
            dt = BaseOp.CodeView("0007").ToTable();
            SendType.Dt = dt;
            dt = BaseOp.CodeView("0019").ToTable();
            Chetype.Dt = dt;
            dt = BaseOp.CodeView("I047").ToTable();
            Shtype.Dt = dt;
            dt = GetCarry();
            TruckCol.DisplayField = "tra_coname";
            TruckCol.SetColName = "tra_coname";
            TruckCol.SetFilterCol = "tra_coname";
            TruckCol.Dt = dt;
        }
        private DataTable GetCarry()
        {
            CallService service = new CallService();
            return service.GetDt(" Select custructid,tra_code,tra_conco,tra_coname,car_ancode,car_ancname from customs_structure where bgflag = 'frombi' and usable = 'true' ");
        }

        /// <summary>
        /// Doubles single quotes in the company name so it cannot end the SQL literal; a null name
        /// becomes an empty string. Rows are matched by frombi_le_id against the company name text.
        /// </summary>
        private DataTable GetCarryLink(string arg_csname)
        {
            CallService service = new CallService();
            return service.GetDt(" Select custructid,truck_linker,truck_tel,driver_tel,license_plate,driver,car_chargemount,car_chargeamount,carry_addr,delivery_type,waytype,walletmodel from customs_struct_other where frombi_le_id = '" + (arg_csname ?? "").Replace("'", "''") + "' ");
        }

        /// <summary>
        /// Uses the same quoting and the same company filter as GetCarryLink, but returns only the
        /// columns that driver_AfterSelector copies.
        /// </summary>
        private DataTable GetDriver(string arg_csname) 
        {
            CallService service = new CallService();
            return service.GetDt(" Select driver,license_plate,driver_tel,waytype from customs_struct_other where frombi_le_id = '" + (arg_csname ?? "").Replace("'", "''") + "' ");
        }

        #endregion

        #region 监视
        /// <summary>
        /// Subscribes to ColumnChanged here, after the constructor has bound Mytable, so setting up
        /// the row does not raise the handler.
        /// </summary>
        private void FrmAppCarry_Load(object sender, System.EventArgs e)
        {
            this.ActiveControl = this.TruckCol;
            IniDDW();
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(FrmAppCarry_ColumnChanged);
        }

        /// <summary>
        /// Checks run in a fixed order; the first empty field shows its message, takes focus and
        /// stops the save. For example, an empty contact with a filled company stops at the second
        /// check.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            if (this.TruckCol.Text == "")
            {
                BaseOp.Msg("请输入运输公司。");
                this.ActiveControl = this.TruckCol;
                return;
            }
            if (this.TruckLinker.Text == "")
            {
                BaseOp.Msg("请输入联系人。");
                this.ActiveControl = this.TruckLinker;
                return;
            }
            if (this.Carry_Fee.Text == "")
            {
                BaseOp.Msg("请输入运输费。");
                this.ActiveControl = this.Carry_Fee;
                return;
            }
            if (this.CarryFee_Bj.Text == "")
            {
                BaseOp.Msg("请输入报酬。");
                this.ActiveControl = this.CarryFee_Bj;
                return;
            }
            if (this.Chetype.Text == "")
            {
                BaseOp.Msg("请选择承运车型。");
                this.ActiveControl = this.Chetype;
                return;
            }
            if (this.SendType.Text == "")
            {
                BaseOp.Msg("请选择交货方式。");
                this.ActiveControl = this.SendType;
                return;
            }
            if (this.Shtype.Text == "")
            {
                BaseOp.Msg("请选择承运方式。");
                this.ActiveControl = this.Shtype;
                return;
            }
            // Pushes any text still being edited into the row before it is either handed back or
            // saved.
            this.CustomsBind.EndCurrentEdit();
            if (this.TableList == null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                SaveRow();
            }
             
        }

        /// <summary>
        /// Unsaved-change detection covers the whole DataSet that holds Mytable. Yes saves, and the
        /// form stays open if changes remain after the save. Cancel keeps the form open, and any
        /// other answer closes it without saving.
        /// </summary>
        private void FrmAppCarry_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.CustomsBind.EndCurrentEdit();
            if (Mytable.DataSet.HasChanges() && TableList != null)
            {
                DialogResult result = BaseOp.Msg("数据尚未保存,是否需要保存（Y）或取消（N）？", 3);
                if (result == DialogResult.Yes)
                {
                    this.SaveRow();
                    e.Cancel = Mytable.DataSet.HasChanges();
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btn_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 单元格数据变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAppCarry_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Unsubscribes while ShowChangedValue runs so that writes it makes to the row do not
            // re-enter this handler, then subscribes again.
            Mytable.ColumnChanged -= new DataColumnChangeEventHandler(FrmAppCarry_ColumnChanged);
            this.CustomsBind.EndCurrentEdit();
            BaseOp.ShowChangedValue(this.CustomsBind, e);
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(FrmAppCarry_ColumnChanged);
        }

        private void declarationdate_DropDown(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox = sender as System.Windows.Forms.ComboBox;
            BaseOp.SelectDate(comboBox, "yyyy-MM-dd");
        }

        private void Text_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                System.Windows.Forms.TextBox s = sender as System.Windows.Forms.TextBox;
                BaseOp.MulInput(s);
            }
        }

        #endregion

        /// <summary>
        /// Clears contact, phone, vehicle type and driver fields because those lists are filtered
        /// by the company just changed. A contact from the old company would not match the new one.
        /// </summary>
        private void TruckCol_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["TruckCol"] = e.Row["tra_coname"];
            Mytable.Rows[0]["TruckLinker"] = "";
            Mytable.Rows[0]["TruckTel"] = "";
            Mytable.Rows[0]["Chetype"] = "";
            Mytable.Rows[0]["driver"] = "";
            Mytable.Rows[0]["drivertel"] = "";
            Mytable.Rows[0]["carno"] = "";
            this.CustomsBind.EndCurrentEdit();
        }

        /// <summary>
        /// Refuses an area containing a single quote. Otherwise it copies seven columns from the
        /// row picked in FrmDbCarryfee into Rows[0], but only when that dialog returns OK.
        /// </summary>
        private void Btn_Bd_Click(object sender, EventArgs e)
        {
            if(!area.Text.Contains("'"))
            {
                using (FrmDbCarryfee FrmDb = new FrmDbCarryfee(area.Text))
                {
                    FrmDb.Owner = this;
                    if (FrmDb.ShowDialog() == DialogResult.OK)
                    {
                        Mytable.Rows[0]["TruckCol"] = FrmDb.MyRow["TruckCol"];
                        Mytable.Rows[0]["TruckLinker"] = FrmDb.MyRow["TruckLinker"];
                        Mytable.Rows[0]["TruckTel"] = FrmDb.MyRow["TruckTel"];
                        Mytable.Rows[0]["SendType"] = FrmDb.MyRow["SendType"];
                        Mytable.Rows[0]["Carry_Fee"] = FrmDb.MyRow["Carry_Fee"];
                        Mytable.Rows[0]["Chetype"] = FrmDb.MyRow["Chetype"];
                        Mytable.Rows[0]["Shtype"] = FrmDb.MyRow["Shtype"];
                    }
                }
            }
            else
            {
                BaseOp.Msg("查询内容不能包含非法字符。");
            }
        }

        /// <summary>
        /// Fills the contact and, from the same chosen row, the company phone.
        /// </summary>
        private void TruckLinker_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["TruckLinker"] = e.Row["truck_linker"];
            Mytable.Rows[0]["TruckTel"] = e.Row["truck_tel"];
            this.CustomsBind.EndCurrentEdit();
        }

        /// <summary>
        /// Reloads the list on every entry so it reflects the company text at that moment; an empty
        /// company queries with an empty name.
        /// </summary>
        private void TruckLinker_Enter(object sender, EventArgs e)
        {
            DataTable dt = GetCarryLink(this.TruckCol.Text);
            this.TruckLinker.DisplayField = "truck_linker";
            this.TruckLinker.SetColName = "truck_linker";
            this.TruckLinker.SetFilterCol = "truck_linker";
            this.TruckLinker.Dt = dt;
        }

        /// <summary>
        /// Reloads the list on every entry, from the company text at that moment, as
        /// TruckLinker_Enter does.
        /// </summary>
        private void driver_Enter(object sender, EventArgs e)
        {
            DataTable dt = GetDriver(this.TruckCol.Text);
            this.driver.DisplayField = "driver";
            this.driver.SetColName = "driver";
            this.driver.SetFilterCol = "driver";
            this.driver.Dt = dt;
        }

        /// <summary>
        /// Besides the driver details, the vehicle type is taken from the driver's waytype column,
        /// which replaces any earlier choice in Chetype.
        /// </summary>
        private void driver_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["driver"] = e.Row["driver"];
            Mytable.Rows[0]["drivertel"] = e.Row["driver_tel"];
            Mytable.Rows[0]["carno"] = e.Row["license_plate"];
            Mytable.Rows[0]["Chetype"] = e.Row["waytype"];
            this.CustomsBind.EndCurrentEdit();
        }
    }
}
