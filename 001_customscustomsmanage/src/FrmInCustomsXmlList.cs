/*
 * Lists customs declarations in a grid and runs two polling loops on background workers. One loop
 * writes pending declarations out as XML message files. The other reads receipt and inspection
 * files from configured folders and records their results through CustomsLogic. Folder paths come
 * from the ini section ZGZHPathSet when a loop starts and are kept in fields that the worker
 * threads read; the isSend and isRetrieve flags are each loop's only stop signal. Handled receipt
 * files move into a date-named folder, files that throw go to an error folder, and counters shown
 * in a label track both.
 */
using System;
using System.Xml;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using customs_bll;
using MyControls;
using GlobaVariable;
using System.Globalization;

namespace customs.customsmanage
{
    /// <summary>
    /// Form that owns the grid query, the send loop and the receive loop; closing it through
    /// Btn_Close is refused while either loop flag is set.
    /// </summary>
    public sealed class FrmInCustomsXmlList : FrmBase
    {
        /// <summary>
        /// Progress popup shown while MyWork runs a list query; the completion handler closes it on
        /// both the error and the success path.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Data layer used for the list query, status updates and building outgoing XML; it is
        /// created once in the constructor and used from the UI thread and from both worker
        /// threads.
        /// </summary>
        private CustomsLogic Logic;
        /// <summary>
        /// Result of the latest list query; it is bound to MainList and handed to FrmCustomNew on
        /// double-click, and each new query replaces it rather than merging into it.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Holds the one-row queue lookup made on every SendFiles pass; it is only read inside that
        /// method.
        /// </summary>
        private DataTable Qptable;

        /// <summary>
        /// Loop condition of MySendBackWork_DoWork; clearing it stops sending after the current
        /// pass, which finishes at most the one record already being written.
        /// </summary>
        private bool isSend; //是否正在发送
        /// <summary>
        /// Loop condition of MyRetrieveBackWork_DoWork, also checked before each file in every
        /// receive folder, so clearing it stops the scan within one file.
        /// </summary>
        private bool isRetrieve; //是否正在接收
        /// <summary>
        /// Filled from the first dtsetting row when the form loads; it stays empty if that table
        /// has no rows.
        /// </summary>
        private string CopCode;  //报关企业，10位数
        private string Custompath;  //申报文件目标路径
        private string RCustompath;  //回执路径
        private string CCustompath;  //报文处理结果文件夹
        private string SCustompath;  //系统错误提示信息
        /// <summary>
        /// Checked for existence only when non-empty, and passed on by SendFiles only for records
        /// whose type is ROAD.
        /// </summary>
        private string SendCdFilesPath;   //发送路单报文路径，为空表示不发送
        /// <summary>
        /// Checked for existence in Btn_Retrieve_Click only when non-empty; GetRoadBack returns at
        /// once when it is empty.
        /// </summary>
        private string RevCdPath;  //接收路单报文路径，为空表示不接收
        /// <summary>
        /// Read without validation when receiving starts; GetCustomsReport itself skips the folder
        /// when this is empty or does not exist.
        /// </summary>
        private string CustomsRepotPath;  //报关单回执路径

        /// <summary>
        /// The send and receive counters are raised on the worker threads and shown by ShowTip;
        /// none of them is reset while the form stays open.
        /// </summary>
        private int FileSendSuccessCount;
        private int FileSendFailCount;
        private int FileRetrieveSuccessCount;
        /// <summary>
        /// Raised by the error handlers of the declaration, list-receipt and inspection folders;
        /// GetRoadBack only logs its failures.
        /// </summary>
        private int FileRetrieveFailCount;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Runs the list query off the UI thread; BeginWork passes the WHERE fragment as its
        /// argument.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private System.Windows.Forms.ToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Btn_Read;
        private System.Windows.Forms.ToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem Btn_Zbz;
        private System.Windows.Forms.ToolStripMenuItem Btn_Ysc;
        private System.Windows.Forms.ToolStripMenuItem Btn_Wsb;
        private System.Windows.Forms.ToolStripButton Btn_StopRetrieve;
        private System.Windows.Forms.ToolStripButton Btn_Retrieve;
        private System.Windows.Forms.ToolStripButton Btn_StopSend;
        private System.Windows.Forms.ToolStripButton Btn_Send;
        /// <summary>
        /// Runs the send loop; Btn_Send_Click starts it and it stops only through isSend.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MySendBackWork;
        /// <summary>
        /// Runs the receive loop; Btn_Retrieve_Click starts it and it stops only through
        /// isRetrieve.
        /// </summary>
        private System.ComponentModel.BackgroundWorker MyRetrieveBackWork;
        private System.Windows.Forms.Label Lbl_Show;
        private System.Windows.Forms.ToolStripMenuItem Btn_SelfQry;
        /// <summary>
        /// Grid of declarations; the double-click and menu handlers read its hidden customsid
        /// column to open detail windows.
        /// </summary>
        public MyControls.MyDataGridView MainList;
        private System.Windows.Forms.DataGridViewTextBoxColumn isRead;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerical_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn custom_stype;
        private System.Windows.Forms.DataGridViewTextBoxColumn tybm;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsno;
        private System.Windows.Forms.DataGridViewTextBoxColumn exportdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigno;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn mianprc;
        private System.Windows.Forms.DataGridViewTextBoxColumn packages;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn netweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn trademethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.ToolStripSplitButton Btn_refesh;
        private System.Windows.Forms.ToolStripMenuItem Btn_SendFail;
        private System.Windows.Forms.ToolStripMenuItem Btn_SendProce;

        /// <summary>
        /// Setting the paths to blank here makes the send and receive checks treat a path not yet
        /// read from the ini file the same as an unconfigured one.
        /// </summary>
        public FrmInCustomsXmlList()
        {
            InitializeComponent();

            Logic = new CustomsLogic();
            CopCode = "";//报关企业，10位数
            Custompath = "";
            RCustompath = "";
            CCustompath = "";
            SCustompath = "";
            SendCdFilesPath = "";
            RevCdPath = "";
            CustomsRepotPath = "";
        }
        /// <summary>
        /// Sets up the grid, applies button rights through BaseOp.ButtonRole, then loads CopCode;
        /// no declarations are queried until a search or filter is run.
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.GridColor = System.Drawing.Color.Silver; //设置网格的颜色
            this.MainList.SetCol();

            BaseOp.ButtonRole(this);

            ActiveControl = MainList;

            // Only the first row's CopCode is used; customs_code is selected but not read here.
            DataTable dt = BaseOp.GetDt("SELECT CopCode,customs_code from dtsetting ");
            if (dt.Rows.Count > 0)
            {
                CopCode = dt.Rows[0]["CopCode"].ToString();
            }


        }
        /// <summary>
        /// Starts an asynchronous list query with the given WHERE fragment; if MyWork is already
        /// busy the request is dropped without notice and the earlier query's result is what
        /// appears.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!this.MyWork.IsBusy)
            {
                // A new popup is created for each query, owned by this form, and stays up until
                // the completion handler closes it.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;

            }
        }
        /// <summary>
        /// The table is stored in a field rather than in e.Result, so the completion handler reads
        /// Mytable; an exception thrown here arrives there as e.Error.
        /// </summary>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Mytable = this.Logic.InCustomsXmlList(e.Argument.ToString());
        }
        /// <summary>
        /// On failure the popup is closed and the error shown, and the grid stays bound to the
        /// previous table; on success the new table is bound and then sorted.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = this.Mytable;
            // Sorting the DefaultView after binding puts the highest customsid at the top of the
            // grid.
            this.Mytable.DefaultView.Sort = "customsid desc";
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }

        /// <summary>
        /// Exports what the grid shows and uses the window title as the export name.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text);
        }
        /// <summary>
        /// Refuses to close while either loop flag is set, because the workers keep using the
        /// form's fields and controls until their loops exit.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            if (isSend)
            {
                BaseOp.Msg("正在发送报文，请先点击【停止发送】按钮，再关闭...");
                return;
            }
            if (isRetrieve)
            {
                BaseOp.Msg("正在接收报文，请先点击【停止接收】按钮，再关闭...");
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Pressing Enter with non-blank text runs a LIKE search over customs_code, numerical_no
        /// and pass_port of alias c. Single quotes are doubled so the text stays inside the SQL
        /// literal, for example AB'1 becomes like '%AB''1%' on each column. The text is then
        /// selected so the next entry replaces it.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                string searchText = TxtSearch.Text.Replace("'", "''");
                StringBuilder str = new StringBuilder("and (c.customs_code like '%");
                str.Append(searchText);

                str.Append("%' or c.numerical_no like '%");
                str.Append(searchText);

                str.Append("%' or c.pass_port like '%");
                str.Append(searchText);

                str.Append("%' )");


                this.BeginWork(str.ToString());
                TxtSearch.SelectAll();

            }
        }

        /// <summary>
        /// Shows the query dialog modally; only an OK result starts a query with the WHERE text the
        /// dialog built, and the dialog is disposed either way.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmInCustomsXmlQry frm = new FrmInCustomsXmlQry("商检房产生"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(frm.StrWhere);
                }
            }
        }

        /// <summary>
        /// Reads the whole file as UTF-8 text. Callers parse this string with LoadXml and also
        /// search it with Contains to pick a handler. A missing file makes the FileStream
        /// constructor throw, and the receive loops catch that.
        /// </summary>
        private string UTF8(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            StreamReader sr = new StreamReader(fs, Encoding.UTF8);
            string strRet = sr.ReadToEnd();
            sr.Close();
            fs.Close();
            return strRet;
        }

        /// <summary>
        /// Opens the path settings dialog modally; Btn_Send_Click also calls this with null
        /// arguments when the send folder is unset or missing.
        /// </summary>
        private void Btn_Read_Click(object sender, EventArgs e)
        {
            using (FrmReportXmlPath Frm = new FrmReportXmlPath())
            {
                Frm.Owner = this;
                Frm.ShowDialog();
            }
        }
        /// <summary>
        /// Turns one inspection export file into a new declaration. The header comes from the first
        /// InventoryListQueryReturn element, details from InventoryDetail, containers from
        /// SUB_INVT_HEAD_VO and documents from LicenseDoc, and Logic.SaveData saves them all
        /// together. It returns 1 without saving when the pre-entry number already exists, so the
        /// caller still moves the file. It returns 0 when the return element yields no rows, which
        /// leaves the file to be read again on the next pass.
        /// </summary>
        private int AddCustomsReport(XmlDocument xml)
        {
            int retval = 0;
            // Used only for drawing the bill number below.
            CallService CS = new CallService();
            XmlNodeList listTemp = xml.GetElementsByTagName("InventoryListQueryReturn");
            if (listTemp != null)
            {
                DataTable InvtTempTable = Logic.ConvertXmlNodeListToDataTable(listTemp);
                if (InvtTempTable.Rows.Count > 0)
                {
                    string customs_type = InvtTempTable.Rows[0]["DeclareType"].ToString();
                    string tablename = "";
                    string tablename_dt = "";
                    if (customs_type == "I")
                    {
                        customs_type = "INPUT";
                        tablename = "Custominput";
                        tablename_dt = "Custominput_dt";

                    }
                    else
                    {
                        customs_type = "OUTPUT";
                        tablename = "Customoutput";
                        tablename_dt = "Customoutput_dt";

                    }

                    //查重
                    string prentno = InvtTempTable.Rows[0]["PreentNo"].ToString(); //预录入号
                    // Any positive count is a duplicate; returning 1 rather than 0 moves the file
                    // out of the inspection folder instead of re-reading it every pass.
                    if (Logic.isExistCustomsNo(prentno, customs_type) > 0)
                    {
                        return 1;
                    }
                    // InsertRow yields a dataset whose first table holds the new header row; the
                    // second, third and fourth tables receive the detail, container and document
                    // rows below, all tied to this row's customsid.
                    DataSet ds = Logic.InsertRow(customs_type);
                    string customsid = ds.Tables[0].Rows[0]["customsid"].ToString();
                    // A fresh bill number is drawn for the chosen direction before the other
                    // header fields are filled.
                    ds.Tables[0].Rows[0]["numerical_no"] = CS.GetBillNo(customs_type);
                    ds.Tables[0].Rows[0]["status"] = "生成报关单";
                    ds.Tables[0].Rows[0]["username"] = "商检房导入";
                    ds.Tables[0].Rows[0]["customs_code"] = tablename;
                    ds.Tables[0].Rows[0]["code"] = "1200_";
                    ds.Tables[0].Rows[0]["customs_stype"] = tablename_dt;
                    // BaseOp.CodeName turns a code from the file into its name in the named code
                    // table, so these header fields store names rather than codes.
                    ds.Tables[0].Rows[0]["ebentname"] = BaseOp.CodeName("代码表_CONO_CODE_CO_C", InvtTempTable.Rows[0]["BGQY_CODE"].ToString());  //报关企业
                    ds.Tables[0].Rows[0]["tybm"] = InvtTempTable.Rows[0]["BGQY_NAME"];
                    ds.Tables[0].Rows[0]["SCuSoCode"] = InvtTempTable.Rows[0]["BGQY_SCCDW_CODE"];
                    ds.Tables[0].Rows[0]["customsno"] = prentno;//预录入号
                    ds.Tables[0].Rows[0]["port"] = BaseOp.CodeName("代码表_CONO_CODE_CO_C", InvtTempTable.Rows[0]["JK_CODE"].ToString()); //进口口岸

                    ds.Tables[0].Rows[0]["TradeCode"] = InvtTempTable.Rows[0]["JYQY_CODE"]; //经营单位---代码
                    ds.Tables[0].Rows[0]["TradeName"] = InvtTempTable.Rows[0]["JYQY_NAME"]; //经营单位---名称

                    // A date left blank in the file is not written, so the column keeps the value
                    // InsertRow gave it; ToDatetime returns an empty string for text it cannot
                    // parse.
                    string declaredate = InvtTempTable.Rows[0]["SBRQ"].ToString();
                    if (declaredate != "")
                    {
                        ds.Tables[0].Rows[0]["exportdate"] = ToDatetime(declaredate);
                    }

                    //经营单位
                    string tradecreditno = InvtTempTable.Rows[0]["trade_creditno"].ToString();
                    string tradeciqno = InvtTempTable.Rows[0]["JYDW_CIQ_NO"].ToString();
                    string tradeciqcode = InvtTempTable.Rows[0]["trade_ciqcode"].ToString();
                    string tradename = InvtTempTable.Rows[0]["JYDW_NAME"].ToString();
                    ds.Tables[0].Rows[0]["trade_creditno"] = tradecreditno;
                    ds.Tables[0].Rows[0]["trade_ciqno"] = tradeciqno;
                    ds.Tables[0].Rows[0]["trade_ciqcode"] = tradeciqcode;
                    ds.Tables[0].Rows[0]["tradeunit"] = tradename;
                    CreateCs(tradecreditno, tradeciqno, tradeciqcode, tradename);
                    ds.Tables[0].Rows[0]["client_name"] = tradename;
                    ds.Tables[0].Rows[0]["fcode"] = tradecreditno;

                    //境外收发货人
                    string foreigndeliveryrcvrcode = InvtTempTable.Rows[0]["foreigndeliveryrcvrcode"].ToString();
                    string foreigndeliveryrcvr = InvtTempTable.Rows[0]["foreigndeliveryrcvr"].ToString();
                    ds.Tables[0].Rows[0]["foreigndeliveryrcvrcode"] = foreigndeliveryrcvrcode;
                    ds.Tables[0].Rows[0]["foreigndeliveryrcvr"] = foreigndeliveryrcvr;
                    ds.Tables[0].Rows[0]["foreigndeliveryrcvrcountry"] = InvtTempTable.Rows[0]["foreigndeliveryrcvrcountry"];
                    ds.Tables[0].Rows[0]["foreigndeliveryrcvraddr"] = InvtTempTable.Rows[0]["foreigndeliveryrcvraddr"];
                    ds.Tables[0].Rows[0]["foreigndeliveryrcvrcode"] = InvtTempTable.Rows[0]["JWSFHR_CODE"];
                    ds.Tables[0].Rows[0]["foreigndeliveryrcvrtel"] = InvtTempTable.Rows[0]["foreigndeliveryrcvrtel"];
                    CreateOverseassupplier(foreigndeliveryrcvrcode, foreigndeliveryrcvr);

                    //消费使用单位
                    string consumercreditno = InvtTempTable.Rows[0]["consumercreditno"].ToString();
                    string consumerciqno = InvtTempTable.Rows[0]["XFDW_CIQ_NO"].ToString();
                    string consumerciqcode = InvtTempTable.Rows[0]["consumerciqcode"].ToString();
                    string consumername = InvtTempTable.Rows[0]["XFDW_NAME"].ToString();
                    ds.Tables[0].Rows[0]["consumercreditno"] = consumercreditno;
                    ds.Tables[0].Rows[0]["consumerciqno"] = consumerciqno;
                    ds.Tables[0].Rows[0]["consumerciqcode"] = consumerciqcode;
                    ds.Tables[0].Rows[0]["consumername"] = consumername;
                    CreateCs(consumercreditno, consumerciqno, consumerciqcode, consumername);

                    //生产销售单位
                    string manufacturecreditno = InvtTempTable.Rows[0]["manufacturecreditno"].ToString();
                    string manufactureciqno = InvtTempTable.Rows[0]["SCDW_CIQ_NO"].ToString();
                    string manufactureciqcode = InvtTempTable.Rows[0]["manufactureciqcode"].ToString();
                    string manufacturename = InvtTempTable.Rows[0]["SCDW_NAME"].ToString();
                    ds.Tables[0].Rows[0]["manufacturecreditno"] = manufacturecreditno;
                    ds.Tables[0].Rows[0]["manufactureciqno"] = manufactureciqno;
                    ds.Tables[0].Rows[0]["manufactureciqcode"] = manufactureciqcode;
                    ds.Tables[0].Rows[0]["manufacturename"] = manufacturename;
                    CreateCs(manufacturecreditno, manufactureciqno, manufactureciqcode, manufacturename);

                    // Codes such as owner type, supervision mode, transport mode and trade country
                    // are translated through their own code tables; plain reference numbers such
                    // as the contract and bill of lading are copied unchanged.
                    ds.Tables[0].Rows[0]["ownertype"] = BaseOp.CodeName("代码表_EUCUS_KIND_EC_K", InvtTempTable.Rows[0]["OWNER_TYPE"].ToString());
                    ds.Tables[0].Rows[0]["contrno"] = InvtTempTable.Rows[0]["HTH"]; //合同号
                    ds.Tables[0].Rows[0]["consigno"] = InvtTempTable.Rows[0]["TYDH"]; //提运单号
                    ds.Tables[0].Rows[0]["trademethod"] = BaseOp.CodeName("代码表_TRAC_CODE_TR_C", InvtTempTable.Rows[0]["JGFS_CODE"].ToString()); //监管方式
                    ds.Tables[0].Rows[0]["cutmode"] = BaseOp.CodeName("代码表_CLAF_CODE_CF_C", InvtTempTable.Rows[0]["ZMXZ_CODE"].ToString());
                    ds.Tables[0].Rows[0]["licenseno"] = InvtTempTable.Rows[0]["XKZH"]; //许可证号
                    ds.Tables[0].Rows[0]["tradecountry"] = BaseOp.CodeName("Country", InvtTempTable.Rows[0]["tradecountrycode"].ToString());
                    ds.Tables[0].Rows[0]["transmode"] = BaseOp.CodeName("代码表_TRAF_CODE_TF_C", InvtTempTable.Rows[0]["YSFS_CODE"].ToString());
                    ds.Tables[0].Rows[0]["entyportcode"] = BaseOp.CodeName("GeneralCode", InvtTempTable.Rows[0]["RJKA_CODE"].ToString());

                    //运费信息
                    ds.Tables[0].Rows[0]["feemark"] = BaseOp.CodeName("代码表_FEE_MARK_FM_K", InvtTempTable.Rows[0]["YFBJ_CODE"].ToString());
                    string carriagecost = InvtTempTable.Rows[0]["YF"].ToString();
                    if (carriagecost != "")
                    {
                        ds.Tables[0].Rows[0]["carriagecost"] = carriagecost;
                    }
                    ds.Tables[0].Rows[0]["carriagecostbz"] = BaseOp.CodeName("代码表_CURR_CODE_CU_C", InvtTempTable.Rows[0]["YFBZ_CODE"].ToString());

                    //保费信息
                    ds.Tables[0].Rows[0]["insurmark"] = BaseOp.CodeName("代码表_FEE_MARK_FM_K", InvtTempTable.Rows[0]["BFBJ_CODE"].ToString());
                    string premiumcost = InvtTempTable.Rows[0]["BF"].ToString();
                    if (premiumcost != "")
                    {
                        ds.Tables[0].Rows[0]["premiumcost"] = premiumcost;
                    }
                    ds.Tables[0].Rows[0]["premiumcostbz"] = BaseOp.CodeName("代码表_CURR_CODE_CU_C", InvtTempTable.Rows[0]["BFBZ_CODE"].ToString());

                    //杂费信息
                    ds.Tables[0].Rows[0]["othermark"] = BaseOp.CodeName("代码表_FEE_MARK_FM_K", InvtTempTable.Rows[0]["ZFBJ_CODE"].ToString());
                    string othercost = InvtTempTable.Rows[0]["ZF"].ToString();
                    if (othercost != "")
                    {
                        ds.Tables[0].Rows[0]["othercost"] = othercost;
                    }
                    ds.Tables[0].Rows[0]["feebz"] = BaseOp.CodeName("代码表_CURR_CODE_CU_C", InvtTempTable.Rows[0]["QTFBZ_CODE"].ToString());

                    //件数、包装、重量
                    string packnum = InvtTempTable.Rows[0]["JS"].ToString();
                    if (packnum != "")
                    {
                        ds.Tables[0].Rows[0]["packages"] = packnum;
                    }
                    ds.Tables[0].Rows[0]["wraptype"] = BaseOp.CodeName("代码表_WRAP_TYPE_WT_C", InvtTempTable.Rows[0]["BZZL_CODE"].ToString());
                    ds.Tables[0].Rows[0]["grossweight"] = InvtTempTable.Rows[0]["MZ"];
                    ds.Tables[0].Rows[0]["netweight"] = InvtTempTable.Rows[0]["JZ"];

                    ds.Tables[0].Rows[0]["tradecountrycode"] = BaseOp.CodeName("Country", InvtTempTable.Rows[0]["MYGB_CODE"].ToString());
                    ds.Tables[0].Rows[0]["transac"] = BaseOp.CodeName("代码表_TRAN_CODE_TS_C", InvtTempTable.Rows[0]["transac"].ToString()); //成交方式
                    ds.Tables[0].Rows[0]["trafname"] = InvtTempTable.Rows[0]["trafname"];
                    ds.Tables[0].Rows[0]["transtype"] = BaseOp.CodeName("代码表_TRAF_CODE_TF_C", InvtTempTable.Rows[0]["transtype"].ToString()); //运输工具类型
                    ds.Tables[0].Rows[0]["districtcode"] = BaseOp.CodeName("代码表_DISTRICT_CODE_DC_C", InvtTempTable.Rows[0]["JNMDD_CODE"].ToString());
                    ds.Tables[0].Rows[0]["code"] = InvtTempTable.Rows[0]["code"];
                    ds.Tables[0].Rows[0]["markno"] = InvtTempTable.Rows[0]["markno"];
                    ds.Tables[0].Rows[0]["notes"] = InvtTempTable.Rows[0]["BZ"]; //备注
                    ds.Tables[0].Rows[0]["promiseitmes"] = InvtTempTable.Rows[0]["promiseitmes"];
                    ds.Tables[0].Rows[0]["voyageno"] = InvtTempTable.Rows[0]["voyageno"];
                    ds.Tables[0].Rows[0]["despport"] = BaseOp.CodeName("代码表_OOW_PORT_ENAME_OW_G", InvtTempTable.Rows[0]["despport"].ToString());
                    ds.Tables[0].Rows[0]["destport"] = BaseOp.CodeName("代码表_OOW_PORT_ENAME_OW_G", InvtTempTable.Rows[0]["destport"].ToString());
                    ds.Tables[0].Rows[0]["entryport"] = BaseOp.CodeName("代码表_OOW_PORT_ENAME_OW_G", InvtTempTable.Rows[0]["entryport"].ToString());

                    string ddate = InvtTempTable.Rows[0]["ddate"].ToString();
                    if (ddate != "")
                    {
                        ds.Tables[0].Rows[0]["ddate"] = ToDatetime(ddate);
                    }
                    string iedate = InvtTempTable.Rows[0]["iedate"].ToString();
                    if (iedate != "")
                    {
                        ds.Tables[0].Rows[0]["iedate"] = ToDatetime(iedate);
                    }
                    ds.Tables[0].Rows[0]["billno"] = InvtTempTable.Rows[0]["billno"];
                    ds.Tables[0].Rows[0]["loadport"] = BaseOp.CodeName("代码表_OOW_PORT_ENAME_OW_G", InvtTempTable.Rows[0]["loadport"].ToString());
                    ds.Tables[0].Rows[0]["goodsplace"] = InvtTempTable.Rows[0]["goodsplace"];
                    ds.Tables[0].Rows[0]["arrivecport"] = BaseOp.CodeName("CUSarrivecName", InvtTempTable.Rows[0]["arrivecport"].ToString());

                    //报关单表体
                    XmlNodeList listTemp_dt = xml.GetElementsByTagName("InventoryDetail");
                    DataTable InvtTemp_dt_Table = Logic.ConvertXmlNodeListToDataTable(listTemp_dt);

                    Decimal DeclTotal = 0;
                    Decimal QtyTotal = 0;

                    GetWebData GWD = new GetWebData();
                    DataTable dtthreedata;

                    foreach (DataRow drInvt_dt in InvtTemp_dt_Table.Rows)
                    {
                        // The row is added to the table before its fields are filled; each row
                        // gets its own id from BaseOp.GetTableId for Custom_dt and is linked to
                        // the header by customsid.
                        DataRow newRowInvt_dt = ds.Tables[1].NewRow();
                        ds.Tables[1].Rows.Add(newRowInvt_dt);
                        long tableid = BaseOp.GetTableId("Custom_dt");
                        newRowInvt_dt["customsid"] = customsid;
                        newRowInvt_dt["tableid"] = tableid;
                        newRowInvt_dt["_version"] = "";
                        newRowInvt_dt["seqNo"] = drInvt_dt["XH"]; //序号
                        string project_code = drInvt_dt["XMBA"].ToString();
                        if (project_code != "")
                        {
                            newRowInvt_dt["project_code"] = project_code; //项目备案号
                        }
                        newRowInvt_dt["codets"] = drInvt_dt["DQ_HS_CODE"]; //商品编号
                        newRowInvt_dt["gname"] = drInvt_dt["SPMC"];//商品名称
                        newRowInvt_dt["gmodel"] = drInvt_dt["GGXH"];//规格型号
                        newRowInvt_dt["qty1"] = drInvt_dt["DQSL"]; //第一数量
                        newRowInvt_dt["unit1"] = BaseOp.CodeName("Unit", drInvt_dt["DQDW_CODE"].ToString()); //第一计量单位
                        newRowInvt_dt["prc"] = drInvt_dt["JGFXSR"];
                        newRowInvt_dt["total"] = drInvt_dt["ZHHJ"]; //金额
                        newRowInvt_dt["currency"] = BaseOp.CodeName("代码表_CURR_CODE_CU_C", drInvt_dt["BZ_CODE"].ToString()); //币制
                        string qty2 = drInvt_dt["DWSL1"].ToString();
                        if (qty2 != "")
                        {
                            newRowInvt_dt["qty2"] = qty2; //第二数量
                        }
                        newRowInvt_dt["unit2"] = BaseOp.CodeName("Unit", drInvt_dt["DWDW1_CODE"].ToString()); //第二计量单位
                        string gqty = drInvt_dt["SBSL"].ToString();
                        if (gqty != "")
                        {
                            newRowInvt_dt["gqty"] = gqty; //申报数量
                        }
                        newRowInvt_dt["Gunit"] = BaseOp.CodeName("Unit", drInvt_dt["SBDW_CODE"].ToString()); //申报单位
                        newRowInvt_dt["DutyMode"] = drInvt_dt["DUTYMODE"];
                        newRowInvt_dt["codetg"] = drInvt_dt["ZYSPBH"];
                        // Origin and destination country swap for exports: for OUTPUT the YDGB
                        // code fills destinationcountry and MDGB fills country, and for INPUT YDGB
                        // fills country and MDGB fills destinationcountry.
                        if (customs_type == "OUTPUT")
                        {
                            newRowInvt_dt["destinationcountry"] = BaseOp.CodeName("Country", drInvt_dt["YDGB_CODE"].ToString());
                            newRowInvt_dt["country"] = BaseOp.CodeName("Country", drInvt_dt["MDGB_CODE"].ToString());
                        }
                        else
                        {
                            newRowInvt_dt["country"] = BaseOp.CodeName("Country", drInvt_dt["YDGB_CODE"].ToString());
                            newRowInvt_dt["destinationcountry"] = BaseOp.CodeName("Country", drInvt_dt["MDGB_CODE"].ToString());
                        }
                        newRowInvt_dt["destcode"] = BaseOp.CodeName("代码表_DEST_CODE_DC_C", drInvt_dt["destcode"].ToString());
                        newRowInvt_dt["origplacecode"] = BaseOp.CodeName("代码表_PLACE_CODE_PC_C", drInvt_dt["origplacecode"].ToString());
                        newRowInvt_dt["destplace"] = BaseOp.CodeName("代码表_PLACE_CODE_PC_C", drInvt_dt["MDD_CODE"].ToString());
                        newRowInvt_dt["dutymodecode"] = BaseOp.CodeName("代码表_LEVY_MODE_LM_C", drInvt_dt["dutymodecode"].ToString());
                        newRowInvt_dt["purpose"] = BaseOp.CodeName("代码表_USE_TO_UT_C", drInvt_dt["YT_CODE"].ToString());
                        string batchno = drInvt_dt["CPH"].ToString();
                        if (batchno != "")
                        {
                            newRowInvt_dt["batchno"] = drInvt_dt["CPH"];
                        }
                        newRowInvt_dt["goodsattr"] = drInvt_dt["goodsattr"];
                        newRowInvt_dt["goodsbrand"] = drInvt_dt["goodsbrand"];
                        newRowInvt_dt["prodvalidday"] = drInvt_dt["BZQ"];
                        newRowInvt_dt["goodsspec"] = drInvt_dt["goodsspec"];
                        newRowInvt_dt["goodsmodel"] = drInvt_dt["goodsmodel"];
                        string proddate = drInvt_dt["proddate"].ToString();
                        if (proddate != "")
                        {
                            newRowInvt_dt["proddate"] = ToDatetime(proddate);
                        }
                        newRowInvt_dt["prodbatchno"] = drInvt_dt["prodbatchno"];
                        newRowInvt_dt["engmanentcnm"] = drInvt_dt["engmanentcnm"];
                        newRowInvt_dt["stuff"] = drInvt_dt["stuff"];
                        newRowInvt_dt["uncode"] = drInvt_dt["uncode"];
                        newRowInvt_dt["dangname"] = drInvt_dt["dangname"];
                        string produceddate = drInvt_dt["produceddate"].ToString();
                        if (produceddate != "")
                        {
                            newRowInvt_dt["produceddate"] = ToDatetime(produceddate);
                        }
                        newRowInvt_dt["packtype"] = drInvt_dt["packtype"];
                        newRowInvt_dt["packspec"] = drInvt_dt["packspec"];
                        newRowInvt_dt["nodangflag"] = drInvt_dt["nodangflag"];
                        newRowInvt_dt["ciqname"] = BaseOp.CodeName("代码表_CIQ_CODE_CC_C", drInvt_dt["CIQ_CODE"].ToString());
                        newRowInvt_dt["origplace"] = BaseOp.CodeName("代码表_ORIG_PLACE_OP_C", drInvt_dt["origplace"].ToString());
                        newRowInvt_dt["mnufctrregno"] = drInvt_dt["mnufctrregno"];
                        newRowInvt_dt["mnufctrregname"] = drInvt_dt["mnufctrregname"];
                        newRowInvt_dt["goodsstatus"] = BaseOp.CodeName("代码表_GOODS_STATUS_GS_C", drInvt_dt["goodsstatus"].ToString());
                        newRowInvt_dt["goodsremark"] = drInvt_dt["goodsremark"];

                        //海关法规类
                        string code = newRowInvt_dt["codets"].ToString();
                        dtthreedata = GWD.DataContent(code);
                        if (dtthreedata != null)
                        {
                            DataRow tempRow2 = dtthreedata.Rows[0];
                            string Classnametemp = tempRow2["GYMC"].ToString();//归类名称
                            newRowInvt_dt["Classnametemp"] = Classnametemp;

                            newRowInvt_dt["Exciseprice"] = tempRow2["XFS_SL_HS"];  //消费税率_法规
                            newRowInvt_dt["UseTo"] = tempRow2["SYFX"];  //使用方向_法规
                        }

                        // Null amounts and quantities count as zero; two rows with total 100.50
                        // and 200 and qty1 3 and null give DeclTotal 300.50 and QtyTotal 3.
                        Decimal total = newRowInvt_dt["total"] == DBNull.Value ? 0 : Convert.ToDecimal(newRowInvt_dt["total"]);
                        Decimal qty = newRowInvt_dt["qty1"] == DBNull.Value ? 0 : Convert.ToDecimal(newRowInvt_dt["qty1"]);
                        DeclTotal = DeclTotal + total;
                        QtyTotal = QtyTotal + qty;
                    }
                    // Goods name, unit price and currency on the header come from the first detail
                    // row only; amount and totalqty hold the sums and disGoodsQty the number of
                    // detail rows.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        ds.Tables[0].Rows[0]["goodsname"] = ds.Tables[1].Rows[0]["gname"];
                        ds.Tables[0].Rows[0]["mianprc"] = ds.Tables[1].Rows[0]["prc"];
                        ds.Tables[0].Rows[0]["currency"] = ds.Tables[1].Rows[0]["currency"];
                        ds.Tables[0].Rows[0]["amount"] = DeclTotal;
                        ds.Tables[0].Rows[0]["totalqty"] = QtyTotal;
                        ds.Tables[0].Rows[0]["disGoodsQty"] = ds.Tables[1].Rows.Count;
                    }

                    //集装箱
                    XmlNodeList listTemp_guts = xml.GetElementsByTagName("SUB_INVT_HEAD_VO");
                    DataTable InvtTemp_guts_Table = Logic.ConvertXmlNodeListToDataTable(listTemp_guts);
                    int containerIndex = 0;
                    string containerNos = "";
                    string containerTypes = "";
                    foreach (DataRow drInvt_guts in InvtTemp_guts_Table.Rows)
                    {
                        DataRow newRowInvt_guts = ds.Tables[2].NewRow();
                        ds.Tables[2].Rows.Add(newRowInvt_guts);
                        long tableid = BaseOp.GetTableId("Custom_container");
                        newRowInvt_guts["customsid"] = customsid;
                        newRowInvt_guts["containerid"] = tableid;
                        newRowInvt_guts["seqNo"] = containerIndex + 1;
                        newRowInvt_guts["_version"] = "";
                        // New container rows start with fixed defaults for the load flag, the LCL
                        // flag, the weight and the goods counters.
                        newRowInvt_guts["isload"] = "0";
                        newRowInvt_guts["lclflag"] = "0";
                        newRowInvt_guts["containerweight"] = "0";
                        newRowInvt_guts["goodsno"] = 0;
                        newRowInvt_guts["goodscount"] = 0;
                        newRowInvt_guts["containerno"] = drInvt_guts["JZXBH"]; //集装箱号
                        newRowInvt_guts["containertype"] = drInvt_guts["JZXGG"]; //集装箱规格
                        newRowInvt_guts["containersize"] = BaseOp.CodeName("代码表_ORIG_PLACE_OP_C", drInvt_guts["containersize"].ToString());
                        newRowInvt_guts["containerwt"] = drInvt_guts["containerwt"];

                        string containerNo = newRowInvt_guts["containerno"].ToString();
                        if (containerNos == "")
                        {
                            containerNos = containerNo;
                        }
                        else
                        {
                            containerNos = containerNos + "," + containerNo;
                        }
                        string containerType = newRowInvt_guts["containertype"].ToString();
                        if (containerTypes == "")
                        {
                            containerTypes = containerType;
                        }
                        else
                        {
                            containerTypes = containerTypes + "," + containerType;
                        }
                        containerIndex++;
                    }
                    ds.Tables[0].Rows[0]["containernos"] = containerNos;
                    ds.Tables[0].Rows[0]["containertypes"] = containerTypes;
                    ds.Tables[0].Rows[0]["containercount"] = ds.Tables[2].Rows.Count;

                    //随附单证
                    XmlNodeList listTemp_doc = xml.GetElementsByTagName("LicenseDoc");
                    DataTable InvtTemp_doc_Table = Logic.ConvertXmlNodeListToDataTable(listTemp_doc);
                    string docNos = "";
                    foreach (DataRow drInvt_doc in InvtTemp_doc_Table.Rows)
                    {
                        DataRow newRowInvt_doc = ds.Tables[3].NewRow();
                        ds.Tables[3].Rows.Add(newRowInvt_doc);
                        long tableid = BaseOp.GetTableId("Custom_doc");
                        newRowInvt_doc["customsid"] = customsid;
                        newRowInvt_doc["docid"] = tableid;
                        newRowInvt_doc["doctype"] = 0;
                        newRowInvt_doc["_version"] = "";
                        newRowInvt_doc["doccode"] = drInvt_doc["DZ_CODE"];
                        newRowInvt_doc["docno"] = drInvt_doc["DZ_NO"];
                        newRowInvt_doc["docname"] = BaseOp.CodeName("代码表_LICENSEDOCU_CODE_LC_C", drInvt_doc["DZ_CODE"].ToString());

                        string docNo = newRowInvt_doc["docno"].ToString();
                        if (docNos == "")
                        {
                            docNos = docNo;
                        }
                        else
                        {
                            docNos = docNos + "," + docNo;
                        }
                    }
                    ds.Tables[0].Rows[0]["docnos"] = docNos;
                    // The caller uses this value: a positive result moves the file to the
                    // processed folder.
                    retval = Logic.SaveData(ds);
                }


            }

            return retval;
        }

        /// <summary>
        /// 格式化时间
        /// </summary>
        /// <param name="arg_data"></param>
        /// <returns></returns>
        private string ToDatetime(string arg_data)
        {
            // This starting value is discarded, because TryParse always assigns its out argument.
            DateTime dt1 = DateTime.Parse("2015/7/29");
            string dt2 = "";
            bool success = DateTime.TryParse(arg_data, out dt1);
            if (success == false)
            {
                try
                {
                    // ParseExact throws when the text does not match, and the catch turns that
                    // into the empty result.
                    dt2 = DateTime.ParseExact(arg_data, "yyyyMMdd", CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch (Exception)
                {
                    dt2 = "";
                }
            }
            else
            {
                dt2 = dt1.ToString("yyyy-MM-dd HH:mm:ss");
            }

            return dt2;
        }

        //产生证件表
        private int CreateCs(string CreditNo, string ciqno, string Ciq_Code, string fullname)
        {

            int retval = 0;
            CallService calls = new CallService();

            // The select returns the table's columns, so the new row is built on that table's
            // schema before SaveRow writes it.
            DataTable dtthreedata = BaseOp.GetDt("select A.* from Base.dbo.[customs_iden_h] A where A.iden_uni_code='" + CreditNo.Replace("'", "''") + "'");
            // Only the empty case inserts; an existing entry is left as it is even when the other
            // identifiers or the name differ.
            if (dtthreedata.Rows.Count == 0)
            {
                DataRow drthreedata = dtthreedata.NewRow();
                // The id comes from the service's table-id counter for customs_iden_h, and the old
                // identification code is set to the credit number itself.
                drthreedata["id"] = calls.GetTableId("customs_iden_h");
                drthreedata["_operator"] = GlobaVariable.Var.Userid;
                drthreedata["_constatus"] = 48;
                drthreedata["_condate"] = "";
                drthreedata["_version"] = "";
                drthreedata["currency"] = "";
                drthreedata["check_type"] = "";
                drthreedata["h_yn"] = 1;
                drthreedata["status"] = 1;
                drthreedata["company_code"] = 1;
                drthreedata["customs_code"] = 1;
                drthreedata["one_stop_c_class_code"] = 0;
                drthreedata["user_name"] = GlobaVariable.Var.Username;
                drthreedata["operate_time"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                drthreedata["iden_uni_code"] = CreditNo;
                drthreedata["iden_code"] = ciqno;
                drthreedata["c_class_code"] = Ciq_Code;
                drthreedata["iden_code_old"] = CreditNo;
                drthreedata["fullname"] = fullname;
                dtthreedata.Rows.Add(drthreedata);
                retval = calls.SaveRow(dtthreedata, "customs_iden_h", "id");
            }

            return retval;
        }
        //创建境外收发货人列表
        private int CreateOverseassupplier(string client_no, string fullname)
        {

            int retval = 0;
            CallService calls = new CallService();

            DataTable dtthreedata = BaseOp.GetDt("select A.* from Base.dbo.Overseassupplier A where A.fullname='" + fullname.Replace("'", "''") + "'");
            if (dtthreedata.Rows.Count == 0)
            {
                DataRow drthreedata = dtthreedata.NewRow();
                drthreedata["id"] = calls.GetTableId("Overseassupplier");
                drthreedata["status"] = 0;
                drthreedata["fcode"] = client_no;
                drthreedata["fullname"] = fullname;
                dtthreedata.Rows.Add(drthreedata);
                retval = calls.SaveRow(dtthreedata, "Overseassupplier", "id");
            }

            return retval;
        }



        //报关单回执文件，处理成功，例如发送成功、报关单放行等
        private int GetFailXml(XmlDocument xml)
        {
            int retval = 0;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
            string strCode = "";
            string strNote = "";
            XmlNode xn = null;
            //回执编码
            xn = xml.SelectSingleNode("//ceb:processCode", nsmgr);
            if (xn != null)
            {
                strCode = xn.InnerText;
            }
            //回执内容

            xn = xml.SelectSingleNode("//ceb:processNote", nsmgr);
            if (xn != null)
            {
                strNote = xn.InnerText;
            }


            retval = Logic.UpdateFailXml(strCode, strNote);



            return retval;
        }
        //海关系统说明信息，例如海关系统忙等
        private int SystemFailXml(XmlDocument xml, string filename)
        {
            int retval = 0;
            string strCode = filename.Split('_')[1];
            string strNote = "";
            XmlNode xn = null;
            //回执编码	
            xn = xml.SelectSingleNode("//returnInfo");
            if (xn != null)
            {
                strNote = xn.InnerText;
                retval = Logic.UpdateFailXml(strCode, strNote);
            }
            return retval;
        }
        //获取订单申报
        private int GetFirstXml(XmlDocument xml)
        {
            int retval = 0;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
            string strOrderNo = xml.SelectSingleNode("//ceb:orderNo", nsmgr).InnerText;
            string strSeqNo = xml.SelectSingleNode("//ceb:guid", nsmgr).InnerText;

            //修改申报状态
            if (strSeqNo != "")
            {
                retval = Logic.UpdateSeqNo(strOrderNo, strSeqNo);
            }
            else
            {
                return 0;
            }
            return retval;
        }
        //订单回执文件，处理成功，例如发送成功、报关单放行等
        private int GetNextXml(XmlDocument xml, string filename)
        {
            int retval = 0;
            string strOrderNo = "";
            string strStatus = "";
            string strSeqNo = "";
            string strCode = "";
            string strNote = "";
            string strCheckFlag = "";
            XmlNode xn = null;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
            //订单编号
            xn = xml.SelectSingleNode("//orderNo");
            if (xn != null)
            {
                strOrderNo = xn.InnerText;
            }
            //处理状态
            xn = xml.SelectSingleNode("//ceb:processStatus", nsmgr);
            if (xn != null)
            {
                strStatus = xn.InnerText;
            }
            //报文编号
            xn = xml.SelectSingleNode("//ceb:eventGUID", nsmgr);
            if (xn != null)
            {
                strSeqNo = xn.InnerText;
            }
            //回执编号
            xn = xml.SelectSingleNode("//ceb:processCode", nsmgr);
            if (xn != null)
            {
                strCode = xn.InnerText;
            }
            xn = xml.SelectSingleNode("//ceb:checkFlag", nsmgr);
            if (xn != null)
            {
                strCheckFlag = xn.InnerText;
            }
            //回执内容
            xn = xml.SelectSingleNode("//ceb:processMessage", nsmgr);
            if (xn != null)
            {
                strNote = xn.InnerText;
            }

            retval = Logic.UpdateCusSta(strOrderNo, strStatus, strNote, strCode, strCheckFlag, strSeqNo);

            // This status also stamps DCanDate on customoutput, matching seqno against the 18
            // characters of the file name that start at index 37. A file name shorter than 55
            // characters makes Substring throw, and the caller then moves the file to the error
            // folder even though UpdateCusSta has already run.
            if (strStatus == "1000")  //报文处理成功
            {
                string delName = filename.Substring(37, 18);
                string sqlStr = "update customoutput set DCanDate = getdate() where seqno = '{0}' and orderNo = '{1}'";
                sqlStr = string.Format(sqlStr, delName.Replace("'", "''"), strOrderNo.Replace("'", "''"));
                BaseOp.ExcStr(sqlStr);
            }



            return retval;
        }

        /// <summary>
        /// Handles approval receipts for the Mawb and Hawb lists and chooses the branch by text
        /// inside the file, not by the file name. The key is the first 35 characters of the file
        /// name minus the 17-character prefix, leaving 18 characters. The guid comes from ceb:guid
        /// when the ceb namespace appears in the text, and otherwise from ListGUID under the root.
        /// Any exception, such as a missing element or a short name, returns 0 and the file stays
        /// for the next pass.
        /// </summary>
        private int GetHzSuccessed_Xml(XmlDocument xml, string strXml, string filename)
        {
            int retval = 0;
            string name1 = "";
            string name2 = "";
            try
            {
                if (strXml.Contains("Rtn_Mawb_Success.xml"))
                {
                    name1 = filename.Substring(0, 35).Replace("Rtn_Mawb_Success_", "");
                    if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))
                    {
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                        nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                        name2 = xml.SelectSingleNode("//ceb:guid", nsmgr).InnerText;
                    }
                    else
                    {
                        name2 = xml.SelectSingleNode("/Rtn_Mawb_Success/ListGUID").InnerText;
                    }
                }
                if (strXml.Contains("Rtn_Hawb_Success.xml"))
                {
                    name1 = filename.Substring(0, 35).Replace("Rtn_Hawb_Success_", "");
                    if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))
                    {
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                        nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                        name2 = xml.SelectSingleNode("//ceb:guid", nsmgr).InnerText;
                    }
                    else
                    {
                        name2 = xml.SelectSingleNode("/Rtn_Hawb_Success/ListGUID").InnerText;
                    }
                }
                if (name2 != "" && name1 != "")
                {
                    retval = Logic.UpdateSeqNo(name1, name2);
                }
                else
                {
                    return 0;
                }


            }
            catch (Exception)
            {
                retval = 0;
            }

            return retval;
        }
        /// <summary>
        /// Failure counterpart of the method above: the first 32 characters of the file name minus
        /// the 14-character prefix leave an 18-character key. The message from returnInfo or
        /// ListReturnInfo is recorded through UpdateFailXml, and 0 is returned when either part is
        /// empty or anything throws.
        /// </summary>
        private int GetHzFail_Xml(XmlDocument xml, string strXml, string filename)
        {
            int retval = 0;
            string name1 = "";
            string name2 = "";
            try
            {
                if (strXml.Contains("Rtn_Mawb_Fail.xml"))
                {
                    name1 = filename.Substring(0, 32).Replace("Rtn_Mawb_Fail_", "");
                    if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))
                    {
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                        nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                        name2 = xml.SelectSingleNode("//ceb:returnInfo", nsmgr).InnerText;
                    }
                    else
                    {
                        name2 = xml.SelectSingleNode("/Rtn_Mawb_Fail/ListReturnInfo").InnerText;
                    }
                }
                if (strXml.Contains("Rtn_Hawb_Fail.xml"))
                {
                    name1 = filename.Substring(0, 32).Replace("Rtn_Hawb_Fail_", "");
                    if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))
                    {
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                        nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                        name2 = xml.SelectSingleNode("//ceb:returnInfo", nsmgr).InnerText;
                    }
                    else
                    {
                        name2 = xml.SelectSingleNode("/Rtn_Hawb_Fail/ListReturnInfo").InnerText;
                    }
                }
                if (name2 != "" && name1 != "")
                {
                    retval = Logic.UpdateFailXml(name1, name2);
                }
                else
                {
                    return 0;
                }


            }
            catch (Exception)
            {
                retval = 0;
            }

            return retval;
        }
        /// <summary>
        /// Used for Rtn_Mawb_Fail files whose text carries the ceb namespace, which matches the
        /// single prefix stripped here. Exceptions are not caught in this method, so the loop moves
        /// such a file to the error folder.
        /// </summary>
        private int HzSystemFailXml(XmlDocument xml, string strXml, string filename)
        {
            int retval = 0;
            string name1 = filename.Substring(0, 32).Replace("Rtn_Mawb_Fail_", "");
            string name2 = "";
            XmlNode xn = null;
            if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))
            {
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                xn = xml.SelectSingleNode("//ceb:returnInfo", nsmgr);
            }
            else
            {
                xn = xml.SelectSingleNode("//returnInfo");
            }
            if (xn != null)
            {
                name2 = xn.InnerText;
                retval = Logic.UpdateFailXml(name1, name2);
            }
            return retval;
        }
        /// <summary>
        /// Handles the remaining files in the list-receipt folders. Three independent blocks test
        /// the text for marker strings, and one file can match more than one block. Each update
        /// overwrites retval, so the last block that runs decides the result.
        /// </summary>
        private int GetHzReceipt_Xml(XmlDocument xml, string strXml)
        {
            int retval = 0;
            if (strXml.Contains("个体回执.MAWB.xml"))
            {
                string mawbbo1 = "";
                string mawbbo2 = "";
                string mawbbo3 = "";
                string mawbbj = "";
                string datestr = "";
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                XmlNode xnmbo1 = xml.SelectSingleNode("//ceb:hgBillHeadNo", nsmgr);
                XmlNode xnmbo2 = xml.SelectSingleNode("//ceb:cargoNo", nsmgr);
                XmlNode xnmbo3 = xml.SelectSingleNode("//ceb:copCode", nsmgr);
                XmlNode xnmbj = xml.SelectSingleNode("//ceb:manageResult", nsmgr);
                XmlNode xndate = xml.SelectSingleNode("//ceb:returnTime", nsmgr);
                if (xnmbo1 != null)
                {
                    mawbbo1 = xnmbo1.InnerText;
                }
                if (xnmbo2 != null)
                {
                    mawbbo2 = xnmbo2.InnerText;
                    if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))
                    {
                        mawbbo2 = xnmbo2.InnerText;
                        string custompathStr = "Select filename from customoutputpathset where companycode='00000' and name='示例公司'";
                        custompathStr = string.Format(custompathStr, mawbbo2);
                        DataTable tempDT6 = BaseOp.GetDt(custompathStr);
                        if (tempDT6.Rows.Count > 0)
                        {
                            string file1 = tempDT6.Rows[0]["filename"].ToString();
                            retval = Logic.ReadBondInvtDt2(xml, file1);
                        }
                    }
                }
                if (xnmbo3 != null)
                {
                    mawbbo3 = xnmbo3.InnerText;
                }
                if (xnmbj != null)
                {
                    mawbbj = xnmbj.InnerText;
                }
                if (xndate != null)
                {
                    datestr = xndate.InnerText;
                    // Only the first 10 characters of returnTime are kept; a shorter value makes
                    // Substring throw, and the loop then moves the file to the error folder.
                    datestr = datestr.Substring(0, 10);
                }
                // The list-number update needs both the head number and the cargo number; the
                // status update that follows needs the cargo number, the company code and the
                // result.
                if (mawbbo1 != "" && mawbbo2 != "")
                {
                    retval = Logic.UpdateBondinvtNo(xml, strXml, mawbbo1, mawbbo2, datestr);
                }
                if (mawbbo2 != "" && mawbbo3 != "" && mawbbj != "")
                {
                    retval = Logic.UpdateBondinvtStatus(mawbbo2, mawbbo3, mawbbj);
                }


            }
            // Entry receipts record the logistics number against the cargo number only when both
            // are present.
            if (strXml.Contains("进区核注清单回执"))
            {
                string Rtn_Mawb_Successbo1 = "";
                string Rtn_Mawb_Successbo2 = "";
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                XmlNode xnmbo1 = xml.SelectSingleNode("//ceb:logisticsNo", nsmgr);
                XmlNode xnmbo2 = xml.SelectSingleNode("//ceb:cargoNo", nsmgr);
                if (xnmbo1 != null)
                {
                    Rtn_Mawb_Successbo1 = xnmbo1.InnerText;
                }
                if (xnmbo2 != null)
                {
                    Rtn_Mawb_Successbo2 = xnmbo2.InnerText;
                }
                if (Rtn_Mawb_Successbo1 != "" && Rtn_Mawb_Successbo2 != "")
                {
                    retval = Logic.UpdateEntrySeqNo(Rtn_Mawb_Successbo1, Rtn_Mawb_Successbo2);
                }
            }
            // Detail data is read only when the text also carries the individual-receipt marker
            // and a cargoNo element exists.
            if (strXml.Contains("第17位为C_CK"))
            {
                string mawbbo1 = "";
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("ceb", "http://www.chinaport.gov.cn/ceb");
                XmlNode xnmbo1 = xml.SelectSingleNode("//ceb:cargoNo", nsmgr);
                if (xnmbo1 != null)
                {
                    if (strXml.Contains("个体回执"))
                    {
                        mawbbo1 = xnmbo1.InnerText;

                        string custompathStr = "Select filename from customoutputpathset where companycode='00000' and name='示例公司'";
                        custompathStr = string.Format(custompathStr, mawbbo1);
                        DataTable tempDT6 = BaseOp.GetDt(custompathStr);
                        if (tempDT6.Rows.Count > 0)
                        {
                            string file1 = tempDT6.Rows[0]["filename"].ToString();
                            retval = Logic.ReadBondInvtDt(xml, file1);
                        }
                    }
                }

            }
            return retval;
        }
        /// <summary>
        /// Road-bill success receipts bind the ceb prefix to their own namespace. logisticsNo and
        /// logisticsStatus must both be non-empty before UpdateRoadStatus runs, and its result is
        /// returned directly; exceptions return 0 and the file stays in place.
        /// </summary>
        private int GetCdSuccessed_Xml(XmlDocument xml, string strXml, string filename)
        {
            int retval = 0;
            string Rtn_Mawb_Successbo1 = "";
            string Rtn_Mawb_Successbo2 = "";
            try
            {
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("ceb", "http://transcod.100ec.cn/Interface/Html/roadBackMess");
                XmlNode xnmbo1 = xml.SelectSingleNode("//ceb:logisticsNo", nsmgr);
                if (xnmbo1 != null)
                {
                    Rtn_Mawb_Successbo1 = xnmbo1.InnerText;
                }
                XmlNode xnmbo2 = xml.SelectSingleNode("//ceb:logisticsStatus", nsmgr);
                if (xnmbo2 != null)
                {
                    Rtn_Mawb_Successbo2 = xnmbo2.InnerText;
                }
                if (Rtn_Mawb_Successbo1 != "" && Rtn_Mawb_Successbo2 != "")
                {
                    return Logic.UpdateRoadStatus(Rtn_Mawb_Successbo1, Rtn_Mawb_Successbo2);
                }
            }
            catch (Exception)
            {
                retval = 0;
            }
            return retval;
        }

        /// <summary>
        /// Other road-bill receipts may carry the status as logisticsStatus, LogisticsStatus or
        /// LOGISTICS_STATUS, since XPath names are case-sensitive. They are read in that order, so
        /// a later spelling overrides an earlier one. Known codes are replaced with display text
        /// before saving: LogisticsStatus Y is stored as 审结, while P means 理单中心审核通过 under
        /// LogisticsStatus but 申报中 under LOGISTICS_STATUS. Codes without a mapping are stored
        /// unchanged.
        /// </summary>
        private int GetCdReceipt_Xml(XmlDocument xml, string strXml)
        {
            int retval = 0;
            string Rtn_Mawb_Successbo1 = "";
            string Rtn_Mawb_Successbo2 = "";
            XmlNode xnmbo1 = xml.SelectSingleNode("//logisticsNo");
            if (xnmbo1 != null)
            {
                Rtn_Mawb_Successbo1 = xnmbo1.InnerText;
            }
            XmlNode xnmbo2 = xml.SelectSingleNode("//logisticsStatus");
            if (xnmbo2 != null)
            {
                Rtn_Mawb_Successbo2 = xnmbo2.InnerText;
                if (Rtn_Mawb_Successbo2 == "000")
                {
                    Rtn_Mawb_Successbo2 = "手输入";
                }
            }
            XmlNode xnmbo2s = xml.SelectSingleNode("//LogisticsStatus");
            if (xnmbo2s != null)
            {
                Rtn_Mawb_Successbo2 = xnmbo2s.InnerText;
                if (Rtn_Mawb_Successbo2 == "O")
                {
                    Rtn_Mawb_Successbo2 = "海关放行";
                }
                if (Rtn_Mawb_Successbo2 == "Y")
                {
                    Rtn_Mawb_Successbo2 = "审结";
                }
                if (Rtn_Mawb_Successbo2 == "P")
                {
                    Rtn_Mawb_Successbo2 = "理单中心审核通过";
                }
                if (Rtn_Mawb_Successbo2 == "Q")
                {
                    Rtn_Mawb_Successbo2 = "通知口岸验放";
                }
                if (Rtn_Mawb_Successbo2 == "R")
                {
                    Rtn_Mawb_Successbo2 = "联系物流企业，并送装";
                }
                if (Rtn_Mawb_Successbo2 == "X")
                {
                    Rtn_Mawb_Successbo2 = "报关单删除";
                }
            }
            XmlNode xnmbo2u = xml.SelectSingleNode("//LOGISTICS_STATUS");
            if (xnmbo2u != null)
            {
                Rtn_Mawb_Successbo2 = xnmbo2u.InnerText;
                if (Rtn_Mawb_Successbo2 == "000")
                {
                    Rtn_Mawb_Successbo2 = "手输入";
                }
                if (Rtn_Mawb_Successbo2 == "P")
                {
                    Rtn_Mawb_Successbo2 = "申报中";
                }
            }
            if (Rtn_Mawb_Successbo1 != "" && Rtn_Mawb_Successbo2 != "")
            {
                return Logic.UpdateRoadStatus(Rtn_Mawb_Successbo1, Rtn_Mawb_Successbo2);
            }
            return retval;
        }
        /// <summary>
        /// Preset filter for unread records marked 暂不申报 in the record's own status or in an
        /// extension row; the LIKE on status also matches any status that contains the character 5.
        /// </summary>
        private void Btn_Zbz_Click(object sender, EventArgs e)
        {
            string strWhere = "AND  c.ISREAD='未读' AND (c._id in(select _parent_id from CUSTOMINPUT_EXT b where b.customsid = c.customsid and (b.status like '%暂不申报%' or b.imgtype like '%暂不申报%' or b.imgtype_code <> '0'))	or  (c.status like '%暂不申报%' or c.status like '%5%') )";
            BeginWork(strWhere);
        }

        /// <summary>
        /// Same shape as the filter above, for 已删除 or any status that contains the character 7.
        /// </summary>
        private void Btn_Ysc_Click(object sender, EventArgs e)
        {
            string strWhere = "AND  c.ISREAD='未读' AND (c._id in(select _parent_id from CUSTOMINPUT_EXT b where b.customsid = c.customsid and (b.status like '%已删除%' or b.imgtype like '%已删除%' or b.imgtype_code <> '0'))	or  (c.status like '%已删除%' or c.status like '%7%') )";
            BeginWork(strWhere);
        }

        /// <summary>
        /// Customs-rejection filter limited to records whose applydate falls within one month of
        /// the server's current date, so the cut-off follows the database server clock rather than
        /// the local one.
        /// </summary>
        private void Btn_Wsb_Click(object sender, EventArgs e)
        {
            CallService CS = new CallService();

            string strWhere = "AND  c.ISREAD='未读' AND (c._id in(select _parent_id from CUSTOMINPUT_EXT b where b.customsid = c.customsid and (b.status like '%海关退单%' or b.imgtype like '海关退单' or b.imgtype_code like '%_SSS_%'))	or  (c.status in ('海关退单','海关退单(海关退单)') or c.status like '%_SSS_%' ) ) and  applydate>'" + CS.GetServerDate().AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            BeginWork(strWhere);
        }






        /// <summary>
        /// Colors the status column by its text, keeping the same color when the row is selected:
        /// black for 未处理, green for 已删除, blue for 暂不申报 and red for anything else.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "isRead")
            {
                if (e.Value.ToString() == "未处理")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Black;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
                else if (e.Value.ToString() == "已删除")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Green;
                }
                else if (e.Value.ToString() == "暂不申报")
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
                else
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    e.CellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }


            }


        }

        /// <summary>
        /// Refresh lists unprocessed records and leaves out those already rejected, deleted or held
        /// back.
        /// </summary>
        private void Btn_refesh_Click(object sender, EventArgs e)
        {
            string strWhere = "AND  c.ISREAD='未处理' AND c.status not in ('海关退单','已删除','海关退单(海关退单)','已删除(已删除)','暂不申报') ";
            BeginWork(strWhere);
        }

        /// <summary>
        /// 显示发送或接收到的提示句子，
        /// </summary>
        private void ShowTip()
        {
            // Runs on the UI thread, called from the button handlers and from ProgressChanged,
            // which is how counter changes made on the workers reach the label.
            Lbl_Show.Text = "发送成功：" + FileSendSuccessCount.ToString() + ";   发送失败：" + FileSendFailCount + ";   接收成功：" + FileRetrieveSuccessCount + ".";
        }
        /// <summary>
        /// Checks the declaration output folder first, offering the settings dialog when it is
        /// unset or missing, then the optional road-bill folder. Only after both checks does it set
        /// isSend and start the worker. If an earlier loop is still running, RunWorkerAsync is
        /// skipped and setting isSend again keeps that loop going.
        /// </summary>
        private void Btn_Send_Click(object sender, EventArgs e)
        {
            Custompath = BaseOp.ReadIniData("ZGZHPathSet", "CustomPath", "");
            if (Custompath == "")
            {
                if (BaseOp.Msg("当前未设置路径，请先设置路径后再操作\r\n是否现在设置？", 2) == DialogResult.Yes)
                {
                    // The settings dialog is offered only when its button is visible; either way
                    // this click ends without starting the loop.
                    if (Btn_Read.Visible)
                    {
                        Btn_Read_Click(null, null);
                    }
                }
                return;
            }
            else
            {
                if (!Directory.Exists(Custompath))
                {
                    if (BaseOp.Msg("当前目标路径错误，请先设置路径后再操作\r\n是否现在设置？", 2) == DialogResult.Yes)
                    {
                        if (Btn_Read.Visible)
                        {
                            Btn_Read_Click(null, null);
                        }
                    }
                    return;
                }
            }

            SendCdFilesPath = BaseOp.ReadIniData("ZGZHPathSet", "SendCdFilesPath", "");
            if (SendCdFilesPath != "")
            {
                if (!Directory.Exists(SendCdFilesPath))
                {
                    MessageBox.Show("当前发送路单报文的路径错误，请先设置路径后再操作", "发送路单报文文件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The send button stays disabled while the loop runs and is re-enabled only by the
            // stop button.
            isSend = true;
            Btn_Send.Text = "停止发送";
            Lbl_Show.Visible = true;
            Btn_Send.Enabled = false;
            Btn_StopSend.Enabled = true;

            ShowTip();
            if (!MySendBackWork.IsBusy)
            {
                MySendBackWork.WorkerReportsProgress = true;
                MySendBackWork.WorkerSupportsCancellation = true;
                MySendBackWork.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Only clears the flag and resets the buttons; the worker finishes its current SendFiles
        /// call and its sleep before the loop sees the change.
        /// </summary>
        private void Btn_StopSend_Click(object sender, EventArgs e)
        {
            isSend = false;
            Btn_Send.Text = "开始发送";
            Btn_Send.Enabled = true;
            Btn_StopSend.Enabled = false;
            Btn_Qry.Enabled = true;
        }

        private void MySendBackWork_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ShowTip();
        }

        /// <summary>
        /// Handles at most one record per second: SendFiles processes one row, then the thread
        /// sleeps 1000 ms.
        /// </summary>
        private void MySendBackWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (isSend)
            {
                if (MySendBackWork.CancellationPending)
                {
                    return;
                }
                SendFiles();
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Takes one queued INPUT record with cando = 1 and no output file name and writes its XML
        /// into the configured folder through Logic. A true result sets the record's status and
        /// counts a success, and a false result changes nothing. An exception counts a failure and
        /// is logged. Progress is reported whenever a row was found, and an empty queue does
        /// nothing.
        /// </summary>
        private void SendFiles()
        {
            Qptable = BaseOp.GetDt(
                "select top 1 customsid,customs_stype from seekseqno where customs_stype='INPUT' and cando = 1 and  isnull(outputfilename,'') = ''");
            if (Qptable.Rows.Count > 0)
            {
                try
                {
                    bool isSuccessed = false;
                    // long.Parse throws on a blank customsid, and the catch counts that as a send
                    // failure.
                    long customsid = long.Parse(Qptable.Rows[0]["customsid"].ToString());
                    string customsstype = Qptable.Rows[0]["customs_stype"].ToString();
                    if (customsstype == "ROAD") //单个路单
                    {
                        if (SendCdFilesPath != "")
                        {
                            isSuccessed = Logic.CreateRoadXml(customsid, SendCdFilesPath);
                        }
                    }
                    else  //清单报关
                    {
                        isSuccessed = Logic.CreateReportXml(customsid, customsstype, Custompath);
                    }
                    if (isSuccessed)
                    {
                        Logic.SetStatus(customsid.ToString(), "待海关接收");
                        FileSendSuccessCount++;
                    }
                   
                }
                catch (Exception ex)
                {
                    FileSendFailCount++;
                    customs_bll.LogTool.WriteEduAppLog("获取报文失败:" + ex.Message, ex.StackTrace);
                }
                MySendBackWork.ReportProgress(0);
            }
        }

        /// <summary>
        /// Checks the three receipt folders, each of which must be set and must exist, and the
        /// optional road-bill folder. The first failing check shows a message and returns without
        /// setting isRetrieve.
        /// </summary>
        private void Btn_Retrieve_Click(object sender, EventArgs e)
        {
            RCustompath = BaseOp.ReadIniData("ZGZHPathSet", "RCustomPath", "");
            if (RCustompath == "")
            {
                BaseOp.Msg("回执目标路径为空，无法接收，请先设置回执目标路径!");
                return;
            }
            else
            {
                if (!Directory.Exists(RCustompath))
                {
                    BaseOp.Msg("回执目标路径错误，无法接收，请先设置回执目标路径!");
                    return;
                }
            }

            CCustompath = BaseOp.ReadIniData("ZGZHPathSet", "CCustomPath", "");
            if (CCustompath == "")
            {
                BaseOp.Msg("回执处理路径为空，无法接收，请先设置回执处理路径!");
                return;
            }
            else
            {
                if (!Directory.Exists(CCustompath))
                {
                    BaseOp.Msg("回执处理路径错误，无法接收，请先设置回执处理路径!");
                    return;
                }
            }

            SCustompath = BaseOp.ReadIniData("ZGZHPathSet", "SCustomPath", "");
            if (SCustompath == "")
            {
                BaseOp.Msg("源回执系统错误路径为空，无法接收，请先设置源回执系统错误路径!");
                return;
            }
            else
            {
                if (!Directory.Exists(SCustompath))
                {
                    BaseOp.Msg("源回执系统错误路径错误，无法接收，请先设置源回执系统错误路径!");
                    return;
                }
            }


            RevCdPath = BaseOp.ReadIniData("ZGZHPathSet", "RevCdFilesPath", "");
            if (RevCdPath != "")
            {
                if (!Directory.Exists(RevCdPath))
                {
                    MessageBox.Show("当前接收路单报文的路径错误，请先设置路径后再操作", "发送路单报文文件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Not checked here; GetCustomsReport skips this folder when it is empty or missing.
            CustomsRepotPath = BaseOp.ReadIniData("ZGZHPathSet", "CustomsRepot", "");

            isRetrieve = true;
            Btn_Retrieve.Text = "正在接收...";
            Lbl_Show.Visible = true;
            Btn_Retrieve.Enabled = false;
            Btn_StopRetrieve.Enabled = true;

            ShowTip();
            if (!MyRetrieveBackWork.IsBusy)
            {
                MyRetrieveBackWork.WorkerReportsProgress = true;
                MyRetrieveBackWork.WorkerSupportsCancellation = true;
                MyRetrieveBackWork.RunWorkerAsync();
            }
        }
        /// <summary>
        /// One receive pass reads the four sources in a fixed order with half-second pauses between
        /// them; each folder scan stops early when isRetrieve is cleared.
        /// </summary>
        private void RetrieveFiles()
        {
            GetBgdBack();
            System.Threading.Thread.Sleep(500);

            GetHzqdBack();
            System.Threading.Thread.Sleep(500);

            GetCustomsReport();  //获取报关单回执
            System.Threading.Thread.Sleep(500);

            GetRoadBack();
            System.Threading.Thread.Sleep(500);
        }
        //报关单回执目标文件夹
        private void GetBgdBack()
        {
            string inputname = "";
            string filename = "";
            DirectoryInfo TheFolder = new DirectoryInfo(RCustompath);
            // The file list is taken once per pass, so files that arrive during the scan wait for
            // the next pass.
            FileInfo[] thefileinfo = TheFolder.GetFiles("*.xml"); //获取目标路径下所有.xml文件
            foreach (FileInfo NextFile in thefileinfo)  //遍历文件
            {
                if (!isRetrieve)
                {
                    return;
                }
                try
                {
                    inputname = NextFile.FullName;
                    filename = NextFile.Name;
                    int usCount = 0;

                    XmlDocument xml = new XmlDocument();
                    string strst = UTF8(inputname);
                    xml.LoadXml(strst);
                    if (filename.Contains("Receive_Fail"))
                    {
                        if (strst.Contains("http://www.chinaport.gov.cn/ceb"))
                        {
                          
                            usCount = SystemFailXml(xml, filename);
                        }
                        else
                        {
                            usCount = GetFailXml(xml);
                        }

                    }
                    else if (filename.Contains("Receive_Success.xml"))
                    {
                        usCount = GetFirstXml(xml);
                    }
                    else
                    {
                        usCount = GetNextXml(xml, filename);
                    }

                    if (usCount > 0)
                    {
                        FileRetrieveSuccessCount++;
                        // The subfolder is named after today's date in yyyyMMdd form, so processed
                        // files are grouped by the day they were read.
                        string readpath = CCustompath + "\\" + DateTime.Now.ToString("yyyyMMdd");  //按日期分组文件

                        if (!Directory.Exists(readpath))
                        {
                            Directory.CreateDirectory(readpath);
                        }
                        // A file of the same name already in today's folder is deleted first,
                        // because File.Move throws when the destination exists.
                        if (File.Exists(readpath + "\\" + filename))
                        {
                            File.Delete(readpath + "\\" + filename);
                        }
                        File.Move(inputname, readpath + "\\" + filename);  //迁移文件到报关单处理目录
                        // Progress is reported once per moved file, so the label updates while the
                        // scan goes on.
                        MyRetrieveBackWork.ReportProgress(0);
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch (Exception ex)
                {
                    FileRetrieveFailCount++;
                    string errorpath = SCustompath + "\\" + DateTime.Now.ToString("yyyyMMdd");  //按日期分组文件

                    if (!Directory.Exists(errorpath))
                    {
                        Directory.CreateDirectory(errorpath);
                    }
                    // The file is moved only if it is still in the source folder; a failure after
                    // the move to the processed folder leaves it where it is.
                    if (File.Exists(inputname))
                    {
                        if (File.Exists(errorpath + "\\" + filename))
                        {
                            File.Delete(errorpath + "\\" + filename);
                        }
                        File.Move(inputname, errorpath + "\\" + filename);
                    }
                    customs_bll.LogTool.WriteEduAppLog("接收报文失败:" + ex.Message, ex.StackTrace);
                }

            }

        }

        //核注清单回执目标文件夹
        private void GetHzqdBack()
        {
            string mawbBgd1 = customs_bll.OparateIni.ReadIniData("ZGZHPathSet", "Eportal01", "");
            if (Directory.Exists(mawbBgd1))
            {
                DirectoryInfo mawbinfo1 = new DirectoryInfo(mawbBgd1);
                GetHzqdBack(mawbinfo1);
            }

            string mawbBgd2 = customs_bll.OparateIni.ReadIniData("ZGZHPathSet", "Eportal03", "");
            if (Directory.Exists(mawbBgd2))
            {
                DirectoryInfo mawbinfo2 = new DirectoryInfo(mawbBgd2);
                GetHzqdBack(mawbinfo2);
            }

            string mawbBgd3 = customs_bll.OparateIni.ReadIniData("ZGZHPathSet", "EDI2223", "");
            if (Directory.Exists(mawbBgd3))
            {
                DirectoryInfo mawbinfo3 = new DirectoryInfo(mawbBgd3);
                GetHzqdBack(mawbinfo3);
            }
        }
        /// <summary>
        /// 核注清单回执文件夹
        /// </summary>
        /// <param name="Hzdirinfo"></param>
        private void GetHzqdBack(DirectoryInfo Hzdirinfo)
        {
            string inputname = "";
            string filename = "";

            DirectoryInfo TheFolder = Hzdirinfo;
            FileInfo[] thefileinfo = TheFolder.GetFiles("*.xml"); //获取目标路径下所有.xml文件
            foreach (FileInfo NextFile in thefileinfo)  //遍历文件
            {
                if (!isRetrieve)
                {
                    return;
                }
                try
                {
                    inputname = NextFile.FullName;
                    filename = NextFile.Name;
                    int usCount = 0;
                    XmlDocument xml = new XmlDocument();
                    string strXml = UTF8(inputname);
                    xml.LoadXml(strXml);
                    // Rtn_Mawb_Success files are handled only when their text contains the marker
                    // below; otherwise the count stays 0 and the file remains for later passes.
                    if (filename.Contains("Rtn_Mawb_Success"))  //核准或核撤
                    {
                        if (strXml.Contains("860090110_"))
                        {
                            usCount = GetHzSuccessed_Xml(xml, strXml, filename);
                        }
                    }
                    else if (filename.Contains("Rtn_Mawb_Fail"))  //失败
                    {
                        // Failure files whose text carries the ceb namespace go to
                        // HzSystemFailXml, and the others are parsed by GetHzFail_Xml.
                        if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))
                        {
                           
                            usCount = HzSystemFailXml(xml, strXml, filename);
                        }
                        else
                        {
                            usCount = GetHzFail_Xml(xml, strXml, filename);
                        }

                    }
                    else   //回执
                    {
                        // Every other file name is tried as a list receipt; GetHzReceipt_Xml
                        // returns 0 when none of its markers match.
                        usCount = GetHzReceipt_Xml(xml, strXml);
                    }

                    if (usCount > 0)
                    {
                        FileRetrieveSuccessCount++;
                        string readpath = CCustompath + "\\" + DateTime.Now.ToString("yyyyMMdd");  //按日期分组文件

                        if (!Directory.Exists(readpath))
                        {
                            Directory.CreateDirectory(readpath);
                        }
                        if (File.Exists(readpath + "\\" + filename))
                        {
                            File.Delete(readpath + "\\" + filename);
                        }
                        File.Move(inputname, readpath + "\\" + filename);  //迁移文件到报关单处理目录
                        MyRetrieveBackWork.ReportProgress(0);
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch (Exception ex)
                {
                    FileRetrieveFailCount++;
                    string errorpath = SCustompath + "\\" + DateTime.Now.ToString("yyyyMMdd");  //按日期分组文件

                    if (!Directory.Exists(errorpath))
                    {
                        Directory.CreateDirectory(errorpath);
                    }
                    if (File.Exists(inputname))
                    {
                        if (File.Exists(errorpath + "\\" + filename))
                        {
                            File.Delete(errorpath + "\\" + filename);
                        }
                        File.Move(inputname, errorpath + "\\" + filename);
                    }
                    customs_bll.LogTool.WriteEduAppLog("接收报文失败:" + ex.Message, ex.StackTrace);
                }

            }

        }

        /// <summary>
        /// 报关单报文文件夹
        /// </summary>
        private void GetCustomsReport()
        {

            // Imports new declarations from inspection files. This step is skipped when no folder
            // is configured or the folder cannot be found.
            if (CustomsRepotPath == "" || !Directory.Exists(CustomsRepotPath))
            {
                return;
            }
            string inputname = "";
            string filename = "";
            DirectoryInfo TheFolder = new DirectoryInfo(CustomsRepotPath);
            FileInfo[] thefileinfo = TheFolder.GetFiles("*.xml"); //获取目标路径下所有.xml文件
            foreach (FileInfo NextFile in thefileinfo)  //遍历文件
            {
                if (!isRetrieve)
                {
                    return;
                }
                try
                {
                    inputname = NextFile.FullName;
                    filename = NextFile.Name;
                    int usCount = 0;
                    XmlDocument xml = new XmlDocument();
                    string strXml = UTF8(inputname);
                    xml.LoadXml(strXml);
                    // Each file is imported through AddCustomsReport; a duplicate also returns 1,
                    // so it is moved to the processed folder like a new import.
                    usCount = AddCustomsReport(xml);
                    if (usCount > 0)
                    {
                        FileRetrieveSuccessCount++;
                        string readpath = CCustompath + "\\" + DateTime.Now.ToString("yyyyMMdd");  //按日期分组文件

                        if (!Directory.Exists(readpath))
                        {
                            Directory.CreateDirectory(readpath);
                        }
                        if (File.Exists(readpath + "\\" + filename))
                        {
                            File.Delete(readpath + "\\" + filename);
                        }
                        File.Move(inputname, readpath + "\\" + filename);  //迁移文件到报关单处理目录
                        MyRetrieveBackWork.ReportProgress(0);
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch (Exception ex)
                {
                    FileRetrieveFailCount++;
                    string errorpath = SCustompath + "\\" + DateTime.Now.ToString("yyyyMMdd");  //按日期分组文件

                    if (!Directory.Exists(errorpath))
                    {
                        Directory.CreateDirectory(errorpath);
                    }
                    if (File.Exists(inputname))
                    {
                        if (File.Exists(errorpath + "\\" + filename))
                        {
                            File.Delete(errorpath + "\\" + filename);
                        }
                        File.Move(inputname, errorpath + "\\" + filename);
                    }
                    customs_bll.LogTool.WriteEduAppLog("接收报文失败:" + ex.Message, ex.StackTrace);
                }

            }

        }

        //路单回执目标文件夹
        private void GetRoadBack()
        {
            if (RevCdPath == "")
            {
                return;
            }
            string inputname = "";
            string filename = "";
            DirectoryInfo TheFolder = new DirectoryInfo(RevCdPath);
            FileInfo[] thefileinfo = TheFolder.GetFiles("*.xml"); //获取目标路径下所有.xml文件
            foreach (FileInfo NextFile in thefileinfo)  //遍历文件
            {
                if (!isRetrieve)
                {
                    return;
                }
                try
                {
                    inputname = NextFile.FullName;
                    filename = NextFile.Name;
                    int usCount = 0;
                    XmlDocument xml = new XmlDocument();
                    string strXml = UTF8(inputname);
                    xml.LoadXml(strXml);
                    // Receive_Success files go to the road-bill success handler. Other files with
                    // the ceb namespace go to SystemFailXml, which takes its code from the file
                    // name, and the rest are read as plain road receipts.
                    if (filename.Contains("Receive_Success"))  //核准或核撤
                    {
                        usCount = GetCdSuccessed_Xml(xml, strXml, filename);
                    }
                    else if (strXml.Contains("http://www.chinaport.gov.cn/ceb"))  //失败
                    {
                        usCount = SystemFailXml(xml, filename);
                    }
                    else   //回执
                    {
                        usCount = GetCdReceipt_Xml(xml, strXml);
                    }

                    if (usCount > 0)
                    {
                        FileRetrieveSuccessCount++;
                        string readpath = CCustompath + "\\" + DateTime.Now.ToString("yyyyMMdd");  //按日期分组文件

                        if (!Directory.Exists(readpath))
                        {
                            Directory.CreateDirectory(readpath);
                        }
                        if (File.Exists(readpath + "\\" + filename))
                        {
                            File.Delete(readpath + "\\" + filename);
                        }
                        File.Move(inputname, readpath + "\\" + filename);  //迁移文件到报关单处理目录
                        MyRetrieveBackWork.ReportProgress(0);
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch (Exception ex)
                {
                    customs_bll.LogTool.WriteEduAppLog("接收路单报文失败:" + ex.Message, ex.StackTrace);
                }

            }

        }

        /// <summary>
        /// Repeats full receive passes with a half-second pause until isRetrieve is cleared.
        /// </summary>
        private void MyRetrieveBackWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (isRetrieve)
            {
                if (MyRetrieveBackWork.CancellationPending)
                {
                    return;
                }
                RetrieveFiles();
                System.Threading.Thread.Sleep(500);
            }
        }

        private void MyRetrieveBackWork_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ShowTip();
        }
        /// <summary>
        /// Only clears the flag and resets the buttons; each folder scan checks the flag before its
        /// next file, so the file in progress still finishes.
        /// </summary>
        private void Btn_StopRetrieve_Click(object sender, EventArgs e)
        {
            isRetrieve = false;
            Btn_Retrieve.Text = "接收回执";
            Btn_Retrieve.Enabled = true;
            Btn_StopRetrieve.Enabled = false;
        }


        /// <summary>
        /// Runs the grid's own filter; an empty WHERE text means nothing was chosen, and no query
        /// starts.
        /// </summary>
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            string strSearch = MainList.ReturnWhere();
            if (strSearch != "")
            {
                this.BeginWork(strSearch);
            }

        }

        /// <summary>
        /// Opens the detail form for the current row's hidden customsid and passes Mytable along;
        /// the form is modeless, so several can be open at once.
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                long customsid = long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["customsid"].Value.ToString());
                FrmCustomNew spDatrils = new FrmCustomNew(customsid, Mytable, false);
                spDatrils.Owner = this;
                spDatrils.Show();
            }
        }

        /// <summary>
        /// Opens the failure message window for the current row; any exception, such as having no
        /// current row, is swallowed and nothing opens.
        /// </summary>
        private void Btn_SendFail_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    string customsid = MainList["customsid", MainList.CurrentRow.Index].Value.ToString();
                    FrmErrorXml spDatrils = new FrmErrorXml(customsid);
                    spDatrils.Owner = this;
                    spDatrils.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the customs status window for the current row the same way, with exceptions
        /// swallowed.
        /// </summary>
        private void Btn_SendProce_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainList.Rows.Count > 0)
                {
                    string customsid = MainList["customsid", MainList.CurrentRow.Index].Value.ToString();
                    FrmCusStatus spDatrils = new FrmCusStatus(customsid);
                    spDatrils.Owner = this;
                    spDatrils.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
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
        /// Builds the layout. The grid columns bind by DataPropertyName to the list query's column
        /// names (clientname shows client_name, custom_stype shows status). amount is formatted as
        /// N2, billdate as yyyy-MM-dd, and customsid is hidden. The handlers above are wired to
        /// their buttons and workers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInCustomsXmlList));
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
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Read = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_SelfQry = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Zbz = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Ysc = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Wsb = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_StopRetrieve = new System.Windows.Forms.ToolStripButton();
            this.Btn_Retrieve = new System.Windows.Forms.ToolStripButton();
            this.Btn_StopSend = new System.Windows.Forms.ToolStripButton();
            this.Btn_Send = new System.Windows.Forms.ToolStripButton();
            this.Btn_refesh = new System.Windows.Forms.ToolStripSplitButton();
            this.Btn_SendFail = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_SendProce = new System.Windows.Forms.ToolStripMenuItem();
            this.MySendBackWork = new System.ComponentModel.BackgroundWorker();
            this.MyRetrieveBackWork = new System.ComponentModel.BackgroundWorker();
            this.Lbl_Show = new System.Windows.Forms.Label();
            this.MainList = new MyControls.MyDataGridView();
            this.isRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerical_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custom_stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tybm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exportdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mianprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trademethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            this.MainTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 570);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(1266, 573);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "输入编号后按回车查询";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(267, 24);
            this.TxtSearch.TabIndex = 61;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Read,
            this.toolStripSeparator2,
            this.Btn_Qry,
            this.Btn_StopRetrieve,
            this.Btn_Retrieve,
            this.Btn_StopSend,
            this.Btn_Send,
            this.Btn_refesh});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1265, 27);
            this.MainTool.TabIndex = 62;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(50, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Read
            // 
            this.Btn_Read.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Read.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Read.Image")));
            this.Btn_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Read.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Read.Name = "Btn_Read";
            this.Btn_Read.Size = new System.Drawing.Size(73, 24);
            this.Btn_Read.Text = "路径设置";
            this.Btn_Read.Click += new System.EventHandler(this.Btn_Read_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SelfQry,
            this.Btn_Zbz,
            this.Btn_Ysc,
            this.Btn_Wsb});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(61, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new System.Drawing.Size(130, 22);
            this.Btn_SelfQry.Text = "自定义查询";
            this.Btn_SelfQry.Click += new System.EventHandler(this.Btn_SelfQry_Click);
            // 
            // Btn_Zbz
            // 
            this.Btn_Zbz.Name = "Btn_Zbz";
            this.Btn_Zbz.Size = new System.Drawing.Size(130, 22);
            this.Btn_Zbz.Text = "暂不申报";
            this.Btn_Zbz.Click += new System.EventHandler(this.Btn_Zbz_Click);
            // 
            // Btn_Ysc
            // 
            this.Btn_Ysc.Name = "Btn_Ysc";
            this.Btn_Ysc.Size = new System.Drawing.Size(130, 22);
            this.Btn_Ysc.Text = "已删除";
            this.Btn_Ysc.Click += new System.EventHandler(this.Btn_Ysc_Click);
            // 
            // Btn_Wsb
            // 
            this.Btn_Wsb.Name = "Btn_Wsb";
            this.Btn_Wsb.Size = new System.Drawing.Size(130, 22);
            this.Btn_Wsb.Text = "海关退单";
            this.Btn_Wsb.Click += new System.EventHandler(this.Btn_Wsb_Click);
            // 
            // Btn_StopRetrieve
            // 
            this.Btn_StopRetrieve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_StopRetrieve.Enabled = false;
            this.Btn_StopRetrieve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_StopRetrieve.Image")));
            this.Btn_StopRetrieve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_StopRetrieve.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_StopRetrieve.Name = "Btn_StopRetrieve";
            this.Btn_StopRetrieve.Size = new System.Drawing.Size(73, 24);
            this.Btn_StopRetrieve.Text = "停止接收";
            this.Btn_StopRetrieve.ToolTipText = "停止接收回执";
            this.Btn_StopRetrieve.Click += new System.EventHandler(this.Btn_StopRetrieve_Click);
            // 
            // Btn_Retrieve
            // 
            this.Btn_Retrieve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Retrieve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Retrieve.Image")));
            this.Btn_Retrieve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Retrieve.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Retrieve.Name = "Btn_Retrieve";
            this.Btn_Retrieve.Size = new System.Drawing.Size(73, 24);
            this.Btn_Retrieve.Text = "接收回执";
            this.Btn_Retrieve.ToolTipText = "开始接收回执";
            this.Btn_Retrieve.Click += new System.EventHandler(this.Btn_Retrieve_Click);
            // 
            // Btn_StopSend
            // 
            this.Btn_StopSend.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_StopSend.Enabled = false;
            this.Btn_StopSend.Image = ((System.Drawing.Image)(resources.GetObject("Btn_StopSend.Image")));
            this.Btn_StopSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_StopSend.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_StopSend.Name = "Btn_StopSend";
            this.Btn_StopSend.Size = new System.Drawing.Size(73, 24);
            this.Btn_StopSend.Text = "停止发送";
            this.Btn_StopSend.ToolTipText = "停止发送报文";
            this.Btn_StopSend.Click += new System.EventHandler(this.Btn_StopSend_Click);
            // 
            // Btn_Send
            // 
            this.Btn_Send.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Send.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Send.Image")));
            this.Btn_Send.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Send.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(73, 24);
            this.Btn_Send.Text = "开始发送";
            this.Btn_Send.ToolTipText = "开始发送报文";
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // Btn_refesh
            // 
            this.Btn_refesh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_refesh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SendFail,
            this.Btn_SendProce});
            this.Btn_refesh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_refesh.Image")));
            this.Btn_refesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_refesh.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_refesh.Name = "Btn_refesh";
            this.Btn_refesh.Size = new System.Drawing.Size(79, 24);
            this.Btn_refesh.Text = "刷新";
            this.Btn_refesh.ToolTipText = "刷新列表";
            this.Btn_refesh.ButtonClick += new System.EventHandler(this.Btn_refesh_Click);
            // 
            // Btn_SendFail
            // 
            this.Btn_SendFail.Name = "Btn_SendFail";
            this.Btn_SendFail.Size = new System.Drawing.Size(142, 22);
            this.Btn_SendFail.Text = "发送失败信息";
            this.Btn_SendFail.Click += new System.EventHandler(this.Btn_SendFail_Click);
            // 
            // Btn_SendProce
            // 
            this.Btn_SendProce.Name = "Btn_SendProce";
            this.Btn_SendProce.Size = new System.Drawing.Size(142, 22);
            this.Btn_SendProce.Text = "报关状态";
            this.Btn_SendProce.Click += new System.EventHandler(this.Btn_SendProce_Click);
            // 
            // MySendBackWork
            // 
            this.MySendBackWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MySendBackWork_DoWork);
            this.MySendBackWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.MySendBackWork_ProgressChanged);
            // 
            // MyRetrieveBackWork
            // 
            this.MyRetrieveBackWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyRetrieveBackWork_DoWork);
            this.MyRetrieveBackWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.MyRetrieveBackWork_ProgressChanged);
            // 
            // Lbl_Show
            // 
            this.Lbl_Show.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Show.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Lbl_Show.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lbl_Show.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Lbl_Show.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Show.Image")));
            this.Lbl_Show.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Show.Location = new System.Drawing.Point(280, 2);
            this.Lbl_Show.Name = "Lbl_Show";
            this.Lbl_Show.Size = new System.Drawing.Size(364, 22);
            this.Lbl_Show.TabIndex = 63;
            this.Lbl_Show.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Show.Visible = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isRead,
            this.numerical_no,
            this.clientname,
            this.custom_stype,
            this.tybm,
            this.customsno,
            this.exportdate,
            this.declarationdate,
            this.port,
            this.tradeunit,
            this.consigno,
            this.goodsname,
            this.currency,
            this.mianprc,
            this.packages,
            this.amount,
            this.grossweight,
            this.netweight,
            this.trademethod,
            this.billdate,
            this.username,
            this.Column1,
            this.customsid});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.EnableHeadersVisualStyles = false;
            this.MainList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = true;
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowHeight = 23;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectedIndex = -1;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.ShowGridLine = true;
            this.MainList.ShowRect = false;
            this.MainList.Size = new System.Drawing.Size(1262, 565);
            this.MainList.StripeOddColor = System.Drawing.SystemColors.Window;
            this.MainList.TabIndex = 2;
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            // 
            // isRead
            // 
            this.isRead.DataPropertyName = "isRead";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isRead.DefaultCellStyle = dataGridViewCellStyle6;
            this.isRead.Frozen = true;
            this.isRead.HeaderText = "状态";
            this.isRead.Name = "isRead";
            this.isRead.ReadOnly = true;
            this.isRead.Width = 60;
            // 
            // numerical_no
            // 
            this.numerical_no.DataPropertyName = "numerical_no";
            this.numerical_no.FillWeight = 40F;
            this.numerical_no.HeaderText = "单据编号";
            this.numerical_no.Name = "numerical_no";
            this.numerical_no.ReadOnly = true;
            this.numerical_no.Width = 110;
            // 
            // clientname
            // 
            this.clientname.DataPropertyName = "client_name";
            this.clientname.FillWeight = 55F;
            this.clientname.HeaderText = "客户名称";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            this.clientname.Width = 168;
            // 
            // custom_stype
            // 
            this.custom_stype.DataPropertyName = "status";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "";
            dataGridViewCellStyle7.NullValue = null;
            this.custom_stype.DefaultCellStyle = dataGridViewCellStyle7;
            this.custom_stype.FillWeight = 40F;
            this.custom_stype.HeaderText = "单据状态";
            this.custom_stype.Name = "custom_stype";
            this.custom_stype.ReadOnly = true;
            this.custom_stype.Width = 80;
            // 
            // tybm
            // 
            this.tybm.DataPropertyName = "tybm";
            this.tybm.HeaderText = "统一编号";
            this.tybm.Name = "tybm";
            this.tybm.ReadOnly = true;
            this.tybm.Width = 120;
            // 
            // customsno
            // 
            this.customsno.DataPropertyName = "customsno";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.customsno.DefaultCellStyle = dataGridViewCellStyle8;
            this.customsno.FillWeight = 40F;
            this.customsno.HeaderText = "海关编号";
            this.customsno.Name = "customsno";
            this.customsno.ReadOnly = true;
            this.customsno.Width = 120;
            // 
            // exportdate
            // 
            this.exportdate.DataPropertyName = "exportdate";
            this.exportdate.HeaderText = "申报日期";
            this.exportdate.Name = "exportdate";
            this.exportdate.ReadOnly = true;
            this.exportdate.Width = 68;
            // 
            // declarationdate
            // 
            this.declarationdate.DataPropertyName = "declarationdate";
            this.declarationdate.FillWeight = 40F;
            this.declarationdate.HeaderText = "进出口日期";
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.ReadOnly = true;
            this.declarationdate.Width = 80;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.FillWeight = 38F;
            this.port.HeaderText = "口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 75;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.FillWeight = 55F;
            this.tradeunit.HeaderText = "经营单位";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 165;
            // 
            // consigno
            // 
            this.consigno.DataPropertyName = "consigno";
            this.consigno.HeaderText = "提运单号";
            this.consigno.Name = "consigno";
            this.consigno.ReadOnly = true;
            // 
            // goodsname
            // 
            this.goodsname.DataPropertyName = "goodsname";
            this.goodsname.FillWeight = 55F;
            this.goodsname.HeaderText = "商品名称";
            this.goodsname.Name = "goodsname";
            this.goodsname.ReadOnly = true;
            this.goodsname.Width = 130;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            this.currency.HeaderText = "币制";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            this.currency.Width = 60;
            // 
            // mianprc
            // 
            this.mianprc.DataPropertyName = "mianprc";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mianprc.DefaultCellStyle = dataGridViewCellStyle9;
            this.mianprc.HeaderText = "单价";
            this.mianprc.Name = "mianprc";
            this.mianprc.ReadOnly = true;
            this.mianprc.Width = 80;
            // 
            // packages
            // 
            this.packages.DataPropertyName = "packages";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.packages.DefaultCellStyle = dataGridViewCellStyle10;
            this.packages.FillWeight = 30F;
            this.packages.HeaderText = "件数";
            this.packages.Name = "packages";
            this.packages.ReadOnly = true;
            this.packages.Width = 60;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle11;
            this.amount.HeaderText = "总价";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // grossweight
            // 
            this.grossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grossweight.DefaultCellStyle = dataGridViewCellStyle12;
            this.grossweight.HeaderText = "毛重";
            this.grossweight.Name = "grossweight";
            this.grossweight.ReadOnly = true;
            this.grossweight.Width = 88;
            // 
            // netweight
            // 
            this.netweight.DataPropertyName = "netweight";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netweight.DefaultCellStyle = dataGridViewCellStyle13;
            this.netweight.HeaderText = "净重";
            this.netweight.Name = "netweight";
            this.netweight.ReadOnly = true;
            this.netweight.Width = 88;
            // 
            // trademethod
            // 
            this.trademethod.DataPropertyName = "trademethod";
            this.trademethod.FillWeight = 40F;
            this.trademethod.HeaderText = "监管方式";
            this.trademethod.Name = "trademethod";
            this.trademethod.ReadOnly = true;
            this.trademethod.Width = 90;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            dataGridViewCellStyle14.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle14;
            this.billdate.HeaderText = "制单日期";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 68;
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.FillWeight = 30F;
            this.username.HeaderText = "制单人";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            this.username.Width = 75;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.ReadOnly = true;
            this.customsid.Visible = false;
            // 
            // FrmInCustomsXmlList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "InCustomsXml";
            this.ClientSize = new System.Drawing.Size(1265, 595);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.Lbl_Show);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmInCustomsXmlList";
            this.Tag = "";
            this.Text = "报关单报文收发";
            this.Load += new System.EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.Lbl_Show, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
