/*
 * Edits a single declaration, made of one header row in MySet.Tables[0] and detail lines in
 * MySet.Tables[1] bound to MainList, through CustomsLogic. A constructor picks the path: load an
 * existing record by id, load one and pass it to Logic.SaveAs, or create a blank record with
 * Insertrow. The Load handler then sets the caption, locks audited records, fills the picker text
 * boxes with lookup data, and subscribes the column-change handlers last. Those handlers detach
 * themselves while they run, so their own writes to the row do not re-enter them. They also
 * disable the save-as, new, approve and print buttons whenever data changes.
 */
namespace customs.customsmanage
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using customs_bll;
  using GlobaVariable;
  using MyControls;

  public partial class FrmSeaExit : FrmBase
  {
    /// <summary>
    /// Opens an existing record by id. The constructor defaults are overwritten by RetrieveRow from
    /// the header row. arg_approve shows or hides the approve button after loading.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FrmSeaExit(long arg_customid, DataTable arg_table, bool arg_approve)
    {
      this.Logic = new CustomsLogic();
      this.MySet = new DataSet();
      this.isInOut = "";
      this.Type = "";
      this.DeclTrnRel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194);
      this.CusTitle = "";
      this.Subtype = "";
      this.InitializeComponent();
      // This must come before RetrieveRow assigns DataSource, so that the grid shows only its
      // designer-defined columns.
      this.MainList.AutoGenerateColumns = false;
      this.Customsid = arg_customid;
      this.TableList = arg_table;
      this.Btn_Approve.Visible = arg_approve;
      this.RetrieveRow();
    }

    /// <summary>
    /// Opens an existing record without a caller table. TableList stays unset, and the approve
    /// button keeps its designer visibility.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FrmSeaExit(long arg_customid)
    {
      this.Logic = new CustomsLogic();
      this.MySet = new DataSet();
      this.isInOut = "";
      this.Type = "";
      this.DeclTrnRel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194);
      this.CusTitle = "";
      this.Subtype = "";
      this.InitializeComponent();
      this.MainList.AutoGenerateColumns = false;
      this.Customsid = arg_customid;
      this.RetrieveRow();
    }

    /// <summary>
    /// Loads the given record, disables the save-as, new, approve and print buttons, and then hands
    /// the loaded DataSet to Logic.SaveAs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FrmSeaExit(long arg_customid, DataTable arg_table, bool arg_copy, bool arg_approve)
    {
      this.Logic = new CustomsLogic();
      this.MySet = new DataSet();
      this.isInOut = "";
      this.Type = "";
      this.DeclTrnRel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194);
      this.CusTitle = "";
      this.Subtype = "";
      this.InitializeComponent();
      this.MainList.AutoGenerateColumns = false;
      this.Customsid = arg_customid;
      this.TableList = arg_table;
      this.RetrieveRow();
      this.Btn_Approve.Visible = arg_approve;
      this.btn_saveas.Enabled = false;
      this.btn_newgon.Enabled = false;
      this.Btn_Approve.Enabled = false;
      this.Btn_Print.Enabled = false;
      this.Logic.SaveAs(this.MySet);
    }

    /// <summary>
    /// Starts a new record. No id is given, so isInOut, Type and CusTitle come from the caller, and
    /// Insertrow builds the blank set from isInOut.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FrmSeaExit(string arg_isInOut, string arg_type, string arg_typetex, DataTable arg_table, bool arg_approve)
    {
      this.Logic = new CustomsLogic();
      this.MySet = new DataSet();
      this.isInOut = "";
      this.Type = "";
      this.DeclTrnRel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194);
      this.CusTitle = "";
      this.Subtype = "";
      this.InitializeComponent();
      this.MainList.AutoGenerateColumns = false;
      this.isInOut = arg_isInOut;
      this.Type = arg_type;
      this.CusTitle = arg_typetex;
      this.Btn_Approve.Visible = arg_approve;
      this.btn_saveas.Enabled = false;
      this.btn_newgon.Enabled = false;
      this.Btn_Approve.Enabled = false;
      this.Btn_Print.Enabled = false;
      this.TableList = arg_table;
      // This runs after InitializeComponent because Insertrow binds MainList and moves focus to
      // client_name.
      this.Insertrow(this.isInOut);
    }

    /// <summary>
    /// Requires the header table to hold at least one row. If the id matched nothing, Rows[0]
    /// throws. ToString turns DBNull values into empty strings, so none of the string fields end up
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RetrieveRow()
    {
      this.MySet = this.Logic.RetrieveRow(this.Customsid);
      this.MainList.DataSource = this.MySet.Tables[1];
      this.DataBings();
      // These values replace the constructor defaults. isInOut later decides the caption in Load
      // and the list that SelectConsigno loads.
      this.isInOut = this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4268)].ToString();
      this.CusTitle = this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2816)].ToString();
      this.Type = this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(33622)].ToString();
      this.DeclTrnRel = this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(33634)].ToString();
      this.Subtype = this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(21424)].ToString();
    }

    /// <summary>
    /// The new record's id is parsed from the first column of the new header row. long.Parse throws
    /// if that value is empty or not numeric.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Insertrow(string arg_type)
    {
      this.MySet = this.Logic.InsertRow(arg_type);
      this.MainList.DataSource = this.MySet.Tables[1];
      this.DataBings();
      this.Customsid = long.Parse(this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0)].ToString());
      // This write happens before Load subscribes MainColumnChanged, so it does not set
      // DataChanged or disable buttons.
      this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1704)] = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(62870);
      this.BtnEnbled(false);
      this.Btn_Approve.Enabled = false;
      this.ActiveControl = this.client_name;
    }

    /// <summary>
    /// One customer table from BaseOp.SelectCs is filtered three ways. ToTable gives each of the
    /// first three pickers its own copy of the filtered rows. The table from SelectExCs, by
    /// contrast, is assigned by reference to the three remaining pickers, so they share one
    /// instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SelectCs()
    {
      DataTable dataTable1 = BaseOp.SelectCs();
      DataView defaultView1 = new DataView(dataTable1);
      defaultView1.RowFilter = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25226);
      this.client_name.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25242);
      this.client_name.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25280);
      this.client_name.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25326);
      this.client_name.IsExists = false;
      this.client_name.PopAutosize = false;
      this.client_name.Dt = defaultView1.ToTable();
      DataView defaultView2 = new DataView(dataTable1);
      defaultView2.RowFilter = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25346);
      this.tradeunit.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25242);
      this.tradeunit.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25280);
      this.tradeunit.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25326);
      // Of the three pickers built from filtered copies, only tradeunit has IsExists set to true.
      this.tradeunit.IsExists = true;
      this.tradeunit.PopAutosize = false;
      this.tradeunit.Dt = defaultView2.ToTable();
      DataView defaultView3 = new DataView(dataTable1);
      defaultView3.RowFilter = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(33760);
      this.consignee.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25242);
      this.consignee.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25280);
      this.consignee.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25326);
      this.consignee.IsExists = false;
      this.consignee.PopAutosize = false;
      this.consignee.Dt = defaultView3.ToTable();
      DataTable dataTable2 = BaseOp.SelectExCs();
      this.OverseasConsignorEname.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63314);
      this.OverseasConsignorEname.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63314);
      this.OverseasConsignorEname.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25326);
      this.OverseasConsignorEname.IsExists = false;
      this.OverseasConsignorEname.PopAutosize = false;
      this.OverseasConsignorEname.Dt = dataTable2;
      this.DomesticConsigneeEname.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63314);
      this.DomesticConsigneeEname.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63314);
      this.DomesticConsigneeEname.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25326);
      this.DomesticConsigneeEname.IsExists = false;
      this.DomesticConsigneeEname.PopAutosize = false;
      this.DomesticConsigneeEname.Dt = dataTable2;
      this.Notifier.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63314);
      this.Notifier.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63314);
      this.Notifier.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25326);
      this.Notifier.IsExists = false;
      this.Notifier.PopAutosize = false;
      this.Notifier.Dt = dataTable2;
    }

    /// <summary>
    /// Runs on every entry into consigno, unlike the code lists in Combox_Enter, which are loaded
    /// once. This keeps the list current for the isInOut value. The same column serves for display,
    /// filtering and the stored value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SelectConsigno()
    {
      DataTable consigno3 = this.Logic.GetConsigno3(this.isInOut);
      this.consigno.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2344);
      this.consigno.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2344);
      this.consigno.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2344);
      this.consigno.PopAutosize = true;
      this.consigno.IsExists = true;
      this.consigno.Dt = consigno3;
    }

    /// <summary>
    /// Shared Enter handler that dispatches on the control's Name. The sender is cast with as, so a
    /// sender that is not a TextBox gives null and throws at the ReadOnly check.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Combox_Enter(object sender, EventArgs e)
    {
      DataTable dataTable1 = null;
      TextBox textBox = sender as TextBox;
      if (!textBox.ReadOnly)
        textBox.BackColor = Color.LightSteelBlue;
      string index0 = textBox.Name;
      // A box with no Name gets only the highlight and skips the dispatch.
      if (index0 == null)
        return;
      if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2344))
      {
        this.SelectConsigno();
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2064))
      {
        // Code lists are loaded lazily. The first entry calls BaseOp.CodeView, and later entries
        // reuse the cached Dt, so lists are not refreshed while the form is open.
        if (this.port.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(20520)).ToTable();
          this.port.PopAutosize = false;
          this.port.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2446))
      {
        if (this.trucktype.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(62640)).ToTable();
          this.trucktype.PopAutosize = false;
          this.trucktype.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2260))
      {
        if (this.conveyance.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2284)).ToTable();
          this.conveyance.PopAutosize = false;
          this.conveyance.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2188))
      {
        if (this.bargainon.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2210)).ToTable();
          this.bargainon.PopAutosize = false;
          this.bargainon.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(58580))
      {
        if (this.isCheck.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25146)).ToTable();
          this.isCheck.PopAutosize = false;
          this.isCheck.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22558))
      {
        if (this.unit.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25098)).ToTable();
          this.unit.PopAutosize = false;
          this.unit.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22570))
      {
        if (this.country.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(35058)).ToTable();
          this.country.PopAutosize = false;
          this.country.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2516))
      {
        if (this.currency.Dt == null)
        {
          dataTable1 = BaseOp.CodeView(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26422)).ToTable();
          this.currency.PopAutosize = false;
          this.currency.Dt = dataTable1;
        }
      }
      else if (index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22510) || index0 == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22526))
      {
        // Entering one of these boxes while the grid is empty and goodno is editable adds a detail
        // line through Btn_InsertPd_Click, giving the box a row to bind to.
        if (this.MainList.Rows.Count == 0 && !this.goodno.ReadOnly)
          this.Btn_InsertPd_Click(null, null);
      }
    }

    /// <summary>
    /// Read-only boxes keep the colour set by isAuditing. Editable boxes return to yellow if their
    /// Tag is non-null, and to the system window colour otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Combox_Leav(object sender, EventArgs e)
    {
      TextBox textBox = sender as TextBox;
      if (textBox.ReadOnly)
        return;
      if (textBox.Tag != null)
      {
        textBox.BackColor = Color.FromArgb(250, 255, 189);
        return;
      }
      textBox.BackColor = SystemColors.Window;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FrmSeaExit_Load(object sender, EventArgs e)
    {
      // The approve button is hidden when the global isSp flag equals a fixed value, whatever the
      // constructor set.
      if (GlobaVariable.Var.isSp == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1392))
        this.Btn_Approve.Visible = false;
      if (this.isInOut == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63354))
      {
        this.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63362);
        this.lblShipname.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63374);
        // For this isInOut value the caption and ship label change, and shipname is widened to 423
        // by 21 pixels.
        this.shipname.Size = new Size(423, 21);
      }
      // isAuditing reads MySet.Tables[0].Rows[0], so a constructor must already have filled MySet.
      this.isAuditing();
      this.SetAutoSize(this);
      this.MainList.AutoGenerateColumns = false;
      this.CreateToolStripMenuItem();
      this.SelectCs();
      // Subscribed last so that the lookups and binding setup above do not set DataChanged or
      // disable buttons.
      this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.MainColumnChanged);
      this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
    }

    /// <summary>
    /// Applies only when the header status column equals a fixed value. Otherwise the form stays
    /// editable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void isAuditing()
    {
      if (!(this.MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1006)].ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48)))
        return;
      // Only TextBoxes that sit directly in MainPanel.Controls are locked. Boxes nested inside
      // child containers keep their state.
      foreach (Control control in this.MainPanel.Controls)
      {
        if (control is TextBox)
        {
          TextBox textBox = control as TextBox;
          textBox.ReadOnly = true;
          textBox.BackColor = Color.Gainsboro;
        }
      }
      // After the general disable, only the new and print buttons are enabled again.
      this.BtnEnbled(false);
      this.btn_newgon.Enabled = true;
      this.btn_save.Enabled = false;
      this.Btn_InsertPd.Enabled = false;
      this.Btn_AddPd.Enabled = false;
      this.Btn_CopyPd.Enabled = false;
      this.Btn_SelectPd.Enabled = false;
      this.Btn_DelPd.Enabled = false;
      this.Btn_MoveDown.Enabled = false;
      this.Btn_MoveUp.Enabled = false;
      this.Btn_Print.Enabled = true;
    }

    /// <summary>
    /// Detaches itself first, so that CoumputeVol's writes to the header row and EndCurrentEdit do
    /// not call it recursively. It reattaches at the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MainColumnChanged(object sender, DataColumnChangeEventArgs e)
    {
      this.MySet.Tables[0].ColumnChanged -= new DataColumnChangeEventHandler(this.MainColumnChanged);
      this.btn_saveas.Enabled = false;
      this.btn_newgon.Enabled = false;
      this.Btn_Approve.Enabled = false;
      this.Btn_Print.Enabled = false;
      // Any header edit marks the form as changed.
      this.DataChanged = true;
      // Only this one header column triggers the recomputation on the header row.
      if (e.Column.ColumnName == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63042))
        this.CoumputeVol(this.MySet.Tables[0].Rows[0]);
      this.CustomsBinding.EndCurrentEdit();
      this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.MainColumnChanged);
    }

    /// <summary>
    /// Every branch works on the grid's current row, not on e.Row. Exceptions are caught and shown,
    /// so the handler is always reattached at the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
    {
      this.MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(this.DetailColumnChanged);
      this.DataChanged = true;
      this.BtnEnbled(false);
      try
      {
        // The column name is lowercased before comparison, so these keys only match lower-case
        // names.
        string lower = e.Column.ColumnName.ToLower();
        if (lower == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22510))
        {
          DataRow row = (this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem as DataRowView).Row;
          row.EndEdit();
          string goodsNo = row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24158)].ToString();
          // Branches on how many catalog goods match the number for this Subtype: 0 tries a web
          // lookup, 1 fills the row from the catalog, and more than 1 opens a picker dialog.
          int num = this.Logic.GoodsNoCount(goodsNo, this.Subtype, false);
          if (num == 0)
          {
            GetWebData getWebData = new GetWebData();
            // The lookup uses the goodno text box's text, not the row value read above. A non-null
            // result is read at Rows[0].
            DataTable table = getWebData.DataContent(this.goodno.Text);
            if (table != null)
            {
              DataRow dataRow1 = table.Rows[0];
              row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22602)] = dataRow1[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24174)].ToString();
              string str = dataRow1[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24190)].ToString();
              // This field is copied only when it differs from a fixed value, so a matching value
              // leaves the row's current value in place.
              if (str != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24206))
                row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22588)] = str;
              row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22510)] = dataRow1[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24212)];
              string cbecode = dataRow1[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24224)].ToString();
              row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24236)] = cbecode;
              row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24260)] = dataRow1[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24282)];
              row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24298)] = dataRow1[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24314)];
            }
            else
            {
              // With no result, the entered value is cleared, focus returns to goodno and a
              // message is shown. The handler is detached, so clearing the column does not
              // re-enter it.
              row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22510)] = "";
              row.EndEdit();
              this.ActiveControl = this.goodno;
              BaseOp.Msg(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24330));
            }
          }
          // These are separate ifs on the same count. After the zero case no other branch matches,
          // because num is not reassigned.
          if (num == 1)
            this.Logic.SelectGoodsFromPdno(this.MySet.Tables[1], goodsNo, row, this.Subtype, false);
          if (num > 1)
          {
            using (FrmSelectGoodOne frmSelectGoodOne = new FrmSelectGoodOne(goodsNo, this.Subtype, false))
            {
              if (frmSelectGoodOne.ShowDialog() == DialogResult.OK)
                this.Logic.CopyRows(this.MySet.Tables[1], frmSelectGoodOne.SelectRow, row, this.Subtype, false);
            }
          }
        }
        // The name branch has no web fallback. When nothing matches, the row is left as typed.
        if (lower == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22526))
        {
          DataRow row = (this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem as DataRowView).Row;
          row.EndEdit();
          string GoodsName = row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22526)].ToString();
          int num = this.Logic.GoodsNameCount(GoodsName, this.Subtype, false);
          if (num == 1)
            this.Logic.SelectGoodsFromPdname(this.MySet.Tables[1], GoodsName, row, this.Subtype, false);
          if (num > 1)
          {
            using (FrmSelectGoodOne frmSelectGoodOne = new FrmSelectGoodOne(GoodsName, this.Subtype, false))
            {
              if (frmSelectGoodOne.ShowDialog() == DialogResult.OK)
                this.Logic.CopyRows(this.MySet.Tables[1], frmSelectGoodOne.SelectRow, row, this.Subtype, false);
            }
          }
        }
        // Editing either operand writes their product, formatted, into the 22500 column. DBNull
        // operands count as 0, so 3 and 2.5 give 7.5, and a missing operand gives 0.
        if (lower == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22448) || lower == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22482))
        {
          DataRow row = (this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem as DataRowView).Row;
          double num4 = row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22482)] == DBNull.Value ? 0.0 : Convert.ToDouble(row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22482)]);
          double num5 = row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22448)] == DBNull.Value ? 0.0 : Convert.ToDouble(row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22448)]);
          double num6 = num4 * num5;
          row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22500)] = num6.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3046));
        }
        // An edit to this column also hit the product branch above, so the product is written
        // first. LogicComput then runs, and when the unit equals a fixed value this column is
        // copied into the 22804 column.
        if (lower == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22448))
        {
          DataRow row = (this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem as DataRowView).Row;
          row.EndEdit();
          this.Logic.LogicComput(row);
          if (row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22558)].ToString() == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24386))
            row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22804)] = row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22448)];
        }
        // Works back from the product: 7.5 divided by 3 writes 2.5 into the 22482 column. A zero
        // or null divisor writes 0. Because the handler is detached, this write does not start the
        // multiplication branch again.
        if (lower == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22500))
        {
          double num1 = 0.0;
          DataRow row = (this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem as DataRowView).Row;
          double num4 = row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22500)] == DBNull.Value ? 0.0 : Convert.ToDouble(row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22500)]);
          double num5 = row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22448)] == DBNull.Value ? 0.0 : Convert.ToDouble(row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22448)]);
          if (num5 > 0.0)
            num1 = num4 / num5;
          row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22482)] = num1.ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24370));
        }
      }
      catch (Exception ex)
      {
        BaseOp.Msg(ex.Message);
      }
      // Commits the grid edit and disables the same buttons as header edits do, before the handler
      // is reattached.
      this.CustomsDetailBinding.EndCurrentEdit();
      this.btn_saveas.Enabled = false;
      this.btn_newgon.Enabled = false;
      this.Btn_Approve.Enabled = false;
      this.Btn_Print.Enabled = false;
      this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(this.DetailColumnChanged);
    }
  }
}
