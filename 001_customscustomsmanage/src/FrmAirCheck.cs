/*
 * Edits one air check record held in the first row of a DataSet table, with each field bound
 * two-way to a form control. A constructor either loads an existing record by id or has the logic
 * layer create a new one, and the binding is done before the form loads. Load then fills the
 * drop-down lists, hooks ColumnChanged and locks the form when Revoker is "0". Saving derives the
 * state column from the two result fields, gets a bill number when the row has none, writes the
 * table and copies the saved row into the caller's list table. Selector handlers detach the
 * ColumnChanged handler while they write into the row directly.
 */
namespace customs.customsmanage
{
    using customs_bll;
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The form's state is MySet's first table, whose row 0 is the record. CustomsBind is the
    /// binding manager that commits control text into that row.
    /// </summary>
    public class FrmAirCheck : FrmBase
    {
        /// <summary>
        /// Every read and write of the record, and the consigno lookups, go through this logic
        /// object.
        /// </summary>
        private customs_bll.CustomsLogic Logic = new customs_bll.CustomsLogic();
        /// <summary>
        /// Replaced by RetrieveRow or Insertrow in each constructor, so this initial empty set is
        /// never bound.
        /// </summary>
        private System.Data.DataSet MySet = new System.Data.DataSet();
        /// <summary>
        /// Set at the end of DataBings; EndCurrentEdit on it pushes what the controls show into the
        /// row before saving or change checks.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase CustomsBind;
        public DeleSaveas MyDeleSaveas;
        /// <summary>
        /// For a new record this is read back from the row the logic layer created; it is not
        /// passed in.
        /// </summary>
        private long Customsid;
        /// <summary>
        /// Passed to InsertRow for a new record and to GetConsigno2 to limit the consigno list;
        /// RetrieveRow takes it from the row's ioType column.
        /// </summary>
        private string isInOut = "";
        /// <summary>
        /// Stays null when the caller gives no list table; SaveRow then skips ShareData and
        /// FormClosing skips the save prompt.
        /// </summary>
        private System.Data.DataTable TableList;
        private string Type = "";
        /// <summary>
        /// Keeps its default text until RetrieveRow overwrites it from the row's declTrnRel column;
        /// a new record never overwrites it.
        /// </summary>
        private string DeclTrnRel = "DeclTrnRel";
        private string CusTitle = "";
        private string Subtype = "";
        private IContainer components;
        private MyButton btn_save;
        private MyButton btn_close;
        private MyTextBox DcTel;
        private Label label46;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolTip MyTool;
        private MyPanel BackPanel;
        private Label label9;
        private MyComBox signo;
        private Label label43;
        private Label label16;
        private MyComBox Checktype;
        private Label label20;
        private MyTextBox custodytel;
        private Label label19;
        private Label label18;
        private MyTextBox Jypt;
        private Label label21;
        private MyTextBox notice;
        private MyTextBox signoYq;
        private Label label3;
        private MyDate Hgsignotime;
        private Label label2;
        private Label label6;
        private Label label13;
        private MyComBox HgChecktype;
        private MyComBox Hgjl;
        private Label label11;
        private MyTextBox HgMemo;
        private MyComBox DcCol;
        private MyComBox Sjjl;
        private Label label1;
        private Label label4;
        private MyLine myLine1;
        private MyComBox signo_Hg;
        private Label label7;
        private MyTextBox signoYq_Hg;
        private Label label5;
        private Label label10;
        private MyTextBox Jypt_Hg;
        private MyTextBox KdNo_Gh;
        private MyTextBox custodytel_Hg;
        private Label label14;
        private Label label12;
        private Label label17;
        private MyLine myLine2;
        private MyTextBox KdMemo_Gh;
        private Label label15;
        private MyTextBox KdMemo;
        private MyTextBox KdNo;
        private Label label8;
        private Label label22;
        private MyDate signotime;
        private MyComBox consigno;
        private Label label23;
        private MyTextBox customsno;
        private Label label24;

        /// <summary>
        /// Binds each control's Text to the column of the same name in arg_table, with formatting
        /// off. Each Clear runs first because adding a second binding for the same Text property
        /// would throw.
        /// </summary>
        private void DataBings(DataTable arg_table)
        {
            this.consigno.DataBindings.Clear();
            this.consigno.DataBindings.Add(new Binding("Text", arg_table, "consigno", false));
            this.customsno.DataBindings.Clear();
            this.customsno.DataBindings.Add(new Binding("Text", arg_table, "customsno", false));
            this.signoYq.DataBindings.Clear();
            this.signoYq.DataBindings.Add(new Binding("Text", arg_table, "signoYq", false));
            this.DcCol.DataBindings.Clear();
            this.DcCol.DataBindings.Add(new Binding("Text", arg_table, "DcCol", false));
            this.DcTel.DataBindings.Clear();
            this.DcTel.DataBindings.Add(new Binding("Text", arg_table, "DcTel", false));
            this.signotime.DataBindings.Clear();
            this.signotime.DataBindings.Add(new Binding("Text", arg_table, "signotime", false));
            this.Jypt.DataBindings.Clear();
            this.Jypt.DataBindings.Add(new Binding("Text", arg_table, "Jypt", false));
            this.custodytel.DataBindings.Clear();
            this.custodytel.DataBindings.Add(new Binding("Text", arg_table, "custodytel", false));
            this.Checktype.DataBindings.Clear();
            this.Checktype.DataBindings.Add(new Binding("Text", arg_table, "Checktype", false));
            this.notice.DataBindings.Clear();
            this.notice.DataBindings.Add(new Binding("Text", arg_table, "notice", false));
            this.signo.DataBindings.Clear();
            this.signo.DataBindings.Add(new Binding("Text", arg_table, "signo", false));
            this.Hgsignotime.DataBindings.Clear();
            this.Hgsignotime.DataBindings.Add(new Binding("Text", arg_table, "Hgsignotime", false));
            this.HgChecktype.DataBindings.Clear();
            this.HgChecktype.DataBindings.Add(new Binding("Text", arg_table, "HgChecktype", false));
            this.Hgjl.DataBindings.Clear();
            this.Hgjl.DataBindings.Add(new Binding("Text", arg_table, "Hgjl", false));
            this.HgMemo.DataBindings.Clear();
            this.HgMemo.DataBindings.Add(new Binding("Text", arg_table, "HgMemo", false));
            this.Sjjl.DataBindings.Clear();
            this.Sjjl.DataBindings.Add(new Binding("Text", arg_table, "Sjjl", false));
            this.signo_Hg.DataBindings.Clear();
            this.signo_Hg.DataBindings.Add(new Binding("Text", arg_table, "signo_Hg", false));
            this.signoYq_Hg.DataBindings.Clear();
            this.signoYq_Hg.DataBindings.Add(new Binding("Text", arg_table, "signoYq_Hg", false));
            this.Jypt_Hg.DataBindings.Clear();
            this.Jypt_Hg.DataBindings.Add(new Binding("Text", arg_table, "Jypt_Hg", false));
            this.custodytel_Hg.DataBindings.Clear();
            this.custodytel_Hg.DataBindings.Add(new Binding("Text", arg_table, "custodytel_Hg", false));
            this.KdNo_Gh.DataBindings.Clear();
            this.KdNo_Gh.DataBindings.Add(new Binding("Text", arg_table, "KdNo_Gh", false));
            this.KdMemo_Gh.DataBindings.Clear();
            this.KdMemo_Gh.DataBindings.Add(new Binding("Text", arg_table, "KdMemo_Gh", false));
            this.KdNo.DataBindings.Clear();
            this.KdNo.DataBindings.Add(new Binding("Text", arg_table, "KdNo", false));
            this.KdMemo.DataBindings.Clear();
            this.KdMemo.DataBindings.Add(new Binding("Text", arg_table, "KdMemo", false));
            // Taken after the bindings exist, so this is the manager the controls use for
            // arg_table.
            this.CustomsBind = base.BindingContext[arg_table];
        }

        /// <summary>
        /// Opens an existing record and keeps the caller's list table so a save can be copied back
        /// into it.
        /// </summary>
        public FrmAirCheck(long arg_customid, DataTable arg_table, bool arg_approve)
        {
            this.InitializeComponent();
            this.Customsid = arg_customid;
            this.TableList = arg_table;
            this.RetrieveRow();
        }

        /// <summary>
        /// Opens an existing record with no list table, so saves are not shared and closing never
        /// prompts.
        /// </summary>
        public FrmAirCheck(long arg_customid)
        {
            this.InitializeComponent();
            this.Customsid = arg_customid;
            this.RetrieveRow();
        }

        /// <summary>
        /// Loads the record like the other id constructors, then hands the loaded set straight to
        /// Logic.SaveAs.
        /// </summary>
        public FrmAirCheck(long arg_customid, DataTable arg_table, bool arg_copy, bool arg_approve)
        {
            this.InitializeComponent();
            this.Customsid = arg_customid;
            this.TableList = arg_table;
            this.RetrieveRow();
            this.Logic.SaveAs(this.MySet);
        }

        /// <summary>
        /// Starts a new record; the isInOut value is what decides the row InsertRow builds.
        /// </summary>
        public FrmAirCheck(string arg_isInOut, string arg_type, string arg_typetex, DataTable arg_table, bool arg_approve)
        {
            this.InitializeComponent();
            this.isInOut = arg_isInOut;
            this.Type = arg_type;
            this.CusTitle = arg_typetex;
            this.TableList = arg_table;
            this.Insertrow(this.isInOut);
        }

        /// <summary>
        /// Reads row 0 of the first table, so the id must match a record; with no rows Rows[0]
        /// throws and the constructor fails.
        /// </summary>
        private void RetrieveRow()
        {
            this.MySet = this.Logic.RetrieveRow(this.Customsid);
            // Bound before the header values are read, and before Load hooks ColumnChanged, so
            // binding raises no handler calls.
            this.DataBings(this.MySet.Tables[0]);
            this.isInOut = this.MySet.Tables[0].Rows[0]["ioType"].ToString();
            this.CusTitle = this.MySet.Tables[0].Rows[0]["cusTitle"].ToString();
            this.Type = this.MySet.Tables[0].Rows[0]["declarationtype"].ToString();
            this.DeclTrnRel = this.MySet.Tables[0].Rows[0]["declTrnRel"].ToString();
            this.Subtype = this.MySet.Tables[0].Rows[0]["subtype"].ToString();
        }

        /// <summary>
        /// The parameter receives isInOut from the constructor despite its name.
        /// </summary>
        private void Insertrow(string arg_type)
        {
            this.MySet = this.Logic.InsertRow(arg_type);
            this.DataBings(this.MySet.Tables[0]);
            // long.Parse throws if the new row's customsid is empty or not numeric.
            this.Customsid = long.Parse(this.MySet.Tables[0].Rows[0]["customsid"].ToString());
            // Written after binding but before Load attaches ColumnChanged, so the handler does
            // not run for it.
            this.MySet.Tables[0].Rows[0]["state"] = "Not Start";
        }

        /// <summary>
        /// The check reads the two controls' text rather than the row. With Hgjl filled and Sjjl
        /// empty the state becomes isChecked; with only Sjjl filled it becomes Not Start; with both
        /// filled it becomes Send Check; with both empty a message is shown and nothing is written.
        /// </summary>
        private void SaveRow()
        {
            try
            {
                if ((this.Hgjl.Text == "") && (this.Sjjl.Text == ""))
                {
                    BaseOp.Msg("海关检查记录跟实际检查记录不可同时为空!");
                }
                else
                {
                    if ((this.Hgjl.Text != "") && (this.Sjjl.Text == ""))
                    {
                        this.MySet.Tables[0].Rows[0]["state"] = "isChecked";
                    }
                    if ((this.Hgjl.Text == "") && (this.Sjjl.Text != ""))
                    {
                        this.MySet.Tables[0].Rows[0]["state"] = "Not Start";
                    }
                    if ((this.Hgjl.Text != "") && (this.Sjjl.Text != ""))
                    {
                        this.MySet.Tables[0].Rows[0]["state"] = "Send Check";
                    }
                    // A bill number is requested only while the row's billno is empty, so saving
                    // again keeps the first number.
                    string str = this.MySet.Tables[0].Rows[0]["billno"].ToString();
                    if (str == "")
                    {
                        customs_bll.CallService service = new customs_bll.CallService();
                        this.MySet.Tables[0].Rows[0]["billno"] = service.GetBillNo("airCheck");
                    }
                    // Commits any edit still pending in a control; without it the last typed value
                    // could be missing from the saved row.
                    this.CustomsBind.EndCurrentEdit();
                    // The row is written to Customs_Air_Check_head keyed on CustomsID; a result of
                    // zero or less leaves the row marked changed.
                    int num = BaseOp.SaveRow(this.MySet.Tables[0], "Customs_Air_Check_head", "CustomsID");
                    if (num > 0)
                    {
                        // Clearing the change flags only on success is what lets FormClosing see a
                        // failed save through GetChanges.
                        this.MySet.Tables[0].AcceptChanges();
                        BaseOp.OpenSaved();
                        if (this.TableList != null)
                        {
                            // Copies the saved row into the caller's list, matched on CustomsID.
                            BaseOp.ShareData(this.TableList, this.MySet.Tables[0].Rows[0], "CustomsID");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception is shown in a dialog and swallowed, so the row keeps its unsaved
                // changes.
                FrmShowError error = new FrmShowError("Air_Check 单", exception.Message);
                error.ShowDialog();
                error.Dispose();
            }
        }

        /// <summary>
        /// signo and signo_Hg share one list, as do Hgjl and Sjjl. Checktype lists pass ways with
        /// ExitIEType '0' and HgChecktype those with '2', in both cases only rows whose Maintaining
        /// is false.
        /// </summary>
        private void IniDDW()
        {
            DataTable table = BaseOp.CodeView("Select Customs_Customer_btoc_head.CustomsNo From Customs_Customer_btoc_head").ToTable();
            this.signo.Dt = table;
            this.signo_Hg.Dt = table;
            table = BaseOp.CodeView("Select Customs_Pass_Way_head.PassCode, Customs_Pass_Way_head.PassText  FROM Customs_Pass_Way_head WHERE (Customs_Pass_Way_head.ExitIEType = '0') and (Customs_Pass_Way_head.Maintaining = false)").ToTable();
            this.Checktype.Dt = table;
            table = BaseOp.CodeView("Select Customs_Pass_Way_head.PassCode, Customs_Pass_Way_head.PassText  FROM Customs_Pass_Way_head WHERE (Customs_Pass_Way_head.ExitIEType = '2') and (Customs_Pass_Way_head.Maintaining = false)").ToTable();
            this.HgChecktype.Dt = table;
            table = BaseOp.CodeView("Select communicate_control_head.Comtext FROM communicate_control_head WHERE (communicate_control_head.comclass = 'smjl') AND (communicate_control_head.maintaining = false)").ToTable();
            this.Hgjl.Dt = table;
            this.Sjjl.Dt = table;
            table = this.GetDuiCang();
            this.DcCol.DisplayField = "tc_address";
            this.DcCol.SetColName = "tc_address";
            this.DcCol.SetFilterCol = "tc_gKcode";
            this.DcCol.Dt = table;
            // These later settings are the ones DcCol keeps: it ends up offering the keyword
            // column of rows from SelectCs whose Code is dec_smooth_check, not the GetDuiCang
            // rows.
            table = BaseOp.SelectCs();
            DataView view = new DataView(table) {
                RowFilter = "Code='dec_smooth_check'"
            };
            this.DcCol.DisplayField = "keyword";
            this.DcCol.SetFilterCol = "keyword";
            this.DcCol.SetColName = "keyword";
            this.DcCol.IsExists = false;
            this.DcCol.PopAutosize = false;
            this.DcCol.Dt = view.ToTable();
        }

        /// <summary>
        /// Returns only rows whose tc_wgdcode is neither null nor empty, with the gate code and
        /// address columns.
        /// </summary>
        private DataTable GetDuiCang()
        {
            customs_bll.CallService service = new customs_bll.CallService();
            return service.GetDt("select TC_WGdcode,TC_GkCode,tc_address from Customs_tcode_temp where tc_wgdcode is not null and tc_wgdcode>''");
        }

        /// <summary>
        /// Runs after the constructor has bound the row, so the lists, the ColumnChanged hook and
        /// the lock all act on the loaded record.
        /// </summary>
        private void FrmAirCheck_Load(object sender, EventArgs e)
        {
            base.ActiveControl = this.DcCol;
            this.IniDDW();
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.FrmAirCheck_ColumnChanged);
            this.isAuditing();
        }

        /// <summary>
        /// A Revoker of "0" makes TextBox-derived controls directly in BackPanel read-only,
        /// disables the ComboBox-derived ones and disables saving. Only BackPanel's direct children
        /// are visited.
        /// </summary>
        private void isAuditing()
        {
            if (this.MySet.Tables[0].Rows[0]["Revoker"].ToString() == "0")
            {
                foreach (Control control in this.BackPanel.Controls)
                {
                    if (typeof(TextBox).IsInstanceOfType(control))
                    {
                        TextBox box = control as TextBox;
                        box.ReadOnly = true;
                    }
                    if (typeof(ComboBox).IsInstanceOfType(control))
                    {
                        control.Enabled = false;
                    }
                }
                this.btn_save.Enabled = false;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            this.SaveRow();
        }

        private void FrmAirCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Committing first lets HasChanges count text typed into the focused control but not
            // yet pushed to the row.
            this.CustomsBind.EndCurrentEdit();
            // The prompt appears only when the form was opened with a list table. Yes saves and
            // keeps the form open if nothing was saved, Cancel keeps the form open, and No closes
            // without saving.
            if (this.MySet.Tables[0].DataSet.HasChanges() && (this.TableList != null))
            {
                DialogResult result = BaseOp.Msg("数据已改变,是否要保存？",3);
                if (result == DialogResult.Yes)
                {
                    this.SaveRow();
                    // Changes still left after SaveRow mean it refused, failed or threw, so the
                    // close is cancelled to keep the edits.
                    if (this.MySet.Tables[0].GetChanges() != null)
                    {
                        e.Cancel = true;
                    }
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Detaches itself during EndCurrentEdit so that any column change the commit causes does
        /// not run this handler again recursively.
        /// </summary>
        private void FrmAirCheck_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.FrmAirCheck_ColumnChanged);
            this.CustomsBind.EndCurrentEdit();
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.FrmAirCheck_ColumnChanged);
        }

        /// <summary>
        /// Passes the sender as a ComboBox with the mode "0" to the shared date picker.
        /// </summary>
        private void declarationdate_DropDown(object sender, EventArgs e)
        {
            BaseOp.SelectDate(sender as ComboBox, "0");
        }

        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Down key opens the multi-line input, and only a TextBox sender is passed
            // on.
            if (e.KeyCode == Keys.Down)
            {
                TextBox obj2 = sender as TextBox;
                BaseOp.MulInput(obj2);
            }
        }

        private void DcCol_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            // Detached while the row takes the values: the handler would write the controls' old texts back over them.
            this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.FrmAirCheck_ColumnChanged);
            this.MySet.Tables[0].Rows[0]["DcCol"] = e.Row["keyword"];
            this.MySet.Tables[0].Rows[0]["DcTel"] = e.Row["TC_GkCode"];
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.FrmAirCheck_ColumnChanged);
            // Commits once the handler is back, so the bound controls match the two values just
            // written.
            this.CustomsBind.EndCurrentEdit();
        }

        /// <summary>
        /// The list is rebuilt each time the field gets focus, so it follows the current isInOut
        /// value.
        /// </summary>
        private void consigno_Enter(object sender, EventArgs e)
        {
            this.SelectConsigno();
        }

        private void SelectConsigno()
        {
            DataTable table = this.Logic.GetConsigno2(this.isInOut);
            this.consigno.DisplayField = "consigno";
            this.consigno.SetFilterCol = "consigno";
            this.consigno.SetColName = "consigno";
            this.consigno.PopAutosize = true;
            this.consigno.IsExists = true;
            this.consigno.Dt = table;
        }

        private void consigno_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            // The chosen row's customsid is stored as consignoId, and GetCustomData2 then fills
            // MySet from that id.
            string str = e.Row["customsid"].ToString();
            this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.FrmAirCheck_ColumnChanged);    // as in DcCol_AfterSelector
            this.MySet.Tables[0].Rows[0]["consignoId"] = str;
            this.Logic.GetCustomData2(str, this.MySet);
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.FrmAirCheck_ColumnChanged);
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every input sits on BackPanel, docked to fill the form, which is why
        /// isAuditing's loop reaches all of them; the only wired events are the two buttons,
        /// consigno Enter and AfterSelector, DcCol AfterSelector, Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmAirCheck));
            this.notice = new MyTextBox();
            this.signo = new MyComBox();
            this.Checktype = new MyComBox();
            this.label43 = new Label();
            this.label20 = new Label();
            this.label9 = new Label();
            this.label21 = new Label();
            this.label18 = new Label();
            this.Jypt = new MyTextBox();
            this.DcTel = new MyTextBox();
            this.label46 = new Label();
            this.label16 = new Label();
            this.custodytel = new MyTextBox();
            this.label19 = new Label();
            this.btn_close = new MyButton();
            this.btn_save = new MyButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.MyTool = new ToolTip(this.components);
            this.BackPanel = new MyPanel();
            this.label17 = new Label();
            this.myLine2 = new MyLine();
            this.label4 = new Label();
            this.myLine1 = new MyLine();
            this.KdMemo = new MyTextBox();
            this.KdMemo_Gh = new MyTextBox();
            this.HgMemo = new MyTextBox();
            this.Sjjl = new MyComBox();
            this.label1 = new Label();
            this.consigno = new MyComBox();
            this.signo_Hg = new MyComBox();
            this.signotime = new MyDate();
            this.Hgsignotime = new MyDate();
            this.label23 = new Label();
            this.label7 = new Label();
            this.DcCol = new MyComBox();
            this.label2 = new Label();
            this.Hgjl = new MyComBox();
            this.label10 = new Label();
            this.signoYq_Hg = new MyTextBox();
            this.signoYq = new MyTextBox();
            this.label5 = new Label();
            this.HgChecktype = new MyComBox();
            this.label3 = new Label();
            this.Jypt_Hg = new MyTextBox();
            this.label11 = new Label();
            this.KdNo = new MyTextBox();
            this.KdNo_Gh = new MyTextBox();
            this.label8 = new Label();
            this.customsno = new MyTextBox();
            this.custodytel_Hg = new MyTextBox();
            this.label14 = new Label();
            this.label24 = new Label();
            this.label12 = new Label();
            this.label22 = new Label();
            this.label6 = new Label();
            this.label15 = new Label();
            this.label13 = new Label();
            this.BackPanel.SuspendLayout();
            base.SuspendLayout();
            this.notice.Border.Class = "TextBoxBorder";
            this.notice.ForeColor = Color.Black;
            this.notice.Location = new Point(0x60, 0x18f);
            this.notice.Name = "notice";
            this.notice.Number = false;
            this.notice.Size = new Size(0x1f7, 0x15);
            this.notice.TabIndex = 210;
            this.signo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.signo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.signo.DisplayField = "DisplayField";
            this.signo.DisplayMember = "Text";
            this.signo.DrawMode = DrawMode.OwnerDrawFixed;
            this.signo.Dt = null;
            this.signo.ForeColor = Color.Black;
            this.signo.FormattingEnabled = true;
            this.signo.IsExists = true;
            this.signo.ItemHeight = 15;
            this.signo.Location = new Point(0x60, 0x10a);
            this.signo.Name = "signo";
            this.signo.PopAutosize = true;
            this.signo.SetColName = "";
            this.signo.SetFilterCol = "";
            this.signo.Size = new Size(0xd6, 0x15);
            this.signo.TabIndex = 120;
            this.Checktype.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.Checktype.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.Checktype.DisplayField = "DisplayField";
            this.Checktype.DisplayMember = "Text";
            this.Checktype.DrawMode = DrawMode.OwnerDrawFixed;
            this.Checktype.Dt = null;
            this.Checktype.ForeColor = Color.Black;
            this.Checktype.FormattingEnabled = true;
            this.Checktype.IsExists = true;
            this.Checktype.ItemHeight = 15;
            this.Checktype.Location = new Point(0x181, 0x125);
            this.Checktype.Name = "Checktype";
            this.Checktype.PopAutosize = true;
            this.Checktype.SetColName = "";
            this.Checktype.SetFilterCol = "";
            this.Checktype.Size = new Size(0xd6, 0x15);
            this.Checktype.TabIndex = 150;
            this.label43.AutoSize = true;
            this.label43.BackColor = Color.Transparent;
            this.label43.ForeColor = Color.Black;
            this.label43.Location = new Point(0x22, 0x10d);
            this.label43.Name = "label43";
            this.label43.Size = new Size(0x3b, 12);
            this.label43.TabIndex = 0x213;
            this.label43.Text = "保税编号";
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.ForeColor = Color.Black;
            this.label20.Location = new Point(0x143, 0x128);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x3b, 12);
            this.label20.TabIndex = 0x214;
            this.label20.Text = "过货口岸";
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.FromArgb(0, 0x40, 0);
            this.label9.Location = new Point(0x22, 12);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x3b, 12);
            this.label9.TabIndex = 0x21d;
            this.label9.Text = "施检单位";
            this.label21.AutoSize = true;
            this.label21.ForeColor = Color.Black;
            this.label21.Location = new Point(0x22, 0x192);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x3b, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "锁封号码";
            this.label18.AutoSize = true;
            this.label18.ForeColor = Color.Black;
            this.label18.Location = new Point(0x22, 0x143);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x3b, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "交接凭条";
            this.Jypt.Border.Class = "TextBoxBorder";
            this.Jypt.ForeColor = Color.Black;
            this.Jypt.Location = new Point(0x60, 320);
            this.Jypt.Name = "Jypt";
            this.Jypt.Number = false;
            this.Jypt.Size = new Size(0xd6, 0x15);
            this.Jypt.TabIndex = 160;
            this.DcTel.Border.Class = "TextBoxBorder";
            this.DcTel.ForeColor = Color.FromArgb(0, 0x40, 0);
            this.DcTel.Location = new Point(0x181, 9);
            this.DcTel.Name = "DcTel";
            this.DcTel.Number = false;
            this.DcTel.Size = new Size(0xd6, 0x15);
            this.DcTel.TabIndex = 10;
            this.label46.AutoSize = true;
            this.label46.BackColor = Color.Transparent;
            this.label46.ForeColor = Color.FromArgb(0, 0x40, 0);
            this.label46.Location = new Point(0x143, 12);
            this.label46.Name = "label46";
            this.label46.Size = new Size(0x3b, 12);
            this.label46.TabIndex = 0x1c;
            this.label46.Text = "联系电话";
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(0x143, 0x10d);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x3b, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "查验时间";
            this.custodytel.Border.Class = "TextBoxBorder";
            this.custodytel.ForeColor = Color.Black;
            this.custodytel.Location = new Point(0x181, 320);
            this.custodytel.Name = "custodytel";
            this.custodytel.Number = false;
            this.custodytel.Size = new Size(0xd6, 0x15);
            this.custodytel.TabIndex = 0xaa;
            this.label19.AutoSize = true;
            this.label19.ForeColor = Color.Black;
            this.label19.Location = new Point(0x143, 0x143);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x3b, 12);
            this.label19.TabIndex = 0x10;
            this.label19.Text = "监管联系人";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            this.btn_close.AccessibleRole = AccessibleRole.PushButton;
            this.btn_close.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.btn_close.Location = new Point(0x21d, 0x1aa);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(0x3a, 0x19);
            this.btn_close.TabIndex = 230;
            this.btn_close.TabStop = false;
            this.btn_close.Text = "关闭(&X)";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.btn_save.AccessibleRole = AccessibleRole.PushButton;
            this.btn_save.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.btn_save.Location = new Point(0x1df, 0x1aa);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(0x3a, 0x19);
            this.btn_save.TabIndex = 220;
            this.btn_save.Text = "保存(&S)";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.White;
            style.NullValue = null;
            this.dataGridViewImageColumn1.DefaultCellStyle = style;
            this.dataGridViewImageColumn1.FillWeight = 19.67721f;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = (Image) manager.GetObject("dataGridViewImageColumn1.Image");
            this.dataGridViewImageColumn1.Name = "cmdApprove";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 0x17;
            this.MyTool.AutoPopDelay = 0x1388;
            this.MyTool.InitialDelay = 10;
            this.MyTool.ReshowDelay = 10;
            this.BackPanel.BackColor = Color.WhiteSmoke;
            this.BackPanel.Controls.Add(this.label17);
            this.BackPanel.Controls.Add(this.myLine2);
            this.BackPanel.Controls.Add(this.label4);
            this.BackPanel.Controls.Add(this.myLine1);
            this.BackPanel.Controls.Add(this.notice);
            this.BackPanel.Controls.Add(this.KdMemo);
            this.BackPanel.Controls.Add(this.KdMemo_Gh);
            this.BackPanel.Controls.Add(this.HgMemo);
            this.BackPanel.Controls.Add(this.Checktype);
            this.BackPanel.Controls.Add(this.Sjjl);
            this.BackPanel.Controls.Add(this.label20);
            this.BackPanel.Controls.Add(this.label1);
            this.BackPanel.Controls.Add(this.consigno);
            this.BackPanel.Controls.Add(this.signo_Hg);
            this.BackPanel.Controls.Add(this.signotime);
            this.BackPanel.Controls.Add(this.Hgsignotime);
            this.BackPanel.Controls.Add(this.label23);
            this.BackPanel.Controls.Add(this.signo);
            this.BackPanel.Controls.Add(this.label7);
            this.BackPanel.Controls.Add(this.DcCol);
            this.BackPanel.Controls.Add(this.label43);
            this.BackPanel.Controls.Add(this.label2);
            this.BackPanel.Controls.Add(this.label21);
            this.BackPanel.Controls.Add(this.btn_close);
            this.BackPanel.Controls.Add(this.label16);
            this.BackPanel.Controls.Add(this.Hgjl);
            this.BackPanel.Controls.Add(this.label10);
            this.BackPanel.Controls.Add(this.label18);
            this.BackPanel.Controls.Add(this.btn_save);
            this.BackPanel.Controls.Add(this.signoYq_Hg);
            this.BackPanel.Controls.Add(this.signoYq);
            this.BackPanel.Controls.Add(this.label5);
            this.BackPanel.Controls.Add(this.HgChecktype);
            this.BackPanel.Controls.Add(this.label3);
            this.BackPanel.Controls.Add(this.label9);
            this.BackPanel.Controls.Add(this.Jypt_Hg);
            this.BackPanel.Controls.Add(this.Jypt);
            this.BackPanel.Controls.Add(this.label11);
            this.BackPanel.Controls.Add(this.KdNo);
            this.BackPanel.Controls.Add(this.KdNo_Gh);
            this.BackPanel.Controls.Add(this.label8);
            this.BackPanel.Controls.Add(this.customsno);
            this.BackPanel.Controls.Add(this.custodytel_Hg);
            this.BackPanel.Controls.Add(this.label14);
            this.BackPanel.Controls.Add(this.label24);
            this.BackPanel.Controls.Add(this.custodytel);
            this.BackPanel.Controls.Add(this.label12);
            this.BackPanel.Controls.Add(this.DcTel);
            this.BackPanel.Controls.Add(this.label19);
            this.BackPanel.Controls.Add(this.label22);
            this.BackPanel.Controls.Add(this.label6);
            this.BackPanel.Controls.Add(this.label15);
            this.BackPanel.Controls.Add(this.label46);
            this.BackPanel.Controls.Add(this.label13);
            this.BackPanel.Dock = DockStyle.Fill;
            this.BackPanel.ForeColor = Color.Black;
            this.BackPanel.Location = new Point(1, 0x1a);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.ShowBorder = true;
            this.BackPanel.Size = new Size(0x27d, 0x1cd);
            this.BackPanel.TabIndex = 0x37;
            this.label17.BackColor = Color.Green;
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(0x1c, 0xf2);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x45, 0x13);
            this.label17.TabIndex = 0x21d;
            this.label17.Text = "海关信息";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            this.myLine2.LineColor = Color.Silver;
            this.myLine2.LineWidth = 1;
            this.myLine2.Location = new Point(0x18, 0xfb);
            this.myLine2.Name = "myLine2";
            this.myLine2.Size = new Size(0x256, 1);
            this.myLine2.TabIndex = 0x21e;
            this.label4.BackColor = Color.Green;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0x1c, 0x3a);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x45, 0x13);
            this.label4.TabIndex = 0x21d;
            this.label4.Text = "施检信息";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.myLine1.LineColor = Color.Silver;
            this.myLine1.LineWidth = 1;
            this.myLine1.Location = new Point(15, 0x43);
            this.myLine1.Name = "myLine1";
            this.myLine1.Size = new Size(0x256, 1);
            this.myLine1.TabIndex = 0x21e;
            this.KdMemo.Border.Class = "TextBoxBorder";
            this.KdMemo.ForeColor = Color.Black;
            this.KdMemo.Location = new Point(0x60, 0x175);
            this.KdMemo.Name = "KdMemo";
            this.KdMemo.Number = false;
            this.KdMemo.Size = new Size(0x1f7, 0x15);
            this.KdMemo.TabIndex = 0xc8;
            this.KdMemo_Gh.Border.Class = "TextBoxBorder";
            this.KdMemo_Gh.ForeColor = Color.Black;
            this.KdMemo_Gh.Location = new Point(0x60, 190);
            this.KdMemo_Gh.Name = "KdMemo_Gh";
            this.KdMemo_Gh.Number = false;
            this.KdMemo_Gh.Size = new Size(0x1f7, 0x15);
            this.KdMemo_Gh.TabIndex = 100;
            this.HgMemo.Border.Class = "TextBoxBorder";
            this.HgMemo.ForeColor = Color.Black;
            this.HgMemo.Location = new Point(0x60, 0xd9);
            this.HgMemo.Name = "HgMemo";
            this.HgMemo.Number = false;
            this.HgMemo.Size = new Size(0x1f7, 0x15);
            this.HgMemo.TabIndex = 0x6e;
            this.Sjjl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.Sjjl.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.Sjjl.DisplayField = "DisplayField";
            this.Sjjl.DisplayMember = "Text";
            this.Sjjl.DrawMode = DrawMode.OwnerDrawFixed;
            this.Sjjl.Dt = null;
            this.Sjjl.ForeColor = Color.Black;
            this.Sjjl.FormattingEnabled = true;
            this.Sjjl.IsExists = true;
            this.Sjjl.ItemHeight = 15;
            this.Sjjl.Location = new Point(0x60, 0x15b);
            this.Sjjl.Name = "Sjjl";
            this.Sjjl.PopAutosize = true;
            this.Sjjl.SetColName = "";
            this.Sjjl.SetFilterCol = "";
            this.Sjjl.Size = new Size(0xd6, 0x15);
            this.Sjjl.TabIndex = 180;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0x22, 0x15d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "实检结论";
            this.consigno.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.consigno.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.consigno.DisplayField = "DisplayField";
            this.consigno.DisplayMember = "Text";
            this.consigno.DrawMode = DrawMode.OwnerDrawFixed;
            this.consigno.Dt = null;
            this.consigno.ForeColor = Color.Black;
            this.consigno.FormattingEnabled = true;
            this.consigno.IsExists = true;
            this.consigno.ItemHeight = 15;
            this.consigno.Location = new Point(0x60, 0x23);
            this.consigno.Name = "consigno";
            this.consigno.PopAutosize = true;
            this.consigno.SetColName = "";
            this.consigno.SetFilterCol = "";
            this.consigno.Size = new Size(0xd6, 0x15);
            this.consigno.TabIndex = 11;
            this.consigno.Enter += new EventHandler(this.consigno_Enter);
            this.consigno.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.consigno_AfterSelector);
            this.signo_Hg.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.signo_Hg.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.signo_Hg.DisplayField = "DisplayField";
            this.signo_Hg.DisplayMember = "Text";
            this.signo_Hg.DrawMode = DrawMode.OwnerDrawFixed;
            this.signo_Hg.Dt = null;
            this.signo_Hg.ForeColor = Color.Black;
            this.signo_Hg.FormattingEnabled = true;
            this.signo_Hg.IsExists = true;
            this.signo_Hg.ItemHeight = 15;
            this.signo_Hg.Location = new Point(0x60, 80);
            this.signo_Hg.Name = "signo_Hg";
            this.signo_Hg.PopAutosize = true;
            this.signo_Hg.SetColName = "";
            this.signo_Hg.SetFilterCol = "";
            this.signo_Hg.Size = new Size(0xd6, 0x15);
            this.signo_Hg.TabIndex = 20;
            this.signotime.DisplayMember = "Text";
            this.signotime.DrawMode = DrawMode.OwnerDrawFixed;
            this.signotime.ForeColor = Color.Black;
            this.signotime.FormattingEnabled = true;
            this.signotime.ItemHeight = 15;
            this.signotime.Location = new Point(0x181, 0x10a);
            this.signotime.Myformat = "yyyy-MM-dd HH:mm:ss";
            this.signotime.Name = "signotime";
            this.signotime.Size = new Size(0xd6, 0x15);
            this.signotime.TabIndex = 130;
            this.Hgsignotime.DisplayMember = "Text";
            this.Hgsignotime.DrawMode = DrawMode.OwnerDrawFixed;
            this.Hgsignotime.ForeColor = Color.Black;
            this.Hgsignotime.FormattingEnabled = true;
            this.Hgsignotime.ItemHeight = 15;
            this.Hgsignotime.Location = new Point(0x181, 80);
            this.Hgsignotime.Myformat = "yyyy-MM-dd HH:mm:ss";
            this.Hgsignotime.Name = "Hgsignotime";
            this.Hgsignotime.Size = new Size(0xd6, 0x15);
            this.Hgsignotime.TabIndex = 30;
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.ForeColor = Color.Black;
            this.label23.Location = new Point(0x22, 0x26);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x3b, 12);
            this.label23.TabIndex = 0x213;
            this.label23.Text = "特检单号";
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(0x22, 0x53);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3b, 12);
            this.label7.TabIndex = 0x213;
            this.label7.Text = "保税编号";
            this.DcCol.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.DcCol.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.DcCol.DisplayField = "DisplayField";
            this.DcCol.DisplayMember = "Text";
            this.DcCol.DrawMode = DrawMode.OwnerDrawFixed;
            this.DcCol.Dt = null;
            this.DcCol.ForeColor = Color.FromArgb(0, 0x40, 0);
            this.DcCol.FormattingEnabled = true;
            this.DcCol.IsExists = true;
            this.DcCol.ItemHeight = 15;
            this.DcCol.Location = new Point(0x60, 9);
            this.DcCol.Name = "DcCol";
            this.DcCol.PopAutosize = true;
            this.DcCol.SetColName = "";
            this.DcCol.SetFilterCol = "";
            this.DcCol.Size = new Size(0xd6, 0x15);
            this.DcCol.TabIndex = 0;
            this.DcCol.AfterSelector += new MyComBox.AfterSelectorEventHandler(this.DcCol_AfterSelector);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0x143, 0x53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3b, 12);
            this.label2.TabIndex = 0x21d;
            this.label2.Text = "查验时间";
            this.Hgjl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.Hgjl.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.Hgjl.DisplayField = "DisplayField";
            this.Hgjl.DisplayMember = "Text";
            this.Hgjl.DrawMode = DrawMode.OwnerDrawFixed;
            this.Hgjl.Dt = null;
            this.Hgjl.ForeColor = Color.Black;
            this.Hgjl.FormattingEnabled = true;
            this.Hgjl.IsExists = true;
            this.Hgjl.ItemHeight = 15;
            this.Hgjl.Location = new Point(0x60, 0xa2);
            this.Hgjl.Name = "Hgjl";
            this.Hgjl.PopAutosize = true;
            this.Hgjl.SetColName = "";
            this.Hgjl.SetFilterCol = "";
            this.Hgjl.Size = new Size(0xd6, 0x15);
            this.Hgjl.TabIndex = 80;
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(0x22, 0x8a);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x3b, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "交接凭条";
            this.signoYq_Hg.Border.Class = "TextBoxBorder";
            this.signoYq_Hg.ForeColor = Color.Black;
            this.signoYq_Hg.Location = new Point(0x60, 0x6b);
            this.signoYq_Hg.Name = "signoYq_Hg";
            this.signoYq_Hg.Number = false;
            this.signoYq_Hg.Size = new Size(0xd6, 0x15);
            this.signoYq_Hg.TabIndex = 40;
            this.signoYq.Border.Class = "TextBoxBorder";
            this.signoYq.ForeColor = Color.Black;
            this.signoYq.Location = new Point(0x60, 0x125);
            this.signoYq.Name = "signoYq";
            this.signoYq.Number = false;
            this.signoYq.Size = new Size(0xd6, 0x15);
            this.signoYq.TabIndex = 140;
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(0x22, 110);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3b, 12);
            this.label5.TabIndex = 0x10;
            this.label5.Text = "锁封要求";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.HgChecktype.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.HgChecktype.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.HgChecktype.DisplayField = "DisplayField";
            this.HgChecktype.DisplayMember = "Text";
            this.HgChecktype.DrawMode = DrawMode.OwnerDrawFixed;
            this.HgChecktype.Dt = null;
            this.HgChecktype.ForeColor = Color.Black;
            this.HgChecktype.FormattingEnabled = true;
            this.HgChecktype.IsExists = true;
            this.HgChecktype.ItemHeight = 15;
            this.HgChecktype.Location = new Point(0x181, 0x6b);
            this.HgChecktype.Name = "HgChecktype";
            this.HgChecktype.PopAutosize = true;
            this.HgChecktype.SetColName = "";
            this.HgChecktype.SetFilterCol = "";
            this.HgChecktype.Size = new Size(0xd6, 0x15);
            this.HgChecktype.TabIndex = 50;
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0x22, 0x128);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3b, 12);
            this.label3.TabIndex = 0x10;
            this.label3.Text = "锁封要求";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.Jypt_Hg.Border.Class = "TextBoxBorder";
            this.Jypt_Hg.ForeColor = Color.Black;
            this.Jypt_Hg.Location = new Point(0x60, 0x87);
            this.Jypt_Hg.Name = "Jypt_Hg";
            this.Jypt_Hg.Number = false;
            this.Jypt_Hg.Size = new Size(0xd6, 0x15);
            this.Jypt_Hg.TabIndex = 60;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(0x22, 0xa4);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x3b, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "实检结论";
            this.KdNo.Border.Class = "TextBoxBorder";
            this.KdNo.ForeColor = Color.Black;
            this.KdNo.Location = new Point(0x181, 0x15b);
            this.KdNo.Name = "KdNo";
            this.KdNo.Number = false;
            this.KdNo.Size = new Size(0xd6, 0x15);
            this.KdNo.TabIndex = 190;
            this.KdNo_Gh.Border.Class = "TextBoxBorder";
            this.KdNo_Gh.ForeColor = Color.Black;
            this.KdNo_Gh.Location = new Point(0x181, 0xa2);
            this.KdNo_Gh.Name = "KdNo_Gh";
            this.KdNo_Gh.Number = false;
            this.KdNo_Gh.Size = new Size(0xd6, 0x15);
            this.KdNo_Gh.TabIndex = 90;
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(0x143, 0x15e);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3b, 12);
            this.label8.TabIndex = 0x10;
            this.label8.Text = "关重锁号";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.customsno.Border.Class = "TextBoxBorder";
            this.customsno.ForeColor = Color.Black;
            this.customsno.Location = new Point(0x181, 0x23);
            this.customsno.Name = "customsno";
            this.customsno.Number = false;
            this.customsno.Size = new Size(0xd6, 0x15);
            this.customsno.TabIndex = 12;
            this.custodytel_Hg.Border.Class = "TextBoxBorder";
            this.custodytel_Hg.ForeColor = Color.Black;
            this.custodytel_Hg.Location = new Point(0x181, 0x87);
            this.custodytel_Hg.Name = "custodytel_Hg";
            this.custodytel_Hg.Number = false;
            this.custodytel_Hg.Size = new Size(0xd6, 0x15);
            this.custodytel_Hg.TabIndex = 0x46;
            this.label14.AutoSize = true;
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(0x143, 0xa5);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x3b, 12);
            this.label14.TabIndex = 0x10;
            this.label14.Text = "关重锁号";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            this.label24.AutoSize = true;
            this.label24.ForeColor = Color.Black;
            this.label24.Location = new Point(0x143, 0x27);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x3b, 12);
            this.label24.TabIndex = 0x10;
            this.label24.Text = "海关编号";
            this.label24.TextAlign = ContentAlignment.MiddleRight;
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(0x143, 0x8b);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x3b, 12);
            this.label12.TabIndex = 0x10;
            this.label12.Text = "监管联系人";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            this.label22.AutoSize = true;
            this.label22.ForeColor = Color.Black;
            this.label22.Location = new Point(0x22, 0x177);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x3b, 12);
            this.label22.TabIndex = 0x10;
            this.label22.Text = "件数备注";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(0x143, 0x6d);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3b, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "海关关员";
            this.label15.AutoSize = true;
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(0x22, 0xc0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x3b, 12);
            this.label15.TabIndex = 0x10;
            this.label15.Text = "件数备注";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            this.label13.AutoSize = true;
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(0x22, 0xdb);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x3b, 12);
            this.label13.TabIndex = 0x10;
            this.label13.Text = "重点关注";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(0x27f, 0x1e8);
            this.Controls.Add(this.BackPanel);
            this.MinimizeBox = false;
            this.Name = "FrmAirCheck";
            this.Text = "Air_Check单";
            this.Load += new EventHandler(this.FrmAirCheck_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmAirCheck_FormClosing);
            this.BackPanel.ResumeLayout(false);
            this.BackPanel.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Delegate taking a customs number and a type string, the type of the public MyDeleSaveas
        /// field.
        /// </summary>
        public delegate void DeleSaveas(string arg_customsno, string arg_type);
    }
}
