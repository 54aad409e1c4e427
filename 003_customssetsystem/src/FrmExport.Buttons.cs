/*
 * Handles the buttons and grid events of the export-scheme form. MySet holds the scheme: Tables[0]
 * has one header row (name, FileId, data file path) and Tables[1] has the field rows shown in
 * MainList. Save checks the input, stores MySet through Logic.SaveData, and then uploads the
 * chosen data file to the service as "<FileId>.delf" when FileChanged is set. Open downloads that
 * same server file by the same name. Save As turns the loaded rows into new rows with fresh ids,
 * so the next Save inserts a copy. FileChanged is set by the file dialog, by Save As and by a
 * changed F_Document value, and is cleared only after a successful upload.
 */
using System;
using System.Windows.Forms;

using Tab = GlobaVariable.GlobaInterface.TableColumn;
using System.Data;
using MyControls;
using System.IO;
using Microsoft.Win32;

namespace customs.setsystem
{
    /// <summary>
    /// 导出设置
    /// </summary>
    public partial class FrmExport : FrmBase
    {
        #region 按纽命令

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {            
            // Pending edits in the bound controls are pushed into MySet first, so the checks below
            // and Logic.SaveData see what is on screen.
            MyBinding.EndCurrentEdit();
            if (sname.Text == "")
            {
                BaseOp.Msg("方案名称是必须的，请填写!");
                ActiveControl = sname;
                return;
            }
            if (filepath.Text == "")
            {
                BaseOp.Msg("数据文件是必须的，请填写!");
                ActiveControl = filepath;
                return;
            }
            // The file on disk is checked only when FileChanged is set; a path that came with a
            // loaded record is not checked against the local disk.
            if (FileChanged)
            {
                if (!File.Exists(filepath.Text))
                {
                    BaseOp.Msg("指定的数据文件不存在，请确定它存在!");
                    ActiveControl = filepath;
                    return;
                }
            }

            // Each ticked row with a blank R_Length must have all three positioning values. The
            // first empty one shows a message and selects that cell by column position (3, 4 or
            // 5), so these indexes must match the grid's column order. Example: row 2 is ticked,
            // R_Length is blank, R_Andpont is "A" and R_AndType is empty; the code selects cell
            // [4,2] and saves nothing. Rows that are not ticked, or that have a length, skip these
            // checks.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string IsChecked = MainList["R_Checked", i].Value == System.DBNull.Value ? "" : MainList["R_Checked", i].Value.ToString();
                string Length = MainList["R_Length", i].Value == System.DBNull.Value ? "" : MainList["R_Length", i].Value.ToString().Trim();
                if (IsChecked == "1" && string.IsNullOrEmpty(Length))
                {
                    string Andpont = MainList["R_Andpont", i].Value == System.DBNull.Value ? "" : MainList["R_Andpont", i].Value.ToString();
                    if (string.IsNullOrEmpty(Andpont))
                    {
                        BaseOp.Msg("格式化定位点字段为空，请注意!");
                        MainList.Focus();
                        MainList.CurrentCell = MainList[3, i];
                        return;
                    }
                    string AndType = MainList["R_AndType", i].Value == System.DBNull.Value ? "" : MainList["R_AndType", i].Value.ToString();
                    if (string.IsNullOrEmpty(AndType))
                    {
                        BaseOp.Msg("格式化定位可位置字段为空，请注意!");
                        MainList.Focus();
                        MainList.CurrentCell = MainList[4, i];
                        return;
                    }
                    string Offset = MainList["R_Offset", i].Value == System.DBNull.Value ? "" : MainList["R_Offset", i].Value.ToString();
                    if (string.IsNullOrEmpty(Offset))
                    {
                        BaseOp.Msg("格式化定位点偏移量字段为空，请注意!");
                        MainList.Focus();
                        MainList.CurrentCell = MainList[5, i];
                        return;
                    }

                }
            }
            // The FileId is read before saving and is later used as the server file name.
            // long.Parse throws if the value is empty or not numeric.
            long Tid = long.Parse(MySet.Tables[0].Rows[0]["FileId"].ToString());
            // A changed F_Document value in the header row also sets FileChanged, so the upload
            // below runs even when the path was not picked through the dialog.
            if (BaseOp.IsDataChanged(MySet.Tables[0].Rows[0], "F_Document"))
            {
                FileChanged = true;
            }

            // Logic.SaveData returns -1 on failure. Returning here leaves FileChanged as it is, so
            // no file is uploaded for a scheme that was not stored.
            if (Logic.SaveData(MySet) == -1)
            {
                BaseOp.Msg("错误，数据保存失败!");

                return;
            }

            Btn_SaveAs.Enabled = true;//如果新增一笔，或没有修改直接保存，仍然可以再进行另存为操作  

            // The local file is compressed and passed to the service, which stores it in "af_file"
            // as "<FileId>.delf". FileChanged is cleared only on a positive result, so a failed
            // upload runs again on the next save.
            if (FileChanged)
            {
                //修改了文件，保存到服务端！
                customs_bll.CallService CallService = new customs_bll.CallService();
                byte[] MyBlob = BaseOp.Compress(filepath.Text);

                int r = CallService.Decompress(MyBlob, "af_file", Tid.ToString() + ".delf");
                if (r > 0)
                {
                    FileChanged = false;
                }
                else
                {
                    BaseOp.Msg("错误，服务端保存指定文件失败!");                    
                    return;
                }
            }

            Btn_SaveAs.Enable(true);

            // If a list table was supplied, the saved header row is shared back into it, matched
            // through R_SetId.
            if (TableList != null)
            {
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "R_SetId");
            }

            BaseOp.OpenSaved();//刷新打开窗体  
        }
        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SaveAs_Click(object sender, EventArgs e)
        {
            // Save As disables itself until a save has gone through; Btn_Save_Click enables it
            // again.
            Btn_Save.Enabled = true;//保存
            Btn_SaveAs.Enabled = false;//另存为
            // The server copy of the data file is named by FileId, so the new FileId needs its own
            // upload on the next save.
            FileChanged = true;
            long lid;

          
            lid = BaseOp.GetTableId("af_file");  //new FileId            
            DateTime dt = System.DateTime.Now;
            // DataRow.SetAdded accepts only a row in the Unchanged state and throws otherwise, so
            // the record must have no unsaved edits. Once the row is marked Added, SaveData
            // inserts a new record instead of updating the one it was loaded from.
            MySet.Tables[0].Rows[0].SetAdded();
            MySet.Tables[0].Rows[0]["LogMan"] = "";//清空
            MySet.Tables[0].Rows[0]["FileId"] = lid;
            MySet.Tables[0].Rows[0]["CreateMan"] = GlobaVariable.Var.Username;
            MySet.Tables[0].Rows[0]["CreateTime"] = dt.ToString("yyyy/MM/dd HH:mm:ss");
          
            // Rebinds the editing controls so they show the changed header row.
            DataBinds();//从新绑定编辑区数据            

            long rnid;                    
            // Each field row also becomes an insert with its own new R_ID, linked to the new
            // FileId through R_SetId and typed "ex". Example: three field rows lead to three
            // GetTableId("af_ex_set_r") calls and three new ids.
            foreach (DataRow r in MySet.Tables[1].Rows)
            {
                rnid = BaseOp.GetTableId("af_ex_set_r");
                r.SetAdded();
                r["R_ID"] = rnid;
                r["R_SetId"] = lid;
                r["R_SetType"] = "ex";//类型   
            }

            MyBinding.EndCurrentEdit();
            ActiveControl = sname;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 关闭窗体，存在变化时交给用户决定是否关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edits still held in the controls are committed first, so HasChanged sees them.
            MyBinding.EndCurrentEdit();
            // Yes saves and then closes, or stays open if the save did not go through. Cancel keeps
            // the form open. Any other answer closes the form without saving.
            if (BaseOp.HasChanged(MySet))
            {
                var r = BaseOp.Msg("系统检测到数据发生变化，还没有保存，如果你现在关闭窗体，\r\n变化的数据将自动保存；" +
                    "如果不想有不必要的变化，请点击【取消】返回，然后执行保存命令!\r\n\r\n你确定现在要保存变化的数据并关闭窗体吗？", 3);
                if (r == DialogResult.Yes)
                {
                    Btn_Save_Click(sender, e);
                    // After Yes, the close is cancelled whenever MySet still holds changes, which
                    // is the case when Btn_Save_Click returned early.
                    e.Cancel = BaseOp.HasChanged(MySet);
                }
                if (r == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// 窗体间相互绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void storetype_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            // The R_Code of the row picked in the selector is copied into the header row.
            MySet.Tables[0].Rows[0]["R_Code"] = e.Row["R_Code"];
        }

        /// <summary>
        /// 列进入事件处理
        /// </summary>
        private void MainList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //动态弹出数据窗体
            if (MainList.Columns[e.ColumnIndex] is DataGridViewDataWindowColumn)
            {
                // The popup source depends on this row's R_Code. The rule code (Tab.RuleColumn)
                // loads the rule list from af_ex_rule and writes the picked name into
                // R_DefaultValue. Any other code loads that code's view and writes into R_Reason.
                // An empty code sets IsExists to true and clears the source.
                DataGridViewDataWindowColumn column = (DataGridViewDataWindowColumn)this.MainList.Columns[e.ColumnIndex];
                string code = MainList["R_Code", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["R_Code", e.RowIndex].Value.ToString();
                if (code != "")
                {
                    column.IsExists = false;
                    //作特别处理的编码
                    if (code == Tab.RuleColumn)
                    {
                        // The display column joins each rule name with its field, while filtering
                        // and the written value use the name alone.
                        DataTable rtable = BaseOp.GetDt("select F_Cname,F_Cname+',变量列：'+F_Field  as F_CodeView from af_ex_rule");
                        column.DisplayField = "F_CodeView";
                        column.SetFilterCol = "F_Cname";
                        column.SetColName = "R_DefaultValue";
                        column.Dt = rtable;
                    }
                    else
                    {
                        column.DisplayField = "F_CodeView";
                        column.SetFilterCol = "F_CodeCol";
                        column.SetColName = "R_Reason";
                        column.Dt = BaseOp.CodeView(code).ToTable();
                        column.Dt = BaseOp.CodeView(code).ToTable();
                    }

                }
                else
                {
                    column.IsExists = true;
                    column.Dt = null;
                }
            }
            //格式化插入位置
            if (MainList.Columns[e.ColumnIndex].Name == "R_AndType")
            {
                // This check and the three below it work the same way: on a ticked row, entering
                // R_AndType, R_Offset, R_Length or R_Andpont sends an F5 keystroke to the focused
                // control. Rows that are not ticked get no keystroke.
                string code = MainList["R_Checked", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["R_Checked", e.RowIndex].Value.ToString();
                if (code == "1")
                {
                    SendKeys.Send("{F5}");
                }
            }
            //格式化偏移量
            if (MainList.Columns[e.ColumnIndex].Name == "R_Offset")
            {
                string code = MainList["R_Checked", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["R_Checked", e.RowIndex].Value.ToString();
                if (code == "1")
                {
                    SendKeys.Send("{F5}");
                }
            }
            //格式化截取长度
            if (MainList.Columns[e.ColumnIndex].Name == "R_Length")
            {
                string code = MainList["R_Checked", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["R_Checked", e.RowIndex].Value.ToString();
                if (code == "1")
                {
                    SendKeys.Send("{F5}");
                }
            }
            //格式化定位点
            if (MainList.Columns[e.ColumnIndex].Name == "R_Andpont")
            {
                string code = MainList["R_Checked", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["R_Checked", e.RowIndex].Value.ToString();
                if (code == "1")
                {
                    SendKeys.Send("{F5}");
                }
            }

        }

        /// <summary>
        /// 单元格改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "R_Length" && MainList["R_Length", e.RowIndex].Value != System.DBNull.Value)
            {
                string Length = MainList["R_Length", e.RowIndex].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// 显示控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (MainList.CurrentCell.ColumnIndex == 5)
            {
                Control control = e.Control;
            }
        }

        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// 选择表头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SelectHead_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox switches between two groups rather than clearing them. When it is
            // checked, only rows whose R_HeadOrBody is "表头" are ticked; when it is unchecked, only
            // "表体" rows are ticked. Rows with any other value are unticked in both cases.
            if (Btn_SelectHead.Checked)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string isHead = MainList["R_HeadOrBody", i].Value.ToString();
                    if (isHead == "表头")
                    {
                        MainList["R_Checked", i].Value = 1;
                    }
                    else
                    {
                        MainList["R_Checked", i].Value = 0;
                    }
                }
            }
            else
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string isHead = MainList["R_HeadOrBody", i].Value.ToString();
                    if (isHead == "表体")
                    {
                        MainList["R_Checked", i].Value = 1;
                    }
                    else
                    {
                        MainList["R_Checked", i].Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// 选择全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bnt_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or unticks every row, whatever its group.
            if (Bnt_SelectAll.Checked)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["R_Checked", i].Value = 1;
                }
            }
            else
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["R_Checked", i].Value = 0;
                }
            }
        }
        /// <summary>
        /// 单元格单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "R_Checked")
            {
                // EndEdit commits the checkbox first, so Value holds the state after the click.
                // int.Parse expects the cell to hold a number such as 0 or 1.
                MainList.EndEdit();
                int IsChecked = int.Parse(MainList["R_Checked", e.RowIndex].Value.ToString());//字段是否选择
                // Unticking a row clears its four positioning cells. The save check looks only at
                // ticked rows, so old values there neither block nor take part in a save.
                if (IsChecked == 0)
                {
                    MainList["R_Andpont", e.RowIndex].Value = System.DBNull.Value;//定位点为空
                    MainList["R_AndType", e.RowIndex].Value = System.DBNull.Value;//定位位置为空
                    MainList["R_Offset", e.RowIndex].Value = System.DBNull.Value;//偏移量为空值
                    MainList["R_Length", e.RowIndex].Value = System.DBNull.Value; //截取长度为空值
                }
            }
        }
        /// <summary>
        /// 查找报关单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 插入数据,根据选择重当前列插入选中字段
        /// </summary>
        /// <param name="arg_row"></param>
        private void IsInsert(DataRow arg_row)
        {
            // Inserts or updates by R_ID. A new id appends arg_row itself; an existing id only
            // gets R_DefaultValue, R_Code and R_HeadOrBody copied over, and its other columns are
            // left as they are. Rows.Add throws for a row that belongs to another table, so
            // arg_row must come from Tables[1].NewRow().
            string field_id = arg_row["R_ID"].ToString();//重设列ID
            DataRow[] rows = MySet.Tables[1].Select("R_ID = " + field_id + "");
            if (rows.Length == 0)
            {
                MySet.Tables[1].Rows.Add(arg_row);
            }
            else
            {
                rows[0]["R_DefaultValue"] = arg_row["R_DefaultValue"];
                rows[0]["R_Code"] = arg_row["R_Code"];
                rows[0]["R_HeadOrBody"] = arg_row["R_HeadOrBody"];
            }
        }

        /// <summary>
        /// 清空当前记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ClearData_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("如果继续，则当前所有配置将丢失，请确定！", 2) == DialogResult.Yes)
                {
                    // The count is taken before the loop because each removal shrinks the
                    // collection; removing index 0 that many times empties the grid.
                    int appRowcoutn = MainList.Rows.Count;
                    for (int i = 0; i < appRowcoutn; i++)
                    {
                        MainList.Rows.RemoveAt(0);
                    }
                }
            }
        }

        private void Btn_SelectFile_Click(object sender, EventArgs e)
        {
            // The dialog accepts only an existing file and path. Setting FileChanged afterwards
            // makes the next Save check the file and upload it.
            OpenFileDialog files = new OpenFileDialog();
            files.Title = "导出源文件选择，在客户端计算机上（该文件必须存在）";
            files.FileName = "";
            files.Filter = "导出文件|*.*";

            files.ValidateNames = true;

            //检查File对话框的文件名是否存在  
            files.CheckFileExists = true;
            //检查File对话框的路径是否存在   
            files.CheckPathExists = true;
            if (files.ShowDialog() == DialogResult.OK)
            {
                filepath.Text = files.FileName;
                filepath.DataBindings["Text"].WriteValue(); // Mono's EndCurrentEdit does not take a value set by code into the row
                FileChanged = true;
            }

        }

        /// <summary>
        /// 下载服务端保存的数据文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            // The download target defaults to the scheme name, and only the .xls filter is
            // offered.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "EXCEL文件(*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.CreatePrompt = true;
            saveFileDialog1.Title = "选择文件下载位置";
            saveFileDialog1.FileName = sname.Text;

            // Cancelling returns before any call to the service.
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;

            customs_bll.CallService CallService = new customs_bll.CallService();

            // The server file is looked up by the same "<FileId>.delf" name that Btn_Save_Click
            // uploads under.
            string Tid = MySet.Tables[0].Rows[0]["FileId"].ToString();

            string fname = Tid + ".delf";

            if (CallService.FileExists("af_file", fname))
            {
                byte[] MyBlob = CallService.Compress("af_file", fname);
                if (MyBlob != null)
                {
                    // The compressed bytes from the service are unpacked by BaseOp.Decompress into
                    // the path the user chose.
                    BaseOp.Decompress(MyBlob, saveFileDialog1.FileName);//解压到硬盘
                    BaseOp.Msg("恭喜成功下载选择的EXCEL文件!");
                }
                else
                {
                    BaseOp.Msg("压缩服务端文件失败!");
                }
            }
            else
            {
                BaseOp.Msg("下载失败，服务端文件不存在");
            }

        }

        /// <summary>
        /// 单元格格式化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours the R_HeadOrBody text by value: "表体" red, "日志结点" blue, "VAT前缀" green,
            // anything else black. The selected-cell colour is set the same way, so the colour
            // stays visible when the row is highlighted.
            if (MainList.Columns[e.ColumnIndex].Name == "R_HeadOrBody")
            {
                if (e.Value.ToString() == "表体")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
                else if (e.Value.ToString() == "日志结点")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
                else if (e.Value.ToString() == "VAT前缀")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    //恢复原始               
                    e.CellStyle.ForeColor = System.Drawing.Color.Black;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on an explicit dispose, and then
            // the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
