/*
 * Edits one customs declaration: a header row in MySet.Tables[0] and its goods lines in
 * MySet.Tables[1], both fetched or created through CustomsLogic. Each constructor picks a mode:
 * open an existing record, copy one (load it, then hand it to Logic.SaveAs), or start a new one
 * from a type (Insertrow). Loading and inserting both end in DataBings, which ties the text boxes
 * to the two tables; the grid also shows Tables[1]. FrmAgent_Load runs after the constructor, so
 * MySet must already hold both tables when it adds the column-change handlers. Combox_Enter fills
 * drop-down lists when a box gets focus, and Combox_Leav resets its colour.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using MyControls;

namespace customs.customsmanage {
  /// <summary>
  /// 报关单
  /// </summary>
  public partial class FrmAgent : FrmBase {

    #region 声明变量

    /// <summary>
    /// Business-logic object behind every load, insert, copy and consignor lookup in this form.
    /// </summary>
    CustomsLogic Logic = new CustomsLogic();

    /// <summary>
    /// Starts empty and is replaced whole by RetrieveRow or Insertrow; code everywhere indexes
    /// Tables[0] (header) and Tables[1] (detail), so it must be filled before any of it runs.
    /// </summary>
    DataSet MySet = new DataSet();

    /// <summary>
    /// Position manager for the header table, taken from the form's BindingContext once the header
    /// bindings are rebuilt.
    /// </summary>
    private System.Windows.Forms.BindingManagerBase CustomsBinding;

    /// <summary>
    /// Position manager for the detail table; the grid uses the same form BindingContext, so moving
    /// the grid's current row also moves the detail text boxes.
    /// </summary>
    private System.Windows.Forms.BindingManagerBase CustomsDetailBinding;

    public DeleSaveas MyDeleSaveas;

    /// <summary>
    /// Record id, given to the constructor or, for a new record, parsed from the inserted header
    /// row.
    /// </summary>
    private long Customsid;

    /// <summary>
    /// Declaration type code: read from the header's customstypeid, or given to the template
    /// constructor; passed on to InsertRow and GetConsigno.
    /// </summary>
    private string isInOut = "";

    private DataTable TableList;

    private bool DataChanged;    //主表列数据是否改变

    /// <summary>
    /// Type, DeclTrnRel, CusTitle and Subtype are copied from header columns in RetrieveRow; the
    /// template constructor sets only Type and CusTitle, so DeclTrnRel keeps its default there.
    /// </summary>
    private string Type = "";

    private string DeclTrnRel = "是";

    private string CusTitle = "";

    private string Subtype = "";
    #endregion

    #region 控件
    private IContainer components;
    private Label label3;
    private MyComTextBox client_name;
    private Label label5;
    private Label label6;
    private MyComTextBox trademethod;
    private MyComTextBox remarks;
    private Label label28;
    private DataGridView MainList;
    private MyComTextBox declarationdate;
    private MyComTextBox exportdate;
    private MyComTextBox tradeunit;
    private DataGridViewImageColumn dataGridViewImageColumn1;
    private MyPanel MainPanel;
    private MyFlatButton Btn_exportdate;
    private MyFlatButton Btn_declarationdate;
    protected ToolStrip MainTool;
    private ToolStripButton btn_close;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btn_saveas;
    private ToolStripDropDownButton Btn_Print;
    private ToolStripSeparator toolStripSeparator;
    private ToolStripButton btn_save;
    private ToolStripButton btn_newgon;
    private Label label9;
    private Panel Panel_PdOp;
    private MyFlatButton Btn_InsertPd;
    private MyFlatButton Btn_CopyPd;
    private MyFlatButton Btn_DelPd;
    private MyFlatButton Btn_SelectPd;
    private MyFlatButton Btn_MoveDown;
    private MyFlatButton Btn_MoveUp;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripButton Btn_Approve;
    private MyFlatButton Btn_AddPd;
    private ToolStripSeparator toolStripSeparator2;
    private MyFlatButton Btn_DownRow;
    private MyFlatButton Btn_UpRow;
    private Label label16;
    private MyComTextBox goodname;
    private MyComTextBox goodno;
    private MyComTextBox Txtsortno;
    private Label label29;
    private Label label31;
    private Label label37;
    private MyComTextBox spec;
    private Label label44;
    private MyComTextBox country;
    private Label label65;
    private MyComTextBox currency;
    private MyComTextBox amt;
    private MyComTextBox prc;
    private MyComTextBox unit;
    private MyComTextBox qty;
    private Label label58;
    private Label label57;
    private Label label56;
    private Label label55;
    private Label label38;
    private MyComTextBox customsno;
    private Label label1;
    private DataGridViewTextBoxColumn sortno;
    private DataGridViewTextBoxColumn Dgvgoodno;
    private DataGridViewTextBoxColumn Dgvgoodname;
    private DataGridViewTextBoxColumn Dgvspec;
    private DataGridViewTextBoxColumn Dgvcountry;
    private DataGridViewTextBoxColumn Dgvqty;
    private DataGridViewTextBoxColumn Dgvunit;
    private DataGridViewTextBoxColumn Dgvprc;
    private DataGridViewTextBoxColumn Dgvamt;
    private DataGridViewTextBoxColumn Dgvcur;
    private MyComTextBox grossweight;
    private Label label23;
    private MyComTextBox packages;
    private Label label17;
    private MyComTextBox amount;
    private Label label2;
    private MyComTextBox carryfee;
    private Label label4;
    private MyComTextBox consigno;
    private Label label7;
    private MyComTextBox tradeunitTel;
    private Label label8;
    private MyComTextBox remark;
    private Label label10;
    private MyComTextBox mianprc;
    private Label label11;
    #endregion

    #region 设置按钮可用状态
    /// <summary>
    /// Turns the new and print buttons on or off together; Insertrow turns them off while the new
    /// record has not been saved.
    /// </summary>
    void BtnEnbled(bool arg_bool) {
      btn_newgon.Enabled = arg_bool;
      Btn_Print.Enabled = arg_bool;
    }
    #endregion

    #region 绑定字段
    /// <summary>
    /// Rebuilds every binding, and is called after each replacement of MySet. Each box is cleared
    /// before it is bound because a second binding on the same Text property would throw.
    /// </summary>
    void DataBings() {
      amount.DataBindings.Clear();
      // The header's amt column goes to the amount box; the box named amt is bound further down to
      // the detail table's amt column.
      amount.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "amt", false));

      client_name.DataBindings.Clear();
      client_name.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "client_name", false));

      remarks.DataBindings.Clear();
      remarks.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "remarks", false));

      currency.DataBindings.Clear();
      currency.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "currency", false));

      tradeunit.DataBindings.Clear();
      tradeunit.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "tradeunit", false));

      packages.DataBindings.Clear();
      packages.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "packages", false));

      trademethod.DataBindings.Clear();
      trademethod.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "trademethod", false));

      declarationdate.DataBindings.Clear();
      declarationdate.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "declarationdate", false));

      exportdate.DataBindings.Clear();
      exportdate.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "exportdate", false));

      customsno.DataBindings.Clear();
      customsno.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "customsno", false));

      grossweight.DataBindings.Clear();
      grossweight.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "grossweight", false));

      carryfee.DataBindings.Clear();//19-08-18 保费
      carryfee.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "carryfee", false));

      consigno.DataBindings.Clear();
      consigno.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "consigno", false));

      tradeunitTel.DataBindings.Clear();
      tradeunitTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "tradeunitTel", false));

      mianprc.DataBindings.Clear();
      mianprc.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[0], "mianprc", false));
      //取得主表绑定值
      CustomsBinding = this.BindingContext[MySet.Tables[0]];

      //绑定值
      Txtsortno.DataBindings.Clear();
      // Fields from here on bind to Tables[1] and follow the detail row that is current.
      Txtsortno.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "sortno", false));

      qty.DataBindings.Clear();
      // With formatting on and OnPropertyChanged, each keystroke is written to the detail row;
      // empty text is stored as DBNull, and the value shows with six decimals, so 12.5 appears as
      // 12.500000.
      qty.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "qty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n6"));

      prc.DataBindings.Clear();
      // The price uses seven decimals, so 3.2 appears as 3.2000000.
      prc.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "prc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n7"));

      amt.DataBindings.Clear();
      amt.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "amt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "n6"));

      goodno.DataBindings.Clear();
      goodno.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "goodno", false));

      goodname.DataBindings.Clear();
      goodname.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "goodname", false));

      spec.DataBindings.Clear();
      spec.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "spec", false));

      unit.DataBindings.Clear();
      unit.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "unit", false));

      country.DataBindings.Clear();
      country.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "country", false));

      // Clearing here also drops the header binding set above, so the currency box ends up bound
      // only to the detail row's currency.
      currency.DataBindings.Clear();
      currency.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "currency", false));

      remark.DataBindings.Clear();
      remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", MySet.Tables[1], "remark", false));

      // Taken last, after all detail bindings exist, so it is the same manager the grid and these
      // boxes share.
      CustomsDetailBinding = this.BindingContext[MySet.Tables[1]];
    }
    #endregion

    #region 初始化
    /// <summary>
    /// Opens an existing record from a list. The approve button's visibility is set here, but
    /// FrmAgent_Load can still hide it.
    /// </summary>
    public FrmAgent(long arg_customid, DataTable arg_table, bool arg_approve) {
      InitializeComponent();
      MainList.AutoGenerateColumns = false;
      this.Customsid = arg_customid;
      this.TableList = arg_table;
      Btn_Approve.Visible = arg_approve;
      RetrieveRow();
    }
    //编辑
    public FrmAgent(long arg_customid) {
      // Edit-only entry: TableList stays null and the approve button keeps its designer state.
      InitializeComponent();
      MainList.AutoGenerateColumns = false;
      this.Customsid = arg_customid;
      RetrieveRow();
    }
    #endregion

    #region 获得数据
    /// <summary>
    /// Gets the record by Customsid. The grid's source is set before DataBings so both use the new
    /// tables.
    /// </summary>
    void RetrieveRow() {
      MySet = Logic.RetrieveRow(Customsid);

      MainList.DataSource = MySet.Tables[1];
      DataBings();
      // Reads header row 0 only; a result with no header row throws here.
      isInOut = MySet.Tables[0].Rows[0]["customstypeid"].ToString();
      CusTitle = MySet.Tables[0].Rows[0]["报关单抬头"].ToString();
      Type = MySet.Tables[0].Rows[0]["贸易方式"].ToString();
      DeclTrnRel = MySet.Tables[0].Rows[0]["征免性质"].ToString();
      Subtype = MySet.Tables[0].Rows[0]["征免类型"].ToString();
    }
    #endregion

    #region 插入
    //复制
    public FrmAgent(long arg_customid, DataTable arg_table, bool arg_copy, bool arg_approve) {
      // Loads the source record, turns off the buttons that need a saved record, then passes the
      // loaded set to Logic.SaveAs.
      InitializeComponent();
      MainList.AutoGenerateColumns = false;
      this.Customsid = arg_customid;
      this.TableList = arg_table;
      RetrieveRow();
      //只读按钮
      Btn_Approve.Visible = arg_approve;
      btn_saveas.Enabled = false;
      btn_newgon.Enabled = false;
      Btn_Approve.Enabled = false;
      Btn_Print.Enabled = false;
      // Runs last, after the bindings exist, so the set passed to SaveAs is the one shown on
      // screen.
      Logic.SaveAs(MySet);
    }

    /// <summary>
    /// Builds a new record of the given type. Its header row's id becomes Customsid, so later saves
    /// refer to the new row.
    /// </summary>
    void Insertrow(string arg_type) {
      MySet = Logic.InsertRow(arg_type);
      MainList.DataSource = MySet.Tables[1];
      DataBings();

      //无则插入（1条）第一条审核Flag开
      Customsid = long.Parse(MySet.Tables[0].Rows[0]["id"].ToString());
      MySet.Tables[0].Rows[0]["change_flag"] = "Y";
      BtnEnbled(false);
      Btn_Approve.Enabled = false;
      // Focus starts on the client, the first header field to fill in.
      this.ActiveControl = client_name;
    }

    //模板报关单
    public FrmAgent(string arg_isInOut, string arg_type, string arg_typetex, DataTable arg_table, bool arg_approve) {
      // New-record entry: the type code goes into isInOut and then to Insertrow; the buttons that
      // need a saved record stay off.
      InitializeComponent();
      MainList.AutoGenerateColumns = false;
      this.isInOut = arg_isInOut;
      this.Type = arg_type;
      this.CusTitle = arg_typetex;
      Btn_Approve.Visible = arg_approve;
      btn_saveas.Enabled = false;
      btn_newgon.Enabled = false;
      Btn_Approve.Enabled = false;
      Btn_Print.Enabled = false;
      TableList = arg_table;
      Insertrow(this.isInOut);
    }
    #endregion

    #region 客户/收货人/车间
    /// <summary>
    /// One client query feeds two pick lists through separate filtered views. ToTable copies only
    /// the rows that pass each filter.
    /// </summary>
    private void SelectCs() {
      DataTable dt = BaseOp.SelectCs();
      DataView dv = new DataView(dt);
      dv.RowFilter = "isCustoms=1 OR isAgreement=1";//19-08-01  取此客户公司相关
      client_name.DisplayField = "client_name";
      client_name.SetFilterCol = "client_id";
      client_name.SetColName = "client_name,taxrate";
      client_name.IsExists = false;
      client_name.PopAutosize = false;
      client_name.Dt = dv.ToTable();

      DataView dv1 = new DataView(dt);
      // Only rows flagged as trade units appear in the trade-unit list.
      dv1.RowFilter = "isTradeUnit=1";
      tradeunit.DisplayField = "client_name";
      tradeunit.SetFilterCol = "client_id";
      tradeunit.SetColName = "client_name,taxrate";
      tradeunit.IsExists = true;
      tradeunit.PopAutosize = false;
      tradeunit.Dt = dv1.ToTable();
    }
    #endregion

    #region 发货人
    private void SelectConsigno() {
      // Reloaded each time the consignor box gets focus, unlike the lists below, which load once.
      DataTable dt = Logic.GetConsigno(isInOut);//19-08-18  取发货单位
      consigno.DisplayField = "consigno";
      consigno.SetFilterCol = "consigno";
      consigno.SetColName = "consigno";
      consigno.PopAutosize = true;
      consigno.IsExists = true;
      consigno.Dt = dt;
    }
    #endregion

    #region 下拉式菜单
    /// <summary>
    /// Shared Enter handler. It picks the list by the control's Name, so renaming a control
    /// silently skips its case; a sender that is not a TextBox makes tbxQuery null.
    /// </summary>
    private void Combox_Enter(object sender, EventArgs e) {
      DataTable dtItem = null;
      TextBox tbxQuery = sender as TextBox;
      if (!tbxQuery.ReadOnly) {
        tbxQuery.BackColor = Color.LightSteelBlue;
      }

      switch (tbxQuery.Name) {
        case "consigno":
          SelectConsigno();//发货人(主表)
          break;
        case "trademethod": //贸易方式(主表)
          // Dt is null only on first entry, so each code list is fetched once per form.
          if (trademethod.Dt == null) {
            dtItem = BaseOp.CodeView(CodeAlias.CustomsAlopoly_type).ToTable();
            trademethod.PopAutosize = false;
            trademethod.Dt = dtItem;
          }
          break;
        case "unit":  //申报计量单位(从表)
          if (unit.Dt == null) {
            dtItem = BaseOp.CodeView("申报计量单位").ToTable();
            unit.PopAutosize = false;
            unit.Dt = dtItem;
          }
          break;
        case "country":
          if (country.Dt == null) {
            dtItem = BaseOp.CodeView(CodeAlias.CustomsCountryCode_text).ToTable();
            country.PopAutosize = false;
            country.Dt = dtItem;
          }
          break;
        case "currency":
          if (currency.Dt == null) {
            dtItem = BaseOp.CodeView(CodeAlias.CustomsFirmCurrency).ToTable();
            currency.PopAutosize = false;
            currency.Dt = dtItem;
          }
          break;
        case "goodno":
          //19-10-08 光标指向货号自动新增行
          if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
            // Called directly with null arguments; the handler must not use sender or e.
            Btn_InsertPd_Click(null, null);
          }
          break;
        case "goodname":
          //19-10-08 光标指向品名自动新增行
          if (MainList.Rows.Count == 0 && !goodno.ReadOnly) {
            Btn_InsertPd_Click(null, null);
          }
          break;
        default:
          break;
      }
    }

    private void Combox_Leav(object sender, EventArgs e) {
      TextBox tbxQuery = sender as TextBox;
      if (!tbxQuery.ReadOnly) {
        // A box with a Tag (a required field) gets the pale yellow; one without returns to the
        // window colour.
        if (tbxQuery.Tag != null) {//19-08-18 体现已经是存储的属性
          // Same pale yellow as the form's other required fields.
          tbxQuery.BackColor = Color.FromArgb(250, 255, 189);
        } else {
          tbxQuery.BackColor = SystemColors.Window;
        }
      }
    }
    #endregion

    #region 加载
    /// <summary>
    /// 界面初始化
    /// </summary>
    private void FrmAgent_Load(object sender, EventArgs e) {
      // Runs after the constructor, so this setting overrides the approve visibility the caller
      // asked for.
      if (GlobaVariable.Var.isSp == "N") {
        Btn_Approve.Visible = false;
      }
      // isAuditing, SetAutoSize and the menu setup are in the base form or other parts of this
      // class.
      isAuditing();
      base.SetAutoSize(this);
      MainList.AutoGenerateColumns = false;

      //鼠标右击菜单
      CreateToolStripMenuItem();
      //客户/收货人/车间
      SelectCs();
      //列数据改变事件
      MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(MainColumnChanged);
      MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
    }
    #endregion
  }
}
