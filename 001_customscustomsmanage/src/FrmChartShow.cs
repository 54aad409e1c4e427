/*
 * Draws a yearly chart for one of seven statistics chosen in a tree, using the year picked in a
 * combo box and the date column picked by three radio buttons. Each of these choices calls
 * BeginWork, which copies the selected node name into WorkBilltype and starts MyWork in the
 * background. MyWork_DoWork maps that name through BillTypeIndex to one Get* method, and that
 * method fills the shared Mytable field. MyWork_RunWorkerCompleted then closes the wait form and
 * binds Mytable to the chart. The tree's first node has the same name as the key every guard
 * excludes, so selecting it never starts a query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace customs.customsmanage
{
	public class FrmChartShow : FrmBase
	{
		/// <summary>
		/// Maps each of the seven statistic node names to a switch case in MyWork_DoWork. It is
		/// built on first use, inside the worker.
		/// </summary>
		private static Dictionary<string, int> BillTypeIndex;

		private FrmMessage FrmMessage;

		/// <summary>
		/// Written by a Get* method on the worker thread and read by MyWork_RunWorkerCompleted
		/// after the work ends.
		/// </summary>
		private DataTable Mytable;

		/// <summary>
		/// The node name captured when the work starts. DoWork and the chart title use this value,
		/// not whatever base.Billtype becomes later.
		/// </summary>
		private string WorkBilltype;

		/// <summary>
		/// The date column substituted into every query. It starts equal to the value set by
		/// Radion_billdate_CheckedChanged.
		/// </summary>
		private string ColName;

		private IContainer components;

		protected BackgroundWorker MyWork;

		private GroupBox GrbType;

		private TreeView TVwList;

		private ToolStrip MainTool;

		private ToolStripButton Btn_Close;

		private ImageList imageList1;

		private Label label1;

		private MyControls.MyComBox Com_Year;

		private ToolStripButton Btn_SetStype;

		private MyControls.MyColorPanel ShowPanel;

		private MyControls.MyFlatButton myFlatButton2;

		private MyControls.MyFlatButton myFlatButton1;

		private MyControls.MyFlatButton Btn_02;

		private FanG.Chartlet Chartlet;

		private MyControls.MyRadion Radion_declarationdate;

		private MyControls.MyRadion Radion_exportdate;

		private MyControls.MyRadion Radion_billdate;

		public FrmChartShow()
		{
			this.ColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2942);
			this.InitializeComponent();
		}

		private void BeginWork(string arg_year)
		{
			// A request made while a query is still running is dropped, not queued.
			if (!this.MyWork.IsBusy)
			{
				int year;
				// If the text does not parse, year stays 0 and "0" is passed to the query.
				int.TryParse(arg_year, out year);
				this.FrmMessage = new FrmMessage();
				this.FrmMessage.Show();
				this.FrmMessage.Owner = this;
				this.WorkBilltype = base.Billtype;
				this.MyWork.RunWorkerAsync(year.ToString());
				this.MyWork.WorkerReportsProgress = true;
			}
		}

		/// <summary>
		/// Picks the statistic from WorkBilltype. For example, the name of node 2 maps to 0 and
		/// runs GetBillCount. The two fee names with index pairs 2/3 and 4/5 differ only in the
		/// fee-type string passed on. An unknown or null name leaves Mytable unchanged.
		/// </summary>
		private void MyWork_DoWork(object sender, DoWorkEventArgs e)
		{
			string billtype = this.WorkBilltype;
			int value;
			if (billtype != null)
			{
				if (BillTypeIndex == null)
				{
					Dictionary<string, int> dictionary = new Dictionary<string, int>(7);
					dictionary.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6150), 0);
					dictionary.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6162), 1);
					dictionary.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6174), 2);
					dictionary.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6186), 3);
					dictionary.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6198), 4);
					dictionary.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6210), 5);
					dictionary.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6222), 6);
					BillTypeIndex = dictionary;
				}
				if (BillTypeIndex.TryGetValue(billtype, out value))
				{
					switch (value)
					{
						case 0:
							this.GetBillCount(e.Argument.ToString());
							return;
						case 1:
							this.GetTruckCount(e.Argument.ToString());
							return;
						case 2:
							this.GetFeeamt(e.Argument.ToString(), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1392));
							return;
						case 3:
							this.GetFeeamt(e.Argument.ToString(), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194));
							return;
						case 4:
							this.GetFeeStillamt(e.Argument.ToString(), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1392));
							return;
						case 5:
							this.GetFeeStillamt(e.Argument.ToString(), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194));
							return;
						case 6:
							this.GetFeeLr(e.Argument.ToString());
							break;
						default:
							return;
					}
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread after DoWork returns or throws. An error is shown as a message and
		/// the chart keeps its previous data.
		/// </summary>
		private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.FrmMessage != null)
			{
				this.FrmMessage.Close();
			}
			if (e.Error != null)
			{
				BaseOp.Msg(e.Error.Message);
				return;
			}
			// This checks the current selection, so the result is not bound if the user has since
			// moved to the excluded first node.
			if (base.Billtype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234))
			{
				this.Chartlet.ChartTitle.Text = this.WorkBilltype;
				this.Chartlet.BindChartData(this.Mytable);
				base.Refresh();
			}
		}

		/// <summary>
		/// Fills the year list with 30 rows, 2014 through 2043 (2014 + 0 … 2014 + 29), and shows
		/// the current year.
		/// </summary>
		private void FrmAllSysCode_Load(object sender, EventArgs e)
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6244));
			DataRow row = null;
			int num = 2014;
			for (int i = 0; i < 30; i++)
			{
				row = dataTable.NewRow();
				dataTable.Rows.Add(row);
				row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6244)] = num + i;
			}
			this.Com_Year.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6244);
			this.Com_Year.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6244);
			this.Com_Year.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6244);
			this.Com_Year.Dt = dataTable;
			string text = DateTime.Now.Year.ToString();
			this.Com_Year.Text = text;
			// Selecting node index 1 raises TVwList_AfterSelect, so the first chart loads as soon
			// as the form opens.
			this.TVwList.SelectedNode = this.TVwList.Nodes[1];
		}

		private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The node name is the key that BillTypeIndex and the guards use.
			base.Billtype = e.Node.Name;
			if (base.Billtype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234))
			{
				this.BeginWork(this.Com_Year.Text);
			}
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Formats the query template with the year as argument 0 and ColName as argument 1, then
		/// loads the rows through BaseOp.GetDt.
		/// </summary>
		private void GetBillCount(string arg_year)
		{
			string text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6256);
			text = string.Format(text, arg_year, this.ColName);
			this.Mytable = BaseOp.GetDt(text);
			// When there are no rows, adds one placeholder row with a zero value so the chart
			// still has a point to bind. The other Get* methods do the same, each with its own
			// value column.
			if (this.Mytable.Rows.Count == 0)
			{
				DataRow dataRow = this.Mytable.NewRow();
				this.Mytable.Rows.Add(dataRow);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8268)] = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8276);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8286)] = 0;
			}
		}

		private void GetTruckCount(string arg_year)
		{
			string text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8294);
			text = string.Format(text, arg_year, this.ColName);
			this.Mytable = BaseOp.GetDt(text);
			if (this.Mytable.Rows.Count == 0)
			{
				DataRow dataRow = this.Mytable.NewRow();
				this.Mytable.Rows.Add(dataRow);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8268)] = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8276);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2400)] = 0;
			}
		}

		/// <summary>
		/// Takes the same steps as GetBillCount, but feetype is placed between the year and the
		/// column name as format argument 1.
		/// </summary>
		private void GetFeeamt(string arg_year, string feetype)
		{
			string text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(10284);
			text = string.Format(text, arg_year, feetype, this.ColName);
			this.Mytable = BaseOp.GetDt(text);
			if (this.Mytable.Rows.Count == 0)
			{
				DataRow dataRow = this.Mytable.NewRow();
				this.Mytable.Rows.Add(dataRow);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8268)] = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8276);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12792)] = 0;
			}
		}

		/// <summary>
		/// Has the same shape as GetFeeamt, with its own template. The placeholder uses the same
		/// value column as GetFeeamt.
		/// </summary>
		private void GetFeeStillamt(string arg_year, string feetype)
		{
			string text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12800);
			text = string.Format(text, arg_year, feetype, this.ColName);
			this.Mytable = BaseOp.GetDt(text);
			if (this.Mytable.Rows.Count == 0)
			{
				DataRow dataRow = this.Mytable.NewRow();
				this.Mytable.Rows.Add(dataRow);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8268)] = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8276);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(12792)] = 0;
			}
		}

		/// <summary>
		/// Has the same shape as GetBillCount, with its own template and value column.
		/// </summary>
		private void GetFeeLr(string arg_year)
		{
			string text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16196);
			text = string.Format(text, arg_year, this.ColName);
			this.Mytable = BaseOp.GetDt(text);
			if (this.Mytable.Rows.Count == 0)
			{
				DataRow dataRow = this.Mytable.NewRow();
				this.Mytable.Rows.Add(dataRow);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8268)] = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8276);
				dataRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(18902)] = 0;
			}
		}

		/// <summary>
		/// Shows or hides the panel that holds the three chart-style buttons.
		/// </summary>
		private void Btn_SetStype_Click(object sender, EventArgs e)
		{
			if (!this.ShowPanel.Visible)
			{
				this.ShowPanel.Visible = true;
				return;
			}
			this.ShowPanel.Visible = false;
		}

		/// <summary>
		/// Each style button sets one chart appearance, hides the style panel and repaints with the
		/// data already bound, without running a new query.
		/// </summary>
		private void Btn_02_Click(object sender, EventArgs e)
		{
			this.Chartlet.AppearanceStyle = FanG.Chartlet.AppearanceStyles.SpecLine_Curve;
			this.ShowPanel.Visible = false;
			base.Refresh();
		}

		private void myFlatButton1_Click(object sender, EventArgs e)
		{
			this.Chartlet.AppearanceStyle = FanG.Chartlet.AppearanceStyles.BevelBar_Cylinder;
			this.ShowPanel.Visible = false;
			base.Refresh();
		}

		private void myFlatButton2_Click(object sender, EventArgs e)
		{
			this.Chartlet.AppearanceStyle = FanG.Chartlet.AppearanceStyles.GridLine;
			this.ShowPanel.Visible = false;
			base.Refresh();
		}

		/// <summary>
		/// Reads the year from the selected row, using the same column that the load handler
		/// filled.
		/// </summary>
		private void Com_Year_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
		{
			string text = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6244)].ToString();
			if (base.Billtype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234))
			{
				this.BeginWork(text);
			}
		}

		/// <summary>
		/// A radio switch raises CheckedChanged on both the old and the new button. Only the
		/// handler whose button is now checked changes ColName and requeries.
		/// </summary>
		private void Radion_billdate_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Radion_billdate.Checked)
			{
				this.ColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2942);
				if (base.Billtype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234))
				{
					this.BeginWork(this.Com_Year.Text);
				}
			}
		}

		private void Radion_declarationdate_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Radion_declarationdate.Checked)
			{
				this.ColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2018);
				if (base.Billtype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234))
				{
					this.BeginWork(this.Com_Year.Text);
				}
			}
		}

		private void Radion_exportdate_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Radion_exportdate.Checked)
			{
				this.ColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1946);
				if (base.Billtype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234))
				{
					this.BeginWork(this.Com_Year.Text);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. Radion_billdate is checked before its
		/// handler is attached, so starting up does not run a query through it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234), 2, 2);
			System.Windows.Forms.TreeNode node2 = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6150));
			System.Windows.Forms.TreeNode node3 = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6162));
			System.Windows.Forms.TreeNode node4 = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6174));
			System.Windows.Forms.TreeNode node5 = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6186));
			System.Windows.Forms.TreeNode node6 = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6198));
			System.Windows.Forms.TreeNode node7 = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6210));
			System.Windows.Forms.TreeNode node8 = new System.Windows.Forms.TreeNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6222));
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmChartShow));
			this.MyWork = new System.ComponentModel.BackgroundWorker();
			this.GrbType = new System.Windows.Forms.GroupBox();
			this.TVwList = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.MainTool = new System.Windows.Forms.ToolStrip();
			this.Btn_Close = new System.Windows.Forms.ToolStripButton();
			this.Btn_SetStype = new System.Windows.Forms.ToolStripButton();
			this.label1 = new System.Windows.Forms.Label();
			this.Com_Year = new MyControls.MyComBox();
			this.ShowPanel = new MyControls.MyColorPanel();
			this.myFlatButton2 = new MyControls.MyFlatButton();
			this.myFlatButton1 = new MyControls.MyFlatButton();
			this.Btn_02 = new MyControls.MyFlatButton();
			this.Chartlet = new FanG.Chartlet();
			this.Radion_declarationdate = new MyControls.MyRadion();
			this.Radion_exportdate = new MyControls.MyRadion();
			this.Radion_billdate = new MyControls.MyRadion();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
			this.GrbType.SuspendLayout();
			this.MainTool.SuspendLayout();
			this.ShowPanel.SuspendLayout();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.ShowPanel);
			this.groupBox1.Controls.Add(this.Chartlet);
			this.groupBox1.Location = new System.Drawing.Point(216, 23);
			this.groupBox1.Size = new System.Drawing.Size(665, 501);
			this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
			this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
			this.GrbType.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.GrbType.Controls.Add(this.TVwList);
			this.GrbType.Location = new System.Drawing.Point(1, 23);
			this.GrbType.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(18910);
			this.GrbType.Size = new System.Drawing.Size(210, 501);
			this.GrbType.TabIndex = 24;
			this.GrbType.TabStop = false;
			this.TVwList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.TVwList.BackColor = System.Drawing.Color.White;
			this.TVwList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TVwList.ImageIndex = 1;
			this.TVwList.ImageList = this.imageList1;
			this.TVwList.Location = new System.Drawing.Point(6, 12);
			this.TVwList.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(18928);
			node.BackColor = System.Drawing.Color.White;
			node.ForeColor = System.Drawing.Color.Black;
			node.ImageIndex = 2;
			node.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234);
			node.SelectedImageIndex = 2;
			node.Tag = "";
			node.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6234);
			node2.ImageIndex = 1;
			node2.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6150);
			node2.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6150);
			node3.BackColor = System.Drawing.Color.White;
			node3.ForeColor = System.Drawing.Color.Black;
			node3.ImageIndex = 1;
			node3.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6162);
			node3.Tag = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194);
			node3.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6162);
			node4.BackColor = System.Drawing.Color.White;
			node4.ForeColor = System.Drawing.Color.Black;
			node4.ImageIndex = 1;
			node4.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6174);
			node4.Tag = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194);
			node4.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6174);
			node5.ImageIndex = 1;
			node5.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6186);
			node5.Tag = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1194);
			node5.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6186);
			node6.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6198);
			node6.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6198);
			node7.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6210);
			node7.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6210);
			node8.ImageIndex = 1;
			node8.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6222);
			node8.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6222);
			this.TVwList.Nodes.AddRange(new System.Windows.Forms.TreeNode[]
			{
				node,
				node2,
				node3,
				node4,
				node5,
				node6,
				node7,
				node8
			});
			this.TVwList.SelectedImageIndex = 0;
			this.TVwList.Size = new System.Drawing.Size(198, 483);
			this.TVwList.TabIndex = 3;
			this.TVwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVwList_AfterSelect);
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4024));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(18946));
			this.imageList1.Images.SetKeyName(1, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(18966));
			this.imageList1.Images.SetKeyName(2, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(18984));
			this.MainTool.AutoSize = false;
			this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
			this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.Btn_Close,
				this.Btn_SetStype
			});
			this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.MainTool.Location = new System.Drawing.Point(0, 0);
			this.MainTool.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3130);
			this.MainTool.Size = new System.Drawing.Size(880, 27);
			this.MainTool.TabIndex = 36;
			this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Close.Image = (System.Drawing.Image)componentResourceManager.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19004));
			this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Close.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19038);
			this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Close.Size = new System.Drawing.Size(68, 24);
			this.Btn_Close.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3230);
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			this.Btn_SetStype.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_SetStype.Image = (System.Drawing.Image)componentResourceManager.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19060));
			this.Btn_SetStype.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_SetStype.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_SetStype.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19100);
			this.Btn_SetStype.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_SetStype.Size = new System.Drawing.Size(92, 24);
			this.Btn_SetStype.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19128);
			this.Btn_SetStype.Click += new System.EventHandler(this.Btn_SetStype_Click);
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
			this.label1.Location = new System.Drawing.Point(13, 6);
			this.label1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3058);
			this.label1.Size = new System.Drawing.Size(35, 12);
			this.label1.TabIndex = 38;
			this.label1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19148);
			this.Com_Year.DisplayField = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5266);
			this.Com_Year.DisplayMember = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5312);
			this.Com_Year.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Com_Year.Dt = null;
			this.Com_Year.FormattingEnabled = true;
			this.Com_Year.IsExists = false;
			this.Com_Year.ItemHeight = 15;
			this.Com_Year.Location = new System.Drawing.Point(54, 2);
			this.Com_Year.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19158);
			this.Com_Year.PopAutosize = true;
			this.Com_Year.SetColName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5358);
			this.Com_Year.SetFilterCol = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5384);
			this.Com_Year.Size = new System.Drawing.Size(156, 21);
			this.Com_Year.TabIndex = 39;
			this.Com_Year.AfterSelector += new MyControls.MyComBox.AfterSelectorEventHandler(this.Com_Year_AfterSelector);
			this.ShowPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ShowPanel.BackColor = System.Drawing.Color.White;
			this.ShowPanel.Controls.Add(this.myFlatButton2);
			this.ShowPanel.Controls.Add(this.myFlatButton1);
			this.ShowPanel.Controls.Add(this.Btn_02);
			this.ShowPanel.Location = new System.Drawing.Point(106, 7);
			this.ShowPanel.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19178);
			this.ShowPanel.Pathcolor = System.Drawing.Color.White;
			this.ShowPanel.Pencolor = System.Drawing.Color.DimGray;
			this.ShowPanel.Radius = 1;
			this.ShowPanel.Size = new System.Drawing.Size(482, 122);
			this.ShowPanel.TabIndex = 16;
			this.ShowPanel.Visible = false;
			this.myFlatButton2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.myFlatButton2.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19200));
			this.myFlatButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myFlatButton2.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
			this.myFlatButton2.BaseColorEnd = System.Drawing.Color.White;
			this.myFlatButton2.Location = new System.Drawing.Point(332, 22);
			this.myFlatButton2.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19262);
			this.myFlatButton2.Size = new System.Drawing.Size(137, 81);
			this.myFlatButton2.TabIndex = 3;
			this.myFlatButton2.Tag = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19292);
			this.myFlatButton2.UseVisualStyleBackColor = false;
			this.myFlatButton2.Click += new System.EventHandler(this.myFlatButton2_Click);
			this.myFlatButton1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.myFlatButton1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19324));
			this.myFlatButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myFlatButton1.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
			this.myFlatButton1.BaseColorEnd = System.Drawing.Color.White;
			this.myFlatButton1.Location = new System.Drawing.Point(169, 22);
			this.myFlatButton1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19386);
			this.myFlatButton1.Size = new System.Drawing.Size(137, 81);
			this.myFlatButton1.TabIndex = 3;
			this.myFlatButton1.Tag = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19292);
			this.myFlatButton1.UseVisualStyleBackColor = false;
			this.myFlatButton1.Click += new System.EventHandler(this.myFlatButton1_Click);
			this.Btn_02.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Btn_02.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19416));
			this.Btn_02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_02.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
			this.Btn_02.BaseColorEnd = System.Drawing.Color.White;
			this.Btn_02.Location = new System.Drawing.Point(6, 22);
			this.Btn_02.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19464);
			this.Btn_02.Size = new System.Drawing.Size(137, 81);
			this.Btn_02.TabIndex = 3;
			this.Btn_02.Tag = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19292);
			this.Btn_02.UseVisualStyleBackColor = false;
			this.Btn_02.Click += new System.EventHandler(this.Btn_02_Click);
			this.Chartlet.Alpha3D = 255;
			this.Chartlet.AppearanceStyle = FanG.Chartlet.AppearanceStyles.SpecLine_DotLine;
			this.Chartlet.AutoBarWidth = true;
			this.Chartlet.Background.Highlight = System.Drawing.Color.FromArgb(80, 238, 237, 238);
			this.Chartlet.Background.Lowlight = System.Drawing.Color.FromArgb(220, 220, 220);
			this.Chartlet.Background.Paper = System.Drawing.Color.FromArgb(255, 255, 255);
			this.Chartlet.BaseLineX = -0.830213;
			this.Chartlet.ChartTitle.BackColor = System.Drawing.Color.White;
			this.Chartlet.ChartTitle.Font = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19480), 16f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.Chartlet.ChartTitle.ForeColor = System.Drawing.Color.DarkBlue;
			this.Chartlet.ChartTitle.OffsetY = 0;
			this.Chartlet.ChartTitle.Show = true;
			this.Chartlet.ChartTitle.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19494);
			this.Chartlet.ChartType = FanG.Chartlet.ChartTypes.BarGraph;
			this.Chartlet.ClientClick = "";
			this.Chartlet.ClientMouseMove = "";
			this.Chartlet.ClientMouseOut = "";
			this.Chartlet.ClientMouseOver = "";
			this.Chartlet.ClientUseMap = "";
			this.Chartlet.Colorful = true;
			this.Chartlet.ColorGuider.BackColor = System.Drawing.Color.White;
			this.Chartlet.ColorGuider.Font = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19480), 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Chartlet.ColorGuider.ForeColor = System.Drawing.Color.Black;
			this.Chartlet.ColorGuider.Show = true;
			this.Chartlet.CopyrightText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19592);
			this.Chartlet.Crystal.Contraction = 1;
			this.Chartlet.Crystal.CoverFull = true;
			this.Chartlet.Crystal.Direction = FanG.Chartlet.Direction.Narrow;
			this.Chartlet.Crystal.Enable = true;
			this.Chartlet.Depth3D = 10;
			this.Chartlet.Dimension = FanG.Chartlet.ChartDimensions.TwoDimension;
			this.Chartlet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Chartlet.Fill.Color1 = System.Drawing.Color.Empty;
			this.Chartlet.Fill.Color2 = System.Drawing.Color.Empty;
			this.Chartlet.Fill.Color3 = System.Drawing.Color.Empty;
			this.Chartlet.Fill.ColorStyle = FanG.Chartlet.ColorStyles.Bar;
			this.Chartlet.Fill.ShiftStep = 0;
			this.Chartlet.Fill.TextureEnable = false;
			this.Chartlet.Fill.TextureStyle = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
			this.Chartlet.GroupSize = 0;
			this.Chartlet.ImageBorder = 0;
			this.Chartlet.ImageFolder = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19642);
			this.Chartlet.ImageStyle = "";
			this.Chartlet.InflateBottom = 0;
			this.Chartlet.InflateLeft = 0;
			this.Chartlet.InflateRight = 0;
			this.Chartlet.InflateTop = 0;
			this.Chartlet.LineConnectionRadius = 10;
			this.Chartlet.LineConnectionType = FanG.Chartlet.LineConnectionTypes.Solid_Line;
			this.Chartlet.Location = new System.Drawing.Point(3, 17);
			this.Chartlet.MaxValueY = 0.0;
			this.Chartlet.MinValueY = 0.0;
			this.Chartlet.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19642);
			this.Chartlet.OutputFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
			this.Chartlet.RootPath = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19662);
			this.Chartlet.RoundRadius = 2;
			this.Chartlet.RoundRectangle = false;
			this.Chartlet.Shadow.Alpha = 192;
			this.Chartlet.Shadow.Angle = 60f;
			this.Chartlet.Shadow.Color = System.Drawing.Color.Black;
			this.Chartlet.Shadow.Distance = 0;
			this.Chartlet.Shadow.Enable = true;
			this.Chartlet.Shadow.Hollow = false;
			this.Chartlet.Shadow.Radius = 3;
			this.Chartlet.ShowCopyright = false;
			this.Chartlet.ShowErrorInfo = true;
			this.Chartlet.Size = new System.Drawing.Size(659, 481);
			this.Chartlet.SpecLine.Color = System.Drawing.Color.Black;
			this.Chartlet.SpecLine.EnableTexture = false;
			this.Chartlet.SpecLine.HighLimit = 0;
			this.Chartlet.SpecLine.LowLimit = 0;
			this.Chartlet.SpecLine.Show = false;
			this.Chartlet.SpecLine.TextureStyle = System.Drawing.Drawing2D.HatchStyle.Cross;
			this.Chartlet.SpecLine.Width = 1;
			this.Chartlet.Stroke.Color1 = System.Drawing.Color.Empty;
			this.Chartlet.Stroke.Color2 = System.Drawing.Color.Empty;
			this.Chartlet.Stroke.Color3 = System.Drawing.Color.Empty;
			this.Chartlet.Stroke.ColorStyle = default(FanG.Chartlet.ColorStyles);
			this.Chartlet.Stroke.ShiftStep = 0;
			this.Chartlet.Stroke.TextureEnable = false;
			this.Chartlet.Stroke.TextureStyle = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
			this.Chartlet.Stroke.Width = 0;
			this.Chartlet.TabIndex = 17;
			this.Chartlet.Tips.BackColor = System.Drawing.Color.White;
			this.Chartlet.Tips.Font = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19480), 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Chartlet.Tips.ForeColor = System.Drawing.Color.Black;
			this.Chartlet.Tips.Show = true;
			this.Chartlet.Trend.End = new System.DateTime(2017, 10, 24, 10, 23, 47, 0);
			this.Chartlet.Trend.EndString = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19674);
			this.Chartlet.Trend.Start = new System.DateTime(2017, 10, 24, 10, 23, 47, 0);
			this.Chartlet.Trend.StartString = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19674);
			this.Chartlet.Trend.TimeSpan = FanG.Chartlet.TimeSpanTypes.Days;
			this.Chartlet.Trend.ValueFormat = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19716);
			this.Chartlet.XLabels.BackColor = System.Drawing.Color.White;
			this.Chartlet.XLabels.Font = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19480), 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Chartlet.XLabels.ForeColor = System.Drawing.Color.Black;
			this.Chartlet.XLabels.LabelCount = 5;
			this.Chartlet.XLabels.RotateAngle = 30f;
			this.Chartlet.XLabels.SampleSize = 1;
			this.Chartlet.XLabels.Show = true;
			this.Chartlet.XLabels.UnitFont = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19480), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Chartlet.XLabels.UnitText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19730);
			this.Chartlet.XLabels.ValueFormat = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19756);
			this.Chartlet.YLabels.BackColor = System.Drawing.Color.White;
			this.Chartlet.YLabels.Font = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19480), 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Chartlet.YLabels.ForeColor = System.Drawing.Color.Black;
			this.Chartlet.YLabels.LabelCount = 5;
			this.Chartlet.YLabels.Show = true;
			this.Chartlet.YLabels.UnitFont = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19480), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Chartlet.YLabels.UnitText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19766);
			this.Chartlet.YLabels.ValueFormat = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19756);
			this.Radion_declarationdate.AutoSize = true;
			this.Radion_declarationdate.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
			this.Radion_declarationdate.Location = new System.Drawing.Point(305, 5);
			this.Radion_declarationdate.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19792);
			this.Radion_declarationdate.Size = new System.Drawing.Size(83, 16);
			this.Radion_declarationdate.TabIndex = 40;
			this.Radion_declarationdate.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19840);
			this.Radion_declarationdate.UseVisualStyleBackColor = false;
			this.Radion_declarationdate.CheckedChanged += new System.EventHandler(this.Radion_declarationdate_CheckedChanged);
			this.Radion_exportdate.AutoSize = true;
			this.Radion_exportdate.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
			this.Radion_exportdate.Location = new System.Drawing.Point(394, 5);
			this.Radion_exportdate.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19854);
			this.Radion_exportdate.Size = new System.Drawing.Size(95, 16);
			this.Radion_exportdate.TabIndex = 40;
			this.Radion_exportdate.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19892);
			this.Radion_exportdate.UseVisualStyleBackColor = false;
			this.Radion_exportdate.CheckedChanged += new System.EventHandler(this.Radion_exportdate_CheckedChanged);
			this.Radion_billdate.AutoSize = true;
			this.Radion_billdate.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
			this.Radion_billdate.Checked = true;
			this.Radion_billdate.Location = new System.Drawing.Point(216, 5);
			this.Radion_billdate.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19908);
			this.Radion_billdate.Size = new System.Drawing.Size(83, 16);
			this.Radion_billdate.TabIndex = 40;
			this.Radion_billdate.TabStop = true;
			this.Radion_billdate.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19942);
			this.Radion_billdate.UseVisualStyleBackColor = false;
			this.Radion_billdate.CheckedChanged += new System.EventHandler(this.Radion_billdate_CheckedChanged);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(880, 523);
			this.Controls.Add(this.Radion_billdate);
			this.Controls.Add(this.Radion_exportdate);
			this.Controls.Add(this.Radion_declarationdate);
			this.Controls.Add(this.Com_Year);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MainTool);
			this.Controls.Add(this.GrbType);
			this.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19956);
			this.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19984);
			this.Load += new System.EventHandler(this.FrmAllSysCode_Load);
			this.Controls.SetChildIndex(this.GrbType, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.lbl_Title, 0);
			this.Controls.SetChildIndex(this.PicTitle, 0);
			this.Controls.SetChildIndex(this.MainTool, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.Com_Year, 0);
			this.Controls.SetChildIndex(this.Radion_declarationdate, 0);
			this.Controls.SetChildIndex(this.Radion_exportdate, 0);
			this.Controls.SetChildIndex(this.Radion_billdate, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
			this.GrbType.ResumeLayout(false);
			this.MainTool.ResumeLayout(false);
			this.MainTool.PerformLayout();
			this.ShowPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
