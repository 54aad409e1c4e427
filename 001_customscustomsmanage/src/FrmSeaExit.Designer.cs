using System.Drawing;
using System.Windows.Forms;

namespace customs.customsmanage
{
    public partial class FrmSeaExit
    {
        /// <summary>
        /// The controls of the sea export editor, laid out plainly: the toolbar, the head fields in rows of four (label and box),
        /// the goods line fields, the goods line buttons and the goods list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.MainList = new System.Windows.Forms.DataGridView();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Print = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Approve = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_saveas = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_newgon = new System.Windows.Forms.ToolStripButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.remarks = new MyControls.MyComTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tradeunit = new MyControls.MyComTextBox();
            this.tradeunitAddress = new MyControls.MyComTextBox();
            this.OverseasConsignorEname = new MyControls.MyComTextBox();
            this.OverseasConsignorAddress = new MyControls.MyComTextBox();
            this.tradeunitTel = new MyControls.MyComTextBox();
            this.OverseasConsignorTel = new MyControls.MyComTextBox();
            this.consigno = new MyControls.MyComTextBox();
            this.declarationdate = new MyControls.MyComTextBox();
            this.exportdate = new MyControls.MyComTextBox();
            this.isCheck = new MyControls.MyComTextBox();
            this.customsno = new MyControls.MyComTextBox();
            this.trucktype = new MyControls.MyComTextBox();
            this.volume = new MyControls.MyComTextBox();
            this.Btn_exportdate = new MyControls.MyFlatButton();
            this.Btn_declarationdate = new MyControls.MyFlatButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblShipname = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.client_name = new MyControls.MyComTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Panel_PdOp = new System.Windows.Forms.Panel();
            this.Btn_AddPd = new MyControls.MyFlatButton();
            this.Btn_DelPd = new MyControls.MyFlatButton();
            this.Btn_DownRow = new MyControls.MyFlatButton();
            this.Btn_UpRow = new MyControls.MyFlatButton();
            this.Btn_MoveDown = new MyControls.MyFlatButton();
            this.Btn_MoveUp = new MyControls.MyFlatButton();
            this.Btn_SelectPd = new MyControls.MyFlatButton();
            this.Btn_CopyPd = new MyControls.MyFlatButton();
            this.Btn_InsertPd = new MyControls.MyFlatButton();
            this.label37 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Txtsortno = new MyControls.MyComTextBox();
            this.goodno = new MyControls.MyComTextBox();
            this.goodname = new MyControls.MyComTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.spec = new MyControls.MyComTextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.country = new MyControls.MyComTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.qty = new MyControls.MyComTextBox();
            this.unit = new MyControls.MyComTextBox();
            this.prc = new MyControls.MyComTextBox();
            this.amt = new MyControls.MyComTextBox();
            this.currency = new MyControls.MyComTextBox();
            this.consignee = new MyControls.MyComTextBox();
            this.shipname = new MyControls.MyComTextBox();
            this.voy = new MyControls.MyComTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.packages = new MyControls.MyComTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.grossweight = new MyControls.MyComTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.Dimensions = new MyControls.MyComTextBox();
            this.Lbl_DespPortCode = new System.Windows.Forms.Label();
            this.DespPortCode = new MyControls.MyComTextBox();
            this.Lbl_ladeport = new System.Windows.Forms.Label();
            this.ladeport = new MyControls.MyComTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.bargainon = new MyControls.MyComTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.conveyance = new MyControls.MyComTextBox();
            this.MainPanel = new MyControls.MyPanel();
            this.label72 = new System.Windows.Forms.Label();
            this.DespDate = new MyControls.MyComTextBox();
            this.btn_DespDate = new MyControls.MyFlatButton();
            this.port = new MyControls.MyComTextBox();
            this.lbl_port = new System.Windows.Forms.Label();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvcountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new MyControls.MyComTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ComWeigh = new MyControls.MyComTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.packtype = new MyControls.MyComTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.Notifitel = new MyControls.MyComTextBox();
            this.Notifiaddress = new MyControls.MyComTextBox();
            this.Notifier = new MyControls.MyComTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pdename = new MyControls.MyComTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.OverseasConsignorCname = new MyControls.MyComTextBox();
            this.OverseasConsignorAddr = new MyControls.MyComTextBox();
            this.DomesticConsigneeEname = new MyControls.MyComTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.shippingInstructionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.carryfeesigo = new MyControls.MyComTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.sundryfeesigo = new MyControls.MyComTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.contractno = new MyControls.MyComTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.carryno = new MyControls.MyComTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.carryfeecur = new MyControls.MyComTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.carryfee = new MyControls.MyComTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.VsaOrgCode = new MyControls.MyComTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.protectfeecur = new MyControls.MyComTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.assistbill = new MyControls.MyComTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.licenseno = new MyControls.MyComTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.Btn_PayWill = new System.Windows.Forms.ToolStripMenuItem();
            this.CorrelationNo = new MyControls.MyComTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.CorrelationReasonFlag = new MyControls.MyComTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.SpecDeclFlag = new MyControls.MyComTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.AppBillShow = new MyControls.MyComTextBox();
            this.MarkNo = new MyControls.MyComTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.Btn_MulMarkNo = new MyControls.MyFlatButton();
            this.OrigBoxFlag = new MyControls.MyComTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.EntQualifNo = new MyControls.MyComTextBox();
            this.BLNo = new MyControls.MyComTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.btn_remarks = new MyControls.MyFlatButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.Panel_PdOp.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // MainTool
            //
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btn_newgon, this.toolStripSeparator2, this.btn_save, this.btn_saveas, this.toolStripSeparator4, this.Btn_Approve, this.toolStripSeparator, this.Btn_Print, this.toolStripSeparator1, this.btn_close });
            this.MainTool.Name = "MainTool";
            this.MainTool.Text = "toolStrip1";
            this.btn_newgon.Name = "btn_newgon";
            this.btn_newgon.Text = "新增";
            this.btn_newgon.Click += new System.EventHandler(this.btn_newgon_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_saveas.Name = "btn_saveas";
            this.btn_saveas.Text = "另存";
            this.btn_saveas.Click += new System.EventHandler(this.btn_saveas_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Text = "审核";
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Text = "打印";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.Btn_Print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.shippingInstructionsToolStripMenuItem, this.Btn_PayWill });
            this.shippingInstructionsToolStripMenuItem.Name = "shippingInstructionsToolStripMenuItem";
            this.shippingInstructionsToolStripMenuItem.Text = "打单";
            this.shippingInstructionsToolStripMenuItem.Click += new System.EventHandler(this.shippingInstructionsToolStripMenuItem_Click);
            this.Btn_PayWill.Name = "Btn_PayWill";
            this.Btn_PayWill.Text = "付款通知书";
            this.Btn_PayWill.Click += new System.EventHandler(this.Btn_PayWill_Click);
            //
            // remarks
            //
            this.label5.Location = new System.Drawing.Point(4, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.Text = "备注";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.remarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remarks.Location = new System.Drawing.Point(96, 7);
            this.remarks.Name = "remarks";
            this.remarks.SetColName = "name";
            this.remarks.Size = new System.Drawing.Size(150, 21);
            this.remarks.Enter += new System.EventHandler(this.Combox_Enter);
            this.remarks.Leave += new System.EventHandler(this.Combox_Leav);
            this.remarks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.btn_remarks.Location = new System.Drawing.Point(247, 7);
            this.btn_remarks.Name = "btn_remarks";
            this.btn_remarks.Size = new System.Drawing.Size(21, 21);
            this.btn_remarks.Text = "...";
            this.btn_remarks.TabStop = false;
            this.btn_remarks.Click += new System.EventHandler(this.btn_remarks_Click);
            //
            // tradeunit
            //
            this.label28.Location = new System.Drawing.Point(272, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 21);
            this.label28.Text = "经营单位";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tradeunit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tradeunit.Location = new System.Drawing.Point(364, 7);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.SetColName = "name";
            this.tradeunit.Size = new System.Drawing.Size(150, 21);
            this.tradeunit.Enter += new System.EventHandler(this.Combox_Enter);
            this.tradeunit.Leave += new System.EventHandler(this.Combox_Leav);
            this.tradeunit.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.tradeunit_AfterSelector);
            //
            // tradeunitAddress
            //
            this.label6.Location = new System.Drawing.Point(540, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.Text = "经营单位地址";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tradeunitAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tradeunitAddress.Location = new System.Drawing.Point(632, 7);
            this.tradeunitAddress.Name = "tradeunitAddress";
            this.tradeunitAddress.SetColName = "name";
            this.tradeunitAddress.Size = new System.Drawing.Size(150, 21);
            this.tradeunitAddress.Enter += new System.EventHandler(this.Combox_Enter);
            this.tradeunitAddress.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // OverseasConsignorEname
            //
            this.label1.Location = new System.Drawing.Point(808, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.Text = "境外收发货人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OverseasConsignorEname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverseasConsignorEname.Location = new System.Drawing.Point(900, 7);
            this.OverseasConsignorEname.Name = "OverseasConsignorEname";
            this.OverseasConsignorEname.SetColName = "name";
            this.OverseasConsignorEname.Size = new System.Drawing.Size(150, 21);
            this.OverseasConsignorEname.Enter += new System.EventHandler(this.Combox_Enter);
            this.OverseasConsignorEname.Leave += new System.EventHandler(this.Combox_Leav);
            this.OverseasConsignorEname.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.OverseasConsignorEname_AfterSelector);
            //
            // OverseasConsignorAddress
            //
            this.label18.Location = new System.Drawing.Point(4, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 21);
            this.label18.Text = "境外收发货人地址";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OverseasConsignorAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverseasConsignorAddress.Location = new System.Drawing.Point(96, 33);
            this.OverseasConsignorAddress.Name = "OverseasConsignorAddress";
            this.OverseasConsignorAddress.SetColName = "name";
            this.OverseasConsignorAddress.Size = new System.Drawing.Size(150, 21);
            this.OverseasConsignorAddress.Enter += new System.EventHandler(this.Combox_Enter);
            this.OverseasConsignorAddress.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // tradeunitTel
            //
            this.label15.Location = new System.Drawing.Point(272, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 21);
            this.label15.Text = "经营单位电话";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tradeunitTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tradeunitTel.Location = new System.Drawing.Point(364, 33);
            this.tradeunitTel.Name = "tradeunitTel";
            this.tradeunitTel.SetColName = "name";
            this.tradeunitTel.Size = new System.Drawing.Size(150, 21);
            this.tradeunitTel.Enter += new System.EventHandler(this.Combox_Enter);
            this.tradeunitTel.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // OverseasConsignorTel
            //
            this.label19.Location = new System.Drawing.Point(540, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 21);
            this.label19.Text = "境外收发货人电话";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OverseasConsignorTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverseasConsignorTel.Location = new System.Drawing.Point(632, 33);
            this.OverseasConsignorTel.Name = "OverseasConsignorTel";
            this.OverseasConsignorTel.SetColName = "name";
            this.OverseasConsignorTel.Size = new System.Drawing.Size(150, 21);
            this.OverseasConsignorTel.Enter += new System.EventHandler(this.Combox_Enter);
            this.OverseasConsignorTel.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // consigno
            //
            this.label3.Location = new System.Drawing.Point(808, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.Text = "托运单号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.consigno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.consigno.Location = new System.Drawing.Point(900, 33);
            this.consigno.Name = "consigno";
            this.consigno.SetColName = "name";
            this.consigno.Size = new System.Drawing.Size(150, 21);
            this.consigno.Enter += new System.EventHandler(this.Combox_Enter);
            this.consigno.Leave += new System.EventHandler(this.Combox_Leav);
            this.consigno.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.consigno_AfterSelector);
            //
            // declarationdate
            //
            this.label2.Location = new System.Drawing.Point(4, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.Text = "申报日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.declarationdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.declarationdate.Location = new System.Drawing.Point(96, 59);
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.SetColName = "name";
            this.declarationdate.Size = new System.Drawing.Size(150, 21);
            this.declarationdate.Enter += new System.EventHandler(this.Combox_Enter);
            this.declarationdate.Leave += new System.EventHandler(this.Combox_Leav);
            this.declarationdate.Validated += new System.EventHandler(this.DatetimeOk);
            this.Btn_declarationdate.Location = new System.Drawing.Point(247, 59);
            this.Btn_declarationdate.Name = "Btn_declarationdate";
            this.Btn_declarationdate.Size = new System.Drawing.Size(21, 21);
            this.Btn_declarationdate.Text = "...";
            this.Btn_declarationdate.TabStop = false;
            this.Btn_declarationdate.Click += new System.EventHandler(this.Btn_declarationdate_Click);
            //
            // exportdate
            //
            this.label16.Location = new System.Drawing.Point(272, 59);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 21);
            this.label16.Text = "出口日期";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.exportdate.Location = new System.Drawing.Point(364, 59);
            this.exportdate.Name = "exportdate";
            this.exportdate.SetColName = "name";
            this.exportdate.Size = new System.Drawing.Size(150, 21);
            this.exportdate.Enter += new System.EventHandler(this.Combox_Enter);
            this.exportdate.Leave += new System.EventHandler(this.Combox_Leav);
            this.exportdate.Validated += new System.EventHandler(this.DatetimeOk);
            this.exportdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.exportdate_KeyDown);
            this.exportdate.Tag = "1900-01-01 00:00:00";
            this.Btn_exportdate.Location = new System.Drawing.Point(515, 59);
            this.Btn_exportdate.Name = "Btn_exportdate";
            this.Btn_exportdate.Size = new System.Drawing.Size(21, 21);
            this.Btn_exportdate.Text = "...";
            this.Btn_exportdate.TabStop = false;
            this.Btn_exportdate.Click += new System.EventHandler(this.Btn_exportdate_Click);
            //
            // isCheck
            //
            this.label12.Location = new System.Drawing.Point(540, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 21);
            this.label12.Text = "查验";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.isCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.isCheck.Location = new System.Drawing.Point(632, 59);
            this.isCheck.Name = "isCheck";
            this.isCheck.SetColName = "name";
            this.isCheck.Size = new System.Drawing.Size(150, 21);
            this.isCheck.Enter += new System.EventHandler(this.Combox_Enter);
            this.isCheck.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // customsno
            //
            this.label10.Location = new System.Drawing.Point(808, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.Text = "报关单号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customsno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customsno.Location = new System.Drawing.Point(900, 59);
            this.customsno.Name = "customsno";
            this.customsno.SetColName = "name";
            this.customsno.Size = new System.Drawing.Size(150, 21);
            this.customsno.Enter += new System.EventHandler(this.Combox_Enter);
            this.customsno.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // trucktype
            //
            this.label13.Location = new System.Drawing.Point(4, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 21);
            this.label13.Text = "箱型";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.trucktype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trucktype.Location = new System.Drawing.Point(96, 85);
            this.trucktype.Name = "trucktype";
            this.trucktype.SetColName = "name";
            this.trucktype.Size = new System.Drawing.Size(150, 21);
            this.trucktype.Enter += new System.EventHandler(this.Combox_Enter);
            this.trucktype.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // volume
            //
            this.label9.Location = new System.Drawing.Point(272, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 21);
            this.label9.Text = "体积";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.volume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.volume.Location = new System.Drawing.Point(364, 85);
            this.volume.Name = "volume";
            this.volume.SetColName = "name";
            this.volume.Size = new System.Drawing.Size(150, 21);
            this.volume.Enter += new System.EventHandler(this.Combox_Enter);
            this.volume.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // client_name
            //
            this.label8.Location = new System.Drawing.Point(540, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.client_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.client_name.Location = new System.Drawing.Point(632, 85);
            this.client_name.Name = "client_name";
            this.client_name.SetColName = "name";
            this.client_name.Size = new System.Drawing.Size(150, 21);
            this.client_name.Enter += new System.EventHandler(this.Combox_Enter);
            this.client_name.Leave += new System.EventHandler(this.Combox_Leav);
            this.client_name.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.client_name_AfterSelector);
            this.client_name.Tag = "1900-01-01 00:00:00";
            //
            // consignee
            //
            this.label11.Location = new System.Drawing.Point(808, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 21);
            this.label11.Text = "收货单位";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.consignee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.consignee.Location = new System.Drawing.Point(900, 85);
            this.consignee.Name = "consignee";
            this.consignee.SetColName = "name";
            this.consignee.Size = new System.Drawing.Size(150, 21);
            this.consignee.Enter += new System.EventHandler(this.Combox_Enter);
            this.consignee.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // shipname
            //
            this.lblShipname.Location = new System.Drawing.Point(4, 111);
            this.lblShipname.Name = "lblShipname";
            this.lblShipname.Size = new System.Drawing.Size(90, 21);
            this.lblShipname.Text = "船名";
            this.lblShipname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.shipname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shipname.Location = new System.Drawing.Point(96, 111);
            this.shipname.Name = "shipname";
            this.shipname.SetColName = "name";
            this.shipname.Size = new System.Drawing.Size(150, 21);
            this.shipname.Enter += new System.EventHandler(this.Combox_Enter);
            this.shipname.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // voy
            //
            this.label14.Location = new System.Drawing.Point(272, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.Text = "航次";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.voy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.voy.Location = new System.Drawing.Point(364, 111);
            this.voy.Name = "voy";
            this.voy.SetColName = "name";
            this.voy.Size = new System.Drawing.Size(150, 21);
            this.voy.Enter += new System.EventHandler(this.Combox_Enter);
            this.voy.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // packages
            //
            this.label37.Location = new System.Drawing.Point(540, 111);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 21);
            this.label37.Text = "件数";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.packages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.packages.Location = new System.Drawing.Point(632, 111);
            this.packages.Name = "packages";
            this.packages.SetColName = "name";
            this.packages.Size = new System.Drawing.Size(150, 21);
            this.packages.Enter += new System.EventHandler(this.Combox_Enter);
            this.packages.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // grossweight
            //
            this.label31.Location = new System.Drawing.Point(808, 111);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 21);
            this.label31.Text = "毛重";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grossweight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grossweight.Location = new System.Drawing.Point(900, 111);
            this.grossweight.Name = "grossweight";
            this.grossweight.SetColName = "name";
            this.grossweight.Size = new System.Drawing.Size(150, 21);
            this.grossweight.Enter += new System.EventHandler(this.Combox_Enter);
            this.grossweight.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // Dimensions
            //
            this.label29.Location = new System.Drawing.Point(4, 137);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 21);
            this.label29.Text = "尺寸";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Dimensions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dimensions.Location = new System.Drawing.Point(96, 137);
            this.Dimensions.Name = "Dimensions";
            this.Dimensions.SetColName = "name";
            this.Dimensions.Size = new System.Drawing.Size(150, 21);
            this.Dimensions.Enter += new System.EventHandler(this.Combox_Enter);
            this.Dimensions.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // DespPortCode
            //
            this.Lbl_DespPortCode.Location = new System.Drawing.Point(272, 137);
            this.Lbl_DespPortCode.Name = "Lbl_DespPortCode";
            this.Lbl_DespPortCode.Size = new System.Drawing.Size(90, 21);
            this.Lbl_DespPortCode.Text = "启运港";
            this.Lbl_DespPortCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DespPortCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DespPortCode.Location = new System.Drawing.Point(364, 137);
            this.DespPortCode.Name = "DespPortCode";
            this.DespPortCode.SetColName = "name";
            this.DespPortCode.Size = new System.Drawing.Size(150, 21);
            this.DespPortCode.Enter += new System.EventHandler(this.Combox_Enter);
            this.DespPortCode.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // ladeport
            //
            this.Lbl_ladeport.Location = new System.Drawing.Point(540, 137);
            this.Lbl_ladeport.Name = "Lbl_ladeport";
            this.Lbl_ladeport.Size = new System.Drawing.Size(90, 21);
            this.Lbl_ladeport.Text = "装货港";
            this.Lbl_ladeport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ladeport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ladeport.Location = new System.Drawing.Point(632, 137);
            this.ladeport.Name = "ladeport";
            this.ladeport.SetColName = "name";
            this.ladeport.Size = new System.Drawing.Size(150, 21);
            this.ladeport.Enter += new System.EventHandler(this.Combox_Enter);
            this.ladeport.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // bargainon
            //
            this.label44.Location = new System.Drawing.Point(808, 137);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(90, 21);
            this.label44.Text = "成交方式";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bargainon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bargainon.Location = new System.Drawing.Point(900, 137);
            this.bargainon.Name = "bargainon";
            this.bargainon.SetColName = "name";
            this.bargainon.Size = new System.Drawing.Size(150, 21);
            this.bargainon.Enter += new System.EventHandler(this.Combox_Enter);
            this.bargainon.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // conveyance
            //
            this.label65.Location = new System.Drawing.Point(4, 163);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(90, 21);
            this.label65.Text = "运输方式";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.conveyance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.conveyance.Location = new System.Drawing.Point(96, 163);
            this.conveyance.Name = "conveyance";
            this.conveyance.SetColName = "name";
            this.conveyance.Size = new System.Drawing.Size(150, 21);
            this.conveyance.Enter += new System.EventHandler(this.Combox_Enter);
            this.conveyance.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // DespDate
            //
            this.label72.Location = new System.Drawing.Point(272, 163);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(90, 21);
            this.label72.Text = "启运日期";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DespDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DespDate.Location = new System.Drawing.Point(364, 163);
            this.DespDate.Name = "DespDate";
            this.DespDate.SetColName = "name";
            this.DespDate.Size = new System.Drawing.Size(150, 21);
            this.DespDate.Enter += new System.EventHandler(this.Combox_Enter);
            this.DespDate.Leave += new System.EventHandler(this.Combox_Leav);
            this.DespDate.Validated += new System.EventHandler(this.DatetimeOk);
            this.btn_DespDate.Location = new System.Drawing.Point(515, 163);
            this.btn_DespDate.Name = "btn_DespDate";
            this.btn_DespDate.Size = new System.Drawing.Size(21, 21);
            this.btn_DespDate.Text = "...";
            this.btn_DespDate.TabStop = false;
            this.btn_DespDate.Click += new System.EventHandler(this.btn_DespDate_Click);
            //
            // port
            //
            this.lbl_port.Location = new System.Drawing.Point(540, 163);
            this.lbl_port.Name = "lbl_port";
            this.lbl_port.Size = new System.Drawing.Size(90, 21);
            this.lbl_port.Text = "口岸";
            this.lbl_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.port.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.port.Location = new System.Drawing.Point(632, 163);
            this.port.Name = "port";
            this.port.SetColName = "name";
            this.port.Size = new System.Drawing.Size(150, 21);
            this.port.Enter += new System.EventHandler(this.Combox_Enter);
            this.port.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // ComWeigh
            //
            this.label38.Location = new System.Drawing.Point(808, 163);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(90, 21);
            this.label38.Text = "计费重量";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ComWeigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ComWeigh.Location = new System.Drawing.Point(900, 163);
            this.ComWeigh.Name = "ComWeigh";
            this.ComWeigh.SetColName = "name";
            this.ComWeigh.Size = new System.Drawing.Size(150, 21);
            this.ComWeigh.Enter += new System.EventHandler(this.Combox_Enter);
            this.ComWeigh.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // packtype
            //
            this.label55.Location = new System.Drawing.Point(4, 189);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(90, 21);
            this.label55.Text = "包装种类";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.packtype.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.packtype.Location = new System.Drawing.Point(96, 189);
            this.packtype.Name = "packtype";
            this.packtype.SetColName = "name";
            this.packtype.Size = new System.Drawing.Size(150, 21);
            this.packtype.Enter += new System.EventHandler(this.Combox_Enter);
            this.packtype.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // Notifitel
            //
            this.label56.Location = new System.Drawing.Point(272, 189);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 21);
            this.label56.Text = "通知人电话";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Notifitel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Notifitel.Location = new System.Drawing.Point(364, 189);
            this.Notifitel.Name = "Notifitel";
            this.Notifitel.SetColName = "name";
            this.Notifitel.Size = new System.Drawing.Size(150, 21);
            this.Notifitel.Enter += new System.EventHandler(this.Combox_Enter);
            this.Notifitel.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // Notifiaddress
            //
            this.label57.Location = new System.Drawing.Point(540, 189);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 21);
            this.label57.Text = "通知人地址";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Notifiaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Notifiaddress.Location = new System.Drawing.Point(632, 189);
            this.Notifiaddress.Name = "Notifiaddress";
            this.Notifiaddress.SetColName = "name";
            this.Notifiaddress.Size = new System.Drawing.Size(150, 21);
            this.Notifiaddress.Enter += new System.EventHandler(this.Combox_Enter);
            this.Notifiaddress.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // Notifier
            //
            this.label58.Location = new System.Drawing.Point(808, 189);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(90, 21);
            this.label58.Text = "通知人";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Notifier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Notifier.Location = new System.Drawing.Point(900, 189);
            this.Notifier.Name = "Notifier";
            this.Notifier.SetColName = "name";
            this.Notifier.Size = new System.Drawing.Size(150, 21);
            this.Notifier.Enter += new System.EventHandler(this.Combox_Enter);
            this.Notifier.Leave += new System.EventHandler(this.Combox_Leav);
            this.Notifier.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.Notifier_AfterSelector);
            //
            // pdename
            //
            this.label17.Location = new System.Drawing.Point(4, 215);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 21);
            this.label17.Text = "英文品名";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pdename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pdename.Location = new System.Drawing.Point(96, 215);
            this.pdename.Name = "pdename";
            this.pdename.SetColName = "name";
            this.pdename.Size = new System.Drawing.Size(150, 21);
            this.pdename.Enter += new System.EventHandler(this.Combox_Enter);
            this.pdename.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // OverseasConsignorCname
            //
            this.label23.Location = new System.Drawing.Point(272, 215);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 21);
            this.label23.Text = "境外收发货人中文";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OverseasConsignorCname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverseasConsignorCname.Location = new System.Drawing.Point(364, 215);
            this.OverseasConsignorCname.Name = "OverseasConsignorCname";
            this.OverseasConsignorCname.SetColName = "name";
            this.OverseasConsignorCname.Size = new System.Drawing.Size(150, 21);
            this.OverseasConsignorCname.Enter += new System.EventHandler(this.Combox_Enter);
            this.OverseasConsignorCname.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // OverseasConsignorAddr
            //
            this.label52.Location = new System.Drawing.Point(540, 215);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(90, 21);
            this.label52.Text = "境外收发货人地址2";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OverseasConsignorAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverseasConsignorAddr.Location = new System.Drawing.Point(632, 215);
            this.OverseasConsignorAddr.Name = "OverseasConsignorAddr";
            this.OverseasConsignorAddr.SetColName = "name";
            this.OverseasConsignorAddr.Size = new System.Drawing.Size(150, 21);
            this.OverseasConsignorAddr.Enter += new System.EventHandler(this.Combox_Enter);
            this.OverseasConsignorAddr.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // DomesticConsigneeEname
            //
            this.label35.Location = new System.Drawing.Point(808, 215);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 21);
            this.label35.Text = "境内收发货人";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DomesticConsigneeEname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DomesticConsigneeEname.Location = new System.Drawing.Point(900, 215);
            this.DomesticConsigneeEname.Name = "DomesticConsigneeEname";
            this.DomesticConsigneeEname.SetColName = "name";
            this.DomesticConsigneeEname.Size = new System.Drawing.Size(150, 21);
            this.DomesticConsigneeEname.Enter += new System.EventHandler(this.Combox_Enter);
            this.DomesticConsigneeEname.Leave += new System.EventHandler(this.Combox_Leav);
            this.DomesticConsigneeEname.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.DomesticConsigneeEname_AfterSelector);
            //
            // carryfeesigo
            //
            this.label20.Location = new System.Drawing.Point(4, 241);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 21);
            this.label20.Text = "运费标记";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.carryfeesigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.carryfeesigo.Location = new System.Drawing.Point(96, 241);
            this.carryfeesigo.Name = "carryfeesigo";
            this.carryfeesigo.SetColName = "name";
            this.carryfeesigo.Size = new System.Drawing.Size(150, 21);
            this.carryfeesigo.Enter += new System.EventHandler(this.Combox_Enter);
            this.carryfeesigo.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // sundryfeesigo
            //
            this.label4.Location = new System.Drawing.Point(272, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.Text = "杂费标记";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sundryfeesigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sundryfeesigo.Location = new System.Drawing.Point(364, 241);
            this.sundryfeesigo.Name = "sundryfeesigo";
            this.sundryfeesigo.SetColName = "name";
            this.sundryfeesigo.Size = new System.Drawing.Size(150, 21);
            this.sundryfeesigo.Enter += new System.EventHandler(this.Combox_Enter);
            this.sundryfeesigo.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // contractno
            //
            this.label7.Location = new System.Drawing.Point(540, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.Text = "合同号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.contractno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contractno.Location = new System.Drawing.Point(632, 241);
            this.contractno.Name = "contractno";
            this.contractno.SetColName = "name";
            this.contractno.Size = new System.Drawing.Size(150, 21);
            this.contractno.Enter += new System.EventHandler(this.Combox_Enter);
            this.contractno.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // carryno
            //
            this.label21.Location = new System.Drawing.Point(808, 241);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 21);
            this.label21.Text = "提运单号";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.carryno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.carryno.Location = new System.Drawing.Point(900, 241);
            this.carryno.Name = "carryno";
            this.carryno.SetColName = "name";
            this.carryno.Size = new System.Drawing.Size(150, 21);
            this.carryno.Enter += new System.EventHandler(this.Combox_Enter);
            this.carryno.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // carryfeecur
            //
            this.label25.Location = new System.Drawing.Point(4, 267);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 21);
            this.label25.Text = "运费币制";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.carryfeecur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.carryfeecur.Location = new System.Drawing.Point(96, 267);
            this.carryfeecur.Name = "carryfeecur";
            this.carryfeecur.SetColName = "name";
            this.carryfeecur.Size = new System.Drawing.Size(150, 21);
            this.carryfeecur.Enter += new System.EventHandler(this.Combox_Enter);
            this.carryfeecur.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // carryfee
            //
            this.label24.Location = new System.Drawing.Point(272, 267);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 21);
            this.label24.Text = "运费";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.carryfee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.carryfee.Location = new System.Drawing.Point(364, 267);
            this.carryfee.Name = "carryfee";
            this.carryfee.SetColName = "name";
            this.carryfee.Size = new System.Drawing.Size(150, 21);
            this.carryfee.Enter += new System.EventHandler(this.Combox_Enter);
            this.carryfee.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // VsaOrgCode
            //
            this.label22.Location = new System.Drawing.Point(540, 267);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 21);
            this.label22.Text = "领证机关";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VsaOrgCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VsaOrgCode.Location = new System.Drawing.Point(632, 267);
            this.VsaOrgCode.Name = "VsaOrgCode";
            this.VsaOrgCode.SetColName = "name";
            this.VsaOrgCode.Size = new System.Drawing.Size(150, 21);
            this.VsaOrgCode.Enter += new System.EventHandler(this.Combox_Enter);
            this.VsaOrgCode.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // protectfeecur
            //
            this.label26.Location = new System.Drawing.Point(808, 267);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 21);
            this.label26.Text = "保费币制";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.protectfeecur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.protectfeecur.Location = new System.Drawing.Point(900, 267);
            this.protectfeecur.Name = "protectfeecur";
            this.protectfeecur.SetColName = "name";
            this.protectfeecur.Size = new System.Drawing.Size(150, 21);
            this.protectfeecur.Enter += new System.EventHandler(this.Combox_Enter);
            this.protectfeecur.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // assistbill
            //
            this.label32.Location = new System.Drawing.Point(4, 293);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 21);
            this.label32.Text = "随附单证";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.assistbill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistbill.Location = new System.Drawing.Point(96, 293);
            this.assistbill.Name = "assistbill";
            this.assistbill.SetColName = "name";
            this.assistbill.Size = new System.Drawing.Size(150, 21);
            this.assistbill.Enter += new System.EventHandler(this.Combox_Enter);
            this.assistbill.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // licenseno
            //
            this.label30.Location = new System.Drawing.Point(272, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 21);
            this.label30.Text = "许可证号";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.licenseno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.licenseno.Location = new System.Drawing.Point(364, 293);
            this.licenseno.Name = "licenseno";
            this.licenseno.SetColName = "name";
            this.licenseno.Size = new System.Drawing.Size(150, 21);
            this.licenseno.Enter += new System.EventHandler(this.Combox_Enter);
            this.licenseno.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // CorrelationNo
            //
            this.label27.Location = new System.Drawing.Point(540, 293);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 21);
            this.label27.Text = "关联号码";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrelationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrelationNo.Location = new System.Drawing.Point(632, 293);
            this.CorrelationNo.Name = "CorrelationNo";
            this.CorrelationNo.SetColName = "name";
            this.CorrelationNo.Size = new System.Drawing.Size(150, 21);
            this.CorrelationNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.CorrelationNo.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // CorrelationReasonFlag
            //
            this.label33.Location = new System.Drawing.Point(808, 293);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 21);
            this.label33.Text = "关联理由";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrelationReasonFlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrelationReasonFlag.Location = new System.Drawing.Point(900, 293);
            this.CorrelationReasonFlag.Name = "CorrelationReasonFlag";
            this.CorrelationReasonFlag.SetColName = "name";
            this.CorrelationReasonFlag.Size = new System.Drawing.Size(150, 21);
            this.CorrelationReasonFlag.Enter += new System.EventHandler(this.Combox_Enter);
            this.CorrelationReasonFlag.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // SpecDeclFlag
            //
            this.label34.Location = new System.Drawing.Point(4, 319);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 21);
            this.label34.Text = "特殊业务标识";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SpecDeclFlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpecDeclFlag.Location = new System.Drawing.Point(96, 319);
            this.SpecDeclFlag.Name = "SpecDeclFlag";
            this.SpecDeclFlag.SetColName = "name";
            this.SpecDeclFlag.Size = new System.Drawing.Size(150, 21);
            this.SpecDeclFlag.Enter += new System.EventHandler(this.Combox_Enter);
            this.SpecDeclFlag.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // AppBillShow
            //
            this.label36.Location = new System.Drawing.Point(272, 319);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 21);
            this.label36.Text = "所需单证";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AppBillShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AppBillShow.Location = new System.Drawing.Point(364, 319);
            this.AppBillShow.Name = "AppBillShow";
            this.AppBillShow.SetColName = "name";
            this.AppBillShow.Size = new System.Drawing.Size(150, 21);
            this.AppBillShow.Enter += new System.EventHandler(this.Combox_Enter);
            this.AppBillShow.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // MarkNo
            //
            this.label39.Location = new System.Drawing.Point(540, 319);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(90, 21);
            this.label39.Text = "标记唛码";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MarkNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MarkNo.Location = new System.Drawing.Point(632, 319);
            this.MarkNo.Name = "MarkNo";
            this.MarkNo.SetColName = "name";
            this.MarkNo.Size = new System.Drawing.Size(150, 21);
            this.MarkNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.MarkNo.Leave += new System.EventHandler(this.Combox_Leav);
            this.MarkNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.Btn_MulMarkNo.Location = new System.Drawing.Point(783, 319);
            this.Btn_MulMarkNo.Name = "Btn_MulMarkNo";
            this.Btn_MulMarkNo.Size = new System.Drawing.Size(21, 21);
            this.Btn_MulMarkNo.Text = "...";
            this.Btn_MulMarkNo.TabStop = false;
            this.Btn_MulMarkNo.Click += new System.EventHandler(this.Btn_MulMarkNo_Click);
            //
            // OrigBoxFlag
            //
            this.label40.Location = new System.Drawing.Point(808, 319);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 21);
            this.label40.Text = "原箱运输";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OrigBoxFlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrigBoxFlag.Location = new System.Drawing.Point(900, 319);
            this.OrigBoxFlag.Name = "OrigBoxFlag";
            this.OrigBoxFlag.SetColName = "name";
            this.OrigBoxFlag.Size = new System.Drawing.Size(150, 21);
            this.OrigBoxFlag.Enter += new System.EventHandler(this.Combox_Enter);
            this.OrigBoxFlag.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // EntQualifNo
            //
            this.label41.Location = new System.Drawing.Point(4, 345);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(90, 21);
            this.label41.Text = "企业资质";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EntQualifNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntQualifNo.Location = new System.Drawing.Point(96, 345);
            this.EntQualifNo.Name = "EntQualifNo";
            this.EntQualifNo.SetColName = "name";
            this.EntQualifNo.Size = new System.Drawing.Size(150, 21);
            this.EntQualifNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.EntQualifNo.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // BLNo
            //
            this.label43.Location = new System.Drawing.Point(272, 345);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 21);
            this.label43.Text = "提单号";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BLNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BLNo.Location = new System.Drawing.Point(364, 345);
            this.BLNo.Name = "BLNo";
            this.BLNo.SetColName = "name";
            this.BLNo.Size = new System.Drawing.Size(150, 21);
            this.BLNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.BLNo.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // Panel_PdOp
            //
            this.Btn_InsertPd.Location = new System.Drawing.Point(4, 3);
            this.Btn_InsertPd.Name = "Btn_InsertPd";
            this.Btn_InsertPd.Size = new System.Drawing.Size(56, 20);
            this.Btn_InsertPd.TabStop = false;
            this.Btn_InsertPd.Text = "插入";
            this.Btn_InsertPd.Click += new System.EventHandler(this.Btn_InsertPd_Click);
            this.Btn_AddPd.Location = new System.Drawing.Point(64, 3);
            this.Btn_AddPd.Name = "Btn_AddPd";
            this.Btn_AddPd.Size = new System.Drawing.Size(56, 20);
            this.Btn_AddPd.TabStop = false;
            this.Btn_AddPd.Text = "添加↓";
            this.Btn_AddPd.Click += new System.EventHandler(this.Btn_AddPd_Click_1);
            this.Btn_CopyPd.Location = new System.Drawing.Point(124, 3);
            this.Btn_CopyPd.Name = "Btn_CopyPd";
            this.Btn_CopyPd.Size = new System.Drawing.Size(56, 20);
            this.Btn_CopyPd.TabStop = false;
            this.Btn_CopyPd.Text = "复制";
            this.Btn_CopyPd.Click += new System.EventHandler(this.Btn_CopyPd_Click);
            this.Btn_DelPd.Location = new System.Drawing.Point(184, 3);
            this.Btn_DelPd.Name = "Btn_DelPd";
            this.Btn_DelPd.Size = new System.Drawing.Size(56, 20);
            this.Btn_DelPd.TabStop = false;
            this.Btn_DelPd.Text = "删除";
            this.Btn_DelPd.Click += new System.EventHandler(this.Btn_DelPd_Click);
            this.Btn_SelectPd.Location = new System.Drawing.Point(244, 3);
            this.Btn_SelectPd.Name = "Btn_SelectPd";
            this.Btn_SelectPd.Size = new System.Drawing.Size(56, 20);
            this.Btn_SelectPd.TabStop = false;
            this.Btn_SelectPd.Text = "选择";
            this.Btn_SelectPd.Click += new System.EventHandler(this.Btn_SelectPd_Click);
            this.Btn_UpRow.Location = new System.Drawing.Point(304, 3);
            this.Btn_UpRow.Name = "Btn_UpRow";
            this.Btn_UpRow.Size = new System.Drawing.Size(56, 20);
            this.Btn_UpRow.TabStop = false;
            this.Btn_UpRow.Text = "上一行";
            this.Btn_UpRow.Click += new System.EventHandler(this.Btn_UpRow_Click);
            this.Btn_DownRow.Location = new System.Drawing.Point(364, 3);
            this.Btn_DownRow.Name = "Btn_DownRow";
            this.Btn_DownRow.Size = new System.Drawing.Size(56, 20);
            this.Btn_DownRow.TabStop = false;
            this.Btn_DownRow.Text = "下一行";
            this.Btn_DownRow.Click += new System.EventHandler(this.Btn_DownRow_Click);
            this.Btn_MoveUp.Location = new System.Drawing.Point(424, 3);
            this.Btn_MoveUp.Name = "Btn_MoveUp";
            this.Btn_MoveUp.Size = new System.Drawing.Size(56, 20);
            this.Btn_MoveUp.TabStop = false;
            this.Btn_MoveUp.Text = "上移";
            this.Btn_MoveUp.Click += new System.EventHandler(this.Btn_MoveUp_Click);
            this.Btn_MoveDown.Location = new System.Drawing.Point(484, 3);
            this.Btn_MoveDown.Name = "Btn_MoveDown";
            this.Btn_MoveDown.Size = new System.Drawing.Size(56, 20);
            this.Btn_MoveDown.TabStop = false;
            this.Btn_MoveDown.Text = "下移";
            this.Btn_MoveDown.Click += new System.EventHandler(this.Btn_MoveDown_Click);
            this.Panel_PdOp.Controls.AddRange(new System.Windows.Forms.Control[] { this.Btn_InsertPd, this.Btn_AddPd, this.Btn_CopyPd, this.Btn_DelPd, this.Btn_SelectPd, this.Btn_UpRow, this.Btn_DownRow, this.Btn_MoveUp, this.Btn_MoveDown });
            this.Panel_PdOp.Location = new System.Drawing.Point(4, 376);
            this.Panel_PdOp.Name = "Panel_PdOp";
            this.Panel_PdOp.Size = new System.Drawing.Size(1064, 28);
            //
            // Txtsortno
            //
            this.label42.Location = new System.Drawing.Point(4, 411);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(90, 21);
            this.label42.Text = "序号";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Txtsortno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txtsortno.Location = new System.Drawing.Point(96, 411);
            this.Txtsortno.Name = "Txtsortno";
            this.Txtsortno.SetColName = "name";
            this.Txtsortno.Size = new System.Drawing.Size(150, 21);
            this.Txtsortno.Enter += new System.EventHandler(this.Combox_Enter);
            this.Txtsortno.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // goodno
            //
            this.label45.Location = new System.Drawing.Point(272, 411);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 21);
            this.label45.Text = "商品编号";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.goodno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.goodno.Location = new System.Drawing.Point(364, 411);
            this.goodno.Name = "goodno";
            this.goodno.SetColName = "name";
            this.goodno.Size = new System.Drawing.Size(150, 21);
            this.goodno.Enter += new System.EventHandler(this.Combox_Enter);
            this.goodno.Leave += new System.EventHandler(this.Combox_Leav);
            this.goodno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            //
            // goodname
            //
            this.label46.Location = new System.Drawing.Point(540, 411);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(90, 21);
            this.label46.Text = "商品名称";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.goodname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.goodname.Location = new System.Drawing.Point(632, 411);
            this.goodname.Name = "goodname";
            this.goodname.SetColName = "name";
            this.goodname.Size = new System.Drawing.Size(150, 21);
            this.goodname.Enter += new System.EventHandler(this.Combox_Enter);
            this.goodname.Leave += new System.EventHandler(this.Combox_Leav);
            this.goodname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            //
            // spec
            //
            this.label47.Location = new System.Drawing.Point(808, 411);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(90, 21);
            this.label47.Text = "规格型号";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.spec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spec.Location = new System.Drawing.Point(900, 411);
            this.spec.Name = "spec";
            this.spec.SetColName = "name";
            this.spec.Size = new System.Drawing.Size(150, 21);
            this.spec.Enter += new System.EventHandler(this.Combox_Enter);
            this.spec.Leave += new System.EventHandler(this.Combox_Leav);
            this.spec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            //
            // country
            //
            this.label48.Location = new System.Drawing.Point(4, 437);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(90, 21);
            this.label48.Text = "原产国";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.country.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.country.Location = new System.Drawing.Point(96, 437);
            this.country.Name = "country";
            this.country.SetColName = "name";
            this.country.Size = new System.Drawing.Size(150, 21);
            this.country.Enter += new System.EventHandler(this.Combox_Enter);
            this.country.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // qty
            //
            this.label49.Location = new System.Drawing.Point(272, 437);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(90, 21);
            this.label49.Text = "数量";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.qty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qty.Location = new System.Drawing.Point(364, 437);
            this.qty.Name = "qty";
            this.qty.SetColName = "name";
            this.qty.Size = new System.Drawing.Size(150, 21);
            this.qty.Enter += new System.EventHandler(this.Combox_Enter);
            this.qty.Leave += new System.EventHandler(this.Combox_Leav);
            this.qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            //
            // unit
            //
            this.label51.Location = new System.Drawing.Point(540, 437);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 21);
            this.label51.Text = "单位";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.unit.Location = new System.Drawing.Point(632, 437);
            this.unit.Name = "unit";
            this.unit.SetColName = "name";
            this.unit.Size = new System.Drawing.Size(150, 21);
            this.unit.Enter += new System.EventHandler(this.Combox_Enter);
            this.unit.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // prc
            //
            this.label50.Location = new System.Drawing.Point(808, 437);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(90, 21);
            this.label50.Text = "单价";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prc.Location = new System.Drawing.Point(900, 437);
            this.prc.Name = "prc";
            this.prc.SetColName = "name";
            this.prc.Size = new System.Drawing.Size(150, 21);
            this.prc.Enter += new System.EventHandler(this.Combox_Enter);
            this.prc.Leave += new System.EventHandler(this.Combox_Leav);
            this.prc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            //
            // amt
            //
            this.label53.Location = new System.Drawing.Point(4, 463);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(90, 21);
            this.label53.Text = "总价";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.amt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.amt.Location = new System.Drawing.Point(96, 463);
            this.amt.Name = "amt";
            this.amt.SetColName = "name";
            this.amt.Size = new System.Drawing.Size(150, 21);
            this.amt.Enter += new System.EventHandler(this.Combox_Enter);
            this.amt.Leave += new System.EventHandler(this.Combox_Leav);
            this.amt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            //
            // currency
            //
            this.label54.Location = new System.Drawing.Point(272, 463);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(90, 21);
            this.label54.Text = "币制";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.currency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.currency.Location = new System.Drawing.Point(364, 463);
            this.currency.Name = "currency";
            this.currency.SetColName = "name";
            this.currency.Size = new System.Drawing.Size(150, 21);
            this.currency.Enter += new System.EventHandler(this.Combox_Enter);
            this.currency.Leave += new System.EventHandler(this.Combox_Leav);
            //
            // remark
            //
            System.Windows.Forms.Label lblremark = new System.Windows.Forms.Label();
            lblremark.Location = new System.Drawing.Point(540, 463);
            lblremark.Name = "lblremark";
            lblremark.Size = new System.Drawing.Size(90, 21);
            lblremark.Text = "说明";
            lblremark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remark.Location = new System.Drawing.Point(632, 463);
            this.remark.Name = "remark";
            this.remark.SetColName = "name";
            this.remark.Size = new System.Drawing.Size(150, 21);
            this.remark.Enter += new System.EventHandler(this.Combox_Enter);
            this.remark.Leave += new System.EventHandler(this.Combox_Leav);
            this.remark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            //
            // MainList
            //
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "marksImg";
            this.sortno.DataPropertyName = "sortno";
            this.sortno.HeaderText = "序号";
            this.sortno.Name = "sortno";
            this.Dgvgoodno.DataPropertyName = "goodno";
            this.Dgvgoodno.HeaderText = "商品编号";
            this.Dgvgoodno.Name = "Dgvgoodno";
            this.Dgvgoodname.DataPropertyName = "goodname";
            this.Dgvgoodname.HeaderText = "商品名称";
            this.Dgvgoodname.Name = "Dgvgoodname";
            this.Dgvspec.DataPropertyName = "spec";
            this.Dgvspec.HeaderText = "规格型号";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvcountry.DataPropertyName = "country";
            this.Dgvcountry.HeaderText = "原产国";
            this.Dgvcountry.Name = "Dgvcountry";
            this.Dgvqty.DataPropertyName = "qty";
            this.Dgvqty.HeaderText = "数量";
            this.Dgvqty.Name = "Dgvqty";
            this.Dgvunit.DataPropertyName = "unit";
            this.Dgvunit.HeaderText = "单位";
            this.Dgvunit.Name = "Dgvunit";
            this.Dgvprc.DataPropertyName = "prc";
            this.Dgvprc.HeaderText = "单价";
            this.Dgvprc.Name = "Dgvprc";
            this.Dgvamt.DataPropertyName = "amt";
            this.Dgvamt.HeaderText = "总价";
            this.Dgvamt.Name = "Dgvamt";
            this.Dgvcur.DataPropertyName = "currency";
            this.Dgvcur.HeaderText = "币制";
            this.Dgvcur.Name = "Dgvcur";
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.sortno, this.Dgvgoodno, this.Dgvgoodname, this.Dgvspec, this.Dgvcountry, this.Dgvqty, this.Dgvunit, this.Dgvprc, this.Dgvamt, this.Dgvcur });
            this.MainList.Location = new System.Drawing.Point(4, 494);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersVisible = false;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1064, 240);
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
            //
            // MainPanel
            //
            this.MainPanel.AutoScroll = true;
            this.MainPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.label5, this.remarks, this.btn_remarks, this.label28, this.tradeunit, this.label6, this.tradeunitAddress, this.label1, this.OverseasConsignorEname, this.label18, this.OverseasConsignorAddress, this.label15, this.tradeunitTel, this.label19, this.OverseasConsignorTel, this.label3, this.consigno, this.label2, this.declarationdate, this.Btn_declarationdate, this.label16, this.exportdate, this.Btn_exportdate, this.label12, this.isCheck, this.label10, this.customsno, this.label13, this.trucktype, this.label9, this.volume, this.label8, this.client_name, this.label11, this.consignee, this.lblShipname, this.shipname, this.label14, this.voy, this.label37, this.packages, this.label31, this.grossweight, this.label29, this.Dimensions, this.Lbl_DespPortCode, this.DespPortCode, this.Lbl_ladeport, this.ladeport, this.label44, this.bargainon, this.label65, this.conveyance, this.label72, this.DespDate, this.btn_DespDate, this.lbl_port, this.port, this.label38, this.ComWeigh, this.label55, this.packtype, this.label56, this.Notifitel, this.label57, this.Notifiaddress, this.label58, this.Notifier, this.label17, this.pdename, this.label23, this.OverseasConsignorCname, this.label52, this.OverseasConsignorAddr, this.label35, this.DomesticConsigneeEname, this.label20, this.carryfeesigo, this.label4, this.sundryfeesigo, this.label7, this.contractno, this.label21, this.carryno, this.label25, this.carryfeecur, this.label24, this.carryfee, this.label22, this.VsaOrgCode, this.label26, this.protectfeecur, this.label32, this.assistbill, this.label30, this.licenseno, this.label27, this.CorrelationNo, this.label33, this.CorrelationReasonFlag, this.label34, this.SpecDeclFlag, this.label36, this.AppBillShow, this.label39, this.MarkNo, this.Btn_MulMarkNo, this.label40, this.OrigBoxFlag, this.label41, this.EntQualifNo, this.label43, this.BLNo, this.label42, this.Txtsortno, this.label45, this.goodno, this.label46, this.goodname, this.label47, this.spec, this.label48, this.country, this.label49, this.qty, this.label51, this.unit, this.label50, this.prc, this.label53, this.amt, this.label54, this.currency, lblremark, this.remark, this.Panel_PdOp, this.MainList });
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            //
            // FrmSeaExit
            //
            this.ClientSize = new System.Drawing.Size(1080, 768);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmSeaExit";
            this.Text = "海运出口";
            this.Load += new System.EventHandler(this.FrmSeaExit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSeaExit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.Panel_PdOp.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
