/*
 * Edits the rows of the CusDef database table, which hold default values for customs declaration
 * fields. On Load, IniData reads every CusDef row into a DataTable and shows it in a grid with a
 * single Stype column. DataBinds then ties the Text of each input control to one column of that
 * table through the form's shared currency manager, so picking a grid row shows that row's values
 * in the controls. Combo boxes fetch their code lists from BaseOp.CodeView the first time each is
 * entered. Save pushes pending edits into the table and passes it to BaseOp.SaveRow; when rows
 * were saved, it also writes the table with its schema to an XML file. Clear blanks the panel's
 * inputs after a confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MyControls;

namespace customs.customsmanage
{
    public class FrmDefaultData : FrmBase
    {
        /// <summary>
        /// Holds the CusDef rows. IniData replaces this with a freshly queried table, and the grid,
        /// the bindings and the save path all use whichever instance is assigned at that point.
        /// </summary>
        private DataTable CusDef;
        /// <summary>
        /// Currency manager for CusDef, taken at the end of DataBinds. Btn_Ok_Click calls
        /// EndCurrentEdit on it, so it must be set before any save; running DataBinds from Load
        /// sets it first.
        /// </summary>
        private BindingManagerBase MyCusDefBinding;

        private IContainer components;
        private MyPanel MyPanel;
        private MyButton Btn_Close;
        private MyButton Btn_Ok;
        private MyTextBox MarkNo;
        private MyLabel myLabel29;
        private MyComBox arrive;
        private MyComBox shipport;
        private MyLabel myLabel30;
        private MyLabel myLabel31;
        private MyComBox conveyancetype;
        private MyLabel myLabel32;
        private MyTextBox GoodsPlace;
        private MyComBox EntyPortCode;
        private MyLabel myLabel35;
        private MyLabel myLabel34;
        private MyComBox DespPortCode;
        private MyLabel myLabel21;
        private MyComBox kind;
        private MyLabel myLabel8;
        private MyComBox TradeCountry;
        private MyLabel myLabel20;
        private MyComBox bargaintype;
        private MyLabel myLabel7;
        private MyComBox supervisetype;
        private MyLabel myLabel6;
        private MyComBox port;
        private MyLabel myLabel5;
        private MyTextBox consignee;
        private MyTextBox DeclCiqCode;
        private MyTextBox consigneeno;
        private MyTextBox AgentCodeScc;
        private MyComBox impose;
        private MyComBox DestinationCountry;
        private MyLabel myLabel13;
        private MyLabel myLabel10;
        private MyComBox DestCode;
        private MyComBox DistrictCode;
        private MyComBox country;
        private MyLabel myLabel37;
        private MyLabel myLabel36;
        private MyLabel myLabel12;
        private MyLabel myLabel16;
        private MyLabel myLabel46;
        private MyLine myLine1;
        private MyLine myLine5;
        private MyComBox UseTo;
        private MyLabel myLabel47;
        private MyComBox GoodsAttr;
        private MyLabel myLabel48;
        private MyLabel myLabel72;
        private MyComBox declareciq;
        private MyComBox Customstype;
        private MyComBox InspOrgCode;
        private MyComBox PurpOrgCode;
        private MyComBox VsaOrgCode;
        private MyLabel myLabel44;
        private MyLabel myLabel45;
        private MyComBox OrgCode;
        private MyLabel myLabel43;
        private MyLabel myLabel42;
        private MyLabel myLabel70;
        private MyLabel myLabel71;
        private DataGridView MainList;
        /// <summary>
        /// The grid's only column, bound to the Stype field. Users pick which CusDef row to view
        /// and edit by selecting it here.
        /// </summary>
        private DataGridViewTextBoxColumn Stype;
        private MyTextBox PromiseItmes;
        private MyLabel myLabel1;
        private MyButton Btn_Clear;

        public FrmDefaultData()
        {
            // Gives CusDef an empty table until Load. IniData replaces it with the queried table,
            // so nothing should bind to this first instance.
            CusDef = new DataTable("CusDef");
            InitializeComponent();
        }

        private void IniData()
        {
            // Without this the grid would add a column for every field returned by SELECT *.
            // Turning it off leaves only the designer's Stype column.
            MainList.AutoGenerateColumns = false;
            // Loads all CusDef rows with all columns. Both the bound controls and the grid read
            // from this instance.
            CusDef = BaseOp.GetDt("SELECT * FROM CusDef ");
            MainList.DataSource = CusDef;
            // Must run after CusDef is reassigned. Bindings capture the table instance, so binding
            // first would leave the controls on the old empty table while the grid shows the new
            // one.
            DataBinds();
        }

        /// <summary>
        /// This is the only caller of IniData, so the table is read once each time this form
        /// instance loads.
        /// </summary>
        private void FrmDefaultData_Load(object sender, EventArgs e)
        {
            IniData();
        }

        private void DataBinds()
        {
            //申报地海关
            declareciq.DataBindings.Clear();
            // Each Clear before Add lets DataBinds run again without adding a second Text binding
            // to the same control, which Windows Forms rejects. Every column name used in these
            // bindings must exist in the table the query returns.
            declareciq.DataBindings.Add(new Binding("Text", CusDef, "declareciq", false));
            //关区
            Customstype.DataBindings.Clear();
            Customstype.DataBindings.Add(new Binding("Text", CusDef, "Customstype", false));
            //进口口岸
            port.DataBindings.Clear();
            port.DataBindings.Add(new Binding("Text", CusDef, "port", false));
            // 到达口岸
            EntyPortCode.DataBindings.Clear();
            EntyPortCode.DataBindings.Add(new Binding("Text", CusDef, "EntyPortCode", false));
            //用途
            UseTo.DataBindings.Clear();
            UseTo.DataBindings.Add(new Binding("Text", CusDef, "UseTo", false));
            //原产国
            country.DataBindings.Clear();
            country.DataBindings.Add(new Binding("Text", CusDef, "country", false));
            //最终目的国（地区）
            DestinationCountry.DataBindings.Clear();
            DestinationCountry.DataBindings.Add(new Binding("Text", CusDef, "DestinationCountry", false));
            //境内目的地代码
            DistrictCode.DataBindings.Clear();
            DistrictCode.DataBindings.Add(new Binding("Text", CusDef, "DistrictCode", false));
            //征免性质
            impose.DataBindings.Clear();
            impose.DataBindings.Add(new Binding("Text", CusDef, "impose", false));
            //货物属性
            GoodsAttr.DataBindings.Clear();
            GoodsAttr.DataBindings.Add(new Binding("Text", CusDef, "GoodsAttr", false));
            //目的地代码
            DestCode.DataBindings.Clear();
            DestCode.DataBindings.Add(new Binding("Text", CusDef, "DestCode", false));
            //备用标记
            MarkNo.DataBindings.Clear();
            MarkNo.DataBindings.Add(new Binding("Text", CusDef, "MarkNo", false));
            //使用单位码
            VsaOrgCode.DataBindings.Clear();
            VsaOrgCode.DataBindings.Add(new Binding("Text", CusDef, "VsaOrgCode", false));
            //存放地点
            GoodsPlace.DataBindings.Clear();
            GoodsPlace.DataBindings.Add(new Binding("Text", CusDef, "GoodsPlace", false));
            //消费使用单位
            PurpOrgCode.DataBindings.Clear();
            PurpOrgCode.DataBindings.Add(new Binding("Text", CusDef, "PurpOrgCode", false));
            //查验部门
            InspOrgCode.DataBindings.Clear();
            InspOrgCode.DataBindings.Add(new Binding("Text", CusDef, "InspOrgCode", false));
            //收发货人代码
            OrgCode.DataBindings.Clear();
            OrgCode.DataBindings.Add(new Binding("Text", CusDef, "OrgCode", false));
            //监管方式
            supervisetype.DataBindings.Clear();
            supervisetype.DataBindings.Add(new Binding("Text", CusDef, "supervisetype", false));
            //启运口岸
            shipport.DataBindings.Clear();
            shipport.DataBindings.Add(new Binding("Text", CusDef, "shipport", false));
            //成交方式
            bargaintype.DataBindings.Clear();
            bargaintype.DataBindings.Add(new Binding("Text", CusDef, "bargaintype", false));
            //贸易国别
            kind.DataBindings.Clear();
            kind.DataBindings.Add(new Binding("Text", CusDef, "kind", false));
            //抵达地
            arrive.DataBindings.Clear();
            arrive.DataBindings.Add(new Binding("Text", CusDef, "arrive", false));
            //运输工具
            conveyancetype.DataBindings.Clear();
            conveyancetype.DataBindings.Add(new Binding("Text", CusDef, "conveyancetype", false));
            //收货单位名称
            consignee.DataBindings.Clear();
            consignee.DataBindings.Add(new Binding("Text", CusDef, "consignee", false));
            //代理单位
            AgentCodeScc.DataBindings.Clear();
            AgentCodeScc.DataBindings.Add(new Binding("Text", CusDef, "AgentCodeScc", false));
            //进口批件 / B类证书编号
            consigneeno.DataBindings.Clear();
            consigneeno.DataBindings.Add(new Binding("Text", CusDef, "consigneeno", false));
            //检验检疫代码
            DeclCiqCode.DataBindings.Clear();
            DeclCiqCode.DataBindings.Add(new Binding("Text", CusDef, "DeclCiqCode", false));
            //贸易国（地区）
            TradeCountry.DataBindings.Clear();
            TradeCountry.DataBindings.Add(new Binding("Text", CusDef, "TradeCountry", false));
            //指运口岸
            DespPortCode.DataBindings.Clear();
            DespPortCode.DataBindings.Add(new Binding("Text", CusDef, "DespPortCode", false));
            //担保验放承诺标志
            PromiseItmes.DataBindings.Clear();
            PromiseItmes.DataBindings.Add(new Binding("Text", CusDef, "PromiseItmes", false));
            // Indexing BindingContext with the same table returns the currency manager the grid
            // also uses. Selecting a grid row therefore changes which row all these controls show
            // and edit.
            MyCusDefBinding = BindingContext[CusDef];
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The path is fixed under the application folder's Data directory. WriteXml overwrites
            // that file each time a save reports saved rows.
            string fileName = Application.StartupPath + @"\Data\MasterDatas.xml";
            // Pushes values still pending in the bound controls into the current row so SaveRow
            // sees them. This call runs before the try, so an exception from it is not caught by
            // the handler below.
            MyCusDefBinding.EndCurrentEdit();
            try
            {
                // Passes the whole table and the key column id to BaseOp.SaveRow. Only a positive
                // result is treated as rows saved.
                int r = BaseOp.SaveRow(CusDef, "CusDef", "id");
                // For example, a result of 2 accepts changes and writes the XML file, while a
                // result of 0 skips both and goes straight to OpenSaved.
                if (r > 0)
                {
                    // Marks every row Unchanged, so the table no longer reports these edits as
                    // pending when the next save runs.
                    CusDef.AcceptChanges();
                    //写成文件
                    CusDef.WriteXml(fileName, XmlWriteMode.WriteSchema);
                }
                // Called whether or not any row was saved, as long as nothing above threw.
                BaseOp.OpenSaved();
            }
            catch (Exception)
            {
                // Any exception from SaveRow, AcceptChanges, WriteXml or OpenSaved ends up here,
                // and only a message is shown. If the failure came before AcceptChanges, the table
                // keeps its pending changes.
                BaseOp.Msg("保存失败，请检查输入格式是否正确！");
            }
        }

        /// <summary>
        /// 代码检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable myDt = null;
            MyComBox myCombox = sender as MyComBox;
            // A sender that is not a MyComBox gives a null name, which matches no case, so the
            // handler does nothing. The same happens for any combo whose Name is not listed below.
            string name = myCombox != null ? myCombox.Name : null;
            // The case labels are the controls' Name values set in InitializeComponent. Renaming a
            // control stops its list from loading without any error.
            switch (name)
            {
                case "port":
                    // The Dt null check makes each box query its code list only on first focus.
                    // Later entries reuse the table already assigned.
                    if (port.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Port").ToTable();
                        port.Dt = myDt;
                    }
                    break;
                case "supervisetype":
                    if (supervisetype.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Ems").ToTable();
                        supervisetype.Dt = myDt;
                    }
                    break;
                case "bargaintype":
                    if (bargaintype.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Transac").ToTable();
                        bargaintype.Dt = myDt;
                    }
                    break;
                case "country":
                    if (country.Dt == null)
                    {
                        // country, DestinationCountry, arrive and TradeCountry all request the
                        // Country list. Each calls CodeView separately and gets its own table.
                        myDt = BaseOp.CodeView("Country").ToTable();
                        country.Dt = myDt;
                    }
                    break;
                case "kind":
                    if (kind.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Trade").ToTable();
                        kind.Dt = myDt;
                    }
                    break;
                case "impose":
                    if (impose.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Duty").ToTable();
                        impose.Dt = myDt;
                    }
                    break;
                case "conveyancetype":
                    if (conveyancetype.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Traf").ToTable();
                        conveyancetype.Dt = myDt;
                    }
                    break;
                case "DestinationCountry":
                    if (DestinationCountry.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Country").ToTable();
                        DestinationCountry.Dt = myDt;
                    }
                    break;
                case "Customstype":
                    if (Customstype.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Cusfiscd").ToTable();
                        Customstype.Dt = myDt;
                    }
                    break;
                case "declareciq":
                    if (declareciq.Dt == null)
                    {
                        // declareciq asks for the same Port list as port. Its separate Dt check
                        // still loads a separate copy for this box.
                        myDt = BaseOp.CodeView("Port").ToTable();
                        declareciq.Dt = myDt;
                    }
                    break;
                case "shipport":
                    if (shipport.Dt == null)
                    {
                        // shipport, DespPortCode and EntyPortCode each load the City list in this
                        // same per-box way.
                        myDt = BaseOp.CodeView("City").ToTable();
                        shipport.Dt = myDt;
                    }
                    break;
                case "DespPortCode":
                    if (DespPortCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("City").ToTable();
                        DespPortCode.Dt = myDt;
                    }
                    break;
                case "arrive":
                    if (arrive.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Country").ToTable();
                        arrive.Dt = myDt;
                    }
                    break;
                case "TradeCountry":
                    if (TradeCountry.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Country").ToTable();
                        TradeCountry.Dt = myDt;
                    }
                    break;
                case "EntyPortCode":
                    if (EntyPortCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("City").ToTable();
                        EntyPortCode.Dt = myDt;
                    }
                    break;
                case "DistrictCode":
                    if (DistrictCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Area").ToTable();
                        DistrictCode.Dt = myDt;
                    }
                    break;
                case "DestCode":
                    if (DestCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Dist").ToTable();
                        DestCode.Dt = myDt;
                    }
                    break;
                case "OrgCode":
                    if (OrgCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Org").ToTable();
                        // The Org boxes and UseTo set PopAutosize to false before their list is
                        // assigned, overriding the true set in InitializeComponent. Other boxes
                        // keep the designer value.
                        OrgCode.PopAutosize = false;
                        OrgCode.Dt = myDt;
                    }
                    break;
                case "VsaOrgCode":
                    if (VsaOrgCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Org").ToTable();
                        VsaOrgCode.PopAutosize = false;
                        VsaOrgCode.Dt = myDt;
                    }
                    break;
                case "PurpOrgCode":
                    if (PurpOrgCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Org").ToTable();
                        PurpOrgCode.PopAutosize = false;
                        PurpOrgCode.Dt = myDt;
                    }
                    break;
                case "InspOrgCode":
                    if (InspOrgCode.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Org").ToTable();
                        InspOrgCode.PopAutosize = false;
                        InspOrgCode.Dt = myDt;
                    }
                    break;
                case "UseTo":
                    if (UseTo.Dt == null)
                    {
                        myDt = BaseOp.CodeView("Goodsuseto").ToTable();
                        UseTo.PopAutosize = false;
                        UseTo.Dt = myDt;
                    }
                    break;
                case "GoodsAttr":
                    if (GoodsAttr.Dt == null)
                    {
                        myDt = BaseOp.CodeView("GoodsAttr").ToTable();
                        GoodsAttr.Dt = myDt;
                    }
                    break;
            }

        }

        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            // Proceeds only on a Yes answer to the confirmation. Any other result leaves the
            // controls untouched.
            if (BaseOp.Msg("是否将默认参数值设置为空？", 2) == DialogResult.Yes)
            {
                // Walks only MyPanel's direct children, which is where InitializeComponent adds
                // every input. Controls that cast to neither TextBox nor ComboBox are left as they
                // are.
                foreach (Control c in MyPanel.Controls)
                {
                    var tb = c as TextBox;
                    if (tb != null)
                    {
                        // Only the control text changes here. The bound CusDef row receives the
                        // blank value when the binding pushes it, for example on EndCurrentEdit in
                        // Btn_Ok_Click, and nothing reaches the database until Save.
                        tb.Text = "";
                        continue;
                    }
                    var cb = c as ComboBox;
                    if (cb != null)
                    {
                        cb.Text = "";
                        continue;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not from a finalizer,
            // before the base form cleans up its own controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, grid and inputs, then wires each combo's Enter to Combox_Enter, the
        /// three buttons to their Click handlers and Load to FrmDefaultData_Load. The grid is
        /// read-only with one Stype column bound by DataPropertyName, so it is used only to select
        /// rows, and editing happens in the bound controls. Every combo starts with Dt set to null,
        /// which is what makes Combox_Enter load its list on first focus.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            MyPanel = new MyPanel();
            MainList = new DataGridView();
            Stype = new DataGridViewTextBoxColumn();
            Btn_Close = new MyButton();
            Btn_Ok = new MyButton();
            MarkNo = new MyTextBox();
            myLabel29 = new MyLabel();
            arrive = new MyComBox();
            shipport = new MyComBox();
            myLabel30 = new MyLabel();
            myLabel31 = new MyLabel();
            conveyancetype = new MyComBox();
            myLabel32 = new MyLabel();
            PromiseItmes = new MyTextBox();
            GoodsPlace = new MyTextBox();
            myLabel1 = new MyLabel();
            EntyPortCode = new MyComBox();
            myLabel35 = new MyLabel();
            myLabel34 = new MyLabel();
            DespPortCode = new MyComBox();
            myLabel21 = new MyLabel();
            kind = new MyComBox();
            myLabel8 = new MyLabel();
            TradeCountry = new MyComBox();
            myLabel20 = new MyLabel();
            bargaintype = new MyComBox();
            myLabel7 = new MyLabel();
            supervisetype = new MyComBox();
            myLabel6 = new MyLabel();
            port = new MyComBox();
            myLabel5 = new MyLabel();
            consignee = new MyTextBox();
            DeclCiqCode = new MyTextBox();
            consigneeno = new MyTextBox();
            AgentCodeScc = new MyTextBox();
            impose = new MyComBox();
            DestinationCountry = new MyComBox();
            myLabel13 = new MyLabel();
            myLabel10 = new MyLabel();
            DestCode = new MyComBox();
            DistrictCode = new MyComBox();
            country = new MyComBox();
            myLabel37 = new MyLabel();
            myLabel36 = new MyLabel();
            myLabel12 = new MyLabel();
            myLabel16 = new MyLabel();
            myLabel46 = new MyLabel();
            myLine1 = new MyLine();
            myLine5 = new MyLine();
            UseTo = new MyComBox();
            myLabel47 = new MyLabel();
            GoodsAttr = new MyComBox();
            myLabel48 = new MyLabel();
            myLabel72 = new MyLabel();
            declareciq = new MyComBox();
            Customstype = new MyComBox();
            InspOrgCode = new MyComBox();
            PurpOrgCode = new MyComBox();
            VsaOrgCode = new MyComBox();
            myLabel44 = new MyLabel();
            myLabel45 = new MyLabel();
            OrgCode = new MyComBox();
            myLabel43 = new MyLabel();
            myLabel42 = new MyLabel();
            myLabel70 = new MyLabel();
            myLabel71 = new MyLabel();
            Btn_Clear = new MyButton();
            MyPanel.SuspendLayout();
            ((ISupportInitialize)MainList).BeginInit();
            SuspendLayout();
            // 
            // MyPanel
            // 
            MyPanel.BackColor = Color.WhiteSmoke;
            MyPanel.Controls.Add(Btn_Clear);
            MyPanel.Controls.Add(MainList);
            MyPanel.Controls.Add(Btn_Close);
            MyPanel.Controls.Add(Btn_Ok);
            MyPanel.Controls.Add(MarkNo);
            MyPanel.Controls.Add(myLabel29);
            MyPanel.Controls.Add(arrive);
            MyPanel.Controls.Add(shipport);
            MyPanel.Controls.Add(myLabel30);
            MyPanel.Controls.Add(myLabel31);
            MyPanel.Controls.Add(conveyancetype);
            MyPanel.Controls.Add(myLabel32);
            MyPanel.Controls.Add(PromiseItmes);
            MyPanel.Controls.Add(GoodsPlace);
            MyPanel.Controls.Add(myLabel1);
            MyPanel.Controls.Add(EntyPortCode);
            MyPanel.Controls.Add(myLabel35);
            MyPanel.Controls.Add(myLabel34);
            MyPanel.Controls.Add(DespPortCode);
            MyPanel.Controls.Add(myLabel21);
            MyPanel.Controls.Add(kind);
            MyPanel.Controls.Add(myLabel8);
            MyPanel.Controls.Add(TradeCountry);
            MyPanel.Controls.Add(myLabel20);
            MyPanel.Controls.Add(bargaintype);
            MyPanel.Controls.Add(myLabel7);
            MyPanel.Controls.Add(supervisetype);
            MyPanel.Controls.Add(myLabel6);
            MyPanel.Controls.Add(port);
            MyPanel.Controls.Add(myLabel5);
            MyPanel.Controls.Add(consignee);
            MyPanel.Controls.Add(DeclCiqCode);
            MyPanel.Controls.Add(consigneeno);
            MyPanel.Controls.Add(AgentCodeScc);
            MyPanel.Controls.Add(impose);
            MyPanel.Controls.Add(DestinationCountry);
            MyPanel.Controls.Add(myLabel13);
            MyPanel.Controls.Add(myLabel10);
            MyPanel.Controls.Add(DestCode);
            MyPanel.Controls.Add(DistrictCode);
            MyPanel.Controls.Add(country);
            MyPanel.Controls.Add(myLabel37);
            MyPanel.Controls.Add(myLabel36);
            MyPanel.Controls.Add(myLabel12);
            MyPanel.Controls.Add(myLabel16);
            MyPanel.Controls.Add(myLabel46);
            MyPanel.Controls.Add(myLine1);
            MyPanel.Controls.Add(myLine5);
            MyPanel.Controls.Add(UseTo);
            MyPanel.Controls.Add(myLabel47);
            MyPanel.Controls.Add(GoodsAttr);
            MyPanel.Controls.Add(myLabel48);
            MyPanel.Controls.Add(myLabel72);
            MyPanel.Controls.Add(declareciq);
            MyPanel.Controls.Add(Customstype);
            MyPanel.Controls.Add(InspOrgCode);
            MyPanel.Controls.Add(PurpOrgCode);
            MyPanel.Controls.Add(VsaOrgCode);
            MyPanel.Controls.Add(myLabel44);
            MyPanel.Controls.Add(myLabel45);
            MyPanel.Controls.Add(OrgCode);
            MyPanel.Controls.Add(myLabel43);
            MyPanel.Controls.Add(myLabel42);
            MyPanel.Controls.Add(myLabel70);
            MyPanel.Controls.Add(myLabel71);
            MyPanel.Dock = DockStyle.Fill;
            MyPanel.ForeColor = Color.Black;
            MyPanel.Location = new Point(1, 26);
            MyPanel.Name = "MyPanel";
            MyPanel.ShowBorder = true;
            MyPanel.Size = new Size(904, 449);
            MyPanel.TabIndex = 4;
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            MainList.AllowUserToDeleteRows = false;
            MainList.AllowUserToOrderColumns = true;
            MainList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.Fixed3D;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            MainList.ColumnHeadersHeight = 27;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[] { Stype });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            MainList.DefaultCellStyle = dataGridViewCellStyle3;
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.DarkGray;
            MainList.Location = new Point(7, 10);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.ReadOnly = true;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            MainList.RowHeadersVisible = false;
            MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            MainList.RowTemplate.Height = 23;
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(134, 428);
            MainList.TabIndex = 684;
            MainList.TabStop = false;
            // 
            // Stype
            // 
            Stype.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Stype.DataPropertyName = "Stype";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Stype.DefaultCellStyle = dataGridViewCellStyle6;
            Stype.FillWeight = 60F;
            Stype.HeaderText = "关区";
            Stype.Name = "Stype";
            Stype.ReadOnly = true;
            Stype.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Btn_Close
            // 
            Btn_Close.BackColor = Color.Transparent;
            Btn_Close.Location = new Point(834, 414);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(58, 25);
            Btn_Close.TabIndex = 602;
            Btn_Close.TabStop = false;
            Btn_Close.Text = "关闭";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            Btn_Ok.BackColor = Color.Transparent;
            Btn_Ok.Location = new Point(771, 414);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(58, 25);
            Btn_Ok.TabIndex = 683;
            Btn_Ok.Text = "保存";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            // 
            // MarkNo
            // 
            MarkNo.Border.Class = "TextBoxBorder";
            MarkNo.ForeColor = Color.Black;
            MarkNo.Location = new Point(519, 231);
            MarkNo.Name = "MarkNo";
            MarkNo.Number = false;
            MarkNo.Size = new Size(373, 21);
            MarkNo.TabIndex = 22;
            // 
            // myLabel29
            // 
            myLabel29.AutoSize = true;
            myLabel29.BackColor = Color.Transparent;
            myLabel29.Location = new Point(460, 233);
            myLabel29.Name = "myLabel29";
            myLabel29.ShowBordColor = false;
            myLabel29.Size = new Size(53, 12);
            myLabel29.TabIndex = 680;
            myLabel29.Text = "备用标记";
            myLabel29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // arrive
            // 
            arrive.DisplayField = "Code";
            arrive.DisplayMember = "Text";
            arrive.DrawMode = DrawMode.OwnerDrawFixed;
            arrive.Dt = null;
            arrive.FormattingEnabled = true;
            arrive.IsExists = false;
            arrive.ItemHeight = 15;
            arrive.Location = new Point(263, 105);
            arrive.Name = "arrive";
            arrive.PopAutosize = true;
            arrive.SetColName = "Code,Name";
            arrive.SetFilterCol = "Code,Name";
            arrive.Size = new Size(145, 21);
            arrive.TabIndex = 11;
            arrive.Enter += new EventHandler(Combox_Enter);
            // 
            // shipport
            // 
            shipport.DisplayField = "Code";
            shipport.DisplayMember = "Text";
            shipport.DrawMode = DrawMode.OwnerDrawFixed;
            shipport.Dt = null;
            shipport.FormattingEnabled = true;
            shipport.IsExists = false;
            shipport.ItemHeight = 15;
            shipport.Location = new Point(519, 74);
            shipport.Name = "shipport";
            shipport.PopAutosize = true;
            shipport.SetColName = "Code,Name";
            shipport.SetFilterCol = "Code,Name";
            shipport.Size = new Size(145, 21);
            shipport.TabIndex = 9;
            shipport.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel30
            // 
            myLabel30.AutoSize = true;
            myLabel30.BackColor = Color.Transparent;
            myLabel30.Location = new Point(182, 107);
            myLabel30.Name = "myLabel30";
            myLabel30.ShowBordColor = false;
            myLabel30.Size = new Size(77, 12);
            myLabel30.TabIndex = 681;
            myLabel30.Text = "抵达地";
            myLabel30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel31
            // 
            myLabel31.AutoSize = true;
            myLabel31.BackColor = Color.Transparent;
            myLabel31.Location = new Point(460, 77);
            myLabel31.Name = "myLabel31";
            myLabel31.ShowBordColor = false;
            myLabel31.Size = new Size(53, 12);
            myLabel31.TabIndex = 682;
            myLabel31.Text = "启运口岸";
            myLabel31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // conveyancetype
            // 
            conveyancetype.DisplayField = "Code";
            conveyancetype.DisplayMember = "Text";
            conveyancetype.DrawMode = DrawMode.OwnerDrawFixed;
            conveyancetype.Dt = null;
            conveyancetype.FormattingEnabled = true;
            conveyancetype.IsExists = false;
            conveyancetype.ItemHeight = 15;
            conveyancetype.Location = new Point(519, 105);
            conveyancetype.Name = "conveyancetype";
            conveyancetype.PopAutosize = true;
            conveyancetype.SetColName = "Code,Name";
            conveyancetype.SetFilterCol = "Code,Name";
            conveyancetype.Size = new Size(145, 21);
            conveyancetype.TabIndex = 12;
            conveyancetype.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel32
            // 
            myLabel32.AutoSize = true;
            myLabel32.BackColor = Color.Transparent;
            myLabel32.Location = new Point(460, 107);
            myLabel32.Name = "myLabel32";
            myLabel32.ShowBordColor = false;
            myLabel32.Size = new Size(53, 12);
            myLabel32.TabIndex = 679;
            myLabel32.Text = "运输工具";
            myLabel32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // PromiseItmes
            // 
            PromiseItmes.Border.Class = "TextBoxBorder";
            PromiseItmes.ForeColor = Color.Black;
            PromiseItmes.Location = new Point(764, 167);
            PromiseItmes.Name = "PromiseItmes";
            PromiseItmes.Number = false;
            PromiseItmes.Size = new Size(128, 21);
            PromiseItmes.TabIndex = 18;
            // 
            // GoodsPlace
            // 
            GoodsPlace.Border.Class = "TextBoxBorder";
            GoodsPlace.ForeColor = Color.Black;
            GoodsPlace.Location = new Point(519, 199);
            GoodsPlace.Name = "GoodsPlace";
            GoodsPlace.Number = false;
            GoodsPlace.Size = new Size(373, 21);
            GoodsPlace.TabIndex = 20;
            // 
            // myLabel1
            // 
            myLabel1.AutoSize = true;
            myLabel1.BackColor = Color.Transparent;
            myLabel1.Location = new Point(704, 167);
            myLabel1.Name = "myLabel1";
            myLabel1.ShowBordColor = false;
            myLabel1.Size = new Size(53, 12);
            myLabel1.TabIndex = 677;
            myLabel1.Text = "担保验放承诺标志";
            myLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // EntyPortCode
            // 
            EntyPortCode.DisplayField = "Code";
            EntyPortCode.DisplayMember = "Text";
            EntyPortCode.DrawMode = DrawMode.OwnerDrawFixed;
            EntyPortCode.Dt = null;
            EntyPortCode.FormattingEnabled = true;
            EntyPortCode.IsExists = false;
            EntyPortCode.ItemHeight = 16;
            EntyPortCode.Location = new Point(519, 136);
            EntyPortCode.Name = "EntyPortCode";
            EntyPortCode.PopAutosize = true;
            EntyPortCode.SetColName = "Code,Name";
            EntyPortCode.SetFilterCol = "Code,Name";
            EntyPortCode.Size = new Size(145, 22);
            EntyPortCode.TabIndex = 15;
            EntyPortCode.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel35
            // 
            myLabel35.AutoSize = true;
            myLabel35.BackColor = Color.Transparent;
            myLabel35.Location = new Point(436, 199);
            myLabel35.Name = "myLabel35";
            myLabel35.ShowBordColor = false;
            myLabel35.Size = new Size(77, 12);
            myLabel35.TabIndex = 677;
            myLabel35.Text = "存放地点";
            myLabel35.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel34
            // 
            myLabel34.AutoSize = true;
            myLabel34.BackColor = Color.Transparent;
            myLabel34.Location = new Point(448, 138);
            myLabel34.Name = "myLabel34";
            myLabel34.ShowBordColor = false;
            myLabel34.Size = new Size(65, 12);
            myLabel34.TabIndex = 678;
            myLabel34.Text = "到达口岸";
            myLabel34.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DespPortCode
            // 
            DespPortCode.DisplayField = "Code";
            DespPortCode.DisplayMember = "Text";
            DespPortCode.DrawMode = DrawMode.OwnerDrawFixed;
            DespPortCode.Dt = null;
            DespPortCode.FormattingEnabled = true;
            DespPortCode.IsExists = false;
            DespPortCode.ItemHeight = 15;
            DespPortCode.Location = new Point(519, 167);
            DespPortCode.Name = "DespPortCode";
            DespPortCode.PopAutosize = true;
            DespPortCode.SetColName = "Code,Name";
            DespPortCode.SetFilterCol = "Code,Name";
            DespPortCode.Size = new Size(145, 21);
            DespPortCode.TabIndex = 18;
            DespPortCode.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel21
            // 
            myLabel21.AutoSize = true;
            myLabel21.BackColor = Color.Transparent;
            myLabel21.Location = new Point(472, 167);
            myLabel21.Name = "myLabel21";
            myLabel21.ShowBordColor = false;
            myLabel21.Size = new Size(41, 12);
            myLabel21.TabIndex = 676;
            myLabel21.Text = "指运口岸";
            myLabel21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kind
            // 
            kind.DisplayField = "Code";
            kind.DisplayMember = "Text";
            kind.DrawMode = DrawMode.OwnerDrawFixed;
            kind.Dt = null;
            kind.FormattingEnabled = true;
            kind.IsExists = false;
            kind.ItemHeight = 15;
            kind.Location = new Point(764, 137);
            kind.Name = "kind";
            kind.PopAutosize = true;
            kind.SetColName = "Code,Name";
            kind.SetFilterCol = "Code,Name";
            kind.Size = new Size(128, 21);
            kind.TabIndex = 16;
            kind.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel8
            // 
            myLabel8.AutoSize = true;
            myLabel8.BackColor = Color.Transparent;
            myLabel8.Location = new Point(704, 138);
            myLabel8.Name = "myLabel8";
            myLabel8.ShowBordColor = false;
            myLabel8.Size = new Size(53, 12);
            myLabel8.TabIndex = 675;
            myLabel8.Text = "贸易国别";
            myLabel8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TradeCountry
            // 
            TradeCountry.DisplayField = "Code";
            TradeCountry.DisplayMember = "Text";
            TradeCountry.DrawMode = DrawMode.OwnerDrawFixed;
            TradeCountry.Dt = null;
            TradeCountry.FormattingEnabled = true;
            TradeCountry.IsExists = false;
            TradeCountry.ItemHeight = 15;
            TradeCountry.Location = new Point(764, 105);
            TradeCountry.Name = "TradeCountry";
            TradeCountry.PopAutosize = true;
            TradeCountry.SetColName = "Code,Name";
            TradeCountry.SetFilterCol = "Code,Name";
            TradeCountry.Size = new Size(128, 21);
            TradeCountry.TabIndex = 13;
            TradeCountry.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel20
            // 
            myLabel20.AutoSize = true;
            myLabel20.BackColor = Color.Transparent;
            myLabel20.Location = new Point(680, 107);
            myLabel20.Name = "myLabel20";
            myLabel20.ShowBordColor = false;
            myLabel20.Size = new Size(77, 12);
            myLabel20.TabIndex = 672;
            myLabel20.Text = "贸易国（地区）";
            myLabel20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // bargaintype
            // 
            bargaintype.DisplayField = "Code";
            bargaintype.DisplayMember = "Text";
            bargaintype.DrawMode = DrawMode.OwnerDrawFixed;
            bargaintype.Dt = null;
            bargaintype.FormattingEnabled = true;
            bargaintype.IsExists = false;
            bargaintype.ItemHeight = 15;
            bargaintype.Location = new Point(764, 74);
            bargaintype.Name = "bargaintype";
            bargaintype.PopAutosize = true;
            bargaintype.SetColName = "Code,Name";
            bargaintype.SetFilterCol = "Code,Name";
            bargaintype.Size = new Size(128, 21);
            bargaintype.TabIndex = 10;
            bargaintype.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel7
            // 
            myLabel7.AutoSize = true;
            myLabel7.BackColor = Color.Transparent;
            myLabel7.Location = new Point(704, 77);
            myLabel7.Name = "myLabel7";
            myLabel7.ShowBordColor = false;
            myLabel7.Size = new Size(53, 12);
            myLabel7.TabIndex = 673;
            myLabel7.Text = "成交方式";
            myLabel7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // supervisetype
            // 
            supervisetype.DisplayField = "Code";
            supervisetype.DisplayMember = "Text";
            supervisetype.DrawMode = DrawMode.OwnerDrawFixed;
            supervisetype.Dt = null;
            supervisetype.FormattingEnabled = true;
            supervisetype.IsExists = false;
            supervisetype.ItemHeight = 15;
            supervisetype.Location = new Point(263, 74);
            supervisetype.Name = "supervisetype";
            supervisetype.PopAutosize = true;
            supervisetype.SetColName = "Code,Name";
            supervisetype.SetFilterCol = "Code,Name";
            supervisetype.Size = new Size(145, 21);
            supervisetype.TabIndex = 8;
            supervisetype.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel6
            // 
            myLabel6.AutoSize = true;
            myLabel6.BackColor = Color.Transparent;
            myLabel6.Location = new Point(206, 77);
            myLabel6.Name = "myLabel6";
            myLabel6.ShowBordColor = false;
            myLabel6.Size = new Size(53, 12);
            myLabel6.TabIndex = 674;
            myLabel6.Text = "监管方式";
            myLabel6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // port
            // 
            port.DisplayField = "Code";
            port.DisplayMember = "Text";
            port.DrawMode = DrawMode.OwnerDrawFixed;
            port.Dt = null;
            port.FormattingEnabled = true;
            port.IsExists = false;
            port.ItemHeight = 15;
            port.Location = new Point(764, 12);
            port.Name = "port";
            port.PopAutosize = true;
            port.SetColName = "Code,Name";
            port.SetFilterCol = "Code,Name";
            port.Size = new Size(128, 21);
            port.TabIndex = 3;
            port.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel5
            // 
            myLabel5.AutoSize = true;
            myLabel5.BackColor = Color.Transparent;
            myLabel5.Location = new Point(692, 15);
            myLabel5.Name = "myLabel5";
            myLabel5.ShowBordColor = false;
            myLabel5.Size = new Size(65, 12);
            myLabel5.TabIndex = 671;
            myLabel5.Text = "进口口岸";
            myLabel5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // consignee
            // 
            consignee.Border.Class = "TextBoxBorder";
            consignee.ForeColor = Color.Black;
            consignee.Location = new Point(263, 43);
            consignee.Name = "consignee";
            consignee.Number = false;
            consignee.Size = new Size(145, 21);
            consignee.TabIndex = 4;
            // 
            // DeclCiqCode
            // 
            DeclCiqCode.Border.Class = "TextBoxBorder";
            DeclCiqCode.ForeColor = Color.Black;
            DeclCiqCode.Location = new Point(803, 43);
            DeclCiqCode.MaxLength = 10;
            DeclCiqCode.Name = "DeclCiqCode";
            DeclCiqCode.Number = false;
            DeclCiqCode.Size = new Size(89, 21);
            DeclCiqCode.TabIndex = 7;
            DeclCiqCode.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            DeclCiqCode.WatermarkText = "检验检疫代码";
            // 
            // consigneeno
            // 
            consigneeno.Border.Class = "TextBoxBorder";
            consigneeno.ForeColor = Color.Black;
            consigneeno.Location = new Point(675, 43);
            consigneeno.MaxLength = 10;
            consigneeno.Name = "consigneeno";
            consigneeno.Number = false;
            consigneeno.Size = new Size(129, 21);
            consigneeno.TabIndex = 6;
            consigneeno.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            consigneeno.WatermarkText = "进口批件 / B类证书编号";
            // 
            // AgentCodeScc
            // 
            AgentCodeScc.Border.Class = "TextBoxBorder";
            AgentCodeScc.ForeColor = Color.Black;
            AgentCodeScc.Location = new Point(519, 43);
            AgentCodeScc.MaxLength = 18;
            AgentCodeScc.Name = "AgentCodeScc";
            AgentCodeScc.Number = false;
            AgentCodeScc.Size = new Size(157, 21);
            AgentCodeScc.TabIndex = 5;
            // 
            // impose
            // 
            impose.DisplayField = "Code";
            impose.DisplayMember = "Text";
            impose.DrawMode = DrawMode.OwnerDrawFixed;
            impose.Dt = null;
            impose.FormattingEnabled = true;
            impose.IsExists = false;
            impose.ItemHeight = 15;
            impose.Location = new Point(519, 344);
            impose.Name = "impose";
            impose.PopAutosize = true;
            impose.SetColName = "Code,Name";
            impose.SetFilterCol = "Code,Name";
            impose.Size = new Size(373, 21);
            impose.TabIndex = 28;
            impose.Enter += new EventHandler(Combox_Enter);
            // 
            // DestinationCountry
            // 
            DestinationCountry.DisplayField = "Code";
            DestinationCountry.DisplayMember = "Text";
            DestinationCountry.DrawMode = DrawMode.OwnerDrawFixed;
            DestinationCountry.Dt = null;
            DestinationCountry.FormattingEnabled = true;
            DestinationCountry.IsExists = false;
            DestinationCountry.ItemHeight = 15;
            DestinationCountry.Location = new Point(519, 280);
            DestinationCountry.Name = "DestinationCountry";
            DestinationCountry.PopAutosize = true;
            DestinationCountry.SetColName = "Code,Name";
            DestinationCountry.SetFilterCol = "Code,Name";
            DestinationCountry.Size = new Size(373, 21);
            DestinationCountry.TabIndex = 24;
            DestinationCountry.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel13
            // 
            myLabel13.AutoSize = true;
            myLabel13.BackColor = Color.Transparent;
            myLabel13.Location = new Point(460, 348);
            myLabel13.Name = "myLabel13";
            myLabel13.ShowBordColor = false;
            myLabel13.Size = new Size(53, 12);
            myLabel13.TabIndex = 670;
            myLabel13.Text = "征免性质";
            myLabel13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            myLabel10.AutoSize = true;
            myLabel10.BackColor = Color.Transparent;
            myLabel10.Location = new Point(412, 284);
            myLabel10.Name = "myLabel10";
            myLabel10.ShowBordColor = false;
            myLabel10.Size = new Size(101, 12);
            myLabel10.TabIndex = 669;
            myLabel10.Text = "最终目的国（地区）";
            myLabel10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DestCode
            // 
            DestCode.DisplayField = "Code";
            DestCode.DisplayMember = "Text";
            DestCode.DrawMode = DrawMode.OwnerDrawFixed;
            DestCode.Dt = null;
            DestCode.FormattingEnabled = true;
            DestCode.IsExists = false;
            DestCode.ItemHeight = 15;
            DestCode.Location = new Point(519, 312);
            DestCode.Name = "DestCode";
            DestCode.PopAutosize = true;
            DestCode.SetColName = "Code,Name";
            DestCode.SetFilterCol = "Code,Name";
            DestCode.Size = new Size(373, 21);
            DestCode.TabIndex = 26;
            DestCode.Enter += new EventHandler(Combox_Enter);
            // 
            // DistrictCode
            // 
            DistrictCode.DisplayField = "Code";
            DistrictCode.DisplayMember = "Text";
            DistrictCode.DrawMode = DrawMode.OwnerDrawFixed;
            DistrictCode.Dt = null;
            DistrictCode.FormattingEnabled = true;
            DistrictCode.IsExists = false;
            DistrictCode.ItemHeight = 15;
            DistrictCode.Location = new Point(263, 312);
            DistrictCode.Name = "DistrictCode";
            DistrictCode.PopAutosize = true;
            DistrictCode.SetColName = "Code,Name";
            DistrictCode.SetFilterCol = "Code,Name";
            DistrictCode.Size = new Size(145, 21);
            DistrictCode.TabIndex = 25;
            DistrictCode.Enter += new EventHandler(Combox_Enter);
            // 
            // country
            // 
            country.DisplayField = "Code";
            country.DisplayMember = "Text";
            country.DrawMode = DrawMode.OwnerDrawFixed;
            country.Dt = null;
            country.FormattingEnabled = true;
            country.IsExists = false;
            country.ItemHeight = 15;
            country.Location = new Point(264, 280);
            country.Name = "country";
            country.PopAutosize = true;
            country.SetColName = "Code,Name";
            country.SetFilterCol = "Code,Name";
            country.Size = new Size(145, 21);
            country.TabIndex = 23;
            country.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel37
            // 
            myLabel37.AutoSize = true;
            myLabel37.BackColor = Color.Transparent;
            myLabel37.Location = new Point(448, 317);
            myLabel37.Name = "myLabel37";
            myLabel37.ShowBordColor = false;
            myLabel37.Size = new Size(65, 12);
            myLabel37.TabIndex = 668;
            myLabel37.Text = "目的地代码";
            myLabel37.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel36
            // 
            myLabel36.AutoSize = true;
            myLabel36.BackColor = Color.Transparent;
            myLabel36.Location = new Point(194, 317);
            myLabel36.Name = "myLabel36";
            myLabel36.ShowBordColor = false;
            myLabel36.Size = new Size(65, 12);
            myLabel36.TabIndex = 667;
            myLabel36.Text = "境内目的地代码";
            myLabel36.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            myLabel12.AutoSize = true;
            myLabel12.BackColor = Color.Transparent;
            myLabel12.Location = new Point(182, 283);
            myLabel12.Name = "myLabel12";
            myLabel12.ShowBordColor = false;
            myLabel12.Size = new Size(77, 12);
            myLabel12.TabIndex = 666;
            myLabel12.Text = "原产国";
            myLabel12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            myLabel16.AutoSize = true;
            myLabel16.BackColor = Color.Transparent;
            myLabel16.Location = new Point(460, 46);
            myLabel16.Name = "myLabel16";
            myLabel16.ShowBordColor = false;
            myLabel16.Size = new Size(53, 12);
            myLabel16.TabIndex = 655;
            myLabel16.Text = "代理单位";
            myLabel16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel46
            // 
            myLabel46.AutoSize = true;
            myLabel46.BackColor = Color.Transparent;
            myLabel46.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myLabel46.ForeColor = Color.SlateGray;
            myLabel46.Location = new Point(153, 259);
            myLabel46.Name = "myLabel46";
            myLabel46.ShowBordColor = false;
            myLabel46.Size = new Size(65, 12);
            myLabel46.TabIndex = 652;
            myLabel46.Text = "默认参数";
            myLabel46.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLine1
            // 
            myLine1.LineColor = Color.Gainsboro;
            myLine1.LineWidth = 1;
            myLine1.Location = new Point(146, 404);
            myLine1.Name = "myLine1";
            myLine1.Size = new Size(754, 1);
            myLine1.TabIndex = 651;
            myLine1.TabStop = false;
            // 
            // myLine5
            // 
            myLine5.LineColor = Color.Gainsboro;
            myLine5.LineWidth = 1;
            myLine5.Location = new Point(162, 264);
            myLine5.Name = "myLine5";
            myLine5.Size = new Size(747, 1);
            myLine5.TabIndex = 650;
            myLine5.TabStop = false;
            // 
            // UseTo
            // 
            UseTo.DisplayField = "Code";
            UseTo.DisplayMember = "Text";
            UseTo.DrawMode = DrawMode.OwnerDrawFixed;
            UseTo.Dt = null;
            UseTo.FormattingEnabled = true;
            UseTo.IsExists = true;
            UseTo.ItemHeight = 15;
            UseTo.Location = new Point(263, 376);
            UseTo.Name = "UseTo";
            UseTo.PopAutosize = true;
            UseTo.SetColName = "Code,Name";
            UseTo.SetFilterCol = "Code,Name";
            UseTo.Size = new Size(145, 21);
            UseTo.TabIndex = 29;
            UseTo.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel47
            // 
            myLabel47.AutoSize = true;
            myLabel47.BackColor = Color.Transparent;
            myLabel47.Location = new Point(230, 382);
            myLabel47.Name = "myLabel47";
            myLabel47.ShowBordColor = false;
            myLabel47.Size = new Size(29, 12);
            myLabel47.TabIndex = 648;
            myLabel47.Text = "用途";
            myLabel47.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GoodsAttr
            // 
            GoodsAttr.DisplayField = "Code";
            GoodsAttr.DisplayMember = "Text";
            GoodsAttr.DrawMode = DrawMode.OwnerDrawFixed;
            GoodsAttr.Dt = null;
            GoodsAttr.FormattingEnabled = true;
            GoodsAttr.IsExists = false;
            GoodsAttr.ItemHeight = 15;
            GoodsAttr.Location = new Point(263, 344);
            GoodsAttr.Name = "GoodsAttr";
            GoodsAttr.PopAutosize = true;
            GoodsAttr.SetColName = "Code,Name";
            GoodsAttr.SetFilterCol = "Code,Name";
            GoodsAttr.Size = new Size(145, 21);
            GoodsAttr.TabIndex = 27;
            GoodsAttr.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel48
            // 
            myLabel48.AutoSize = true;
            myLabel48.BackColor = Color.Transparent;
            myLabel48.Location = new Point(206, 351);
            myLabel48.Name = "myLabel48";
            myLabel48.ShowBordColor = false;
            myLabel48.Size = new Size(53, 12);
            myLabel48.TabIndex = 649;
            myLabel48.Text = "货物属性";
            myLabel48.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel72
            // 
            myLabel72.AutoSize = true;
            myLabel72.BackColor = Color.Transparent;
            myLabel72.Location = new Point(448, 15);
            myLabel72.Name = "myLabel72";
            myLabel72.ShowBordColor = false;
            myLabel72.Size = new Size(65, 12);
            myLabel72.TabIndex = 647;
            myLabel72.Text = "关区";
            myLabel72.TextAlign = ContentAlignment.MiddleRight;
            // 
            // declareciq
            // 
            declareciq.DisplayField = "Code";
            declareciq.DisplayMember = "Text";
            declareciq.DrawMode = DrawMode.OwnerDrawFixed;
            declareciq.Dt = null;
            declareciq.FormattingEnabled = true;
            declareciq.IsExists = false;
            declareciq.ItemHeight = 15;
            declareciq.Location = new Point(263, 12);
            declareciq.Name = "declareciq";
            declareciq.PopAutosize = true;
            declareciq.SetColName = "Code,Name";
            declareciq.SetFilterCol = "Code,Name";
            declareciq.Size = new Size(145, 21);
            declareciq.TabIndex = 1;
            declareciq.Enter += new EventHandler(Combox_Enter);
            // 
            // Customstype
            // 
            Customstype.DisplayField = "Code";
            Customstype.DisplayMember = "Text";
            Customstype.DrawMode = DrawMode.OwnerDrawFixed;
            Customstype.Dt = null;
            Customstype.FormattingEnabled = true;
            Customstype.IsExists = false;
            Customstype.ItemHeight = 15;
            Customstype.Location = new Point(519, 12);
            Customstype.Name = "Customstype";
            Customstype.PopAutosize = true;
            Customstype.SetColName = "Code,Name";
            Customstype.SetFilterCol = "Code,Name";
            Customstype.Size = new Size(145, 21);
            Customstype.TabIndex = 2;
            Customstype.Enter += new EventHandler(Combox_Enter);
            // 
            // InspOrgCode
            // 
            InspOrgCode.DisplayField = "Code";
            InspOrgCode.DisplayMember = "Text";
            InspOrgCode.DrawMode = DrawMode.OwnerDrawFixed;
            InspOrgCode.Dt = null;
            InspOrgCode.FormattingEnabled = true;
            InspOrgCode.IsExists = false;
            InspOrgCode.ItemHeight = 15;
            InspOrgCode.Location = new Point(263, 199);
            InspOrgCode.Name = "InspOrgCode";
            InspOrgCode.PopAutosize = true;
            InspOrgCode.SetColName = "Code,Name";
            InspOrgCode.SetFilterCol = "Code,Name";
            InspOrgCode.Size = new Size(145, 21);
            InspOrgCode.TabIndex = 19;
            InspOrgCode.Enter += new EventHandler(Combox_Enter);
            // 
            // PurpOrgCode
            // 
            PurpOrgCode.DisplayField = "Code";
            PurpOrgCode.DisplayMember = "Text";
            PurpOrgCode.DrawMode = DrawMode.OwnerDrawFixed;
            PurpOrgCode.Dt = null;
            PurpOrgCode.FormattingEnabled = true;
            PurpOrgCode.IsExists = false;
            PurpOrgCode.ItemHeight = 15;
            PurpOrgCode.Location = new Point(263, 167);
            PurpOrgCode.Name = "PurpOrgCode";
            PurpOrgCode.PopAutosize = true;
            PurpOrgCode.SetColName = "Code,Name";
            PurpOrgCode.SetFilterCol = "Code,Name";
            PurpOrgCode.Size = new Size(145, 21);
            PurpOrgCode.TabIndex = 17;
            PurpOrgCode.Enter += new EventHandler(Combox_Enter);
            // 
            // VsaOrgCode
            // 
            VsaOrgCode.DisplayField = "Code";
            VsaOrgCode.DisplayMember = "Text";
            VsaOrgCode.DrawMode = DrawMode.OwnerDrawFixed;
            VsaOrgCode.Dt = null;
            VsaOrgCode.FormattingEnabled = true;
            VsaOrgCode.IsExists = false;
            VsaOrgCode.ItemHeight = 15;
            VsaOrgCode.Location = new Point(263, 137);
            VsaOrgCode.Name = "VsaOrgCode";
            VsaOrgCode.PopAutosize = true;
            VsaOrgCode.SetColName = "Code,Name";
            VsaOrgCode.SetFilterCol = "Code,Name";
            VsaOrgCode.Size = new Size(145, 21);
            VsaOrgCode.TabIndex = 14;
            VsaOrgCode.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel44
            // 
            myLabel44.AutoSize = true;
            myLabel44.BackColor = Color.Transparent;
            myLabel44.Location = new Point(158, 199);
            myLabel44.Name = "myLabel44";
            myLabel44.ShowBordColor = false;
            myLabel44.Size = new Size(101, 12);
            myLabel44.TabIndex = 644;
            myLabel44.Text = "查验部门";
            myLabel44.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel45
            // 
            myLabel45.AutoSize = true;
            myLabel45.BackColor = Color.Transparent;
            myLabel45.Location = new Point(146, 167);
            myLabel45.Name = "myLabel45";
            myLabel45.ShowBordColor = false;
            myLabel45.Size = new Size(113, 12);
            myLabel45.TabIndex = 645;
            myLabel45.Text = "消费使用单位";
            myLabel45.TextAlign = ContentAlignment.MiddleRight;
            // 
            // OrgCode
            // 
            OrgCode.DisplayField = "Code";
            OrgCode.DisplayMember = "Text";
            OrgCode.DrawMode = DrawMode.OwnerDrawFixed;
            OrgCode.Dt = null;
            OrgCode.FormattingEnabled = true;
            OrgCode.IsExists = false;
            OrgCode.ItemHeight = 15;
            OrgCode.Location = new Point(263, 231);
            OrgCode.Name = "OrgCode";
            OrgCode.PopAutosize = true;
            OrgCode.SetColName = "Code,Name";
            OrgCode.SetFilterCol = "Code,Name";
            OrgCode.Size = new Size(145, 21);
            OrgCode.TabIndex = 21;
            OrgCode.Enter += new EventHandler(Combox_Enter);
            // 
            // myLabel43
            // 
            myLabel43.AutoSize = true;
            myLabel43.BackColor = Color.Transparent;
            myLabel43.Location = new Point(206, 138);
            myLabel43.Name = "myLabel43";
            myLabel43.ShowBordColor = false;
            myLabel43.Size = new Size(53, 12);
            myLabel43.TabIndex = 642;
            myLabel43.Text = "使用单位码";
            myLabel43.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel42
            // 
            myLabel42.AutoSize = true;
            myLabel42.BackColor = Color.Transparent;
            myLabel42.Location = new Point(158, 233);
            myLabel42.Name = "myLabel42";
            myLabel42.ShowBordColor = false;
            myLabel42.Size = new Size(101, 12);
            myLabel42.TabIndex = 643;
            myLabel42.Text = "收发货人代码";
            myLabel42.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel70
            // 
            myLabel70.AutoSize = true;
            myLabel70.BackColor = Color.Transparent;
            myLabel70.Location = new Point(194, 15);
            myLabel70.Name = "myLabel70";
            myLabel70.ShowBordColor = false;
            myLabel70.Size = new Size(65, 12);
            myLabel70.TabIndex = 646;
            myLabel70.Text = "申报地海关";
            myLabel70.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel71
            // 
            myLabel71.AutoSize = true;
            myLabel71.BackColor = Color.Transparent;
            myLabel71.Location = new Point(182, 46);
            myLabel71.Name = "myLabel71";
            myLabel71.ShowBordColor = false;
            myLabel71.Size = new Size(77, 12);
            myLabel71.TabIndex = 641;
            myLabel71.Text = "收货单位名称";
            myLabel71.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Btn_Clear
            // 
            Btn_Clear.BackColor = Color.Transparent;
            Btn_Clear.Location = new Point(708, 414);
            Btn_Clear.Name = "Btn_Clear";
            Btn_Clear.Size = new Size(58, 25);
            Btn_Clear.TabIndex = 685;
            Btn_Clear.TabStop = false;
            Btn_Clear.Text = "清空";
            Btn_Clear.UseVisualStyleBackColor = true;
            Btn_Clear.Click += new EventHandler(Btn_Clear_Click);
            // 
            // FrmDefaultData
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(906, 476);
            Controls.Add(MyPanel);
            MinimizeBox = false;
            Name = "FrmDefaultData";
            Text = "默认数据设置";
            Load += new EventHandler(FrmDefaultData_Load);
            MyPanel.ResumeLayout(false);
            MyPanel.PerformLayout();
            ((ISupportInitialize)MainList).EndInit();
            ResumeLayout(false);
        }
    }
}
