/*
 * A dialog that edits a default record for each category listed in the tree view. Its data is one
 * DataTable loaded from BaseOp.GetDt; seven input controls are bound to its columns, and four
 * combo boxes get their lists from BaseOp.CodeView. Selecting a tree node filters the table to
 * that node's Name and, when nothing matches, adds a pre-filled new row. OK pushes pending edits
 * into the table and then saves it through BaseOp.SaveRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MyControls;

namespace customs.customsmanage
{
    public class FrmRoadDefault : FrmBase
    {
        public string StrWhere;

        /// <summary>
        /// Shared by the hidden grid, the field bindings and the tree filter; the current filtered
        /// row is the one being edited.
        /// </summary>
        private DataTable Mytable;

        /// <summary>
        /// Name of the selected tree node, used both as the filter value and as the key written
        /// into new rows.
        /// </summary>
        private string MessageType;

        /// <summary>
        /// The currency manager of Mytable, set on load; Btn_OK_Click needs it to commit edits.
        /// </summary>
        private BindingManagerBase DataBinding;

        private IContainer components;

        private MyButton Btn_Close;

        private MyButton Btn_OK;

        private MyLabel myLabel19;

        private MyTextBox CompanyOrgCode;

        private GroupBox GrbType;

        private TreeView TVwList;

        private ImageList imageList1;

        private MyComBox declareciq;

        private MyLabel myLabel1;

        private MyTextBox unloadport;

        private MyLabel myLabel5;

        private MyTextBox CompanyOrg;

        private MyLabel myLabel2;

        private MyComBox cuscode;

        private MyLabel myLabel7;

        private MyComBox paytype;

        private MyLabel myLabel8;

        private MyComBox feepacktype;

        private MyLabel myLabel9;

        private DataGridView MainList;

        private MyPanel PanrentPanel;

        public FrmRoadDefault()
        {
            StrWhere = "";
            MessageType = "";
            InitializeComponent();
            Mytable = BaseOp.GetDt(StringTable.Get(100634));
            MainList.DataSource = Mytable;
        }

        private void FrmRoadDefault_Load(object sender, EventArgs e)
        {
            // Fills the combo lists before the value bindings below are attached.
            IniDDW();
            (this).ActiveControl = unloadport;
            unloadport.DataBindings.Clear();
            // Each control's bound column key is the same StringTable entry as that control's
            // Name.
            unloadport.DataBindings.Add(new Binding(StringTable.Get(5312), Mytable, StringTable.Get(95294), formattingEnabled: false));
            declareciq.DataBindings.Clear();
            declareciq.DataBindings.Add(new Binding(StringTable.Get(5312), Mytable, StringTable.Get(82228), formattingEnabled: false));
            CompanyOrgCode.DataBindings.Clear();
            CompanyOrgCode.DataBindings.Add(new Binding(StringTable.Get(5312), Mytable, StringTable.Get(95338), formattingEnabled: false));
            CompanyOrg.DataBindings.Clear();
            CompanyOrg.DataBindings.Add(new Binding(StringTable.Get(5312), Mytable, StringTable.Get(95370), formattingEnabled: false));
            paytype.DataBindings.Clear();
            paytype.DataBindings.Add(new Binding(StringTable.Get(5312), Mytable, StringTable.Get(95430), formattingEnabled: false));
            cuscode.DataBindings.Clear();
            cuscode.DataBindings.Add(new Binding(StringTable.Get(5312), Mytable, StringTable.Get(95448), formattingEnabled: false));
            feepacktype.DataBindings.Clear();
            feepacktype.DataBindings.Add(new Binding(StringTable.Get(5312), Mytable, StringTable.Get(95498), formattingEnabled: false));
            // All the bindings use the same Mytable object, so they share this one manager.
            DataBinding = BindingContext[Mytable];
            // Setting SelectedNode raises AfterSelect, which filters the table and may create a
            // row. It runs after the bindings so that the controls show that row.
            TVwList.SelectedNode = TVwList.Nodes[0];
        }

        private void IniDDW()
        {
            DataTable defaultTable = null;
            defaultTable = BaseOp.CodeView(StringTable.Get(20520)).ToTable();
            declareciq.Dt = defaultTable;
            defaultTable = BaseOp.CodeView(StringTable.Get(97254)).ToTable();
            cuscode.Dt = defaultTable;
            defaultTable = BaseOp.CodeView(StringTable.Get(97266)).ToTable();
            feepacktype.Dt = defaultTable;
            defaultTable = BaseOp.CodeView(StringTable.Get(97278)).ToTable();
            paytype.Dt = defaultTable;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Without this, a value still being typed is not copied into the DataRow and is left
            // out of the save.
            DataBinding.EndCurrentEdit();
            // A negative result is treated as failure.
            if (BaseOp.SaveRow(Mytable, StringTable.Get(100720), StringTable.Get(100746)) >= 0)
            {
                BaseOp.OpenSaved();
            }
            else
            {
                BaseOp.Msg(StringTable.Get(23870));
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            (this).Close();
        }

        private void Btn_Close_Click_1(object sender, EventArgs e)
        {
            (this).Close();
        }

        private void TVwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            MessageType = e.Node.Name;
            // Filter is a fixed prefix, the node name and a fixed suffix.
            Mytable.DefaultView.RowFilter = StringTable.Get(99018) + MessageType + StringTable.Get(4984);
            // MainList is bound to the table's default view, so its row count is the number of
            // rows matching the filter, even though the grid is hidden.
            if (MainList.Rows.Count == 0)
            {
                DataRow dataRow = Mytable.NewRow();
                // The row is added first; the key and the other values are filled in afterwards,
                // and they still match the filter.
                Mytable.Rows.Add(dataRow);
                dataRow[StringTable.Get(95172)] = MessageType;
                dataRow[StringTable.Get(100776)] = 1;
                dataRow[StringTable.Get(100746)] = BaseOp.GetTableId(StringTable.Get(100720));
                dataRow[StringTable.Get(4802)] = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoadDefault));
            System.Windows.Forms.TreeNode treeNode = new System.Windows.Forms.TreeNode(StringTable.Get(95844));
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(StringTable.Get(95856));
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_OK = new MyControls.MyButton();
            this.myLabel19 = new MyControls.MyLabel();
            this.CompanyOrgCode = new MyControls.MyTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GrbType = new System.Windows.Forms.GroupBox();
            this.MainList = new System.Windows.Forms.DataGridView();
            this.TVwList = new System.Windows.Forms.TreeView();
            this.myLabel1 = new MyControls.MyLabel();
            this.declareciq = new MyControls.MyComBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.CompanyOrg = new MyControls.MyTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.unloadport = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.cuscode = new MyControls.MyComBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.paytype = new MyControls.MyComBox();
            this.myLabel9 = new MyControls.MyLabel();
            this.feepacktype = new MyControls.MyComBox();
            this.PanrentPanel = new MyControls.MyPanel();
            this.GrbType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            base.SuspendLayout();
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(549, 236);
            this.Btn_Close.Name = StringTable.Get(19038);
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 221;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = StringTable.Get(3230);
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(Btn_Close_Click_1);
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(485, 236);
            this.Btn_OK.Name = StringTable.Get(20788);
            this.Btn_OK.Size = new System.Drawing.Size(58, 25);
            this.Btn_OK.TabIndex = 150;
            this.Btn_OK.Text = StringTable.Get(5198);
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(Btn_OK_Click);
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.ForeColor = System.Drawing.Color.Black;
            this.myLabel19.Location = new System.Drawing.Point(261, 76);
            this.myLabel19.Name = StringTable.Get(20804);
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(53, 12);
            this.myLabel19.TabIndex = 301;
            this.myLabel19.Text = StringTable.Get(98422);
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CompanyOrgCode.Border.Class = StringTable.Get(5516);
            this.CompanyOrgCode.ForeColor = System.Drawing.Color.Black;
            this.CompanyOrgCode.Location = new System.Drawing.Point(318, 73);
            this.CompanyOrgCode.Name = StringTable.Get(95338);
            this.CompanyOrgCode.Number = false;
            this.CompanyOrgCode.Size = new System.Drawing.Size(289, 21);
            this.CompanyOrgCode.TabIndex = 20;
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(StringTable.Get(4024));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, StringTable.Get(4072));
            this.imageList1.Images.SetKeyName(1, StringTable.Get(4086));
            this.imageList1.Images.SetKeyName(2, StringTable.Get(4100));
            this.GrbType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.GrbType.Controls.Add(this.MainList);
            this.GrbType.Controls.Add(this.TVwList);
            this.GrbType.Location = new System.Drawing.Point(9, 1);
            this.GrbType.Name = StringTable.Get(18910);
            this.GrbType.Size = new System.Drawing.Size(173, 262);
            this.GrbType.TabIndex = 303;
            this.GrbType.TabStop = false;
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainList.Location = new System.Drawing.Point(6, 133);
            this.MainList.Name = StringTable.Get(26198);
            this.MainList.RowTemplate.Height = 23;
            this.MainList.Size = new System.Drawing.Size(149, 123);
            this.MainList.TabIndex = 304;
            this.MainList.Visible = false;
            this.TVwList.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.TVwList.BackColor = System.Drawing.Color.White;
            this.TVwList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVwList.ImageIndex = 1;
            this.TVwList.ImageList = this.imageList1;
            this.TVwList.LineColor = System.Drawing.Color.Empty;
            this.TVwList.Location = new System.Drawing.Point(4, 10);
            this.TVwList.Name = StringTable.Get(18928);
            treeNode.BackColor = System.Drawing.Color.White;
            treeNode.ForeColor = System.Drawing.Color.Black;
            treeNode.ImageIndex = 1;
            treeNode.Name = StringTable.Get(95828);
            treeNode.Tag = StringTable.Get(4048);
            treeNode.Text = StringTable.Get(95844);
            treeNode2.BackColor = System.Drawing.Color.White;
            treeNode2.ForeColor = System.Drawing.Color.Black;
            treeNode2.ImageIndex = 1;
            treeNode2.Name = StringTable.Get(99466);
            treeNode2.Tag = StringTable.Get(57590);
            treeNode2.Text = StringTable.Get(95856);
            this.TVwList.Nodes.AddRange(new System.Windows.Forms.TreeNode[2]
            {
                treeNode,
                treeNode2
            });
            this.TVwList.SelectedImageIndex = 0;
            this.TVwList.Size = new System.Drawing.Size(165, 248);
            this.TVwList.TabIndex = 3;
            this.TVwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(TVwList_AfterSelect);
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(213, 47);
            this.myLabel1.Name = StringTable.Get(27954);
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(101, 12);
            this.myLabel1.TabIndex = 203;
            this.myLabel1.Text = StringTable.Get(98370);
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.declareciq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.declareciq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.declareciq.DisplayField = StringTable.Get(5266);
            this.declareciq.DisplayMember = StringTable.Get(5312);
            this.declareciq.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.declareciq.Dt = null;
            this.declareciq.ForeColor = System.Drawing.Color.Black;
            this.declareciq.FormattingEnabled = true;
            this.declareciq.IsExists = false;
            this.declareciq.ItemHeight = 15;
            this.declareciq.Location = new System.Drawing.Point(318, 44);
            this.declareciq.Name = StringTable.Get(82228);
            this.declareciq.PopAutosize = true;
            this.declareciq.SetColName = StringTable.Get(5358);
            this.declareciq.SetFilterCol = StringTable.Get(5384);
            this.declareciq.Size = new System.Drawing.Size(289, 21);
            this.declareciq.TabIndex = 10;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(225, 105);
            this.myLabel2.Name = StringTable.Get(21102);
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(89, 12);
            this.myLabel2.TabIndex = 301;
            this.myLabel2.Text = StringTable.Get(98486);
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CompanyOrg.Border.Class = StringTable.Get(5516);
            this.CompanyOrg.ForeColor = System.Drawing.Color.Black;
            this.CompanyOrg.Location = new System.Drawing.Point(318, 102);
            this.CompanyOrg.Name = StringTable.Get(95370);
            this.CompanyOrg.Number = false;
            this.CompanyOrg.Size = new System.Drawing.Size(289, 21);
            this.CompanyOrg.TabIndex = 30;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Black;
            this.myLabel5.Location = new System.Drawing.Point(249, 18);
            this.myLabel5.Name = StringTable.Get(25940);
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 301;
            this.myLabel5.Text = StringTable.Get(99360);
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unloadport.Border.Class = StringTable.Get(5516);
            this.unloadport.ForeColor = System.Drawing.Color.Black;
            this.unloadport.Location = new System.Drawing.Point(318, 15);
            this.unloadport.Name = StringTable.Get(95294);
            this.unloadport.Number = false;
            this.unloadport.Size = new System.Drawing.Size(289, 21);
            this.unloadport.TabIndex = 0;
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.ForeColor = System.Drawing.Color.Black;
            this.myLabel7.Location = new System.Drawing.Point(213, 163);
            this.myLabel7.Name = StringTable.Get(28050);
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(101, 12);
            this.myLabel7.TabIndex = 203;
            this.myLabel7.Text = StringTable.Get(98230);
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cuscode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cuscode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cuscode.DisplayField = StringTable.Get(5266);
            this.cuscode.DisplayMember = StringTable.Get(5312);
            this.cuscode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cuscode.Dt = null;
            this.cuscode.ForeColor = System.Drawing.Color.Black;
            this.cuscode.FormattingEnabled = true;
            this.cuscode.IsExists = false;
            this.cuscode.ItemHeight = 15;
            this.cuscode.Location = new System.Drawing.Point(318, 160);
            this.cuscode.Name = StringTable.Get(95448);
            this.cuscode.PopAutosize = true;
            this.cuscode.SetColName = StringTable.Get(5358);
            this.cuscode.SetFilterCol = StringTable.Get(5384);
            this.cuscode.Size = new System.Drawing.Size(289, 21);
            this.cuscode.TabIndex = 50;
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.ForeColor = System.Drawing.Color.Black;
            this.myLabel8.Location = new System.Drawing.Point(237, 134);
            this.myLabel8.Name = StringTable.Get(28504);
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(77, 12);
            this.myLabel8.TabIndex = 203;
            this.myLabel8.Text = StringTable.Get(98092);
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.paytype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.paytype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.paytype.DisplayField = StringTable.Get(5266);
            this.paytype.DisplayMember = StringTable.Get(5312);
            this.paytype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.paytype.Dt = null;
            this.paytype.ForeColor = System.Drawing.Color.Black;
            this.paytype.FormattingEnabled = true;
            this.paytype.IsExists = false;
            this.paytype.ItemHeight = 15;
            this.paytype.Location = new System.Drawing.Point(318, 131);
            this.paytype.Name = StringTable.Get(95430);
            this.paytype.PopAutosize = true;
            this.paytype.SetColName = StringTable.Get(5358);
            this.paytype.SetFilterCol = StringTable.Get(5384);
            this.paytype.Size = new System.Drawing.Size(289, 21);
            this.paytype.TabIndex = 40;
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.ForeColor = System.Drawing.Color.Black;
            this.myLabel9.Location = new System.Drawing.Point(261, 192);
            this.myLabel9.Name = StringTable.Get(28096);
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 203;
            this.myLabel9.Text = StringTable.Get(35046);
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.feepacktype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.feepacktype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.feepacktype.DisplayField = StringTable.Get(5266);
            this.feepacktype.DisplayMember = StringTable.Get(5312);
            this.feepacktype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.feepacktype.Dt = null;
            this.feepacktype.ForeColor = System.Drawing.Color.Black;
            this.feepacktype.FormattingEnabled = true;
            this.feepacktype.IsExists = false;
            this.feepacktype.ItemHeight = 15;
            this.feepacktype.Location = new System.Drawing.Point(318, 189);
            this.feepacktype.Name = StringTable.Get(95498);
            this.feepacktype.PopAutosize = true;
            this.feepacktype.SetColName = StringTable.Get(5358);
            this.feepacktype.SetFilterCol = StringTable.Get(5384);
            this.feepacktype.Size = new System.Drawing.Size(289, 21);
            this.feepacktype.TabIndex = 60;
            this.PanrentPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanrentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanrentPanel.ForeColor = System.Drawing.Color.Black;
            this.PanrentPanel.Location = new System.Drawing.Point(1, 26);
            this.PanrentPanel.Name = StringTable.Get(98670);
            this.PanrentPanel.ShowBorder = true;
            this.PanrentPanel.Size = new System.Drawing.Size(631, 274);
            this.PanrentPanel.TabIndex = 3;
            this.PanrentPanel.Controls.Add(this.GrbType);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_OK);
            this.PanrentPanel.Controls.Add(this.paytype);
            this.PanrentPanel.Controls.Add(this.myLabel8);
            this.PanrentPanel.Controls.Add(this.feepacktype);
            this.PanrentPanel.Controls.Add(this.myLabel9);
            this.PanrentPanel.Controls.Add(this.cuscode);
            this.PanrentPanel.Controls.Add(this.myLabel7);
            this.PanrentPanel.Controls.Add(this.declareciq);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Controls.Add(this.unloadport);
            this.PanrentPanel.Controls.Add(this.myLabel5);
            this.PanrentPanel.Controls.Add(this.CompanyOrg);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.CompanyOrgCode);
            this.PanrentPanel.Controls.Add(this.myLabel19);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(633, 301);
            base.Controls.Add(this.PanrentPanel);
            base.MinimizeBox = false;
            base.Name = StringTable.Get(100790);
            this.Text = StringTable.Get(21172);
            base.Load += new System.EventHandler(FrmRoadDefault_Load);
            this.GrbType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
