/*
 * Edits vehicle VIN details for each declared goods line. The grid lists the caller's goods rows.
 * Entering a row filters the caller's VIN table to the entry with that row's DecGoodsID, and
 * creates the entry if it is missing. The text boxes are bound to the VIN table in Load, so they
 * follow that filter, while CustomsBinding drives the previous/next buttons and arrow keys. Save
 * commits the last pending edit into the VIN table and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    public partial class FrmVin : FrmBase
    {
        /// <summary>
        /// Goods rows shown in the grid; its first row supplies CustomsID and CustomsdetailID for
        /// every VIN row this form creates.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// VIN rows, one per DecGoodsID, owned by the caller; new rows and edits land in this same
        /// table object.
        /// </summary>
        DataTable Vindt;
        string CustomsdetailID = "";
        string CustomsID = "";
        string DecGoodsID = "";
        /// <summary>
        /// Binding manager for Mytable, assigned in Load and null until then, which RowEnter checks
        /// for.
        /// </summary>
        BindingManagerBase CustomsBinding;
        #region 构造函数
        public FrmVin(DataTable arg_dt, DataTable arg_vin, string arg_uditing,string arg_DecGoodsID)
        {
            // When arg_uditing is "1", the form opens for viewing only, and each MyComTextBox
            // directly on MyPanel becomes read-only. arg_DecGoodsID picks the grid row to select
            // first.
            InitializeComponent();
            CheckList.AutoGenerateColumns = false;
            Mytable = arg_dt;
            CheckList.DataSource = Mytable;
            Vindt = arg_vin;
            DecGoodsID = arg_DecGoodsID;
            // With an empty goods table both ids stay empty strings, and new VIN rows receive them
            // as they are.
            if (Mytable.Rows.Count > 0)
            {
                CustomsID = Mytable.Rows[0]["customsid"].ToString();
                CustomsdetailID = Mytable.Rows[0]["customsdetailid"].ToString();
            }
            if (arg_uditing == "1")//查看
            {
                foreach (Control ctr in MyPanel.Controls)
                {
                    if (ctr is MyComTextBox)
                    {
                        MyComTextBox TXT = ctr as MyComTextBox;
                        TXT.ReadOnly = true;
                    }
                }
            }
            // Setting CurrentCell on the matching row moves the selection there, which can raise
            // RowEnter and filter Vindt to that goods line; with no match the grid's default row
            // stands.
            for (int i = 0; i < CheckList.Rows.Count; i++)
            {
                string id = CheckList.Rows[i].Cells["DgvDecGoodsID"].Value.ToString();
                if (DecGoodsID == id)
                {
                    this.CheckList.Focus();
                    this.CheckList.CurrentCell = this.CheckList.Rows[i].Cells["DgvGoodsNo"];
                    break;
                }
            }
     
        }
        #endregion
            /// <summary>
        /// 保存
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Pushes text still pending in the bound boxes into the current Vindt row before
            // closing; Btn_Close_Click skips this step.
            this.BindingContext[Vindt].EndCurrentEdit();
            
            this.Close();
        }
 
        private void FrmVin_Load(object sender, EventArgs e)
        {
            // Each box is cleared before binding, since adding a second Text binding to the same
            // control throws. Binding to Vindt goes through its DefaultView, so the RowFilter set
            // in RowEnter decides which row the boxes show.
            VinNo.DataBindings.Clear();
            VinNo.DataBindings.Add(new Binding("Text", Vindt, "VinNo", false));

            BillLadDate.DataBindings.Clear();
            BillLadDate.DataBindings.Add(new Binding("Text", Vindt, "BillLadDate", false));

            QualityQgp.DataBindings.Clear();
            QualityQgp.DataBindings.Add(new Binding("Text", Vindt, "QualityQgp", false));

            VinCode.DataBindings.Clear();
            VinCode.DataBindings.Add(new Binding("Text", Vindt, "VinCode", false));

            MotorNo.DataBindings.Clear();
            MotorNo.DataBindings.Add(new Binding("Text", Vindt, "MotorNo", false));

            

            InvoiceNo.DataBindings.Clear();
            InvoiceNo.DataBindings.Add(new Binding("Text", Vindt, "InvoiceNo", false));

            InvoiceNum.DataBindings.Clear();
            InvoiceNum.DataBindings.Add(new Binding("Text", Vindt, "InvoiceNum", false));

            ProdCnnm.DataBindings.Clear();
            ProdCnnm.DataBindings.Add(new Binding("Text", Vindt, "ProdCnnm", false));

            ProdEnnm.DataBindings.Clear();
            ProdEnnm.DataBindings.Add(new Binding("Text", Vindt, "ProdEnnm", false));

            ModelEn.DataBindings.Clear();
            ModelEn.DataBindings.Add(new Binding("Text", Vindt, "ModelEn", false));

            ChassisNo.DataBindings.Clear();
            ChassisNo.DataBindings.Add(new Binding("Text", Vindt, "ChassisNo", false));

            PricePerUnit.DataBindings.Clear();
            PricePerUnit.DataBindings.Add(new Binding("Text", Vindt, "PricePerUnit", false));

            // This is the manager the grid uses for Mytable, so changing its Position moves the
            // grid selection and fires RowEnter.
            CustomsBinding = this.BindingContext[Mytable];

        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region 上下条
        /// <summary>
        /// Up and Down arrows in any bound box step the grid one row; the binding manager keeps
        /// Position inside the list, so at either end the step has no visible effect.
        /// </summary>
        private void CustomsTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (CustomsBinding.Position >= 0)
                    {
                        CustomsBinding.Position -= 1;
                    }
                    break;

                case Keys.Down:
                    if (CustomsBinding.Position <= CustomsBinding.Count)
                    {
                        CustomsBinding.Position += 1;
                    }
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Steps to the next grid row and returns focus to VinNo.
        /// </summary>
        private void Btn_Down_Click(object sender, EventArgs e)
        {
            if (CustomsBinding.Position <= CustomsBinding.Count)
            {
                CustomsBinding.Position += 1;
                this.ActiveControl = VinNo;
            }
        }

        /// <summary>
        /// Steps to the previous row, like the Up arrow, and refocuses VinNo.
        /// </summary>
        private void Btn_Up_Click(object sender, EventArgs e)
        {
            if (CustomsBinding.Position >= 0)
            {
                CustomsBinding.Position -= 1;
                this.ActiveControl = VinNo;
            }
        }
        #endregion
        /// <summary>
        /// 文本框获得焦点 颜色修改
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            // Editable boxes turn light steel blue while focused; read-only ones keep their
            // colour.
            TextBox o = sender as TextBox;

            if (!o.ReadOnly)
            {
                o.BackColor = System.Drawing.Color.LightSteelBlue;
            }
        }
        /// <summary>
        /// 文本框失去焦点恢复颜色
        /// </summary>
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox o = sender as TextBox;
            if (!o.ReadOnly)
            {
                // A box with a non-null Tag goes back to pale yellow, and any other editable box
                // goes back to the window colour.
                if (o.Tag != null)
                {
                    o.BackColor = System.Drawing.Color.FromArgb(250, 255, 189);
                }
                else
                {
                    o.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }


        private void CheckList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception in the lookup or row creation is swallowed, which leaves the previous
            // filter in place.
            try
            {
                // RowEnter can run before Load has set CustomsBinding.
                if (CustomsBinding != null)
                {
                    CustomsBinding.EndCurrentEdit();
                }
                DecGoodsID = CheckList.Rows[e.RowIndex].Cells["DgvDecGoodsID"].Value.ToString();
                // Example: entering a row whose DecGoodsID is 15, with no VIN row yet, gives an
                // empty Select. A row with a new vin_id and the form's customs ids is added, then
                // the filter DecGoodsID=15 shows only that row in the boxes.
                DataRow[] Rows = Vindt.Select("DecGoodsID=" + DecGoodsID);
                if (Rows.Length == 0)
                {
                    DataRow Row = Vindt.NewRow();
                    // The row is added before its fields are filled, so each assignment edits a
                    // row already in Vindt.
                    Vindt.Rows.Add(Row);
                    Row["vin_id"] = BaseOp.GetTableId("I_VIN");
                    Row["customsdetailid"] = CustomsdetailID;
                    Row["customsid"] = CustomsID;
                    Row["DecGoodsID"] = DecGoodsID;
                    Row["stat"] = "1";//系统数据
                }
                Vindt.DefaultView.RowFilter = "DecGoodsID=" + DecGoodsID;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 提单日期
        /// </summary>
        private void Btn_BillLadDate_Click(object sender, EventArgs e)
        {
            // Only an editable box gets a value from BaseOp.SetDate; focus then returns to the
            // box.
            if (BillLadDate.ReadOnly == false)
            {
                BaseOp.SetDate(BillLadDate, false, "Down");
                this.ActiveControl = BillLadDate;
            }
        }

        private void Btn_QualityQgp_Click(object sender, EventArgs e)
        {
            // Works like the bill-of-lading date button, but passes "Up" to SetDate for
            // QualityQgp.
            if (QualityQgp.ReadOnly == false)
            {
                BaseOp.SetDate(QualityQgp, false, "Up");
                this.ActiveControl = QualityQgp;
            }
        }

    }
}
