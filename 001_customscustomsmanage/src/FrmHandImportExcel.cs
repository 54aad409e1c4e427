/*
 * Lets the user pick a client, a declaration type, an Excel template and one or more Excel files,
 * then turns each file into customs declaration data. Load fills the three combo boxes, and their
 * selector events record the chosen template row and client row in fields. Btn_Start checks the
 * inputs, then runs Import when the template's ImportType is "0" and MulImport otherwise. Each
 * successfully imported file is moved into a "导入成功" subfolder next to it, and success and failure
 * counts build up in fields across files.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyControls;
using customs_bll;
using DevComponents.DotNetBar;

namespace customs.customsmanage
{
    public partial class FrmHandImportExcel : FrmBase
    {
        /// <summary>
        /// Reads a selected Excel file against the chosen template; both import paths call it once
        /// per file.
        /// </summary>
        ExcelToData Excel;
        CallService Op = new CallService();
        DataTable TableList;
        string isInOut = ""; //进出口标示，I/E
        string Type = ""; //导入类型 委托 转关申报
        /// <summary>
        /// Stays empty unless Import meets a CusTitle containing "保税跨境", which sets it to "56";
        /// being a field, that value then carries over to later files and to MulImport.
        /// </summary>
        string DeclTrnRel = "";
        string CusTitle = "";
        /// <summary>
        /// Set only inside Import; MulImport passes whatever value is held here, which is "" if
        /// Import has not run.
        /// </summary>
        string Subtype = "";
        /// <summary>
        /// ImportID and impType come from the template row picked in FileName_AfterSelector;
        /// impType "0" selects the single-declaration path.
        /// </summary>
        string ImportID = "";
        string impType = "";
        string Importpath = "";
        /// <summary>
        /// Recomputed for each file before MoveToSucc reads it, so the success folder always sits
        /// beside the file being moved.
        /// </summary>
        string FilepathSucc = "";
        string FilepathFail = "";
        string SysId = "";
        int SuccessCount = 0; //导入成功条数
        /// <summary>
        /// Full paths from the last confirmed file dialog; both import loops walk this array.
        /// </summary>
        string[] Fielnames;
        /// <summary>
        /// Client row from the client selector; stays null if no client is picked, and Import then
        /// leaves the owner fields as InsertRow created them.
        /// </summary>
        DataRowView CsRow = null;
        int FailCount = 0;

        /// <param name="arg_isInOut">进出口标示，I/E</param>
        /// <param name="arg_type">通关方式， 委托、转关、协报</param>
        public FrmHandImportExcel(string arg_isInOut, string arg_type, string arg_typetex,string arg_SysId, DataTable arg_table)
        {
            InitializeComponent();
            Excel = new ExcelToData();
            isInOut = arg_isInOut;
            Type = arg_type;
            CusTitle = arg_typetex;
            SysId = arg_SysId;
            // Grid table that Import adds each saved master row to through ShareData;
            // MulImportCustoms receives it as well.
            TableList = arg_table;
        }
        void IninDw()
        {
            DataTable dt = BaseOp.SelectCs();
            //公司绑定
            client_name.DisplayField = "ClientCode";
            client_name.SetFilterCol = "ClientName,ClientCode";
            client_name.SetColName = "ClientName";
            client_name.IsExists = false;
            client_name.PopAutosize = true;
            client_name.Dt = dt;

            //报关单类型绑定
            dt = BaseOp.CodeView("GoodsFlag").ToTable();
            customstype.PopAutosize = true;
            customstype.Dt = dt;

            //excel模板绑定  SysId是电子委托，不是电子委托SysId是空
            if (SysId=="")
            {
                // With an empty SysId only templates of type '0' are offered; with a SysId, types
                // '0' and '1' both are.
                dt = BaseOp.GetDt("select ID,FileName,ImportType from ExcelImportMaster where type='0'");
            }
            else
            {
                dt = BaseOp.GetDt("select ID,FileName,ImportType from ExcelImportMaster where (type='0' or type='1')");
            }
            FileName.DisplayField = "FileName";
            FileName.SetFilterCol = "FileName";
            FileName.SetColName = "FileName";
            FileName.IsExists = true;
            FileName.PopAutosize = true;
            FileName.Dt = dt;
        }

        private void FrmHandImportExcel_Load(object sender, EventArgs e)
        {
            IninDw();
            // Focus starts on the client box, which is first in tab order.
            this.ActiveControl = client_name;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Start_Click(object sender, EventArgs e)
        {
            // Checks run in order declaration type, template, file path, and focus moves to the
            // first empty one; a client is not required.
            if (customstype.Text == "")
            {
                BaseOp.Msg("报关单类型不能为空,请输入！");
                this.ActiveControl = customstype;
                return;
            }
            else
            {
                if (FileName.Text == "")
                {
                    BaseOp.Msg("模板名称不能为空,请选择一个模板！");
                    this.ActiveControl = FileName;
                    return;
                }
                else
                {
                    if (Filepath.Text == "")
                    {
                        BaseOp.Msg("文件路径不能为空,请输入！");
                        this.ActiveControl = Filepath;
                        return;
                    }

                }
            }
            Btn_Start.Enabled = false;
            int i = 0;
            // Any impType other than "0", including an empty one, goes to the merged path.
            if (impType == "0")
            {
                i = Import();//单票导入
            }
            else
            {
                i = MulImport();//合票
            }
            // Example: with three files where the second fails, the result is -1 and the form
            // stays open, though the first and third have already been imported and moved.
            if (i >= 0)
            {
                BaseOp.Msg("操作成功！");
                this.Close();
            }

        }
        void ShowTip()
        {
            Lbl_Show.Text = "导入结果：成功【" + SuccessCount + "】条数，失败【" + FailCount.ToString()+"】条数";
        }

        private void btn_selectpath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The pattern *.xls* matches both .xls and .xlsx files.
            dialog.Filter = "Excel导入文件(*.xls*)|*.xls*";
            dialog.Multiselect = true;

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Fielnames = dialog.FileNames;
                foreach (string Filename in Fielnames)
                {
                    string fff = System.IO.Path.GetFileName(Filename);
                    // The text box only shows the file names joined by commas; the full paths used
                    // for import are in Fielnames.
                    if (Filepath.Text == "")
                    {
                        Filepath.Text = fff;
                    }
                    else
                    {
                        Filepath.Text = Filepath.Text + "," + fff;
                    }
                }
            }
        }
        /// <summary>
        /// 点击导入电子底账单,点击后直接导入
        /// </summary>
        private int Import()
        {
            // For each file it builds a new master row, fills its header fields from the
            // constructor arguments, the form and the client, lets the Excel reader fill the rest,
            // saves it, and moves the file on success. Returns 1 if every file succeeded,
            // otherwise -1.
            string Filename = "";
            string Excelname = "";
            CustomsLogic op = new CustomsLogic();
            int sysok = 0;
            int result = 1;
            foreach (string fff in Fielnames)
            {
                try
                {
                    Filename = fff;
                    // Success and failure folders are created beside each source file, so files
                    // from different folders get separate ones.
                    Importpath = System.IO.Path.GetDirectoryName(Filename);
                    FilepathSucc = Importpath + @"\导入成功";//成功文件
                    if (!System.IO.Directory.Exists(FilepathSucc))    //判断目录是否存在
                    {
                        System.IO.Directory.CreateDirectory(FilepathSucc);
                    }
                    FilepathFail = Importpath + @"\导入失败";//失败文件
                    if (!System.IO.Directory.Exists(FilepathFail))    //判断目录是否存在
                    {
                        System.IO.Directory.CreateDirectory(FilepathFail);
                    }
                    Excelname = System.IO.Path.GetFileName(fff);
                    // Yields a dataset whose first table holds the new master row at index 0;
                    // every header assignment below writes into that row.
                    DataSet masterds = op.InsertRow(isInOut);
                    // Defaults to "8" for export and "4" otherwise; the title checks then override
                    // it, and the later check wins, so a title such as "保税跨境" ends as "9".
                    if (isInOut == "E")
                    {
                        Subtype = "8";
                    }
                    else
                    {
                        Subtype = "4";
                    }
                    if (CusTitle.Contains("一般"))
                    {
                        Subtype = "0";
                    }
                    if (CusTitle.Contains("跨境"))
                    {
                        Subtype = "9";
                    }
                    masterds.Tables[0].Rows[0]["Cuspecial"] = Subtype;//0普通贸易
                    this.ActiveControl = customstype;
                    masterds.Tables[0].Rows[0]["GoodsFlag"] = Type;//1报关,2转关,3协报
                    if (CusTitle.Contains("保税跨境"))//如果是保税跨境
                    {
                        this.DeclTrnRel = "56";
                        masterds.Tables[0].Rows[0]["CustomsType"] = "保税跨境";
                    }
                    masterds.Tables[0].Rows[0]["DeclTrnRel"] = DeclTrnRel;
                    masterds.Tables[0].Rows[0]["CusTitle"] = CusTitle;//报关标题
                    masterds.Tables[0].Rows[0]["SysID"] = SysId;
                    masterds.Tables[0].Rows[0]["CustomsType"] = customstype.Text;//报关单类型
                    // Each file gets its own bill number from the service.
                    masterds.Tables[0].Rows[0]["billNo"] = Op.GetBillNo(isInOut);//提运单号
                    masterds.Tables[0].Rows[0]["ReceTime"] = System.DateTime.Now.ToString("yyyyMMdd");
                    if (CsRow != null)
                    {
                        masterds.Tables[0].Rows[0]["Owner"] = CsRow["ClientName"];//委托客户
                        masterds.Tables[0].Rows[0]["OwnerCode"] = CsRow["CustomsCode"];//经营单位代码
                        masterds.Tables[0].Rows[0]["Consignor"] = CsRow["ClientName"];//经营单位名称
                        masterds.Tables[0].Rows[0]["ContrNoS"] = CsRow["ServiceContract"];//代理合同
                        masterds.Tables[0].Rows[0]["ContrEnddate"] = CsRow["ClientScc"];//合同截至日期
                        masterds.Tables[0].Rows[0]["ClientAddress"] = CsRow["ClientAddress"];//委托企业地址
                        masterds.Tables[0].Rows[0]["ContrTel"] = CsRow["ContrTel"];//联系人电话
                        masterds.Tables[0].Rows[0]["Contrman"] = CsRow["Contrman"];//委托联系人
                    }
                    // Fills masterds from the file using the chosen template; a result of 0 or
                    // less skips the save and marks the batch failed.
                    sysok = Excel.ImportCustoms(ImportID, masterds, Filename, true);

                    if (sysok > 0)
                    {
                        // The same variable now holds the save result, which the failure check
                        // below reads.
                        sysok = op.SaveData(masterds);
                        // A null TableList takes the message branch even after a positive save, so
                        // the file is neither moved nor counted, and the result stays unchanged
                        // because sysok is positive.
                        if (TableList != null && sysok >0)
                        {
                            BaseOp.ShareData(TableList, masterds.Tables[0].Rows[0], "billno");
                            MoveToSucc(Filename, Excelname);
                            SuccessCount++;
                        }
                        else
                        {
                            BaseOp.Msg("导入数据异常，请查看日志！");
                        }

                    }
                    // A file that was not imported or saved marks the whole batch as failed.
                    if (sysok <= 0)
                    {
                        result = -1;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is counted as a failure and logged with the file name; the file
                    // stays where it was.
                    FailCount++;
                    result = -1;
                    LogTool.WriteEduAppLog(Excelname + "导入出现异常" + ex.Message, ex.StackTrace);
                }
            }
            // The caller closes the form when this value is at least 0, so any failed file keeps it open.
            return result;
        }

        /// <summary>
        /// Unlike Import, it builds no master row and passes no client data: the file and the
        /// header values go straight to MulImportCustoms, which also receives TableList. Same
        /// return rule as Import.
        /// </summary>
        private int MulImport()
        {
            string Filename = "";
            string Excelname = "";
            CustomsLogic op = new CustomsLogic();
            int sysok = 0;
            int result = 1;
            foreach (string fff in Fielnames)
            {
                try
                {
                    Filename = fff;
                    Importpath = System.IO.Path.GetDirectoryName(Filename);
                    FilepathSucc = Importpath + @"\导入成功";//成功文件
                    if (!System.IO.Directory.Exists(FilepathSucc))    //判断目录是否存在
                    {
                        System.IO.Directory.CreateDirectory(FilepathSucc);
                    }
                    FilepathFail = Importpath + @"\导入失败";//失败文件
                    if (!System.IO.Directory.Exists(FilepathFail))    //判断目录是否存在
                    {
                        System.IO.Directory.CreateDirectory(FilepathFail);
                    }
                    Excelname = System.IO.Path.GetFileName(fff);
                    this.ActiveControl = customstype;

                    sysok = Excel.MulImportCustoms(isInOut, Subtype, Type, DeclTrnRel, CusTitle, SysId, customstype.Text, ImportID, Filename, TableList);
                    if (sysok > 0)
                    {

                        MoveToSucc(Filename, Excelname);
                        SuccessCount++;
                    }
                    // As in the single-declaration path, a file whose import returns 0 or less
                    // is left in place and marks the whole batch as failed.
                    if (sysok <= 0)
                    {
                        result = -1;
                    }
                }
                catch (Exception ex)
                {
                    FailCount++;
                    result = -1;
                    LogTool.WriteEduAppLog(Excelname + "导入出现异常" + ex.Message, ex.StackTrace);
                }
            }
            return result;
        }

        /// <summary>
        /// A file of the same name already in the success folder is kept, and this file is moved
        /// there under a time-stamped name.
        /// </summary>
        private void MoveToSucc(string Filename, string Excelname)
        {
            // Example: if "a.xls" already exists in the success folder, the file moves to a name
            // made of a 17-digit timestamp, an underscore and "a.xls".
            string succFile = FilepathSucc + @"\" + Excelname;
            if (System.IO.File.Exists(succFile))
            {
                succFile = FilepathSucc + @"\" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Excelname;
            }
            System.IO.File.Move(Filename, succFile);
        }

        private void FileName_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            // Keeps the template ID for the Excel reader and the import type that Btn_Start
            // branches on.
            ImportID = e.Row["ID"].ToString();
            FileName.Text = e.Row["FileName"].ToString();
            impType = e.Row["ImportType"].ToString();
        }

        private void client_name_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            // Held until another client is picked; only Import reads it.
            CsRow = e.Row;

        }

    
    }
}
