/*
 * Holds the state of a Windows Forms window derived from FrmBase that edits sea export customs
 * declarations. It keeps a CustomsLogic instance, a DataSet with two binding managers for the
 * declaration and its goods rows, a few identifiers and flags, and the controls for header fields,
 * the goods grid and the toolbar. The only behaviour here is BtnEnbled, which sets the enabled
 * state of the new and print toolbar buttons together from one flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using customs_bll;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace customs.customsmanage
{
    public partial class FrmSeaExit : FrmBase
    {
        #region 类变量
        /// <summary>
        /// Created by a field initializer, so every form instance gets its own CustomsLogic before
        /// any constructor body runs, and the field is never null at construction.
        /// </summary>
        CustomsLogic Logic = new customs_bll.CustomsLogic();
        DataSet MySet;
        /// <summary>
        /// A BindingManagerBase keeps a current position over its bound list, so moving it changes
        /// which declaration the bound header controls show.
        /// </summary>
        private BindingManagerBase CustomsBinding;              //报关单绑定
        /// <summary>
        /// This keeps a position separate from the declaration binding, so the current goods row
        /// can move on its own while the declaration stays the same.
        /// </summary>
        private BindingManagerBase CustomsDetailBinding;        //报关单关联商品绑定

        /// <summary>
        /// As a public field, any code that holds a reference to the form can assign or replace
        /// this delegate.
        /// </summary>
        public DeleSaveas MyDeleSaveas;

        /// <summary>
        /// A long field with no initializer, so it is 0 until code assigns a declaration id.
        /// </summary>
        long Customsid;
        String isInOut; //进出口  “E”或者“I”

        DataTable TableList;
        /// <summary>
        /// Starts false, so a newly created form counts as unchanged until code sets the flag.
        /// </summary>
        bool DataChanged = false;
        /// <summary>
        /// Type, DeclTrnRel, CusTitle and Subtype have no initializer, so each is null until it is
        /// assigned.
        /// </summary>
        private String Type;
        private string DeclTrnRel;
        private string CusTitle;
        private string Subtype;
        #endregion

        /// <summary>
        /// Designer-style container for components; it is null until something assigns it.
        /// </summary>
        private IContainer components;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridView MainList;
        protected ToolStrip MainTool;
        private ToolStripButton btn_close;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// A drop-down button, so print choices show as menu items under it rather than as separate
        /// toolbar buttons.
        /// </summary>
        private ToolStripDropDownButton Btn_Print;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Btn_Approve;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btn_saveas;
        private ToolStripButton btn_save;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btn_newgon;
        private Label label5;
        private Label label28;
        private Label label6;
        private Label label1;
        private Label label18;
        private Label label15;
        private MyComTextBox remarks;
        private Label label19;
        private MyComTextBox tradeunit;
        private MyComTextBox tradeunitAddress;
        private MyComTextBox OverseasConsignorEname;
        private MyComTextBox OverseasConsignorAddress;
        private MyComTextBox tradeunitTel;
        private MyComTextBox OverseasConsignorTel;
        private MyComTextBox consigno;
        private MyComTextBox declarationdate;
        private MyComTextBox exportdate;
        private MyComTextBox isCheck;
        private MyComTextBox customsno;
        private MyComTextBox trucktype;
        private MyComTextBox volume;
        private MyFlatButton Btn_exportdate;
        private MyFlatButton Btn_declarationdate;
        private Label label3;
        private Label label2;
        private Label label16;
        private Label label12;
        private Label label10;
        private Label label13;
        private Label lblShipname;
        private Label label9;
        private MyComTextBox client_name;
        private Label label8;
        private Label label11;
        private Label label14;
        private Panel Panel_PdOp;
        private MyFlatButton Btn_AddPd;
        private MyFlatButton Btn_DelPd;
        private MyFlatButton Btn_DownRow;
        private MyFlatButton Btn_UpRow;
        private MyFlatButton Btn_MoveDown;
        private MyFlatButton Btn_MoveUp;
        private MyFlatButton Btn_SelectPd;
        private MyFlatButton Btn_CopyPd;
        private MyFlatButton Btn_InsertPd;
        private Label label37;
        private Label label31;
        private Label label29;
        private MyComTextBox Txtsortno;
        private MyComTextBox goodno;
        private MyComTextBox goodname;
        private Label label44;
        private MyComTextBox spec;
        private Label label65;
        private MyComTextBox country;
        private Label label38;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private MyComTextBox qty;
        private MyComTextBox unit;
        private MyComTextBox prc;
        private MyComTextBox amt;
        private MyComTextBox currency;
        private MyComTextBox consignee;
        private MyComTextBox shipname;
        private MyComTextBox voy;
        private Label label17;
        private MyComTextBox packages;
        private Label label23;
        private MyComTextBox grossweight;
        private Label label52;
        private MyComTextBox Dimensions;
        private Label Lbl_DespPortCode;
        private MyComTextBox DespPortCode;
        private Label Lbl_ladeport;
        private MyComTextBox ladeport;
        private Label label35;
        private MyComTextBox bargainon;
        private Label label20;
        private MyComTextBox conveyance;
        private MyPanel MainPanel;
        private Label label72;
        private MyComTextBox DespDate;
        private MyFlatButton btn_DespDate;
        private MyComTextBox port;
        private Label lbl_port;
        /// <summary>
        /// These ten text columns belong to MainList and match the per-row goods fields that are
        /// also shown as text boxes: sort number, goods number, name, spec, country, quantity,
        /// unit, price, amount and currency.
        /// </summary>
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
        private MyComTextBox remark;
        private Label label4;
        private MyComTextBox ComWeigh;
        private Label label7;
        private MyComTextBox packtype;
        private Label label21;
        private Label label25;
        private Label label24;
        private MyComTextBox Notifitel;
        private MyComTextBox Notifiaddress;
        private MyComTextBox Notifier;
        private Label label22;
        private MyComTextBox pdename;
        private Label label26;
        private Label label32;
        private Label label30;
        private MyComTextBox OverseasConsignorCname;
        private MyComTextBox OverseasConsignorAddr;
        private MyComTextBox DomesticConsigneeEname;
        private Label label27;
        /// <summary>
        /// Menu item from the print drop-down group. It is declared beside the other print-related
        /// items, such as Btn_PayWill.
        /// </summary>
        private ToolStripMenuItem shippingInstructionsToolStripMenuItem;
        private MyComTextBox carryfeesigo;
        private Label label33;
        private MyComTextBox sundryfeesigo;
        private Label label34;
        private MyComTextBox contractno;
        private Label label36;
        private MyComTextBox carryno;
        private Label label39;
        private MyComTextBox carryfeecur;
        private Label label40;
        private MyComTextBox carryfee;
        private Label label41;
        private MyComTextBox VsaOrgCode;
        private Label label43;
        private MyComTextBox protectfeecur;
        private Label label42;
        private MyComTextBox assistbill;
        private Label label45;
        private MyComTextBox licenseno;
        private Label label46;
        /// <summary>
        /// Although the prefix suggests a button, this is a ToolStripMenuItem, so it appears as an
        /// entry in a drop-down menu and not directly on the toolbar.
        /// </summary>
        private ToolStripMenuItem Btn_PayWill;
        private MyComTextBox CorrelationNo;
        private Label label47;
        private MyComTextBox CorrelationReasonFlag;
        private Label label48;
        private MyComTextBox SpecDeclFlag;
        private Label label49;
        private MyComTextBox AppBillShow;
        private MyComTextBox MarkNo;
        private Label label51;
        private Label label50;
        /// <summary>
        /// The buttons next to the date and mark fields (Btn_exportdate, Btn_declarationdate,
        /// btn_DespDate, Btn_MulMarkNo, btn_remarks) are MyFlatButton controls placed beside the
        /// text box they relate to.
        /// </summary>
        private MyFlatButton Btn_MulMarkNo;
        private MyComTextBox OrigBoxFlag;
        private Label label53;
        private MyComTextBox EntQualifNo;
        private MyComTextBox BLNo;
        private Label label54;
        private MyFlatButton btn_remarks;

        #region 刷新显示数据
        /// <summary>
        /// NoInlining stops the runtime from inlining this method, so it stays a separate call
        /// frame in stack traces. Passing false disables both buttons at once, and true enables
        /// both. Other toolbar buttons such as save and approve are not changed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnEnbled(bool arg_bool)
        {
            // The same argument goes to both buttons, so they are always left in the same enabled
            // state after this call.
            btn_newgon.Enabled = arg_bool;
            Btn_Print.Enabled = arg_bool;
        }
        #endregion
    }
}
