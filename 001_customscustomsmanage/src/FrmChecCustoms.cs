/*
 * Holds the edit form for one customs list, whose data sits in a DataSet taken from CustomsLogic:
 * table 0 holds a single header row, always read through Rows[0], and table 1 holds the goods
 * lines shown in MainList. One constructor starts a blank list through Insertrow, which fills in
 * default header values. Another loads a stored list by id through RetrieveRow. A third loads a
 * stored list and then passes it to Logic.SaveAs. The fields Stype, isInOut, Subtype and CusTitle
 * are set along these paths and read later. The new and copy paths disable the print, report,
 * approve and save-as buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using customs_bll;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 清单
    /// </summary>
    public partial class FrmChecCustoms : FrmBase
    {
        /// <summary>
        /// Created by Logic.InsertRow or Logic.RetrieveRow and replaced whole each time; it stays
        /// null until one of them runs, so no constructor may touch it before that call.
        /// </summary>
        private DataSet MySet;
        private bool DataChanged = false;
        private BindingManagerBase CustomsBinding;
        private BindingManagerBase CustomsDetailBinding;
        /// <summary>
        /// Supplies every DataSet this form edits and is the only data source used in the code
        /// here.
        /// </summary>
        private CustomsLogic Logic = new CustomsLogic();
        /// <summary>
        /// Set from the caller's table in every constructor; nothing shown here reads it.
        /// </summary>
        private DataTable TableList;
        /// <summary>
        /// Holds the type passed by the caller, except on the copy path, where it is read from the
        /// loaded header's Type column.
        /// </summary>
        private string Stype = "";
        private string assistbillcode = "", strReportname = "";
        private int billReportid;
        private FrmMessage FrmMessage;
        /// <summary>
        /// Trade mode written to the header's TradeModeCode; the initial value is replaced in both
        /// Insertrow and RetrieveRow.
        /// </summary>
        private string Subtype = "进料加工";
        /// <summary>
        /// Import or export marker, taken from the argument in Insertrow and from the Type column
        /// in RetrieveRow; only the exact text "Import" counts as import.
        /// </summary>
        private string isInOut = "";
        /// <summary>
        /// Customs type title: it comes from the caller for a new list and from the CustomsType
        /// column for a stored one.
        /// </summary>
        private string CusTitle = "";
        private string _PrcNotInput = "";
        private IContainer components;
        private MyLabel myLabel5;
        private MyComTextBox sortno;
        private MyLabel myLabel6;
        private MyComTextBox GdsMtno;
        private MyComTextBox tybm;
        private MyLabel Lbl_ylrno;
        private MyComTextBox port;
        private MyComTextBox BondinvttypeCd;
        private MyLabel Lbl_port;
        private MyLabel myLabel12;
        private MyComTextBox consigner_no;
        private MyLabel myLabel14;
        private MyLabel myLabel13;
        private MyComTextBox consigner;
        private MyComTextBox tradeunit;
        private MyComTextBox tradeunit_no;
        private MyComTextBox consignee;
        private MyComTextBox consignee_no;
        private MyLabel myLabel21;
        private MyLabel Lbl_arrive;
        private MyComTextBox conveyance;
        public DataGridView MainList;
        private MyLabel myLabel41;
        private MyLabel myLabel42;
        private MyLabel myLabel43;
        private MyLabel myLabel44;
        private MyComTextBox GdsSeqNo;
        private MyLabel myLabel45;
        private MyComTextBox goodno;
        private MyLabel myLabel46;
        private MyComTextBox goodname;
        private MyComTextBox spec;
        private MyLabel myLabel47;
        private MyComTextBox qty;
        private MyLabel myLabel48;
        private MyComTextBox unit;
        private MyComTextBox currency;
        private MyComTextBox prc;
        private MyLabel myLabel50;
        private MyLabel myLabel49;
        private MyComTextBox amt;
        private MyLabel myLabel51;
        private MyComTextBox unit1;
        private MyComTextBox unit2;
        private MyComTextBox qty1;
        private MyComTextBox qty2;
        private MyLabel myLabel58;
        private MyLabel myLabel57;
        private MyLabel myLabel53;
        private MyLabel myLabel56;
        private MyLabel myLabel61;
        private ToolStrip MainTool;
        private ToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btn_save;
        private MyComTextBox filingno;
        private MyLabel Lbl_bah;
        private MyComTextBox country;
        private MyComTextBox impose;
        private MyComTextBox arrive;
        private MyLabel Lbl_Back;
        private MyComTextBox trademethod;
        private ToolStripDropDownButton Btn_Print;
        private ToolStripSeparator toolStripSeparator3;
        private BackgroundWorker MyPrintWork;
        private MyComTextBox declarationdate;
        private ToolStripSeparator toolStripSeparator;
        private MyComTextBox AgentCodeScc;
        private MyComTextBox TradeCoScc;
        private MyComTextBox OwnerCodeScc;
        private MyColorPanel myColorPanel5;
        private MyFlatButton Btn_DelPd;
        private MyFlatButton Btn_CopyPd;
        private MyFlatButton Btn_AddPd;
        private MyFlatButton Btn_InsertPd;
        private MyComTextBox BondinvtNo;
        private MyLabel myLabel1;
        private MyLabel myLabel59;
        private MyLabel myLabel63;
        private MyLabel myLabel2;
        private MyLabel myLabel9;
        private MyLabel myLabel7;
        private MyLabel myLabel15;
        private MyLabel myLabel23;
        private MyLabel myLabel17;
        private MyComTextBox InputName;
        private MyComTextBox InputSccd;
        private MyComTextBox InputCode;
        private MyLabel myLabel65;
        private MyLabel myLabel64;
        private MyLabel myLabel27;
        private MyComTextBox EtpspreentNo;
        private MyLabel myLabel66;
        private MyComTextBox InputTime;
        private MyLabel myLabel67;
        private MyComTextBox MtpckendprdTypeCd;
        private MyLabel myLabel3;
        private MyComTextBox carrybillno;
        private MyLabel myLabel68;
        private MyComTextBox Hksign;
        private MyLabel myLabel69;
        private MyComTextBox InvtiochkptStucd;
        private MyLabel myLabel4;
        private MyComTextBox ListType;
        private MyComTextBox SasdclNO;
        private MyLabel myLabel11;
        private MyLabel myLabel8;
        private MyComTextBox DclcusFlag;
        private MyLabel myLabel16;
        private MyComTextBox DclcusTypeCd;
        private MyLabel myLabel18;
        private MyComTextBox DecType;
        private MyLabel myLabel19;
        private MyComTextBox EntryNo;
        private MyLabel myLabel22;
        private MyComTextBox CorrentryDcletpsNo;
        private MyLabel myLabel24;
        private MyComTextBox CorrentryDcletpssccd;
        private MyLabel myLabel26;
        private MyComTextBox CorrentryDcletpsNm;
        private MyLabel myLabel28;
        private MyLabel myLabel34;
        private MyLabel myLabel31;
        private MyLabel myLabel33;
        private MyLabel myLabel30;
        private MyLabel myLabel32;
        private MyLabel myLabel29;
        private MyComTextBox customsno;
        private MyComTextBox RltinvtNo;
        private MyLabel myLabel35;
        private MyComTextBox RltputrecNo;
        private MyLabel myLabel36;
        private MyComTextBox RltentryRcvgdetpsNo;
        private MyComTextBox RltentryRvsngdetpssccd;
        private MyLabel myLabel37;
        private MyComTextBox RltentryRcvgdetpsNm;
        private MyLabel myLabel38;
        private MyComTextBox RltentryBizopetsNo;
        private MyLabel myLabel40;
        private MyLabel myLabel39;
        private MyComTextBox RltentryBizopetsNm;
        private MyComTextBox RltentryBlzopetpssccd;
        private MyComTextBox RltentryDcletpsNo;
        private MyComTextBox RltentryDcletpssccd;
        private MyComTextBox RltentryDcletpsNm;
        private MyLabel myLabel70;
        private MyLabel myLabel60;
        private MyComTextBox InvtdclTime;
        private MyComTextBox RMK;
        private MyLabel myLabel71;
        private MyComTextBox remarks;
        private MyComTextBox Cussortno;
        private MyLabel myLabel72;
        private MyComTextBox ApplytbseqNo;
        private MyLabel myLabel73;
        private MyComTextBox destination;
        private MyComTextBox editionno;
        private MyLabel myLabel10;
        private MyLabel myLabel20;
        private MyComTextBox FstsfVal;
        private MyComTextBox SecdsfVal;
        private MyComTextBox WtsfVal;
        private MyLabel myLabel54;
        private MyLabel myLabel52;
        private MyLabel myLabel55;
        private MyComTextBox gweight;
        private MyComTextBox nweigt;
        private MyComTextBox remark;
        private MyLabel myLabel75;
        private MyLabel myLabel74;
        private MyLabel myLabel62;
        private ToolStripButton Btn_Report;
        private MyPanel MainPanel;
        private MyComTextBox client_name;
        private Label label9;
        private Label label3;
        private MyFlatButton Btn_subscribedate;
        private MyComTextBox subscribedate;
        private MyComTextBox customstype;
        private MyComTextBox carryno;
        private MyComTextBox CompleteSata;
        private Label label14;
        private Label label51;
        private Label label50;
        private MyFlatButton Btn_MoveDown;
        private MyFlatButton Btn_MoveUp;
        private ToolStripButton btn_saveas;
        private ToolStripButton btn_newgon;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Btn_Approve;
        private MyCheckBox Cks_History;
        private MyFlatButton Btn_SelectPd;
        private MyLabel myLabel25;
        private MyComTextBox GenDecFlag;
        private MyComTextBox DclTypecd;
        private MyLabel myLabel76;
        private MyFlatButton Btn_DownRow;
        private MyFlatButton Btn_UpRow;
        private MyTextBox Baxh;
        private MyLabel myLabel79;
        private MyComTextBox ClyMarkcd;
        private MyTextBox ModfMarkcd;
        private MyLabel myLabel77;
        private MyLabel myLabel78;
        private Panel Panel_Sum;
        private Label Lblamt;
        private Label label87;
        private Label Lblqty;
        private Label label92;
        private Label Lblqty2;
        private Label label90;
        private Label Lblqty1;
        private Label label93;
        private Label Lblnweigt;
        private Label label94;
        private DataGridViewTextBoxColumn dgvsortno;
        private DataGridViewTextBoxColumn dgvGdsSeqNo;
        private DataGridViewTextBoxColumn DgvGdsMtno;
        private DataGridViewTextBoxColumn dgvgoodno;
        private DataGridViewTextBoxColumn Dgvgoodname;
        private DataGridViewTextBoxColumn dgvspec;
        private DataGridViewTextBoxColumn dgvqty;
        private DataGridViewTextBoxColumn Dgvunit;
        private DataGridViewTextBoxColumn dgvprc;
        private DataGridViewTextBoxColumn dgvcur;
        private DataGridViewTextBoxColumn dgvamt;
        private DataGridViewTextBoxColumn dgvcountry;
        private DataGridViewTextBoxColumn dgvpacktype;
        private DataGridViewTextBoxColumn Dgvgweight;
        private DataGridViewTextBoxColumn Dgvnweigt;
        private DataGridViewTextBoxColumn IdList;
        private DataGridViewTextBoxColumn isdel;
        private DataGridViewTextBoxColumn Dgvqty1;
        private DataGridViewTextBoxColumn Dgvqty2;
        /// <summary>
        /// Switches the new-from-this button and the print menu on or off together, so the two
        /// always share one state.
        /// </summary>
        private void BtnEnbled(bool arg_bool)
        {
            btn_newgon.Enabled = arg_bool;
            Btn_Print.Enabled = arg_bool;
        }
        /// <summary>
        /// Starts a blank list for the company given by SysId. CusTitle is set before Insertrow
        /// because Insertrow writes it into CustomsType. TradeCoCode is set afterwards because the
        /// header row does not exist until Insertrow has created MySet.
        /// </summary>
        public FrmChecCustoms(string arg_Stype, string SysId, string arg_typetex, DataTable arg_table, bool arg_approve)
        {
            InitializeComponent();
            Stype = arg_Stype;
            CusTitle = arg_typetex;
            Insertrow(arg_Stype);
            MySet.Tables[0].Rows[0]["TradeCoCode"] = SysId;
            TableList = arg_table;

            // A new list has no stored record yet, so actions that depend on one stay off until
            // they are enabled elsewhere.
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Print.Enabled = false;
            // Only visibility follows arg_approve; the button remains disabled either way.
            Btn_Approve.Visible = arg_approve;
        }
        /// <summary>
        /// Opens a stored list by id. Stype comes from the argument, but isInOut, Subtype and
        /// CusTitle are then taken from the loaded row by RetrieveRow. Button enabled states are
        /// left as the designer set them.
        /// </summary>
        public FrmChecCustoms(long arg_customsid, string arg_Stype, DataTable arg_table, bool arg_approve)
        {
            InitializeComponent();
            Stype = arg_Stype;
            TableList = arg_table;
            Btn_Approve.Visible = arg_approve;
            RetrieveRow(arg_customsid);
        }
        /// <summary>
        /// Loads a stored list and prepares a copy of it. AutoGenerateColumns is switched off
        /// before loading so that only the designer columns appear in the grid.
        /// </summary>
        public FrmChecCustoms(long arg_customid, DataTable arg_table, bool arg_copy, bool arg_approve)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            TableList = arg_table;
            RetrieveRow(arg_customid);
            // This can only run after RetrieveRow, because MySet is null before it. Here the type
            // comes from the copied record rather than from an argument.
            Stype = MySet.Tables[0].Rows[0]["Type"].ToString();
            btn_saveas.Enabled = false;
            btn_newgon.Enabled = false;
            Btn_Approve.Enabled = false;
            Btn_Report.Enabled = false;
            Btn_Print.Enabled = false;
            Btn_Approve.Visible = arg_approve;
            // Runs last, after the header, grid and buttons are set up, and receives the same
            // MySet that the controls are bound to.
            Logic.SaveAs(MySet);
        }
        #region 操作方法
        private void Insertrow(string arg_stype)
        {
            // With automatic columns off, the grid shows only the designer columns (dgvsortno
            // through Dgvqty2) and skips every other field in table 1.
            MainList.AutoGenerateColumns = false;
            // On the first call from the constructor MySet is still null. On a later call the old
            // rows in both tables are emptied before the set is replaced.
            if (MySet != null)
            {
                MySet.Tables[0].Rows.Clear();
                MySet.Tables[1].Rows.Clear();
            }
            // The fresh set is bound before the defaults are written, so the defaults land in the
            // same header row that DataBinds attached the controls to.
            MySet = Logic.InsertRow(arg_stype);
            MainList.DataSource = MySet.Tables[1];
            DataBinds();
            isInOut = arg_stype;
            //带出默认值
            MySet.Tables[0].Rows[0]["Status"] = "正常";
            // The date is stored as an eight-digit yyyyMMdd string. The next three lines copy that
            // same string into the clearance, customs and distribution dates, so all four start
            // equal.
            MySet.Tables[0].Rows[0]["DeclareDate"] = System.DateTime.Now.ToString("yyyyMMdd");
            MySet.Tables[0].Rows[0]["ClearCustomsDate"] = MySet.Tables[0].Rows[0]["DeclareDate"];
            MySet.Tables[0].Rows[0]["CustomsPdate"] = MySet.Tables[0].Rows[0]["DeclareDate"];
            MySet.Tables[0].Rows[0]["DistributedDate"] = MySet.Tables[0].Rows[0]["DeclareDate"];
            // A new list always starts with customs document type "0", whatever the caller passed.
            MySet.Tables[0].Rows[0]["CustomsDocType"] ="0";
            MySet.Tables[0].Rows[0]["CustomsType"] = CusTitle;
            // Example: an arg_stype of "Import" gives 进料加工. Any other value, including an empty
            // string, gives 来料加工.
            if (isInOut == "Import")
            {
                Subtype = "进料加工";
            }
            else
            {
                Subtype = "来料加工";
            }
            MySet.Tables[0].Rows[0]["TradeModeCode"] = Subtype;
            // Places the cursor on the port field when the form opens for a new list.
            ActiveControl = port;
            Btn_Print.Enabled = false;
        }
        /// <summary>
        /// Loads the stored list whose id is given, binds it to the grid and controls, and restores
        /// the form state from its header row. It assumes the id finds at least one header row,
        /// since Rows[0] is read without a check.
        /// </summary>
        private void RetrieveRow(long arg_storeid)
        {
            MainList.AutoGenerateColumns = false;
            MySet = Logic.RetrieveRow(arg_storeid);
            MainList.DataSource = MySet.Tables[1];
            // The trade mode is read before DataBinds, so Subtype already matches the stored row
            // when the controls are bound.
            Subtype = MySet.Tables[0].Rows[0]["TradeModeCode"].ToString();
            DataBinds();
            isInOut = MySet.Tables[0].Rows[0]["Type"].ToString();
            string arg_cusdoctype = MySet.Tables[0].Rows[0]["CustomsDocType"].ToString();
            // Passes the stored document type with false; the meaning of that flag is decided in
            // SetCusText.
            SetCusText(arg_cusdoctype, false);
            string arg_code = MySet.Tables[0].Rows[0]["DeclTrnRelCd"].ToString();
            // CusTitle is set after SetCusText and before ShowSum and SetCusRelate, so only those
            // later calls see the stored title.
            CusTitle = MySet.Tables[0].Rows[0]["CustomsType"].ToString();
            ShowSum();
            // Called last with the stored DeclTrnRelCd value and false, once the data, bindings
            // and totals are in place.
            SetCusRelate(arg_code, false);
        }
        #endregion
    }
}
