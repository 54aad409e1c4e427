/*
 * Handles the toolbar, grid and closing events of an import-plan editor. The plan header is row 0
 * of MySet.Tables[0], bound to the form controls through MyBinding, and its detail rows are
 * MySet.Tables[1], shown in MainList. Save checks the header fields and the 客户代码 mapping rows,
 * writes the whole DataSet through Logic.SaveData, then passes the saved header to TableList. Save
 * As turns the loaded plan into a new one with fresh ids. The Flag column marks which rows are
 * mapped: it opens drop-downs on cell entry, clears mapping values when unticked, and sets the
 * text colour.
 */
using customs_bll;
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GlobaVariable;
namespace customs.setsystem
{
    public partial class FrmImport : customs.FrmBase
    {
        //保存
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Pushes pending control edits into the bound header row, so the text checks below and
            // SaveData see what the user typed.
            MyBinding.EndCurrentEdit();
            // Header checks run in order: store type, plan name, import type. The first empty
            // field shows a message, takes focus and ends the method, so nothing is saved.
            if (storetype.Text == "")
            {
                BaseOp.Msg("报关标志不能为空");
                this.ActiveControl = storetype;
                return;
            }

            if (sname.Text == "")
            {
                BaseOp.Msg("方案名称不能为空");
                this.ActiveControl = sname;
                return;
            }
            if (impType.Text == "")
            {
                BaseOp.Msg("导入类型不能为空");
                this.ActiveControl = impType;
                return;
            }

            // Only rows whose FInName is 客户代码 and whose trimmed FContName is blank need a full
            // mapping: field name, value before and value after. A missing value moves the grid
            // cursor to column 3, 4 or 5 of that row. For example, a row with FValName filled but
            // FValBefor DBNull stops at column 4.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string v1 = MainList["FInName", i].Value == DBNull.Value ? "" : MainList["FInName", i].Value.ToString();
                string v3 = MainList["FContName", i].Value == DBNull.Value ? "" : MainList["FContName", i].Value.ToString().Trim();
                if (v1 == "客户代码" && v3 == "")
                {
                    string v4 = MainList["FValName", i].Value == DBNull.Value ? "" : MainList["FValName", i].Value.ToString();
                    if (string.IsNullOrEmpty(v4))
                    {
                        BaseOp.Msg("客户代码栏映射字段不能为空");
                        this.MainList.Focus();
                        MainList.CurrentCell = MainList[3, i];
                        return;
                    }
                    string v5 = MainList["FValBefor", i].Value == DBNull.Value ? "" : MainList["FValBefor", i].Value.ToString();
                    if (string.IsNullOrEmpty(v5))
                    {
                        BaseOp.Msg("客户代码栏映射码值前为空");
                        this.MainList.Focus();
                        MainList.CurrentCell = MainList[4, i];
                        return;
                    }
                    string v6 = MainList["FValAfter", i].Value == DBNull.Value ? "" : MainList["FValAfter", i].Value.ToString();
                    if (string.IsNullOrEmpty(v6))
                    {
                        BaseOp.Msg("客户代码栏映射码值后为空");
                        this.MainList.Focus();
                        MainList.CurrentCell = MainList[5, i];
                        return;
                    }
                }
            }


            // A result of -1 counts as failure. The DataSet keeps its changes, and Save As stays
            // in its current state.
            if (Logic.SaveData(MySet) == -1)
            {
                BaseOp.Msg("保存失败");
                return;
            }
            this.Btn_SaveAs.Enable(true);

            // TableList can be null. Otherwise the saved header row is handed to it together with
            // the key column name FPlanID.
            if (TableList != null)
            {
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "FPlanID");
            }
            BaseOp.OpenSaved();

        }
        //另存为
        private void Btn_SaveAs_Click(object sender, EventArgs e)
        {
            // AcceptChanges runs first so every row is Unchanged, because DataRow.SetAdded throws
            // for rows in any other state.
            MySet.AcceptChanges();
            // The copy must be saved before Save As is offered again.
            Btn_SaveAs.Enable(false);
            Btn_Save.Enabled = true;
            Int64 MainID = BaseOp.GetTableId("T_IM_AsIs");
            DateTime sj = DateTime.Now;
            // Marked Added, the header is inserted as a new plan by the next SaveData instead of
            // updating the loaded one. It takes the new MainID, an empty InnerCode and the current
            // user and time.
            MySet.Tables[0].Rows[0].SetAdded();
            MySet.Tables[0].Rows[0]["InnerCode"] = "";
            MySet.Tables[0].Rows[0]["FPlanID"] = MainID;
            MySet.Tables[0].Rows[0]["FOPer"] = GlobaVariable.Var.Username;
            MySet.Tables[0].Rows[0]["FOPTime"] = sj.ToString("yyyy-MM-dd hh:mm:ss");
            // DataBinds runs after the header row is rewritten and before the detail rows are
            // re-keyed.
            this.DataBinds();
            // Each detail row gets its own id from T_IM_Beinform and is repointed to the new
            // MainID; its FImpType is copied as it is.
            foreach (DataRow rr in MySet.Tables[1].Rows)
            {
                Int64 DetailID = BaseOp.GetTableId("T_IM_Beinform");
                rr.SetAdded();
                rr["FBeID"] = DetailID;
                rr["FPlanID"] = MainID;
            }
            // Focus goes to the plan name once the copy is prepared.
            MyBinding.EndCurrentEdit();
            this.ActiveControl = sname;

        }

        //关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //退出时判断有无数据需要保存
        private void FrmImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits the edit in progress so HasChanged also sees a value still sitting in a
            // control.
            MyBinding.EndCurrentEdit();
            if (BaseOp.HasChanged(MySet))
            {
                // Yes saves, and Cancel keeps the form open. Any other answer, such as No, lets
                // the form close and drops the changes.
                DialogResult v1 = BaseOp.Msg("数据尚未保存，退出将丢失数据，是否保存？", 3);
                if (v1 == DialogResult.Yes)
                {
                    // If the save fails validation or returns -1, the form stays open so the
                    // changes are kept.
                    this.Btn_Save_Click(sender, e);
                    if (BaseOp.HasChanged(MySet))
                    {
                        e.Cancel = true;
                    }
                }
                if (v1 == DialogResult.Cancel)
                {
                    e.Cancel = true;

                }
            }
        }

        //输入值确完毕时
        private void storetype_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            // Copies the FStoreType of the picked row straight into the header row.
            MySet.Tables[0].Rows[0]["FStoreType"] = e.Row["FStoreType"];

        }

        //当到表格格时，激发下拉窗体
        private void MainList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Sets up the drop-down column from the row's FImpType. 表头 rows get the 横表 fields of
            // T_IMP_TGET without the five excluded names. Any other non-empty type gets the code
            // list from CodeView for that type. An empty type leaves the column with no table and
            // IsExists true.
            if (MainList.Columns[e.ColumnIndex] is MyControls.DataGridViewDataWindowColumn)
            {
                MyControls.DataGridViewDataWindowColumn vColumn = (MyControls.DataGridViewDataWindowColumn)MainList.Columns[e.ColumnIndex];
                string v = MainList["FImpType", e.RowIndex].Value == DBNull.Value ? "" : MainList["FImpType", e.RowIndex].Value.ToString();
                if (v != "")
                {
                    vColumn.IsExists = false;
                    if (v == "表头")
                    {
                        // FTGETableName is selected twice under two aliases, so the picker shows
                        // it both as the table name and as the field column.
                        System.Data.DataTable vDt = BaseOp.GetDt("Select FTGETableName as 货物库对应的表名,FTGEHeadName as 表头显示的名字,FTGETableName as 货物库对应的字段 from T_IMP_TGET Where FISSave='横表' and FTGETableName not in('ICcode','FStoreInCode','FStoreOutCode','FCoutemer','FDef2') order by fid");
                        vColumn.DisplayField = "货物库对应的表名;表头显示的名字;货物库对应的字段";
                        vColumn.SetFilterCol = "货物库对应的表名";
                        vColumn.SetColName = "FFVName";
                        vColumn.Dt = vDt;
                    }
                    else
                    {
                        vColumn.DisplayField = "FCodeType;FCODE;FCODEDETAIL;FCODETAIL";
                        vColumn.SetFilterCol = "FCodeType";
                        vColumn.SetColName = "FFVName";
                        vColumn.Dt = BaseOp.CodeView(v).ToTable();

                    }
                }
                else
                {
                    vColumn.IsExists = true;
                    vColumn.Dt = null;
                }
            }

            // In the four mapping columns, entering a cell of a row whose Flag is "1" sends F4,
            // the grid key that opens a drop-down editor. Unflagged rows are entered normally.
            if (MainList.Columns[e.ColumnIndex].Name == "FValAfter")
            {
                string v = MainList["Flag", e.RowIndex].Value == DBNull.Value ? "" : MainList["Flag", e.RowIndex].Value.ToString();
                if (v == "1")
                {
                    SendKeys.Send("{F4}");
                }
            }
            if (MainList.Columns[e.ColumnIndex].Name == "FValBefor")
            {
                string v = MainList["Flag", e.RowIndex].Value == DBNull.Value ? "" : MainList["Flag", e.RowIndex].Value.ToString();
                if (v == "1")
                {
                    SendKeys.Send("{F4}");
                }
            }
            if (MainList.Columns[e.ColumnIndex].Name == "FContName")
            {
                string v = MainList["Flag", e.RowIndex].Value == DBNull.Value ? "" : MainList["Flag", e.RowIndex].Value.ToString();
                if (v == "1")
                {
                    SendKeys.Send("{F4}");
                }
            }
            if (MainList.Columns[e.ColumnIndex].Name == "FValName")
            {
                string v = MainList["Flag", e.RowIndex].Value == DBNull.Value ? "" : MainList["Flag", e.RowIndex].Value.ToString();
                if (v == "1")
                {
                    SendKeys.Send("{F4}");
                }
            }
        }
        private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A non-blank FContName clears the row's three mapping columns, so the row holds
            // either fixed content or a mapping. The save check skips rows that have content, so
            // this keeps them consistent. A blank value leaves the mapping untouched.
            if (MainList.Columns[e.ColumnIndex].Name == "FContName")
            {
                string Value = MainList["FContName", e.RowIndex].Value == DBNull.Value ? "" : MainList["FContName", e.RowIndex].Value.ToString().Trim();

                if (Value != "")
                {
                    MainList["FValName", e.RowIndex].Value = DBNull.Value;
                    MainList["FValAfter", e.RowIndex].Value = DBNull.Value;
                    MainList["FValBefor", e.RowIndex].Value = DBNull.Value;
                }
            }
        }
        private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (MainList.CurrentCell.ColumnIndex == 5)
            {
                TextBox tb = e.Control as TextBox;

            }
        }

        //当出错时的处理
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        //选择映射表头的默认字段
        private void Btn_SelectHead_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, Flag becomes 1 only on rows whose Code equals the first value in
            // GS_CD_FIELDS. When unchecked, the second value is used. Every other row gets 0.
            // Code.Value.ToString() needs a non-null value in every row.
            if (Btn_SelectHead.Checked)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string s = MainList["Code", i].Value.ToString();

                    if (s == Global.GS_CD_FIELDS.Rows[0][0].ToString())
                    {
                        MainList["Flag", i].Value = 1;
                    }
                    else
                    {
                        MainList["Flag", i].Value = 0;
                    }
                }
            }
            else
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string s = MainList["Code", i].Value.ToString();

                    if (s == Global.GS_CD_FIELDS.Rows[1][0].ToString())
                    {
                        MainList["Flag", i].Value = 1;
                    }
                    else
                    {
                        MainList["Flag", i].Value = 0;
                    }
                }
            }
        }
        //全选
        private void Bnt_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets Flag to 1 or 0 on every row. Unlike a checkbox click, rows set to 0 here keep
            // their mapping values.
            if (Bnt_SelectAll.Checked)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["Flag", i].Value = 1;
                }
            }
            else
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["Flag", i].Value = 0;
                }
            }
        }
        //checkbox修改后同步ft
        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // EndEdit commits the checkbox first, so Flag is read after the toggle rather than
            // before it. int.Parse needs Flag to hold a number. Unticking (0) clears the three
            // mapping columns and the fixed content.
            if (e.RowIndex >= 0 && MainList.Columns[e.ColumnIndex].Name == "Flag")
            {
                MainList.EndEdit();
                int v = int.Parse(MainList["Flag", e.RowIndex].Value.ToString());
                if (v == 0)
                {
                    MainList["FValName", e.RowIndex].Value = DBNull.Value;
                    MainList["FValAfter", e.RowIndex].Value = DBNull.Value;
                    MainList["FValBefor", e.RowIndex].Value = DBNull.Value;
                    MainList["FContName", e.RowIndex].Value = DBNull.Value;
                }
            }
        }
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {

        }
        //鉴别是否根据code进行合并
        private void IsInsert(DataRow arg_row)
        {
            // Looks for a 表头 row with the same Code, doubling single quotes for the Select filter;
            // for example, O'N becomes 'O''N'. With no match the row is added. With a match, only
            // FValBefor, FValAfter and Flag are copied into the first matching row.
            string FCode = arg_row["Code"].ToString();
            DataRow[] vRows = MySet.Tables[1].Select("Code='" + FCode.Replace("'", "''") + "' and FImpType= '表头'");

            if (vRows.Length == 0)
            {
                MySet.Tables[1].Rows.Add(arg_row);
            }
            else
            {
                vRows[0]["FValBefor"] = arg_row["FValBefor"];
                vRows[0]["FValAfter"] = arg_row["FValAfter"];
                vRows[0]["Flag"] = arg_row["Flag"];
            }
        }
        //清除数据
        private void Btn_ClearData_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0 && BaseOp.Msg("【注意】是否清空当前【隐藏的行】【不可逆】操作! ", 2) == DialogResult.Yes)
            {

                // The count is read once because each RemoveAt(0) shrinks Rows. With 3 rows, the
                // first row is removed three times, leaving the grid empty.
                int v = MainList.Rows.Count;
                for (int i = 0; i < v; i++)
                {
                    MainList.Rows.RemoveAt(0);
                }
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Flag 1 is shown red, 3 blue, 2 green and anything else black. SelectionForeColor
            // gets the same colour, so the colour also shows on a selected cell.
            if (MainList.Columns[e.ColumnIndex].Name == "Flag")
            {

                if (e.Value.ToString() == "1")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
                else if (e.Value.ToString() == "3")
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    e.CellStyle.SelectionForeColor = Color.Blue;
                }
                else if (e.Value.ToString() == "2")
                {
                    e.CellStyle.ForeColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.Green;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// The designer component container is disposed only on an explicit dispose, before the
        /// base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
