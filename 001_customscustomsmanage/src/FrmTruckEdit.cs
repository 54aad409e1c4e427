/*
 * Edits one truck delivery record held as the single row of Mytable, with the form's controls
 * bound to its columns. The parameterless constructor starts from a new row from
 * CustomsLogic.TruckInsertRow and has no list table, so the save button only closes with OK and
 * leaves the row to the caller. The other constructor loads the row by id and keeps a list table
 * to update. On load the drop-downs are filled from code tables and SQL queries. Picks in the
 * sender, carrier, contact and driver boxes write straight into the row and then end the current
 * edit on CustomsBind. Saving checks required fields, writes through CustomsLogic, records the
 * carry fee and copies the saved row into the list table.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using DevComponents.DotNetBar.Controls;
using MyControls;

#endregion

namespace customs.customsmanage
{
    /// <summary>
    /// Every handler reads and writes Mytable.Rows[0], so the table must hold at least one row
    /// before Load runs.
    /// </summary>
    public class FrmTruckEdit : FrmBase
    {
        #region Constructors

        /// <summary>
        /// Insert mode: TableList stays null, so btn_save only returns OK and FormClosing never
        /// asks about unsaved changes.
        /// </summary>
        public FrmTruckEdit()
        {
            Logic = new CustomsLogic();
            InitializeComponent();
            Mytable = Logic.TruckInsertRow();
            btn_save.Text = "保存(&S)";
            DataBings(Mytable);
        }


        /// <summary>
        /// Edit mode: csname and Mt are only displayed and are not bound to the row. csno filters
        /// the sender-address list built in IniDDW, and arg_table, when not null, receives the
        /// saved row.
        /// </summary>
        public FrmTruckEdit(long arg_CustomstruckID, String arg_csno, String arg_csname, String arg_Mt,
            DataTable arg_table)
        {
            Logic = new CustomsLogic();
            InitializeComponent();
            CustomstruckID = arg_CustomstruckID;
            TableList = arg_table;
            csno = arg_csno;
            csname.Text = arg_csname;
            Mt.Text = arg_Mt;

            // Runs after InitializeComponent because DataBings needs the controls and the form's
            // BindingContext to exist.
            RetrieveRow();
        }

        #endregion

        #region Field Members

        private readonly CustomsLogic Logic;

        /// <summary>
        /// One-row table shared by all handlers. The change state of its DataSet decides whether
        /// closing prompts to save, so it relies on the table belonging to a DataSet.
        /// </summary>
        public DataTable Mytable;

        /// <summary>
        /// Currency manager for Mytable from the form's BindingContext. EndCurrentEdit on it
        /// commits values typed into bound controls into the row.
        /// </summary>
        private BindingManagerBase CustomsBind;

        public DeleSaveas MyDeleSaveas;

        /// <summary>
        /// Key passed to TruckRetrieveRow; in insert mode it keeps its default of 0.
        /// </summary>
        private long CustomstruckID;
        private String csno = "";
        /// <summary>
        /// List shown by the caller. Null means the caller handles the row itself, which turns
        /// btn_save into an OK-and-close button and skips the unsaved-changes prompt.
        /// </summary>
        private DataTable TableList;

        #endregion

        #region Designer Members

        private IContainer components;
        private MyButton btn_save;
        private MyButton btn_close;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolTip MyTool;
        private MyPanel BackPanel;
        private GroupBox MyGroup;
        private MyComBox Saddress;
        private MyComBox Sdate;
        private Label label12;
        private MyTextBox Yq;
        private MyTextBox Slinker;
        private Label label28;
        private Label label10;
        private Label label4;
        private MyTextBox Stel;
        private Label label25;
        private Label label7;
        private MyTextBox csname;
        private GroupBox TruckGup;
        private MyComBox Shtype;
        private MyComBox Chetype;
        private MyComBox SendType;
        private MyTextBox Gls;
        private Label label2;
        private Label label6;
        private Label label8;
        private Label label11;
        private Label label13;
        private Label label14;
        private MyTextBox Carry_Fee;
        private Label label22;
        private MyTextBox TruckTel;
        private Label label23;
        private MyComBox TruckCol;
        private MyTextBox area;
        private Label label24;
        private MyButton Btn_Bd;
        private MyComBox TruckLinker;
        private MyComBox PdVol;
        private MyComBox PdWeight;
        private Label label3;
        private Label label1;
        private MyTextBox Yq2;
        private Label label5;
        private MyComBox driver;
        private Label label9;
        private MyTextBox drivertel;
        private Label label15;
        private MyTextBox carno;
        private Label label16;
        private MyTextBox CarryFee_Bj;
        private Label label17;
        private Label label18;
        private MyTextBox Mt;

        #endregion

        public delegate void DeleSaveas(string arg_customsno, string arg_type);

        /// <summary>
        /// Each binding is cleared before it is added because WinForms throws when a second binding
        /// targets the same control property. This lets the method run again for another table.
        /// </summary>
        private void DataBings(DataTable arg_table)
        {
            Yq.DataBindings.Clear();
            Yq.DataBindings.Add("Text", arg_table, "Yq");
            Yq2.DataBindings.Clear();
            Yq2.DataBindings.Add("Text", arg_table, "Yq2");

            Sdate.DataBindings.Clear();
            Sdate.DataBindings.Add("Text", arg_table, "Sdate");
            Saddress.DataBindings.Clear();
            Saddress.DataBindings.Add("Text", arg_table, "Saddress");
            Slinker.DataBindings.Clear();
            Slinker.DataBindings.Add("Text", arg_table, "Slinker");
            Stel.DataBindings.Clear();
            Stel.DataBindings.Add("Text", arg_table, "Stel");
            SendType.DataBindings.Clear();
            SendType.DataBindings.Add("Text", arg_table, "sendtype");
            Gls.DataBindings.Clear();
            Gls.DataBindings.Add("Text", arg_table, "gls");
            Carry_Fee.DataBindings.Clear();
            Carry_Fee.DataBindings.Add("Text", arg_table, "Carry_Fee");
            CarryFee_Bj.DataBindings.Clear();
            CarryFee_Bj.DataBindings.Add("Text", arg_table, "CarryFee_bj");
            TruckTel.DataBindings.Clear();
            TruckTel.DataBindings.Add("Text", arg_table, "TruckTel");
            PdWeight.DataBindings.Clear();
            PdWeight.DataBindings.Add("Text", arg_table, "pdweight");
            Chetype.DataBindings.Clear();
            Chetype.DataBindings.Add("Text", arg_table, "chetype");
            Shtype.DataBindings.Clear();
            Shtype.DataBindings.Add("Text", arg_table, "shtype");
            TruckCol.DataBindings.Clear();
            TruckCol.DataBindings.Add("Text", arg_table, "truckcol");
            TruckLinker.DataBindings.Clear();
            TruckLinker.DataBindings.Add("Text", arg_table, "truckLinker");
            area.DataBindings.Clear();
            area.DataBindings.Add("Text", arg_table, "area");
            PdVol.DataBindings.Clear();
            PdVol.DataBindings.Add("Text", arg_table, "pdvol");
            driver.DataBindings.Clear();
            driver.DataBindings.Add("Text", arg_table, "driver");
            drivertel.DataBindings.Clear();
            drivertel.DataBindings.Add("Text", arg_table, "drivertel");
            carno.DataBindings.Clear();
            carno.DataBindings.Add("Text", arg_table, "carno");


            // Taken after the bindings are added, so it is the same manager the bound controls
            // use.
            CustomsBind = BindingContext[arg_table];
        }

        private void RetrieveRow()
        {
            Mytable = Logic.TruckRetrieveRow(CustomstruckID);
            DataBings(Mytable);
        }

        /// <summary>
        /// Checks required fields in a fixed order and stops at the first empty one, showing its
        /// message and focusing it, so the user fixes one field per attempt. Only Text is tested,
        /// so a box holding spaces passes.
        /// </summary>
        private void SaveRow()
        {
            try
            {
                if (Saddress.Text == "")
                {
                    BaseOp.Msg("没有填写发货地点");
                    ActiveControl = Saddress;
                    return;
                }
                if (Sdate.Text == "")
                {
                    BaseOp.Msg("没有填写发货日期");
                    ActiveControl = Sdate;
                    return;
                }
                if (area.Text == "")
                {
                    BaseOp.Msg("没有填写卸货地");
                    ActiveControl = area;
                    return;
                }
                if (PdWeight.Text == "")
                {
                    BaseOp.Msg("请选择实重单位");
                    ActiveControl = PdWeight;
                    return;
                }
                if (TruckCol.Text == "")
                {
                    BaseOp.Msg("请选择承运商");
                    ActiveControl = TruckCol;
                    return;
                }
                if (Carry_Fee.Text == "")
                {
                    BaseOp.Msg("实际运费未填写");
                    ActiveControl = Carry_Fee;
                    return;
                }
                if (CarryFee_Bj.Text == "")
                {
                    BaseOp.Msg("标准运费未填写");
                    ActiveControl = CarryFee_Bj;
                    return;
                }
                if (Chetype.Text == "")
                {
                    BaseOp.Msg("车辆种类未选择");
                    ActiveControl = Chetype;
                    return;
                }
                if (SendType.Text == "")
                {
                    BaseOp.Msg("请选择提货方式");
                    ActiveControl = SendType;
                    return;
                }
                if (Shtype.Text == "")
                {
                    BaseOp.Msg("送货类型未选择");
                    ActiveControl = Shtype;
                    return;
                }


                // Commits the value of the control that still has focus into the row; without it
                // the last edit would be missing from the save.
                CustomsBind.EndCurrentEdit();
                int IntResult = Logic.SaveTruckData(Mytable);

                // A result of zero or less leaves the row marked changed, which keeps the form
                // open when the user answered Yes on closing.
                if (IntResult > 0)
                {
                    // Clears the changed state so HasChanges turns false and FormClosing lets the
                    // form close.
                    Mytable.AcceptChanges();
                    var OpLogic = new FeeLogic();
                    // Runs only after a successful save, with the row already accepted. If this
                    // call throws, the catch below reports it but the truck row stays saved and
                    // unchanged.
                    OpLogic.InsertCarryFee(Mytable.Rows[0], "2");
                    BaseOp.OpenSaved();
                    if (TableList != null)
                    {
                        // Copies the saved row into the list, matched on the customstruckid
                        // column.
                        BaseOp.ShareData(TableList, Mytable.Rows[0], "customstruckid");
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from validation through sharing is shown here rather than
                // propagated. When it happens before AcceptChanges the row stays changed.
                using (var ErrorForm = new FrmShowError("出现异常，请联系管理员检查原因！", e.Message))
                {
                    ErrorForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Fills the drop-downs. Five lists come from codecollect by code type through
        /// BaseOp.CodeView, and two come from direct queries. For Saddress and TruckCol the
        /// display, value and filter columns are set before Dt is assigned.
        /// </summary>
        private void IniDDW()
        {
            DataTable dt = null;

            dt = BaseOp.CodeView("select * from codecollect where codetype='0007'").ToTable();
            SendType.Dt = dt;

            dt = BaseOp.CodeView("select * from codecollect where codetype='车辆组成'").ToTable();
            Chetype.Dt = dt;

            dt = BaseOp.CodeView("select * from codecollect where codetype='送货类型'").ToTable();
            Shtype.Dt = dt;

            dt = GetSendAddRess();
            Saddress.DisplayField = "customer_name";
            Saddress.SetColName = "customer_name";
            Saddress.SetFilterCol = "customer_name,linker,tel";
            Saddress.Dt = dt;

            dt = GetCarry();
            TruckCol.DisplayField = "csname";
            TruckCol.SetColName = "csname";
            TruckCol.SetFilterCol = "csno,csname";
            TruckCol.Dt = dt;
            dt = BaseOp.CodeView("select * from codecollect where codetype='重量单位'").ToTable();
            PdWeight.Dt = dt;

            dt = BaseOp.CodeView("select * from codecollect where codetype='体积单位'").ToTable();
            PdVol.Dt = dt;
        }

        /// <summary>
        /// Lists customers for the current customs number. Single quotes in csno are doubled before
        /// being placed in the SQL text, so A'B becomes A''B.
        /// </summary>
        private DataTable GetSendAddRess()
        {
            var CsLogic = new CallService();
            return CsLogic.GetDt("select customer_code,customer_name,linker,tel from customers where customs_no='" +
                                 (csno ?? "").Replace("'", "''") + "' order by customer_name");
        }

        /// <summary>
        /// Lists carriers with ValidStyle 0 for TruckCol.
        /// </summary>
        private DataTable GetCarry()
        {
            var CsLogic = new CallService();
            return CsLogic.GetDt("select csno,csname from customscarry where ValidStyle=0 order by 'csname'");
        }


        /// <summary>
        /// Lists contacts whose unitname equals the carrier name, with quotes doubled like the
        /// other queries. It is called each time TruckLinker gets focus.
        /// </summary>
        private DataTable GetCarryLink(string arg_csname)
        {
            var CsLogic = new CallService();
            return CsLogic.GetDt(
                "select Linker,Tel,unitcode,unitname from customscarryman where ValidStyle=0 and unitname='" +
                (arg_csname ?? "").Replace("'", "''") + "' order by 'Linker'");
        }

        /// <summary>
        /// Lists drivers whose outletunit equals the carrier name. The driver box reloads from this
        /// query on every entry.
        /// </summary>
        private DataTable GetDriver(string arg_csname)
        {
            var CsLogic = new CallService();
            return CsLogic.GetDt(
                "select driver_name,driver_linker,outletunit,driver_car from driverinfo_qy where valid_style=0 and outletunit='" +
                (arg_csname ?? "").Replace("'", "''") + "' order by driver_name");
        }

        /// <summary>
        /// ColumnChanged is hooked only here, after IniDDW, so the handler sees changes made after
        /// the lists are filled.
        /// </summary>
        private void FrmTruckEdit_Load(object sender, EventArgs e)
        {
            ActiveControl = Saddress;
            IniDDW();
            Mytable.ColumnChanged += FrmTruckEdit_ColumnChanged;
            string SourceOpDesc = Mytable.Rows[0]["alterop"].ToString();
            // A row in this status locks the truck group until a sender address is picked, which
            // resets alterop and re-enables the group.
            if (SourceOpDesc == "申请保存状态")
            {
                TruckGup.Enabled = false;
            }
        }

        /// <summary>
        /// Without a list table the form only returns OK and closes, and the caller reads Mytable
        /// itself.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (TableList == null)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            SaveRow();
        }

        private void FrmTruckEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits pending control input so that HasChanges below sees it.
            CustomsBind.EndCurrentEdit();
            // Ask about unsaved changes only when a list table is attached, because without one
            // the caller owns the row. Answering No closes without saving, and Cancel keeps the
            // form open. If Yes is chosen and the save does not go through, the form stays open.
            if (Mytable.DataSet.HasChanges() && TableList != null)
            {
                DialogResult Dr = BaseOp.Msg("数据已修改，需要先保存吗?", MessageBoxButtons.YesNoCancel);
                if (Dr == DialogResult.Yes)
                {
                    SaveRow();
                    if (Mytable.DataSet.HasChanges())
                    {
                        e.Cancel = true;
                    }
                }

                if (Dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Detaches itself while running so that column writes made by EndCurrentEdit or
        /// ShowChangedValue do not call it again, then reattaches.
        /// </summary>
        private void FrmTruckEdit_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            Mytable.ColumnChanged -= FrmTruckEdit_ColumnChanged;
            CustomsBind.EndCurrentEdit();
            BaseOp.ShowChangedValue(CustomsBind, e);
            Mytable.ColumnChanged += FrmTruckEdit_ColumnChanged;
        }

        private void declarationdate_DropDown(object sender, EventArgs e)
        {
            var SendTextBox = sender as ComboBox;
            BaseOp.SelectDate(SendTextBox);
        }

        /// <summary>
        /// A Down arrow in a text box hands that box to BaseOp.MulInput.
        /// </summary>
        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                var CurText = sender as TextBox;

                BaseOp.MulInput(CurText);
            }
        }

        /// <summary>
        /// Copies name, contact, phone and customer code from the picked customer, with
        /// customer_code going into Yq. Setting alterop and enabling TruckGup undoes the lock set
        /// in Load.
        /// </summary>
        private void Saddress_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["Saddress"] = e.Row["customer_name"];
            Mytable.Rows[0]["Slinker"] = e.Row["linker"];
            Mytable.Rows[0]["Stel"] = e.Row["tel"];
            Mytable.Rows[0]["Yq"] = e.Row["customer_code"];
            Mytable.Rows[0]["alterop"] = "修改保存";
            TruckGup.Enabled = true;
            CustomsBind.EndCurrentEdit();
            Refresh();
        }

        /// <summary>
        /// Picking a carrier blanks contact, phone, vehicle type and driver fields because they
        /// belong to the previous carrier. The contact and driver lists reload from TruckCol.Text
        /// on their next entry.
        /// </summary>
        private void TruckCol_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["truckcol"] = e.Row["csname"];
            Mytable.Rows[0]["truckLinker"] = "";
            Mytable.Rows[0]["TruckTel"] = "";
            Mytable.Rows[0]["chetype"] = "";
            Mytable.Rows[0]["driver"] = "";
            Mytable.Rows[0]["drivertel"] = "";
            Mytable.Rows[0]["carno"] = "";
            CustomsBind.EndCurrentEdit();
        }

        /// <summary>
        /// Unlike declarationdate_DropDown, this passes a Send_Date key to BaseOp.SelectDate.
        /// </summary>
        private void Sdate_DropDown(object sender, EventArgs e)
        {
            var SendTextBox = sender as ComboBox;
            BaseOp.SelectDate(SendTextBox, "Send_Date");
        }

        /// <summary>
        /// Opens the carry-fee picker for the unloading area in area.Text. On OK, seven columns are
        /// copied from its MyRow, overwriting carrier, contact, fee and type fields. The standard
        /// fee column CarryFee_bj is not among them.
        /// </summary>
        private void Btn_Bd_Click(object sender, EventArgs e)
        {
            using (var BdFrm = new FrmDbCarryfee(area.Text))
            {
                BdFrm.Owner = this;

                if (BdFrm.ShowDialog() == DialogResult.OK)
                {
                    Mytable.Rows[0]["truckcol"] = BdFrm.MyRow["truckcol"];
                    Mytable.Rows[0]["truckLinker"] = BdFrm.MyRow["truckLinker"];
                    Mytable.Rows[0]["TruckTel"] = BdFrm.MyRow["TruckTel"];
                    Mytable.Rows[0]["sendtype"] = BdFrm.MyRow["sendtype"];
                    Mytable.Rows[0]["Carry_Fee"] = BdFrm.MyRow["Carry_Fee"];
                    Mytable.Rows[0]["chetype"] = BdFrm.MyRow["chetype"];
                    Mytable.Rows[0]["shtype"] = BdFrm.MyRow["shtype"];
                }
            }
        }

        private void TruckLinker_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["truckLinker"] = e.Row["Linker"];
            Mytable.Rows[0]["TruckTel"] = e.Row["Tel"];
            CustomsBind.EndCurrentEdit();
        }

        /// <summary>
        /// Reloaded on each entry so that the list follows the carrier currently in TruckCol.
        /// </summary>
        private void TruckLinker_Enter(object sender, EventArgs e)
        {
            DataTable dt = GetCarryLink(TruckCol.Text);
            TruckLinker.DisplayField = "Linker";
            TruckLinker.SetColName = "Linker";
            TruckLinker.SetFilterCol = "Linker,Tel,unitname";
            TruckLinker.Dt = dt;
        }

        /// <summary>
        /// driver_linker fills drivertel, and driver_car fills carno.
        /// </summary>
        private void driver_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["driver"] = e.Row["driver_name"];
            Mytable.Rows[0]["drivertel"] = e.Row["driver_linker"];
            Mytable.Rows[0]["carno"] = e.Row["driver_car"];
            CustomsBind.EndCurrentEdit();
        }

        private void driver_Enter(object sender, EventArgs e)
        {
            DataTable dt = GetDriver(TruckCol.Text);
            driver.DisplayField = "driver_name";
            driver.SetColName = "driver_name";
            driver.SetFilterCol = "driver_name,driver_linker,driver_car";
            driver.Dt = dt;
        }

        /// <summary>
        /// Releases the designer container, which holds the tooltip, before disposing the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two group boxes sit on a docked panel, with sender fields in MyGroup
        /// and carrier fields in TruckGup, plus save, fee-picker and close buttons. It also wires
        /// Load, FormClosing, the button clicks and the selector, Enter and DropDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var cellStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof (FrmTruckEdit));
            btn_close = new MyButton();
            btn_save = new MyButton();
            dataGridViewImageColumn1 = new DataGridViewImageColumn();
            MyTool = new ToolTip(components);
            BackPanel = new MyPanel();
            Btn_Bd = new MyButton();
            TruckGup = new GroupBox();
            carno = new MyTextBox();
            label16 = new Label();
            driver = new MyComBox();
            label9 = new Label();
            drivertel = new MyTextBox();
            Yq2 = new MyTextBox();
            label5 = new Label();
            label15 = new Label();
            area = new MyTextBox();
            label24 = new Label();
            TruckCol = new MyComBox();
            TruckLinker = new MyComBox();
            Shtype = new MyComBox();
            Chetype = new MyComBox();
            SendType = new MyComBox();
            label2 = new Label();
            label6 = new Label();
            label8 = new Label();
            label11 = new Label();
            label14 = new Label();
            CarryFee_Bj = new MyTextBox();
            label17 = new Label();
            Carry_Fee = new MyTextBox();
            label22 = new Label();
            TruckTel = new MyTextBox();
            label23 = new Label();
            MyGroup = new GroupBox();
            label18 = new Label();
            Mt = new MyTextBox();
            PdVol = new MyComBox();
            PdWeight = new MyComBox();
            Saddress = new MyComBox();
            Gls = new MyTextBox();
            Sdate = new MyComBox();
            label13 = new Label();
            label3 = new Label();
            label12 = new Label();
            Yq = new MyTextBox();
            Slinker = new MyTextBox();
            label28 = new Label();
            label10 = new Label();
            label4 = new Label();
            Stel = new MyTextBox();
            label25 = new Label();
            label1 = new Label();
            label7 = new Label();
            csname = new MyTextBox();
            BackPanel.SuspendLayout();
            TruckGup.SuspendLayout();
            MyGroup.SuspendLayout();
            SuspendLayout();
            // 
            // btn_close
            // 
            btn_close.AccessibleRole = AccessibleRole.PushButton;
            btn_close.BackColor = Color.FromArgb(239, 239, 239);
            btn_close.Location = new Point(651, 360);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(58, 25);
            btn_close.TabIndex = 10;
            btn_close.TabStop = false;
            btn_close.UseVisualStyleBackColor = false;
            btn_close.Click += btn_close_Click;
            // 
            // btn_save
            // 
            btn_save.AccessibleRole = AccessibleRole.PushButton;
            btn_save.BackColor = Color.FromArgb(239, 239, 239);
            btn_save.Location = new Point(511, 360);
            btn_save.Name = "btn_save";
            btn_save.Size = new Size(58, 25);
            btn_save.TabIndex = 0;
            btn_save.UseVisualStyleBackColor = false;
            btn_save.Click += btn_save_Click;
            // 
            // dataGridViewImageColumn1
            // 
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = Color.White;
            cellStyle.NullValue = null;
            dataGridViewImageColumn1.DefaultCellStyle = cellStyle;
            dataGridViewImageColumn1.FillWeight = 19.67721F;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Image = (Image) resources.GetObject("dataGridViewImageColumn1.Image");
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn1.Width = 23;
            // 
            // MyTool
            // 
            MyTool.AutoPopDelay = 5000;
            MyTool.InitialDelay = 10;
            MyTool.ReshowDelay = 10;
            // 
            // BackPanel
            // 
            BackPanel.BackColor = Color.WhiteSmoke;
            BackPanel.Controls.Add(Btn_Bd);
            BackPanel.Controls.Add(TruckGup);
            BackPanel.Controls.Add(MyGroup);
            BackPanel.Controls.Add(btn_close);
            BackPanel.Controls.Add(btn_save);
            BackPanel.Dock = DockStyle.Fill;
            BackPanel.ForeColor = Color.Black;
            BackPanel.Location = new Point(1, 26);
            BackPanel.Name = "BackPanel";
            BackPanel.ShowBorder = true;
            BackPanel.Size = new Size(727, 396);
            BackPanel.TabIndex = 55;
            // 
            // Btn_Bd
            // 
            Btn_Bd.AccessibleRole = AccessibleRole.PushButton;
            Btn_Bd.BackColor = Color.FromArgb(239, 239, 239);
            Btn_Bd.Location = new Point(571, 360);
            Btn_Bd.Name = "Btn_Bd";
            Btn_Bd.Size = new Size(78, 25);
            Btn_Bd.TabIndex = 14;
            Btn_Bd.UseVisualStyleBackColor = false;
            Btn_Bd.Click += Btn_Bd_Click;
            // 
            // TruckGup
            // 
            TruckGup.BackColor = Color.Transparent;
            TruckGup.Controls.Add(carno);
            TruckGup.Controls.Add(label16);
            TruckGup.Controls.Add(driver);
            TruckGup.Controls.Add(label9);
            TruckGup.Controls.Add(drivertel);
            TruckGup.Controls.Add(Yq2);
            TruckGup.Controls.Add(label5);
            TruckGup.Controls.Add(label15);
            TruckGup.Controls.Add(area);
            TruckGup.Controls.Add(label24);
            TruckGup.Controls.Add(TruckCol);
            TruckGup.Controls.Add(TruckLinker);
            TruckGup.Controls.Add(Shtype);
            TruckGup.Controls.Add(Chetype);
            TruckGup.Controls.Add(SendType);
            TruckGup.Controls.Add(label2);
            TruckGup.Controls.Add(label6);
            TruckGup.Controls.Add(label8);
            TruckGup.Controls.Add(label11);
            TruckGup.Controls.Add(label14);
            TruckGup.Controls.Add(CarryFee_Bj);
            TruckGup.Controls.Add(label17);
            TruckGup.Controls.Add(Carry_Fee);
            TruckGup.Controls.Add(label22);
            TruckGup.Controls.Add(TruckTel);
            TruckGup.Controls.Add(label23);
            TruckGup.ForeColor = Color.Black;
            TruckGup.Location = new Point(9, 186);
            TruckGup.Name = "TruckGup";
            TruckGup.Size = new Size(708, 166);
            TruckGup.TabIndex = 13;
            TruckGup.TabStop = false;
            // 
            // carno
            // 
            carno.Location = new Point(74, 105);
            carno.Name = "carno";
            carno.Number = false;
            carno.Size = new Size(160, 21);
            carno.TabIndex = 90;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(9, 108);
            label16.Name = "label16";
            label16.Size = new Size(59, 12);
            label16.TabIndex = 125;
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // driver
            // 
            driver.DisplayMember = "Text";
            driver.DrawMode = DrawMode.OwnerDrawFixed;
            driver.Dt = null;
            driver.FormattingEnabled = true;
            driver.IsExists = true;
            driver.ItemHeight = 15;
            driver.Location = new Point(308, 49);
            driver.Name = "driver";
            driver.PopAutosize = true;
            driver.Size = new Size(160, 21);
            driver.TabIndex = 40;
            driver.Enter += driver_Enter;
            driver.AfterSelector += driver_AfterSelector;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.ForeColor = Color.Black;
            label9.Location = new Point(243, 52);
            label9.Name = "label9";
            label9.Size = new Size(59, 12);
            label9.TabIndex = 121;
            // 
            // drivertel
            // 
            drivertel.Location = new Point(541, 49);
            drivertel.Name = "drivertel";
            drivertel.Number = false;
            drivertel.Size = new Size(160, 21);
            drivertel.TabIndex = 50;
            // 
            // Yq2
            // 
            Yq2.Location = new Point(74, 134);
            Yq2.Name = "Yq2";
            Yq2.Number = false;
            Yq2.Size = new Size(627, 21);
            Yq2.TabIndex = 110;
            Yq2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            Yq2.WatermarkColor = Color.DarkGray;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(9, 137);
            label5.Name = "label5";
            label5.Size = new Size(59, 12);
            label5.TabIndex = 33;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(478, 52);
            label15.Name = "label15";
            label15.Size = new Size(59, 12);
            label15.TabIndex = 122;
            label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // area
            // 
            area.Location = new Point(541, 108);
            area.Name = "area";
            area.Number = false;
            area.ReadOnly = true;
            area.Size = new Size(160, 21);
            area.TabIndex = 100;
            area.TabStop = false;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(478, 111);
            label24.Name = "label24";
            label24.Size = new Size(59, 12);
            label24.TabIndex = 112;
            label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TruckCol
            // 
            TruckCol.DisplayMember = "Text";
            TruckCol.DrawMode = DrawMode.OwnerDrawFixed;
            TruckCol.Dt = null;
            TruckCol.ForeColor = Color.Blue;
            TruckCol.FormattingEnabled = true;
            TruckCol.IsExists = true;
            TruckCol.ItemHeight = 15;
            TruckCol.Location = new Point(74, 22);
            TruckCol.Name = "TruckCol";
            TruckCol.PopAutosize = true;
            TruckCol.Size = new Size(160, 21);
            TruckCol.TabIndex = 0;
            TruckCol.AfterSelector += TruckCol_AfterSelector;
            // 
            // TruckLinker
            // 
            TruckLinker.DisplayMember = "Text";
            TruckLinker.DrawMode = DrawMode.OwnerDrawFixed;
            TruckLinker.Dt = null;
            TruckLinker.FormattingEnabled = true;
            TruckLinker.IsExists = true;
            TruckLinker.ItemHeight = 15;
            TruckLinker.Location = new Point(308, 22);
            TruckLinker.Name = "TruckLinker";
            TruckLinker.PopAutosize = true;
            TruckLinker.Size = new Size(160, 21);
            TruckLinker.TabIndex = 10;
            TruckLinker.Enter += TruckLinker_Enter;
            TruckLinker.AfterSelector += TruckLinker_AfterSelector;
            // 
            // Shtype
            // 
            Shtype.DisplayMember = "Text";
            Shtype.DrawMode = DrawMode.OwnerDrawFixed;
            Shtype.Dt = null;
            Shtype.ForeColor = Color.Blue;
            Shtype.FormattingEnabled = true;
            Shtype.IsExists = true;
            Shtype.ItemHeight = 15;
            Shtype.Location = new Point(541, 78);
            Shtype.Name = "Shtype";
            Shtype.PopAutosize = true;
            Shtype.Size = new Size(160, 21);
            Shtype.TabIndex = 80;
            // 
            // Chetype
            // 
            Chetype.DisplayMember = "Text";
            Chetype.DrawMode = DrawMode.OwnerDrawFixed;
            Chetype.Dt = null;
            Chetype.ForeColor = Color.Blue;
            Chetype.FormattingEnabled = true;
            Chetype.IsExists = true;
            Chetype.ItemHeight = 15;
            Chetype.Location = new Point(308, 78);
            Chetype.Name = "Chetype";
            Chetype.PopAutosize = true;
            Chetype.Size = new Size(160, 21);
            Chetype.TabIndex = 70;
            // 
            // SendType
            // 
            SendType.DisplayMember = "Text";
            SendType.DrawMode = DrawMode.OwnerDrawFixed;
            SendType.Dt = null;
            SendType.ForeColor = Color.Blue;
            SendType.FormattingEnabled = true;
            SendType.IsExists = true;
            SendType.ItemHeight = 15;
            SendType.Location = new Point(308, 105);
            SendType.Name = "SendType";
            SendType.PopAutosize = true;
            SendType.Size = new Size(160, 21);
            SendType.TabIndex = 100;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(478, 81);
            label2.Name = "label2";
            label2.Size = new Size(59, 12);
            label2.TabIndex = 1;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(243, 81);
            label6.Name = "label6";
            label6.Size = new Size(59, 12);
            label6.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(9, 25);
            label8.Name = "label8";
            label8.Size = new Size(59, 12);
            label8.TabIndex = 1;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.Blue;
            label11.Location = new Point(243, 108);
            label11.Name = "label11";
            label11.Size = new Size(59, 12);
            label11.TabIndex = 1;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.ForeColor = Color.Black;
            label14.Location = new Point(243, 25);
            label14.Name = "label14";
            label14.Size = new Size(59, 12);
            label14.TabIndex = 1;
            // 
            // CarryFee_Bj
            // 
            CarryFee_Bj.ForeColor = Color.Blue;
            CarryFee_Bj.Location = new Point(74, 78);
            CarryFee_Bj.Name = "CarryFee_Bj";
            CarryFee_Bj.Number = false;
            CarryFee_Bj.Size = new Size(160, 21);
            CarryFee_Bj.TabIndex = 60;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = Color.Blue;
            label17.Location = new Point(9, 81);
            label17.Name = "label17";
            label17.Size = new Size(59, 12);
            label17.TabIndex = 16;
            label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Carry_Fee
            // 
            Carry_Fee.ForeColor = Color.Blue;
            Carry_Fee.Location = new Point(74, 50);
            Carry_Fee.Name = "Carry_Fee";
            Carry_Fee.Number = false;
            Carry_Fee.Size = new Size(160, 21);
            Carry_Fee.TabIndex = 30;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ForeColor = Color.Blue;
            label22.Location = new Point(9, 52);
            label22.Name = "label22";
            label22.Size = new Size(59, 12);
            label22.TabIndex = 16;
            label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TruckTel
            // 
            TruckTel.Location = new Point(541, 22);
            TruckTel.Name = "TruckTel";
            TruckTel.Number = false;
            TruckTel.Size = new Size(160, 21);
            TruckTel.TabIndex = 20;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(478, 25);
            label23.Name = "label23";
            label23.Size = new Size(59, 12);
            label23.TabIndex = 16;
            label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // MyGroup
            // 
            MyGroup.Controls.Add(label18);
            MyGroup.Controls.Add(Mt);
            MyGroup.Controls.Add(PdVol);
            MyGroup.Controls.Add(PdWeight);
            MyGroup.Controls.Add(Saddress);
            MyGroup.Controls.Add(Gls);
            MyGroup.Controls.Add(Sdate);
            MyGroup.Controls.Add(label13);
            MyGroup.Controls.Add(label3);
            MyGroup.Controls.Add(label12);
            MyGroup.Controls.Add(Yq);
            MyGroup.Controls.Add(Slinker);
            MyGroup.Controls.Add(label28);
            MyGroup.Controls.Add(label10);
            MyGroup.Controls.Add(label4);
            MyGroup.Controls.Add(Stel);
            MyGroup.Controls.Add(label25);
            MyGroup.Controls.Add(label1);
            MyGroup.Controls.Add(label7);
            MyGroup.Controls.Add(csname);
            MyGroup.Location = new Point(9, 8);
            MyGroup.Name = "MyGroup";
            MyGroup.Size = new Size(708, 167);
            MyGroup.TabIndex = 12;
            MyGroup.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(474, 24);
            label18.Name = "label18";
            label18.Size = new Size(59, 12);
            label18.TabIndex = 231;
            // 
            // Mt
            // 
            Mt.Location = new Point(541, 21);
            Mt.Name = "Mt";
            Mt.Number = false;
            Mt.ReadOnly = true;
            Mt.Size = new Size(160, 21);
            Mt.TabIndex = 232;
            Mt.TabStop = false;
            // 
            // PdVol
            // 
            PdVol.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            PdVol.AutoCompleteSource = AutoCompleteSource.ListItems;
            PdVol.DisplayMember = "Text";
            PdVol.DrawMode = DrawMode.OwnerDrawFixed;
            PdVol.Dt = null;
            PdVol.ForeColor = Color.Black;
            PdVol.FormattingEnabled = true;
            PdVol.IsExists = false;
            PdVol.ItemHeight = 15;
            PdVol.Location = new Point(541, 108);
            PdVol.Name = "PdVol";
            PdVol.PopAutosize = true;
            PdVol.Size = new Size(160, 21);
            PdVol.TabIndex = 220;
            // 
            // PdWeight
            // 
            PdWeight.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            PdWeight.AutoCompleteSource = AutoCompleteSource.ListItems;
            PdWeight.DisplayMember = "Text";
            PdWeight.DrawMode = DrawMode.OwnerDrawFixed;
            PdWeight.Dt = null;
            PdWeight.ForeColor = Color.Blue;
            PdWeight.FormattingEnabled = true;
            PdWeight.IsExists = true;
            PdWeight.ItemHeight = 15;
            PdWeight.Location = new Point(307, 108);
            PdWeight.Name = "PdWeight";
            PdWeight.PopAutosize = true;
            PdWeight.Size = new Size(160, 21);
            PdWeight.TabIndex = 210;
            // 
            // Saddress
            // 
            Saddress.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Saddress.AutoCompleteSource = AutoCompleteSource.ListItems;
            Saddress.DisplayMember = "Text";
            Saddress.DrawMode = DrawMode.OwnerDrawFixed;
            Saddress.Dt = null;
            Saddress.ForeColor = Color.Blue;
            Saddress.FormattingEnabled = true;
            Saddress.IsExists = false;
            Saddress.ItemHeight = 15;
            Saddress.Location = new Point(74, 49);
            Saddress.Name = "Saddress";
            Saddress.PopAutosize = true;
            Saddress.Size = new Size(627, 21);
            Saddress.TabIndex = 160;
            Saddress.AfterSelector += Saddress_AfterSelector;
            // 
            // Gls
            // 
            Gls.Location = new Point(74, 108);
            Gls.Name = "Gls";
            Gls.Number = false;
            Gls.Size = new Size(160, 21);
            Gls.TabIndex = 200;
            // 
            // Sdate
            // 
            Sdate.DisplayMember = "Text";
            Sdate.DrawMode = DrawMode.OwnerDrawFixed;
            Sdate.Dt = null;
            Sdate.ForeColor = Color.Blue;
            Sdate.FormattingEnabled = true;
            Sdate.IsExists = true;
            Sdate.ItemHeight = 15;
            Sdate.Location = new Point(541, 78);
            Sdate.Name = "Sdate";
            Sdate.PopAutosize = true;
            Sdate.Size = new Size(160, 21);
            Sdate.TabIndex = 190;
            Sdate.DropDown += Sdate_DropDown;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.ForeColor = Color.Black;
            label13.Location = new Point(12, 111);
            label13.Name = "label13";
            label13.Size = new Size(59, 12);
            label13.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(474, 111);
            label3.Name = "label3";
            label3.Size = new Size(59, 12);
            label3.TabIndex = 1;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.ForeColor = Color.Blue;
            label12.Location = new Point(474, 81);
            label12.Name = "label12";
            label12.Size = new Size(59, 12);
            label12.TabIndex = 1;
            // 
            // Yq
            // 
            Yq.Location = new Point(74, 138);
            Yq.Name = "Yq";
            Yq.Number = false;
            Yq.Size = new Size(627, 21);
            Yq.TabIndex = 230;
            Yq.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            Yq.WatermarkColor = Color.DarkGray;
            // 
            // Slinker
            // 
            Slinker.Location = new Point(74, 78);
            Slinker.Name = "Slinker";
            Slinker.Number = false;
            Slinker.Size = new Size(160, 21);
            Slinker.TabIndex = 170;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = Color.Transparent;
            label28.Location = new Point(12, 141);
            label28.Name = "label28";
            label28.Size = new Size(59, 12);
            label28.TabIndex = 33;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.ForeColor = Color.Black;
            label10.Location = new Point(12, 81);
            label10.Name = "label10";
            label10.Size = new Size(59, 12);
            label10.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 24);
            label4.Name = "label4";
            label4.Size = new Size(59, 12);
            label4.TabIndex = 1;
            // 
            // Stel
            // 
            Stel.Location = new Point(307, 78);
            Stel.Name = "Stel";
            Stel.Number = false;
            Stel.Size = new Size(160, 21);
            Stel.TabIndex = 180;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.ForeColor = Color.Blue;
            label25.Location = new Point(12, 52);
            label25.Name = "label25";
            label25.Size = new Size(59, 12);
            label25.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(242, 111);
            label1.Name = "label1";
            label1.Size = new Size(59, 12);
            label1.TabIndex = 16;
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(241, 81);
            label7.Name = "label7";
            label7.Size = new Size(59, 12);
            label7.TabIndex = 16;
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            csname.Location = new Point(74, 21);
            csname.Name = "csname";
            csname.Number = false;
            csname.ReadOnly = true;
            csname.Size = new Size(394, 21);
            csname.TabIndex = 150;
            csname.TabStop = false;
            // 
            // FrmTruckEdit
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(729, 423);
            Controls.Add(BackPanel);
            MinimizeBox = false;
            Name = "FrmTruckEdit";
            Load += FrmTruckEdit_Load;
            FormClosing += FrmTruckEdit_FormClosing;
            BackPanel.ResumeLayout(false);
            TruckGup.ResumeLayout(false);
            TruckGup.PerformLayout();
            MyGroup.ResumeLayout(false);
            MyGroup.PerformLayout();
            ResumeLayout(false);
        }
    }
}
