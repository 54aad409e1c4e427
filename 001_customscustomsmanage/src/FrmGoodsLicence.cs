/*
 * Edits the licence rows attached to each goods line of a customs declaration. The upper grid
 * lists the goods lines from one table. Entering a goods row sets a row filter on a second table,
 * so the lower grid and the bound text boxes show only that line's licences. Add, delete and the
 * licence-type picker work on that second table. Save checks the required cells, ends the pending
 * edit and closes, leaving all changes in the tables the caller passed in. In audit mode the
 * editing controls are locked, and the VIN button hands the current licence row to a separate
 * form.
 */
using customs_bll;
using MyControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace customs.customsmanage
{
    public class FrmGoodsLicence : FrmBase
    {
        /// <summary>
        /// Goods line whose licences are shown; it is replaced on every goods-row enter and stamped
        /// onto rows created by the add button.
        /// </summary>
        private string CustomsdetailID = "";
        /// <summary>
        /// Goods line passed in at construction; Load uses it once to select the matching goods
        /// row, which in turn applies the filter.
        /// </summary>
        private string CurrentID = "";
        private string Customsid = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private MyPanel MyPanel;
        private MyComTextBox pdname;
        private System.Windows.Forms.Label label2;
        private MyComTextBox CiqName;
        private System.Windows.Forms.Label label6;
        private MyComTextBox LicTypeName;
        private MyComTextBox ciqno;
        private System.Windows.Forms.Panel Panel_TruckOp;
        private MyFlatButton Btn_TruckDel;
        private MyFlatButton Btn_Close;
        private MyFlatButton Btn_Save;
        private MyFlatButton Btn_Up;
        private MyFlatButton Btn_Down;
        private MyFlatButton Btn_TruckAdd;
        private DataGridView MainList;
        /// <summary>
        /// Licence rows for all goods lines; the lower grid and the text boxes bind to it, and a
        /// row filter on its default view narrows it to one goods line.
        /// </summary>
        private DataTable Mytable;
        private System.Windows.Forms.Label label5;
        private MyComTextBox GoodsNo;
        private System.Windows.Forms.DataGridView CheckList;
        private DataGridViewTextBoxColumn sortno;
        private DataGridViewTextBoxColumn Dgvgoodno;
        private DataGridViewTextBoxColumn Dgvgoodname;
        private DataGridViewTextBoxColumn DgvCiqName;
        private DataGridViewTextBoxColumn Dgvspec;
        private DataGridViewTextBoxColumn GoodsSpecList;
        private DataGridViewTextBoxColumn supervise;
        private DataGridViewTextBoxColumn Jyjyjg;
        private DataGridViewTextBoxColumn Dgvimpose;
        private DataGridViewTextBoxColumn DgvCustomsdetailID;
        /// <summary>
        /// Goods lines shown read-only in the upper grid; every row is read through its
        /// customsdetailid, goodsnum, dgvgoodsname and dgvCiqName cells.
        /// </summary>
        private DataTable TableList;

        /// <summary>
        /// Currency manager for the licence table; ending its edit pushes text-box values into the
        /// current row before moving, saving or closing.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase CustomsBinding;
        private System.Windows.Forms.BindingManagerBase CustomsListBinding;
        private MyFlatButton Btn_VIN;
        /// <summary>
        /// "1" means audit mode; it is kept so the VIN form opens in the same mode.
        /// </summary>
        private string isAudit;
        private DataTable DecGoodsLimitVin;
        private DataGridViewTextBoxColumn DgvGoodsNo;
        private DataGridViewTextBoxColumn DgvLicTypeCode;
        private DataGridViewTextBoxColumn DvgLicTypeName;
        private DataGridViewTextBoxColumn DgvLicenceNo;
        private DataGridViewTextBoxColumn DgvLicWrtofDetailNo;
        private DataGridViewTextBoxColumn DgvLicWrtofQty;
        private DataGridViewTextBoxColumn DgvLicWrtofQtyUnit;
        private MyComTextBox LicenceNo;
        private MyComTextBox LicWrtofDetailNo;
        private System.Windows.Forms.Label label8;
        private MyComTextBox LicWrtofQty;
        private System.Windows.Forms.Label label9;
        private MyComTextBox LicWrtofQtyUnit;

        /// <summary>
        /// The id passed as arg_id is both the initial and the current goods line. When arg_audit
        /// is "1", every editing path is switched off before the form loads: the grid, the add,
        /// save and delete buttons, the type picker and the four licence boxes.
        /// </summary>
        public FrmGoodsLicence(string arg_customsid, DataTable arg_dtlist, DataTable arg_dt, DataTable arg_DecGoodsLimitVin, string arg_audit, string arg_id)
        {
            InitializeComponent();
            TableList = arg_dtlist;
            Mytable = arg_dt;
            Customsid = arg_customsid;
            CustomsdetailID = arg_id;
            CurrentID = arg_id;
            DecGoodsLimitVin = arg_DecGoodsLimitVin;
            isAudit = arg_audit;
            if (arg_audit == "1")
            {
                MainList.ReadOnly = true;
                Btn_TruckAdd.Enabled = false;
                Btn_Save.Enabled = false;
                Btn_TruckDel.Enabled = false;
                LicTypeName.ReadOnly = true;
                LicenceNo.ReadOnly = true;
                LicWrtofDetailNo.ReadOnly = true;
                LicWrtofQty.ReadOnly = true;
                LicWrtofQtyUnit.ReadOnly = true;
            }
        }

        /// <summary>
        /// Auto-generation is turned off because cells are looked up by the designer's column
        /// names. Each editable box is bound to a licence-table column, so it follows the current
        /// lower-grid row. The closing loop makes current the goods row whose hidden id equals the
        /// one passed in, which raises RowEnter and applies the filter.
        /// </summary>
        private void FrmGoodsLicence_Load(object sender, EventArgs e)
        {
            MainList.AutoGenerateColumns = false;
            CheckList.AutoGenerateColumns = false;
            MainList.DataSource = Mytable;
            CheckList.DataSource = TableList;

            GoodsNo.DataBindings.Clear();
            GoodsNo.DataBindings.Add(new Binding("Text", Mytable, "goods_no", false));

            LicTypeName.DataBindings.Clear();
            LicTypeName.DataBindings.Add(new Binding("Text", Mytable, "licence_name", false));

            LicenceNo.DataBindings.Clear();
            LicenceNo.DataBindings.Add(new Binding("Text", Mytable, "Licence_no", false));

            LicWrtofDetailNo.DataBindings.Clear();
            LicWrtofDetailNo.DataBindings.Add(new Binding("Text", Mytable, "LicWrtof_Detail_No", false));

            LicWrtofQty.DataBindings.Clear();
            LicWrtofQty.DataBindings.Add(new Binding("Text", Mytable, "LicWrtof_Qty", false));

            LicWrtofQtyUnit.DataBindings.Clear();
            LicWrtofQtyUnit.DataBindings.Add(new Binding("Text", Mytable, "LicWrtof_Qty_Unit", false));

            CustomsBinding = BindingContext[Mytable];
            CustomsListBinding = BindingContext[CheckList];
            for (int i = 0; i < CheckList.Rows.Count; i++)
            {
                // Value.ToString() requires the id cell to be non-null in every row it scans.
                string s = CheckList["customsdetailid", i].Value.ToString();
                if (CurrentID == s)
                {
                    CheckList.Focus();
                    CheckList.CurrentCell = CheckList[0, i];
                    break;
                }
            }
        }

        /// <summary>
        /// Writes 1, 2, 3… into the grid column named "rowguid", which is bound to goods_no, so the
        /// visible rows of the current goods line get consecutive numbers. For example, after the
        /// second of three rows is deleted, the remaining two become 1 and 2.
        /// </summary>
        private void SetSortNo()
        {
            for (Int32 i = 0; i < MainList.RowCount; ++i)
            {
                MainList["rowguid", i].Value = i + 1;
            }
        }

        //增加
        private void Btn_TruckAdd_Click(object sender, EventArgs e)
        {
            // Count taken before the add; the code then treats this index as the new row, e.g. two
            // existing rows put it at index 2.
            int intIndex = MainList.Rows.Count;
            DataRow dr = BaseOp.AddRow(MainList, Mytable, "id", "rowguid", false);
            // New rows carry the declaration id and the currently selected goods line, so they
            // match the active row filter.
            dr["customsid"] = Customsid.ToString();
            dr["customsdetailid"] = CustomsdetailID.ToString();
            this.ActiveControl = LicTypeName;
            SetSortNo();
            // Focusing the grid takes focus from the type picker, so the picker is made active
            // again afterwards.
            MainList.Focus();
            MainList.CurrentCell = MainList[1, intIndex];
            this.ActiveControl = LicTypeName;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Every visible licence row must have a type name and a licence number. The first row
            // missing one becomes current, the matching box gets focus, and the form stays open.
            // The cell named "goods_no" is the one bound to licence_name. Only rows shown under
            // the current filter are checked.
            for (Int32 i = 0; i < MainList.Rows.Count; ++i)
            {
                string sortno = MainList["goods_no", i].Value.ToString();
                if (sortno == "")
                {
                    BaseOp.Msg("商品编码不能为空!");
                    MainList.CurrentCell = MainList["goods_no", i];
                    LicTypeName.Focus();
                    return;
                }
                string licenceno = MainList["DgvLicenceNo", i].Value.ToString();
                if (licenceno == "")
                {
                    BaseOp.Msg("许可证编号不能为空!");
                    MainList.CurrentCell = MainList["DgvLicenceNo", i];
                    LicenceNo.Focus();
                    return;
                }
            }
            // Commits the current row's pending text-box edits; nothing is written to a database
            // here, the changes stay in the caller's table.
            CustomsBinding.EndCurrentEdit();
            BindingContext[Mytable].EndCurrentEdit();
            this.Close();
        }

        //删除
        private void Btn_TruckDel_Click(object sender, EventArgs e)
        {
            // Renumbers after the delete so the visible rows stay numbered 1..n.
            BaseOp.DeleteRow(MainList);
            SetSortNo();
        }

        private void LicTypeName_Enter(object sender, EventArgs e)
        {
            // The licence-type list is fetched once and kept on the control for later entries.
            if (LicTypeName.Dt == null)
            {
                DataTable dt = BaseOp.CodeView("cuscodelicence").ToTable();

                LicTypeName.PopAutosize = false;
                LicTypeName.Dt = dt;
            }
            if (!LicTypeName.ReadOnly)
                LicTypeName.BackColor = Color.LightSteelBlue;
        }

        private void LicTypeName_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            try
            {
                // Picking a type when there are no licence rows creates one first, so the choice
                // has a row to land in.
                if (MainList.Rows.Count == 0)
                {
                    Btn_TruckAdd_Click(null, null);
                }
                if (Mytable.Rows.Count > 0)
                {
                    // Writes both code and name into the data row behind the current grid row,
                    // then ends the edit so the bound box shows the name; any failure, such as no
                    // current row, is swallowed and the pick is ignored.
                    DataRow dr1 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    dr1["LicTypeCode"] = e.Row["CodeValue"];
                    dr1["licence_name"] = e.Row["CodeName"];
                    CustomsBinding.EndCurrentEdit();
                }
            }
            catch (Exception err)
            {
            }

        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closing also commits the current edit, but without the checks that Save runs.
            CustomsBinding.EndCurrentEdit();
            this.Close();
        }

        private void CheckList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Covers a RowEnter raised while Load is still binding, before the manager is
                // assigned.
                if (CustomsBinding != null)
                {
                    CustomsBinding.EndCurrentEdit();
                }
                CustomsdetailID = CheckList["customsdetailid", e.RowIndex].Value.ToString();
                ciqno.Text = CheckList["goodsnum", e.RowIndex].Value.ToString();
                pdname.Text = CheckList["dgvgoodsname", e.RowIndex].Value.ToString();
                CiqName.Text = CheckList["dgvCiqName", e.RowIndex].Value.ToString();
                // The id is concatenated unquoted, e.g. id 57 gives "customsdetailid=57"; any
                // exception from the cell reads or the filter is swallowed.
                Mytable.DefaultView.RowFilter = "customsdetailid=" + CustomsdetailID;
                ActiveControl = LicTypeName;
            }
            catch (Exception err)
            {
            }
        }

        private void LicWrtofQtyUnit_Enter(object sender, EventArgs e)
        {
            // Unlike the type picker, the unit list is fetched again on every entry.
            DataTable dt = BaseOp.CodeView("cuscodecurrency").ToTable(); ;
            LicWrtofQtyUnit.Dt = dt;
            if (!LicWrtofQtyUnit.ReadOnly)
                LicWrtofQtyUnit.BackColor = Color.LightSteelBlue;
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            try
            {
                CheckList.Focus();
                CustomsBinding.EndCurrentEdit();
                // At the last row the next index is out of range, so the indexer throws and the
                // catch leaves the selection unchanged.
                int intIndex = CheckList.CurrentRow.Index;
                intIndex++;
                CheckList.CurrentCell = CheckList[0, intIndex];
                ActiveControl = LicTypeName;
            }
            catch (Exception err)
            {
            }
        }

        private void Btn_Up_Click(object sender, EventArgs e)
        {
            try
            {
                CheckList.Focus();
                CustomsBinding.EndCurrentEdit();
                // At the first row the index becomes -1, so the indexer throws and nothing moves.
                int intIndex = CheckList.CurrentRow.Index;
                intIndex--;
                CheckList.CurrentCell = CheckList[0, intIndex];
                ActiveControl = LicTypeName;
            }
            catch (Exception err)
            {
            }
        }

        private void LicWrtofQtyUnit_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
          
        }
        /// <summary>
        /// Highlights an editable box while it has focus.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            TextBox txt = (sender as TextBox);
            if (!txt.ReadOnly)
                txt.BackColor = Color.LightSteelBlue;
        }

        /// <summary>
        /// Restores the resting colour: boxes tagged "required" go back to the pale yellow set in
        /// the designer, and the others to the window colour.
        /// </summary>
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox txt = (sender as TextBox);
            if (!txt.ReadOnly)
            {
                if (txt.Tag != null)
                    txt.BackColor = Color.FromArgb(250, 255, 189);
                else
                    txt.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Acts only when there is a licence row and a VIN table. It opens the VIN form modeless,
        /// with this form as owner, passing the licence table, the VIN table, the audit flag and
        /// the current row's rowguid data column, not the grid column of that name.
        /// </summary>
        private void Btn_VIN_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0 && DecGoodsLimitVin != null)
            {
                DataRow dr1 = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                string rowguid = dr1["rowguid"].ToString();
                FrmVin op = new FrmVin(Mytable, DecGoodsLimitVin, isAudit, rowguid);
                op.Owner = this;
                op.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid column Names differ from their data columns, and the code looks cells up by Name:
        /// "rowguid" shows goods_no, "goods_no" shows licence_name, and the hidden
        /// "customsdetailid" carries the goods-line id. Boxes tagged "required" start pale yellow,
        /// which matches the colour Combox_Leav restores.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new MyControls.MyPanel();
            this.CheckList = new System.Windows.Forms.DataGridView();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCiqName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jyjyjg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvimpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCustomsdetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel_TruckOp = new System.Windows.Forms.Panel();
            this.Btn_VIN = new MyControls.MyFlatButton();
            this.Btn_TruckDel = new MyControls.MyFlatButton();
            this.Btn_Close = new MyControls.MyFlatButton();
            this.Btn_Save = new MyControls.MyFlatButton();
            this.Btn_Up = new MyControls.MyFlatButton();
            this.Btn_Down = new MyControls.MyFlatButton();
            this.Btn_TruckAdd = new MyControls.MyFlatButton();
            this.MainList = new System.Windows.Forms.DataGridView();
            this.DgvGoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvgLicTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicenceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicWrtofDetailNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicWrtofQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvLicWrtofQtyUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LicTypeName = new MyControls.MyComTextBox();
            this.pdname = new MyControls.MyComTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LicWrtofQtyUnit = new MyControls.MyComTextBox();
            this.LicWrtofQty = new MyControls.MyComTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LicenceNo = new MyControls.MyComTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.LicWrtofDetailNo = new MyControls.MyComTextBox();
            this.CiqName = new MyControls.MyComTextBox();
            this.GoodsNo = new MyControls.MyComTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ciqno = new MyControls.MyComTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).BeginInit();
            this.Panel_TruckOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.CheckList);
            this.MyPanel.Controls.Add(this.Panel_TruckOp);
            this.MyPanel.Controls.Add(this.MainList);
            this.MyPanel.Controls.Add(this.LicTypeName);
            this.MyPanel.Controls.Add(this.pdname);
            this.MyPanel.Controls.Add(this.label6);
            this.MyPanel.Controls.Add(this.LicWrtofQtyUnit);
            this.MyPanel.Controls.Add(this.LicWrtofQty);
            this.MyPanel.Controls.Add(this.label9);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.label8);
            this.MyPanel.Controls.Add(this.LicenceNo);
            this.MyPanel.Controls.Add(this.label5);
            this.MyPanel.Controls.Add(this.LicWrtofDetailNo);
            this.MyPanel.Controls.Add(this.CiqName);
            this.MyPanel.Controls.Add(this.GoodsNo);
            this.MyPanel.Controls.Add(this.label7);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.ciqno);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(1148, 680);
            this.MyPanel.TabIndex = 2;
            // 
            // CheckList
            // 
            this.CheckList.AllowUserToAddRows = false;
            this.CheckList.AllowUserToDeleteRows = false;
            this.CheckList.AllowUserToOrderColumns = true;
            this.CheckList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.CheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.CheckList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CheckList.BackgroundColor = System.Drawing.Color.White;
            this.CheckList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.CheckList.ColumnHeadersHeight = 27;
            this.CheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortno,
            this.Dgvgoodno,
            this.Dgvgoodname,
            this.DgvCiqName,
            this.Dgvspec,
            this.GoodsSpecList,
            this.supervise,
            this.Jyjyjg,
            this.Dgvimpose,
            this.DgvCustomsdetailID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckList.DefaultCellStyle = dataGridViewCellStyle3;
            this.CheckList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CheckList.GridColor = System.Drawing.Color.DarkGray;
            this.CheckList.Location = new System.Drawing.Point(13, 12);
            this.CheckList.MultiSelect = false;
            this.CheckList.Name = "CheckList";
            this.CheckList.ReadOnly = true;
            this.CheckList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.CheckList.RowHeadersVisible = false;
            this.CheckList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.CheckList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.CheckList.RowTemplate.Height = 23;
            this.CheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CheckList.Size = new System.Drawing.Size(1124, 381);
            this.CheckList.TabIndex = 883;
            this.CheckList.TabStop = false;
            this.CheckList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CheckList_RowEnter);
            // 
            // sortno
            // 
            this.sortno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle6;
            this.sortno.HeaderText = "";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 40;
            // 
            // Dgvgoodno
            // 
            this.Dgvgoodno.DataPropertyName = "goods_num";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvgoodno.DefaultCellStyle = dataGridViewCellStyle7;
            this.Dgvgoodno.FillWeight = 60F;
            this.Dgvgoodno.HeaderText = "商品序号";
            this.Dgvgoodno.Name = "goodsnum";
            this.Dgvgoodno.ReadOnly = true;
            this.Dgvgoodno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodno.Width = 80;
            // 
            // Dgvgoodname
            // 
            this.Dgvgoodname.DataPropertyName = "goods_name";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvgoodname.DefaultCellStyle = dataGridViewCellStyle8;
            this.Dgvgoodname.FillWeight = 60F;
            this.Dgvgoodname.HeaderText = "商品名称";
            this.Dgvgoodname.Name = "dgvgoodsname";
            this.Dgvgoodname.ReadOnly = true;
            this.Dgvgoodname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodname.Width = 168;
            // 
            // DgvCiqName
            // 
            this.DgvCiqName.DataPropertyName = "CiqName";
            this.DgvCiqName.HeaderText = "检验检疫名称";
            this.DgvCiqName.Name = "dgvCiqName";
            this.DgvCiqName.ReadOnly = true;
            this.DgvCiqName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DgvCiqName.Width = 158;
            // 
            // Dgvspec
            // 
            this.Dgvspec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle9;
            this.Dgvspec.FillWeight = 80F;
            this.Dgvspec.HeaderText = "规格型号";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodsSpecList
            // 
            this.GoodsSpecList.DataPropertyName = "GoodsSpecList";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GoodsSpecList.DefaultCellStyle = dataGridViewCellStyle10;
            this.GoodsSpecList.FillWeight = 32.79535F;
            this.GoodsSpecList.HeaderText = "货物规格";
            this.GoodsSpecList.Name = "GoodsSpecList";
            this.GoodsSpecList.ReadOnly = true;
            this.GoodsSpecList.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodsSpecList.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodsSpecList.Width = 258;
            // 
            // supervise
            // 
            this.supervise.DataPropertyName = "supervise";
            this.supervise.FillWeight = 40F;
            this.supervise.HeaderText = "监管条件";
            this.supervise.Name = "supervise";
            this.supervise.ReadOnly = true;
            this.supervise.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.supervise.Width = 60;
            // 
            // Jyjyjg
            // 
            this.Jyjyjg.DataPropertyName = "Jyjyjg";
            this.Jyjyjg.FillWeight = 50F;
            this.Jyjyjg.HeaderText = "检验检疫类别";
            this.Jyjyjg.Name = "Jyjyjg";
            this.Jyjyjg.ReadOnly = true;
            this.Jyjyjg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Jyjyjg.Width = 60;
            // 
            // Dgvimpose
            // 
            this.Dgvimpose.DataPropertyName = "impose";
            this.Dgvimpose.HeaderText = "征免方式";
            this.Dgvimpose.Name = "Dgvimpose";
            this.Dgvimpose.ReadOnly = true;
            this.Dgvimpose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvimpose.Width = 60;
            // 
            // DgvCustomsdetailID
            // 
            this.DgvCustomsdetailID.DataPropertyName = "customsdetailid";
            this.DgvCustomsdetailID.HeaderText = "customsdetailid";
            this.DgvCustomsdetailID.Name = "customsdetailid";
            this.DgvCustomsdetailID.ReadOnly = true;
            this.DgvCustomsdetailID.Visible = false;
            // 
            // Panel_TruckOp
            // 
            this.Panel_TruckOp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_TruckOp.Controls.Add(this.Btn_VIN);
            this.Panel_TruckOp.Controls.Add(this.Btn_TruckDel);
            this.Panel_TruckOp.Controls.Add(this.Btn_Close);
            this.Panel_TruckOp.Controls.Add(this.Btn_Save);
            this.Panel_TruckOp.Controls.Add(this.Btn_Up);
            this.Panel_TruckOp.Controls.Add(this.Btn_Down);
            this.Panel_TruckOp.Controls.Add(this.Btn_TruckAdd);
            this.Panel_TruckOp.Location = new System.Drawing.Point(13, 452);
            this.Panel_TruckOp.Name = "Panel_TruckOp";
            this.Panel_TruckOp.Size = new System.Drawing.Size(1124, 26);
            this.Panel_TruckOp.TabIndex = 117;
            // 
            // Btn_VIN
            // 
            this.Btn_VIN.AlwaysShowBorder = true;
            this.Btn_VIN.ArrowColor = System.Drawing.Color.Silver;
            this.Btn_VIN.BackColor = System.Drawing.Color.Transparent;
            this.Btn_VIN.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_VIN.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_VIN.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_VIN.ForeColor = System.Drawing.Color.FromArgb(9, 106, 198);
            this.Btn_VIN.Location = new System.Drawing.Point(247, 2);
            this.Btn_VIN.Name = "Btn_VIN";
            this.Btn_VIN.Size = new System.Drawing.Size(69, 20);
            this.Btn_VIN.TabIndex = 54;
            this.Btn_VIN.TabStop = false;
            this.Btn_VIN.Text = "车辆VIN";
            this.Btn_VIN.UseVisualStyleBackColor = true;
            this.Btn_VIN.Click += new System.EventHandler(this.Btn_VIN_Click);
            // 
            // Btn_TruckDel
            // 
            this.Btn_TruckDel.AlwaysShowBorder = true;
            this.Btn_TruckDel.ArrowColor = System.Drawing.Color.Silver;
            this.Btn_TruckDel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_TruckDel.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_TruckDel.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_TruckDel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_TruckDel.ForeColor = System.Drawing.Color.FromArgb(9, 106, 198);
            this.Btn_TruckDel.Location = new System.Drawing.Point(186, 2);
            this.Btn_TruckDel.Name = "Btn_TruckDel";
            this.Btn_TruckDel.Size = new System.Drawing.Size(58, 20);
            this.Btn_TruckDel.TabIndex = 54;
            this.Btn_TruckDel.TabStop = false;
            this.Btn_TruckDel.Text = "删除";
            this.Btn_TruckDel.UseVisualStyleBackColor = true;
            this.Btn_TruckDel.Click += new System.EventHandler(this.Btn_TruckDel_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AlwaysShowBorder = true;
            this.Btn_Close.ArrowColor = System.Drawing.Color.Silver;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_Close.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_Close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Close.ForeColor = System.Drawing.Color.FromArgb(9, 106, 198);
            this.Btn_Close.Location = new System.Drawing.Point(380, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 20);
            this.Btn_Close.TabIndex = 56;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AlwaysShowBorder = true;
            this.Btn_Save.ArrowColor = System.Drawing.Color.Silver;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_Save.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_Save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Save.ForeColor = System.Drawing.Color.FromArgb(9, 106, 198);
            this.Btn_Save.Location = new System.Drawing.Point(319, 2);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 20);
            this.Btn_Save.TabIndex = 55;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Up
            // 
            this.Btn_Up.AlwaysShowBorder = true;
            this.Btn_Up.ArrowColor = System.Drawing.Color.Silver;
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_Up.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_Up.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Up.ForeColor = System.Drawing.Color.FromArgb(9, 106, 198);
            this.Btn_Up.Location = new System.Drawing.Point(3, 2);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(58, 20);
            this.Btn_Up.TabIndex = 51;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "上一条";
            this.Btn_Up.UseVisualStyleBackColor = true;
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.AlwaysShowBorder = true;
            this.Btn_Down.ArrowColor = System.Drawing.Color.Silver;
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_Down.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_Down.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Down.ForeColor = System.Drawing.Color.FromArgb(9, 106, 198);
            this.Btn_Down.Location = new System.Drawing.Point(64, 2);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 20);
            this.Btn_Down.TabIndex = 52;
            this.Btn_Down.Text = "下一条";
            this.Btn_Down.UseVisualStyleBackColor = true;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_TruckAdd
            // 
            this.Btn_TruckAdd.AlwaysShowBorder = true;
            this.Btn_TruckAdd.ArrowColor = System.Drawing.Color.Silver;
            this.Btn_TruckAdd.BackColor = System.Drawing.Color.Transparent;
            this.Btn_TruckAdd.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_TruckAdd.BaseColorEnd = System.Drawing.Color.FromArgb(200, 66, 204, 255);
            this.Btn_TruckAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_TruckAdd.ForeColor = System.Drawing.Color.FromArgb(9, 106, 198);
            this.Btn_TruckAdd.Location = new System.Drawing.Point(125, 2);
            this.Btn_TruckAdd.Name = "Btn_TruckAdd";
            this.Btn_TruckAdd.Size = new System.Drawing.Size(58, 20);
            this.Btn_TruckAdd.TabIndex = 53;
            this.Btn_TruckAdd.Text = "增加";
            this.Btn_TruckAdd.UseVisualStyleBackColor = true;
            this.Btn_TruckAdd.Click += new System.EventHandler(this.Btn_TruckAdd_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgvGoodsNo,
            this.DgvLicTypeCode,
            this.DvgLicTypeName,
            this.DgvLicenceNo,
            this.DgvLicWrtofDetailNo,
            this.DgvLicWrtofQty,
            this.DgvLicWrtofQtyUnit});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle13;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.Location = new System.Drawing.Point(13, 477);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1124, 193);
            this.MainList.TabIndex = 116;
            this.MainList.TabStop = false;
            // 
            // DgvGoodsNo
            // 
            this.DgvGoodsNo.DataPropertyName = "goods_no";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DgvGoodsNo.DefaultCellStyle = dataGridViewCellStyle16;
            this.DgvGoodsNo.FillWeight = 33.89669F;
            this.DgvGoodsNo.HeaderText = "商品编号";
            this.DgvGoodsNo.Name = "rowguid";
            this.DgvGoodsNo.ReadOnly = true;
            this.DgvGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvLicTypeCode
            // 
            this.DgvLicTypeCode.DataPropertyName = "LicTypeCode";
            this.DgvLicTypeCode.FillWeight = 50.84503F;
            this.DgvLicTypeCode.HeaderText = "许可证类别代码";
            this.DgvLicTypeCode.Name = "DgvLicTypeCode";
            this.DgvLicTypeCode.ReadOnly = true;
            // 
            // DvgLicTypeName
            // 
            this.DvgLicTypeName.DataPropertyName = "licence_name";
            this.DvgLicTypeName.FillWeight = 84.74171F;
            this.DvgLicTypeName.HeaderText = "许可证类别";
            this.DvgLicTypeName.Name = "goods_no";
            this.DvgLicTypeName.ReadOnly = true;
            // 
            // DgvLicenceNo
            // 
            this.DgvLicenceNo.DataPropertyName = "Licence_no";
            this.DgvLicenceNo.FillWeight = 50.84503F;
            this.DgvLicenceNo.HeaderText = "许可证编号";
            this.DgvLicenceNo.Name = "DgvLicenceNo";
            this.DgvLicenceNo.ReadOnly = true;
            // 
            // DgvLicWrtofDetailNo
            // 
            this.DgvLicWrtofDetailNo.DataPropertyName = "LicWrtof_Detail_No";
            this.DgvLicWrtofDetailNo.FillWeight = 33.89669F;
            this.DgvLicWrtofDetailNo.HeaderText = "核销货物序号";
            this.DgvLicWrtofDetailNo.Name = "DgvLicWrtofDetailNo";
            this.DgvLicWrtofDetailNo.ReadOnly = true;
            // 
            // DgvLicWrtofQty
            // 
            this.DgvLicWrtofQty.DataPropertyName = "LicWrtof_Qty";
            this.DgvLicWrtofQty.FillWeight = 33.89669F;
            this.DgvLicWrtofQty.HeaderText = "核销数量";
            this.DgvLicWrtofQty.Name = "DgvLicWrtofQty";
            this.DgvLicWrtofQty.ReadOnly = true;
            // 
            // DgvLicWrtofQtyUnit
            // 
            this.DgvLicWrtofQtyUnit.DataPropertyName = "LicWrtof_Qty_Unit";
            this.DgvLicWrtofQtyUnit.FillWeight = 30F;
            this.DgvLicWrtofQtyUnit.HeaderText = "核销数量单位";
            this.DgvLicWrtofQtyUnit.Name = "DgvLicWrtofQtyUnit";
            this.DgvLicWrtofQtyUnit.ReadOnly = true;
            // 
            // LicTypeName
            // 
            this.LicTypeName.BackColor = System.Drawing.Color.FromArgb(250, 255, 189);
            this.LicTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicTypeName.DisplayField = "CodeValue,CodeName";
            this.LicTypeName.Dt = null;
            this.LicTypeName.IsExists = false;
            this.LicTypeName.Location = new System.Drawing.Point(337, 412);
            this.LicTypeName.Name = "licence_name";
            this.LicTypeName.Number = false;
            this.LicTypeName.PopAutosize = true;
            this.LicTypeName.SetColName = "CodeName";
            this.LicTypeName.SetFilterCol = "CodeValue";
            this.LicTypeName.Size = new System.Drawing.Size(264, 21);
            this.LicTypeName.TabIndex = 0;
            this.LicTypeName.Tag = "required";
            this.LicTypeName.Leave += new System.EventHandler(this.Combox_Leav);
            this.LicTypeName.Enter += new System.EventHandler(this.LicTypeName_Enter);
            this.LicTypeName.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.LicTypeName_AfterSelector);
            // 
            // pdname
            // 
            this.pdname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pdname.DisplayField = "CodeValue,CodeName";
            this.pdname.Dt = null;
            this.pdname.IsExists = true;
            this.pdname.Location = new System.Drawing.Point(337, 392);
            this.pdname.Name = "pdname";
            this.pdname.Number = false;
            this.pdname.PopAutosize = true;
            this.pdname.ReadOnly = true;
            this.pdname.SetColName = "CodeName";
            this.pdname.SetFilterCol = "CodeValue";
            this.pdname.Size = new System.Drawing.Size(264, 21);
            this.pdname.TabIndex = 1;
            this.pdname.TabStop = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(249, 412);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "许可证类型";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LicWrtofQtyUnit
            // 
            this.LicWrtofQtyUnit.BackColor = System.Drawing.SystemColors.Window;
            this.LicWrtofQtyUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicWrtofQtyUnit.DisplayField = "CodeValue,CodeName";
            this.LicWrtofQtyUnit.Dt = null;
            this.LicWrtofQtyUnit.IsExists = false;
            this.LicWrtofQtyUnit.Location = new System.Drawing.Point(683, 432);
            this.LicWrtofQtyUnit.Name = "LicWrtof_Qty_Unit";
            this.LicWrtofQtyUnit.Number = false;
            this.LicWrtofQtyUnit.PopAutosize = true;
            this.LicWrtofQtyUnit.SetColName = "CodeName";
            this.LicWrtofQtyUnit.SetFilterCol = "CodeValue";
            this.LicWrtofQtyUnit.Size = new System.Drawing.Size(454, 21);
            this.LicWrtofQtyUnit.TabIndex = 40;
            this.LicWrtofQtyUnit.Leave += new System.EventHandler(this.Combox_Leav);
            this.LicWrtofQtyUnit.Enter += new System.EventHandler(this.LicWrtofQtyUnit_Enter);
            this.LicWrtofQtyUnit.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.LicWrtofQtyUnit_AfterSelector);
            // 
            // LicWrtofQty
            // 
            this.LicWrtofQty.BackColor = System.Drawing.SystemColors.Window;
            this.LicWrtofQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicWrtofQty.DisplayField = "CodeValue,CodeName";
            this.LicWrtofQty.Dt = null;
            this.LicWrtofQty.IsExists = true;
            this.LicWrtofQty.Location = new System.Drawing.Point(337, 432);
            this.LicWrtofQty.Name = "LicWrtof_Qty";
            this.LicWrtofQty.Number = true;
            this.LicWrtofQty.PopAutosize = true;
            this.LicWrtofQty.SetColName = "CodeName";
            this.LicWrtofQty.SetFilterCol = "CodeValue";
            this.LicWrtofQty.Size = new System.Drawing.Size(264, 21);
            this.LicWrtofQty.TabIndex = 30;
            this.LicWrtofQty.Leave += new System.EventHandler(this.Combox_Leav);
            this.LicWrtofQty.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(600, 432);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 21);
            this.label9.TabIndex = 0;
            this.label9.Text = "核销数量单位";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(249, 392);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "商品名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(249, 432);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 21);
            this.label8.TabIndex = 0;
            this.label8.Text = "核销数量";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LicenceNo
            // 
            this.LicenceNo.BackColor = System.Drawing.Color.FromArgb(250, 255, 189);
            this.LicenceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicenceNo.DisplayField = "CodeValue,CodeName";
            this.LicenceNo.Dt = null;
            this.LicenceNo.IsExists = true;
            this.LicenceNo.Location = new System.Drawing.Point(683, 412);
            this.LicenceNo.Name = "Licence_no";
            this.LicenceNo.Number = false;
            this.LicenceNo.PopAutosize = true;
            this.LicenceNo.SetColName = "CodeName";
            this.LicenceNo.SetFilterCol = "CodeValue";
            this.LicenceNo.Size = new System.Drawing.Size(454, 21);
            this.LicenceNo.TabIndex = 10;
            this.LicenceNo.Tag = "required";
            this.LicenceNo.Leave += new System.EventHandler(this.Combox_Leav);
            this.LicenceNo.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(600, 412);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "许可证编号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LicWrtofDetailNo
            // 
            this.LicWrtofDetailNo.BackColor = System.Drawing.SystemColors.Window;
            this.LicWrtofDetailNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicWrtofDetailNo.DisplayField = "CodeValue,CodeName";
            this.LicWrtofDetailNo.Dt = null;
            this.LicWrtofDetailNo.IsExists = true;
            this.LicWrtofDetailNo.Location = new System.Drawing.Point(97, 432);
            this.LicWrtofDetailNo.Name = "LicWrtof_Detail_No";
            this.LicWrtofDetailNo.Number = true;
            this.LicWrtofDetailNo.PopAutosize = true;
            this.LicWrtofDetailNo.SetColName = "CodeName";
            this.LicWrtofDetailNo.SetFilterCol = "CodeValue";
            this.LicWrtofDetailNo.Size = new System.Drawing.Size(153, 21);
            this.LicWrtofDetailNo.TabIndex = 20;
            this.LicWrtofDetailNo.Leave += new System.EventHandler(this.Combox_Leav);
            this.LicWrtofDetailNo.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // CiqName
            // 
            this.CiqName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CiqName.DisplayField = "CodeValue,CodeName";
            this.CiqName.Dt = null;
            this.CiqName.IsExists = true;
            this.CiqName.Location = new System.Drawing.Point(683, 392);
            this.CiqName.Name = "CiqName";
            this.CiqName.Number = false;
            this.CiqName.PopAutosize = true;
            this.CiqName.ReadOnly = true;
            this.CiqName.SetColName = "CodeName";
            this.CiqName.SetFilterCol = "CodeValue";
            this.CiqName.Size = new System.Drawing.Size(454, 21);
            this.CiqName.TabIndex = 1;
            this.CiqName.TabStop = false;
            // 
            // GoodsNo
            // 
            this.GoodsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GoodsNo.DisplayField = "CodeValue,CodeName";
            this.GoodsNo.Dt = null;
            this.GoodsNo.IsExists = true;
            this.GoodsNo.Location = new System.Drawing.Point(97, 412);
            this.GoodsNo.Name = "goods_no";
            this.GoodsNo.Number = false;
            this.GoodsNo.PopAutosize = true;
            this.GoodsNo.ReadOnly = true;
            this.GoodsNo.SetColName = "CodeName";
            this.GoodsNo.SetFilterCol = "CodeValue";
            this.GoodsNo.Size = new System.Drawing.Size(153, 21);
            this.GoodsNo.TabIndex = 1;
            this.GoodsNo.TabStop = false;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(13, 432);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "核销货物序号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(600, 392);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "检验检疫名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(13, 412);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "商品编号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ciqno
            // 
            this.ciqno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ciqno.DisplayField = "CodeValue,CodeName";
            this.ciqno.Dt = null;
            this.ciqno.IsExists = true;
            this.ciqno.Location = new System.Drawing.Point(97, 392);
            this.ciqno.Name = "ciqno";
            this.ciqno.Number = false;
            this.ciqno.PopAutosize = true;
            this.ciqno.ReadOnly = true;
            this.ciqno.SetColName = "CodeName";
            this.ciqno.SetFilterCol = "CodeValue";
            this.ciqno.Size = new System.Drawing.Size(153, 21);
            this.ciqno.TabIndex = 1;
            this.ciqno.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(13, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmGoodsLicence
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1150, 707);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmGoodsLicence";
            this.Text = "许可证信息";
            this.Load += new System.EventHandler(this.FrmGoodsLicence_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).EndInit();
            this.Panel_TruckOp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
