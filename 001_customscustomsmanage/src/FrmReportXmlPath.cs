/*
 * A settings form that lets the user choose a set of export and receive folders and edit one row
 * of enterprise details. On Load, each folder path is read from the ini store through
 * BaseOp.ReadIniData into its text box. Five text boxes are then bound to columns of a table
 * fetched by BaseOp.GetDt. Each browse button opens a FolderBrowserDialog and copies the chosen
 * folder into one text box. Save writes the paths back with BaseOp.WriteIniData, checks the
 * required fields, and stores the table row through BaseOp.SaveRow. Save relies on MyBinding and
 * Orgtable, which only Load assigns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace customs.customsmanage
{
    public class FrmReportXmlPath : FrmBase
    {
        /// <summary>
        /// Binding manager for Orgtable, taken from the form's BindingContext in Load. Save calls
        /// EndCurrentEdit on it so typed text reaches the table. It stays null until Load has run.
        /// </summary>
        BindingManagerBase MyBinding = null;
        /// <summary>
        /// Table returned by BaseOp.GetDt in Load. Save reads and checks only Rows[0], so it
        /// expects at least one row; with zero rows that index throws.
        /// </summary>
        DataTable Orgtable;

        private System.ComponentModel.IContainer components = null;
        private MyControls.MyPanel MainPanel;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyTab myTab1;
        private System.Windows.Forms.TabPage tabPage1;
        private MyControls.MyTextBox SCustompath;
        private MyControls.MyButton Btn_CustomsPath;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyButton Btn_RCustomsPath;
        private MyControls.MyTextBox Custompath;
        private MyControls.MyButton Btn_CCustomsPath;
        private MyControls.MyTextBox CCustompath;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyButton Btn_SCustomsPath;
        private MyControls.MyTextBox RCustompath;
        private System.Windows.Forms.TabPage tabPage2;
        protected MyControls.MyTextBox CopCode;
        protected MyControls.MyLabel myLabel8;
        protected MyControls.MyTextBox OperName;
        protected MyControls.MyLabel myLabel19;
        protected MyControls.MyTextBox CopName;
        protected MyControls.MyTextBox EnterpriseCode;
        protected MyControls.MyLabel myLabel24;
        protected MyControls.MyTextBox ICCode;
        protected MyControls.MyLabel myLabel15;
        protected MyControls.MyLabel myLabel23;
        private MyControls.MyButton Btn_Send95;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyButton Btn_Rev95;
        private MyControls.MyTextBox Send95;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox Rev95;
        private MyControls.MyButton Btn_SendCdFilesPath;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyButton Btn_RevCdFilesPath;
        private MyControls.MyTextBox SendCdFilesPath;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox RevCdFilesPath;
        private MyControls.MyButton Btn_SendB1;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyButton Btn_RevB1;
        private MyControls.MyTextBox SendB1;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyTextBox RevB1;
        private MyControls.MyButton Btn_SendZ8;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyButton Btn_RevZ8;
        private MyControls.MyTextBox SendZ8;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyTextBox RevZ8;
        protected MyControls.MyTextBox InterfaceID;
        protected MyControls.MyLabel myLabel14;
        private MyControls.MyTextBox CustomsRepotPath;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyButton Btn_CustomsRepotPath;

        /// <summary>
        /// Only builds the controls. Filling them happens in FrmReportXmlPath_Load, which
        /// InitializeComponent attaches to the Load event.
        /// </summary>
        public FrmReportXmlPath()
        {
            InitializeComponent();
        }

        #region 自动生成报文路径

        //报文导出路径打开
        private void Btn_CustomsPath_Click(object sender, EventArgs e)
        {
            // Every browse handler follows this pattern. If the dialog is cancelled, the text box
            // keeps its old value.
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                Custompath.Text = FolderBrowser.SelectedPath;
            }
        }
        private void Btn_RCustomsPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                RCustompath.Text = FolderBrowser.SelectedPath;
            }
        }
        private void Btn_CCustomsPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                CCustompath.Text = FolderBrowser.SelectedPath;
            }
        }
        private void Btn_SCustomsPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                SCustompath.Text = FolderBrowser.SelectedPath;
            }
        }

        //保存
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // These eight paths are written on every Save, even when empty, so an empty box
            // overwrites the stored value with an empty string.
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.CustomsPath, Custompath.Text);
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RCustomsPath, RCustompath.Text);
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.Send95, Send95.Text);
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.Rev95, Rev95.Text);
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SendB1, SendB1.Text);
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RevB1, RevB1.Text);
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SendZ8, SendZ8.Text);
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RevZ8, RevZ8.Text);
            // Unlike the lines above, the two CdFiles paths are written only when non-empty.
            // Clearing either box therefore leaves the previously stored path in place.
            if (SendCdFilesPath.Text !="")
                BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SendCdFilesPath, SendCdFilesPath.Text);
            if (RevCdFilesPath.Text !="")
                BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RevCdFilesPath, RevCdFilesPath.Text);
            // The paths above are already written before this check runs. If CCustompath is empty,
            // those writes stay in effect, while SCustompath, CustomsRepotPath and the table row
            // are not saved.
            if (CCustompath.Text == "")
            {
                BaseOp.Msg("出库申报报文导出路径不能为空!");
                this.ActiveControl = CCustompath;
                return;
            }
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.CCustomsPath, CCustompath.Text);
            // Second required path. When it is empty, Save returns after CCustompath has been
            // written but before CustomsRepotPath and the table row.
            if (SCustompath.Text == "")
            {
                BaseOp.Msg("入库申报报文导出路径不能为空!");
                this.ActiveControl = SCustompath;
                return;
            }
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SCustomsPath, SCustompath.Text);
            // Not checked, so an empty value is stored as empty.
            BaseOp.WriteIniData(Dynamic_Class.GeneratePath, Dynamic_Class.CustomsRepotPath, CustomsRepotPath.Text);

            // Pushes pending text-box edits into the current row, so the checks below see what the
            // user typed rather than what Load fetched.
            MyBinding.EndCurrentEdit();
            // Three required columns are checked in order, and the first empty one gets the
            // warning and focus. A DBNull value converts to an empty string with ToString, so it
            // fails the check too. ICCode and OperName are not checked.
            if (Orgtable.Rows[0][Dynamic_Class.COPCode].ToString() == "")
            {
                MessageBox.Show("请输入企业内部编码(账册备案4位海关关区代码编码)!", Dynamic_Class.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ActiveControl = CopCode;
                return;
            }
            if (Orgtable.Rows[0][Dynamic_Class.CopName].ToString() == "")
            {
                MessageBox.Show("请输入企业内部编码名称!", Dynamic_Class.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ActiveControl = CopName;
                return;
            }
            if (Orgtable.Rows[0][Dynamic_Class.EnterpriseCode].ToString() == "")
            {
                MessageBox.Show("请输入报关企业海关编码!", Dynamic_Class.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ActiveControl = EnterpriseCode;
                return;
            }
            // Commits the current edit again just before the row is handed to SaveRow.
            MyBinding.EndCurrentEdit();
            // A result of zero or more counts as success and calls OpenSaved. A negative result
            // shows nothing from this method.
            if (BaseOp.SaveRow(Orgtable, Dynamic_Class.PerInfoTable, Dynamic_Class.PerInfoGUID) >= 0)
            {
                BaseOp.OpenSaved();
            }
        }
        #endregion

        /// <summary>
        /// Each read passes an empty default, so a missing key shows as an empty box rather than
        /// failing.
        /// </summary>
        private void FrmReportXmlPath_Load(object sender, EventArgs e)
        {
            Custompath.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.CustomsPath, "");
            RCustompath.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RCustomsPath, "");
            Send95.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.Send95, "");
            Rev95.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.Rev95, "");
            SendB1.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SendB1, "");
            RevB1.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RevB1, "");
            SendZ8.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SendZ8, "");
            RevZ8.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RevZ8, "");
            CustomsRepotPath.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.CustomsRepotPath, "");
            SendCdFilesPath.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SendCdFilesPath, "");
            RevCdFilesPath.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.RevCdFilesPath,"");
            CCustompath.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.CCustomsPath, "");
            SCustompath.Text = BaseOp.ReadIniData(Dynamic_Class.GeneratePath, Dynamic_Class.SCustomsPath, "");
            // The fetched table replaces any earlier one, and the bindings below are rebuilt
            // against it.
            Orgtable = BaseOp.GetDt(Dynamic_Class.PerInfoSql);
            // Bindings are cleared before each Add because WinForms rejects a second binding to
            // the same property of one control. Clearing keeps each box with exactly one Text
            // binding.
            CopCode.DataBindings.Clear();
            CopCode.DataBindings.Add(new Binding("Text", Orgtable, Dynamic_Class.COPCode));
            CopName.DataBindings.Clear();
            CopName.DataBindings.Add(new Binding("Text", Orgtable, Dynamic_Class.CopName));
            EnterpriseCode.DataBindings.Clear();
            EnterpriseCode.DataBindings.Add(new Binding("Text", Orgtable, Dynamic_Class.EnterpriseCode));
            ICCode.DataBindings.Clear();
            ICCode.DataBindings.Add(new Binding("Text", Orgtable, Dynamic_Class.ICCode));
            OperName.DataBindings.Clear();
            OperName.DataBindings.Add(new Binding("Text", Orgtable, Dynamic_Class.OperName));
            // Taken from the same BindingContext the text-box bindings use. That way
            // EndCurrentEdit in Save commits those boxes' edits.
            MyBinding = this.BindingContext[Orgtable];
        }
        //关闭按钮
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closes without saving, so path and table edits made since the last Save are dropped.
            this.Close();
        }

        /// <summary>
        /// Attached to Btn_Send95 in InitializeComponent, even though its name does not match that
        /// button. It fills Send95.
        /// </summary>
        private void Btn_HzCustompath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                Send95.Text = FolderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Attached to Btn_Rev95 in InitializeComponent. It fills Rev95.
        /// </summary>
        private void Btn_HzRCustompath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                Rev95.Text = FolderBrowser.SelectedPath;
            }
        }

        private void Btn_SendCdFilesPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                SendCdFilesPath.Text = FolderBrowser.SelectedPath;
            }
        }

        private void Btn_RevCdFilesPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                RevCdFilesPath.Text = FolderBrowser.SelectedPath;
            }
        }

        private void Btn_SendB1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                SendB1.Text = FolderBrowser.SelectedPath;
            }
        }

        private void Btn_RevB1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                RevB1.Text = FolderBrowser.SelectedPath;
            }
        }

        private void Btn_SendZ8_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                SendZ8.Text = FolderBrowser.SelectedPath;
            }
        }

        private void Btn_RevZ8_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                RevZ8.Text = FolderBrowser.SelectedPath;
            }
        }

        private void Btn_CustomsRepotPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                CustomsRepotPath.Text = FolderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form finish its own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Creates and lays out both tab pages and hooks each browse button to the handler that
        /// fills its text box. It also attaches the Load handler that fills the boxes. Layout is
        /// suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new MyControls.MyPanel();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.myTab1 = new MyControls.MyTab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.SCustompath = new MyControls.MyTextBox();
            this.Btn_SendCdFilesPath = new MyControls.MyButton();
            this.Btn_SendZ8 = new MyControls.MyButton();
            this.Btn_SendB1 = new MyControls.MyButton();
            this.Btn_Send95 = new MyControls.MyButton();
            this.Btn_CustomsPath = new MyControls.MyButton();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.Btn_RevCdFilesPath = new MyControls.MyButton();
            this.Btn_RevZ8 = new MyControls.MyButton();
            this.Btn_RevB1 = new MyControls.MyButton();
            this.Btn_Rev95 = new MyControls.MyButton();
            this.Btn_RCustomsPath = new MyControls.MyButton();
            this.SendCdFilesPath = new MyControls.MyTextBox();
            this.SendZ8 = new MyControls.MyTextBox();
            this.SendB1 = new MyControls.MyTextBox();
            this.Send95 = new MyControls.MyTextBox();
            this.Custompath = new MyControls.MyTextBox();
            this.Btn_CCustomsPath = new MyControls.MyButton();
            this.CCustompath = new MyControls.MyTextBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel7 = new MyControls.MyLabel();
            this.Btn_SCustomsPath = new MyControls.MyButton();
            this.RevZ8 = new MyControls.MyTextBox();
            this.RevCdFilesPath = new MyControls.MyTextBox();
            this.RevB1 = new MyControls.MyTextBox();
            this.Rev95 = new MyControls.MyTextBox();
            this.RCustompath = new MyControls.MyTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CopCode = new MyControls.MyTextBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.OperName = new MyControls.MyTextBox();
            this.myLabel19 = new MyControls.MyLabel();
            this.CopName = new MyControls.MyTextBox();
            this.InterfaceID = new MyControls.MyTextBox();
            this.EnterpriseCode = new MyControls.MyTextBox();
            this.myLabel24 = new MyControls.MyLabel();
            this.ICCode = new MyControls.MyTextBox();
            this.myLabel14 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.myLabel23 = new MyControls.MyLabel();
            this.Btn_CustomsRepotPath = new MyControls.MyButton();
            this.myLabel16 = new MyControls.MyLabel();
            this.CustomsRepotPath = new MyControls.MyTextBox();
            this.MainPanel.SuspendLayout();
            this.myTab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainPanel.Controls.Add(this.Btn_Close);
            this.MainPanel.Controls.Add(this.Btn_Save);
            this.MainPanel.Controls.Add(this.myTab1);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.ForeColor = System.Drawing.Color.Black;
            this.MainPanel.Location = new System.Drawing.Point(1, 26);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.ShowBorder = true;
            this.MainPanel.Size = new System.Drawing.Size(719, 437);
            this.MainPanel.TabIndex = 0;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(628, 405);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 113;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new System.Drawing.Point(566, 405);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 112;
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // myTab1
            // 
            this.myTab1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.myTab1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myTab1.BaseColor = System.Drawing.Color.Gainsboro;
            this.myTab1.BorderColor = System.Drawing.Color.Silver;
            this.myTab1.Controls.Add(this.tabPage1);
            this.myTab1.Controls.Add(this.tabPage2);
            this.myTab1.Location = new System.Drawing.Point(11, 7);
            this.myTab1.Name = "myTab1";
            this.myTab1.SelectedIndex = 0;
            this.myTab1.Size = new System.Drawing.Size(696, 393);
            this.myTab1.TabIndex = 111;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CustomsRepotPath);
            this.tabPage1.Controls.Add(this.SCustompath);
            this.tabPage1.Controls.Add(this.Btn_SendCdFilesPath);
            this.tabPage1.Controls.Add(this.Btn_SendZ8);
            this.tabPage1.Controls.Add(this.Btn_SendB1);
            this.tabPage1.Controls.Add(this.Btn_Send95);
            this.tabPage1.Controls.Add(this.Btn_CustomsPath);
            this.tabPage1.Controls.Add(this.myLabel6);
            this.tabPage1.Controls.Add(this.myLabel13);
            this.tabPage1.Controls.Add(this.myLabel11);
            this.tabPage1.Controls.Add(this.myLabel2);
            this.tabPage1.Controls.Add(this.myLabel5);
            this.tabPage1.Controls.Add(this.myLabel16);
            this.tabPage1.Controls.Add(this.myLabel9);
            this.tabPage1.Controls.Add(this.Btn_RevCdFilesPath);
            this.tabPage1.Controls.Add(this.Btn_RevZ8);
            this.tabPage1.Controls.Add(this.Btn_RevB1);
            this.tabPage1.Controls.Add(this.Btn_Rev95);
            this.tabPage1.Controls.Add(this.Btn_RCustomsPath);
            this.tabPage1.Controls.Add(this.SendCdFilesPath);
            this.tabPage1.Controls.Add(this.SendZ8);
            this.tabPage1.Controls.Add(this.SendB1);
            this.tabPage1.Controls.Add(this.Send95);
            this.tabPage1.Controls.Add(this.Custompath);
            this.tabPage1.Controls.Add(this.Btn_CCustomsPath);
            this.tabPage1.Controls.Add(this.CCustompath);
            this.tabPage1.Controls.Add(this.myLabel12);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.myLabel10);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.Btn_CustomsRepotPath);
            this.tabPage1.Controls.Add(this.Btn_SCustomsPath);
            this.tabPage1.Controls.Add(this.RevZ8);
            this.tabPage1.Controls.Add(this.RevCdFilesPath);
            this.tabPage1.Controls.Add(this.RevB1);
            this.tabPage1.Controls.Add(this.Rev95);
            this.tabPage1.Controls.Add(this.RCustompath);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(688, 363);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // SCustompath
            // 
            this.SCustompath.BackColor = System.Drawing.Color.White;
            this.SCustompath.ForeColor = System.Drawing.Color.Black;
            this.SCustompath.Location = new System.Drawing.Point(206, 302);
            this.SCustompath.Name = "SCustompath";
            this.SCustompath.Number = false;
            this.SCustompath.Size = new System.Drawing.Size(413, 21);
            this.SCustompath.TabIndex = 31;
            // 
            // Btn_SendCdFilesPath
            // 
            this.Btn_SendCdFilesPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SendCdFilesPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SendCdFilesPath.Location = new System.Drawing.Point(620, 221);
            this.Btn_SendCdFilesPath.Name = "Btn_SendCdFilesPath";
            this.Btn_SendCdFilesPath.Size = new System.Drawing.Size(51, 21);
            this.Btn_SendCdFilesPath.TabIndex = 25;
            this.Btn_SendCdFilesPath.TabStop = false;
            this.Btn_SendCdFilesPath.UseVisualStyleBackColor = false;
            this.Btn_SendCdFilesPath.Click += new System.EventHandler(this.Btn_SendCdFilesPath_Click);
            // 
            // Btn_SendZ8
            // 
            this.Btn_SendZ8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SendZ8.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SendZ8.Location = new System.Drawing.Point(620, 168);
            this.Btn_SendZ8.Name = "Btn_SendZ8";
            this.Btn_SendZ8.Size = new System.Drawing.Size(51, 21);
            this.Btn_SendZ8.TabIndex = 25;
            this.Btn_SendZ8.TabStop = false;
            this.Btn_SendZ8.UseVisualStyleBackColor = false;
            this.Btn_SendZ8.Click += new System.EventHandler(this.Btn_SendZ8_Click);
            // 
            // Btn_SendB1
            // 
            this.Btn_SendB1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SendB1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SendB1.Location = new System.Drawing.Point(620, 114);
            this.Btn_SendB1.Name = "Btn_SendB1";
            this.Btn_SendB1.Size = new System.Drawing.Size(51, 21);
            this.Btn_SendB1.TabIndex = 25;
            this.Btn_SendB1.TabStop = false;
            this.Btn_SendB1.UseVisualStyleBackColor = false;
            this.Btn_SendB1.Click += new System.EventHandler(this.Btn_SendB1_Click);
            // 
            // Btn_Send95
            // 
            this.Btn_Send95.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Send95.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Send95.Location = new System.Drawing.Point(620, 60);
            this.Btn_Send95.Name = "Btn_Send95";
            this.Btn_Send95.Size = new System.Drawing.Size(51, 21);
            this.Btn_Send95.TabIndex = 25;
            this.Btn_Send95.TabStop = false;
            this.Btn_Send95.UseVisualStyleBackColor = false;
            this.Btn_Send95.Click += new System.EventHandler(this.Btn_HzCustompath_Click);
            // 
            // Btn_CustomsPath
            // 
            this.Btn_CustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CustomsPath.Location = new System.Drawing.Point(620, 6);
            this.Btn_CustomsPath.Name = "Btn_CustomsPath";
            this.Btn_CustomsPath.Size = new System.Drawing.Size(51, 21);
            this.Btn_CustomsPath.TabIndex = 25;
            this.Btn_CustomsPath.TabStop = false;
            this.Btn_CustomsPath.UseVisualStyleBackColor = false;
            this.Btn_CustomsPath.Click += new System.EventHandler(this.Btn_CustomsPath_Click);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.OrangeRed;
            this.myLabel6.Location = new System.Drawing.Point(63, 223);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(137, 12);
            this.myLabel6.TabIndex = 17;
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myLabel13.Location = new System.Drawing.Point(9, 170);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(191, 12);
            this.myLabel13.TabIndex = 17;
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.myLabel11.Location = new System.Drawing.Point(39, 116);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(161, 12);
            this.myLabel11.TabIndex = 17;
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Green;
            this.myLabel2.Location = new System.Drawing.Point(39, 62);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(161, 12);
            this.myLabel2.TabIndex = 17;
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Blue;
            this.myLabel5.Location = new System.Drawing.Point(75, 8);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(125, 12);
            this.myLabel5.TabIndex = 17;
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.ForeColor = System.Drawing.Color.Black;
            this.myLabel9.Location = new System.Drawing.Point(63, 304);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(137, 12);
            this.myLabel9.TabIndex = 21;
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_RevCdFilesPath
            // 
            this.Btn_RevCdFilesPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_RevCdFilesPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_RevCdFilesPath.Location = new System.Drawing.Point(620, 248);
            this.Btn_RevCdFilesPath.Name = "Btn_RevCdFilesPath";
            this.Btn_RevCdFilesPath.Size = new System.Drawing.Size(51, 21);
            this.Btn_RevCdFilesPath.TabIndex = 27;
            this.Btn_RevCdFilesPath.TabStop = false;
            this.Btn_RevCdFilesPath.UseVisualStyleBackColor = false;
            this.Btn_RevCdFilesPath.Click += new System.EventHandler(this.Btn_RevCdFilesPath_Click);
            // 
            // Btn_RevZ8
            // 
            this.Btn_RevZ8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_RevZ8.BackColor = System.Drawing.Color.Transparent;
            this.Btn_RevZ8.Location = new System.Drawing.Point(620, 195);
            this.Btn_RevZ8.Name = "Btn_RevZ8";
            this.Btn_RevZ8.Size = new System.Drawing.Size(51, 21);
            this.Btn_RevZ8.TabIndex = 27;
            this.Btn_RevZ8.TabStop = false;
            this.Btn_RevZ8.UseVisualStyleBackColor = false;
            this.Btn_RevZ8.Click += new System.EventHandler(this.Btn_RevZ8_Click);
            // 
            // Btn_RevB1
            // 
            this.Btn_RevB1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_RevB1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_RevB1.Location = new System.Drawing.Point(620, 141);
            this.Btn_RevB1.Name = "Btn_RevB1";
            this.Btn_RevB1.Size = new System.Drawing.Size(51, 21);
            this.Btn_RevB1.TabIndex = 27;
            this.Btn_RevB1.TabStop = false;
            this.Btn_RevB1.UseVisualStyleBackColor = false;
            this.Btn_RevB1.Click += new System.EventHandler(this.Btn_RevB1_Click);
            // 
            // Btn_Rev95
            // 
            this.Btn_Rev95.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Rev95.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Rev95.Location = new System.Drawing.Point(620, 87);
            this.Btn_Rev95.Name = "Btn_Rev95";
            this.Btn_Rev95.Size = new System.Drawing.Size(51, 21);
            this.Btn_Rev95.TabIndex = 27;
            this.Btn_Rev95.TabStop = false;
            this.Btn_Rev95.UseVisualStyleBackColor = false;
            this.Btn_Rev95.Click += new System.EventHandler(this.Btn_HzRCustompath_Click);
            // 
            // Btn_RCustomsPath
            // 
            this.Btn_RCustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_RCustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_RCustomsPath.Location = new System.Drawing.Point(620, 33);
            this.Btn_RCustomsPath.Name = "Btn_RCustomsPath";
            this.Btn_RCustomsPath.Size = new System.Drawing.Size(51, 21);
            this.Btn_RCustomsPath.TabIndex = 27;
            this.Btn_RCustomsPath.TabStop = false;
            this.Btn_RCustomsPath.UseVisualStyleBackColor = false;
            this.Btn_RCustomsPath.Click += new System.EventHandler(this.Btn_RCustomsPath_Click);
            // 
            // SendCdFilesPath
            // 
            this.SendCdFilesPath.BackColor = System.Drawing.Color.White;
            this.SendCdFilesPath.ForeColor = System.Drawing.Color.OrangeRed;
            this.SendCdFilesPath.Location = new System.Drawing.Point(206, 221);
            this.SendCdFilesPath.Name = "SendCdFilesPath";
            this.SendCdFilesPath.Number = false;
            this.SendCdFilesPath.Size = new System.Drawing.Size(413, 21);
            this.SendCdFilesPath.TabIndex = 33;
            // 
            // SendZ8
            // 
            this.SendZ8.BackColor = System.Drawing.Color.White;
            this.SendZ8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.SendZ8.Location = new System.Drawing.Point(206, 168);
            this.SendZ8.Name = "SendZ8";
            this.SendZ8.Number = false;
            this.SendZ8.Size = new System.Drawing.Size(413, 21);
            this.SendZ8.TabIndex = 33;
            // 
            // SendB1
            // 
            this.SendB1.BackColor = System.Drawing.Color.White;
            this.SendB1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.SendB1.Location = new System.Drawing.Point(206, 114);
            this.SendB1.Name = "SendB1";
            this.SendB1.Number = false;
            this.SendB1.Size = new System.Drawing.Size(413, 21);
            this.SendB1.TabIndex = 33;
            // 
            // Send95
            // 
            this.Send95.BackColor = System.Drawing.Color.White;
            this.Send95.ForeColor = System.Drawing.Color.Green;
            this.Send95.Location = new System.Drawing.Point(206, 60);
            this.Send95.Name = "Send95";
            this.Send95.Number = false;
            this.Send95.Size = new System.Drawing.Size(413, 21);
            this.Send95.TabIndex = 33;
            // 
            // Custompath
            // 
            this.Custompath.BackColor = System.Drawing.Color.White;
            this.Custompath.ForeColor = System.Drawing.Color.Blue;
            this.Custompath.Location = new System.Drawing.Point(206, 6);
            this.Custompath.Name = "Custompath";
            this.Custompath.Number = false;
            this.Custompath.Size = new System.Drawing.Size(413, 21);
            this.Custompath.TabIndex = 33;
            // 
            // Btn_CCustomsPath
            // 
            this.Btn_CCustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CCustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CCustomsPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Btn_CCustomsPath.Location = new System.Drawing.Point(620, 275);
            this.Btn_CCustomsPath.Name = "Btn_CCustomsPath";
            this.Btn_CCustomsPath.Size = new System.Drawing.Size(51, 21);
            this.Btn_CCustomsPath.TabIndex = 23;
            this.Btn_CCustomsPath.TabStop = false;
            this.Btn_CCustomsPath.UseVisualStyleBackColor = false;
            this.Btn_CCustomsPath.Click += new System.EventHandler(this.Btn_CCustomsPath_Click);
            // 
            // CCustompath
            // 
            this.CCustompath.BackColor = System.Drawing.Color.White;
            this.CCustompath.ForeColor = System.Drawing.Color.Black;
            this.CCustompath.Location = new System.Drawing.Point(206, 275);
            this.CCustompath.Name = "CCustompath";
            this.CCustompath.Number = false;
            this.CCustompath.Size = new System.Drawing.Size(413, 21);
            this.CCustompath.TabIndex = 32;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myLabel12.Location = new System.Drawing.Point(21, 197);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(179, 12);
            this.myLabel12.TabIndex = 16;
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.OrangeRed;
            this.myLabel4.Location = new System.Drawing.Point(75, 250);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(125, 12);
            this.myLabel4.TabIndex = 16;
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.myLabel10.Location = new System.Drawing.Point(51, 143);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(149, 12);
            this.myLabel10.TabIndex = 16;
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Green;
            this.myLabel1.Location = new System.Drawing.Point(51, 89);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(149, 12);
            this.myLabel1.TabIndex = 16;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Blue;
            this.myLabel3.Location = new System.Drawing.Point(87, 35);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(113, 12);
            this.myLabel3.TabIndex = 16;
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.ForeColor = System.Drawing.Color.Black;
            this.myLabel7.Location = new System.Drawing.Point(87, 277);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(113, 12);
            this.myLabel7.TabIndex = 18;
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_SCustomsPath
            // 
            this.Btn_SCustomsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SCustomsPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SCustomsPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Btn_SCustomsPath.Location = new System.Drawing.Point(620, 302);
            this.Btn_SCustomsPath.Name = "Btn_SCustomsPath";
            this.Btn_SCustomsPath.Size = new System.Drawing.Size(51, 21);
            this.Btn_SCustomsPath.TabIndex = 22;
            this.Btn_SCustomsPath.TabStop = false;
            this.Btn_SCustomsPath.UseVisualStyleBackColor = false;
            this.Btn_SCustomsPath.Click += new System.EventHandler(this.Btn_SCustomsPath_Click);
            // 
            // RevZ8
            // 
            this.RevZ8.BackColor = System.Drawing.Color.White;
            this.RevZ8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.RevZ8.Location = new System.Drawing.Point(206, 195);
            this.RevZ8.Name = "RevZ8";
            this.RevZ8.Number = false;
            this.RevZ8.Size = new System.Drawing.Size(413, 21);
            this.RevZ8.TabIndex = 28;
            // 
            // RevCdFilesPath
            // 
            this.RevCdFilesPath.BackColor = System.Drawing.Color.White;
            this.RevCdFilesPath.ForeColor = System.Drawing.Color.OrangeRed;
            this.RevCdFilesPath.Location = new System.Drawing.Point(206, 248);
            this.RevCdFilesPath.Name = "RevCdFilesPath";
            this.RevCdFilesPath.Number = false;
            this.RevCdFilesPath.Size = new System.Drawing.Size(413, 21);
            this.RevCdFilesPath.TabIndex = 28;
            // 
            // RevB1
            // 
            this.RevB1.BackColor = System.Drawing.Color.White;
            this.RevB1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.RevB1.Location = new System.Drawing.Point(206, 141);
            this.RevB1.Name = "RevB1";
            this.RevB1.Number = false;
            this.RevB1.Size = new System.Drawing.Size(413, 21);
            this.RevB1.TabIndex = 28;
            // 
            // Rev95
            // 
            this.Rev95.BackColor = System.Drawing.Color.White;
            this.Rev95.ForeColor = System.Drawing.Color.Green;
            this.Rev95.Location = new System.Drawing.Point(206, 87);
            this.Rev95.Name = "Rev95";
            this.Rev95.Number = false;
            this.Rev95.Size = new System.Drawing.Size(413, 21);
            this.Rev95.TabIndex = 28;
            // 
            // RCustompath
            // 
            this.RCustompath.BackColor = System.Drawing.Color.White;
            this.RCustompath.ForeColor = System.Drawing.Color.Blue;
            this.RCustompath.Location = new System.Drawing.Point(206, 33);
            this.RCustompath.Name = "RCustompath";
            this.RCustompath.Number = false;
            this.RCustompath.Size = new System.Drawing.Size(413, 21);
            this.RCustompath.TabIndex = 28;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.CopCode);
            this.tabPage2.Controls.Add(this.myLabel8);
            this.tabPage2.Controls.Add(this.OperName);
            this.tabPage2.Controls.Add(this.myLabel19);
            this.tabPage2.Controls.Add(this.CopName);
            this.tabPage2.Controls.Add(this.InterfaceID);
            this.tabPage2.Controls.Add(this.EnterpriseCode);
            this.tabPage2.Controls.Add(this.myLabel24);
            this.tabPage2.Controls.Add(this.ICCode);
            this.tabPage2.Controls.Add(this.myLabel14);
            this.tabPage2.Controls.Add(this.myLabel15);
            this.tabPage2.Controls.Add(this.myLabel23);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(688, 333);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CopCode
            // 
            this.CopCode.ForeColor = System.Drawing.Color.Black;
            this.CopCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CopCode.Location = new System.Drawing.Point(101, 15);
            this.CopCode.Name = "CopCode";
            this.CopCode.Number = false;
            this.CopCode.Size = new System.Drawing.Size(226, 21);
            this.CopCode.TabIndex = 118;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.ForeColor = System.Drawing.Color.Black;
            this.myLabel8.Location = new System.Drawing.Point(352, 51);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(71, 12);
            this.myLabel8.TabIndex = 133;
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OperName
            // 
            this.OperName.ForeColor = System.Drawing.Color.Black;
            this.OperName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.OperName.Location = new System.Drawing.Point(429, 78);
            this.OperName.Name = "OperName";
            this.OperName.Number = false;
            this.OperName.Size = new System.Drawing.Size(235, 21);
            this.OperName.TabIndex = 125;
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.ForeColor = System.Drawing.Color.Black;
            this.myLabel19.Location = new System.Drawing.Point(352, 81);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(71, 12);
            this.myLabel19.TabIndex = 131;
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CopName
            // 
            this.CopName.ForeColor = System.Drawing.Color.Black;
            this.CopName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CopName.Location = new System.Drawing.Point(429, 15);
            this.CopName.Name = "CopName";
            this.CopName.Number = false;
            this.CopName.Size = new System.Drawing.Size(235, 21);
            this.CopName.TabIndex = 119;
            // 
            // InterfaceID
            // 
            this.InterfaceID.ForeColor = System.Drawing.Color.Black;
            this.InterfaceID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.InterfaceID.Location = new System.Drawing.Point(101, 80);
            this.InterfaceID.MaxLength = 40;
            this.InterfaceID.Name = "InterfaceID";
            this.InterfaceID.Number = false;
            this.InterfaceID.Size = new System.Drawing.Size(226, 21);
            this.InterfaceID.TabIndex = 120;
            // 
            // EnterpriseCode
            // 
            this.EnterpriseCode.ForeColor = System.Drawing.Color.Black;
            this.EnterpriseCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EnterpriseCode.Location = new System.Drawing.Point(101, 48);
            this.EnterpriseCode.MaxLength = 40;
            this.EnterpriseCode.Name = "EnterpriseCode";
            this.EnterpriseCode.Number = false;
            this.EnterpriseCode.Size = new System.Drawing.Size(226, 21);
            this.EnterpriseCode.TabIndex = 120;
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.ForeColor = System.Drawing.Color.Black;
            this.myLabel24.Location = new System.Drawing.Point(340, 18);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = false;
            this.myLabel24.Size = new System.Drawing.Size(83, 12);
            this.myLabel24.TabIndex = 135;
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ICCode
            // 
            this.ICCode.ForeColor = System.Drawing.Color.Black;
            this.ICCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ICCode.Location = new System.Drawing.Point(429, 48);
            this.ICCode.Name = "ICCode";
            this.ICCode.Number = false;
            this.ICCode.Size = new System.Drawing.Size(235, 21);
            this.ICCode.TabIndex = 123;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.ForeColor = System.Drawing.Color.Black;
            this.myLabel14.Location = new System.Drawing.Point(13, 83);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(83, 12);
            this.myLabel14.TabIndex = 129;
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.ForeColor = System.Drawing.Color.Black;
            this.myLabel15.Location = new System.Drawing.Point(13, 18);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(83, 12);
            this.myLabel15.TabIndex = 132;
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.ForeColor = System.Drawing.Color.Black;
            this.myLabel23.Location = new System.Drawing.Point(13, 51);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = false;
            this.myLabel23.Size = new System.Drawing.Size(83, 12);
            this.myLabel23.TabIndex = 129;
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_CustomsRepotPath
            // 
            this.Btn_CustomsRepotPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CustomsRepotPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CustomsRepotPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Btn_CustomsRepotPath.Location = new System.Drawing.Point(620, 329);
            this.Btn_CustomsRepotPath.Name = "Btn_CustomsRepotPath";
            this.Btn_CustomsRepotPath.Size = new System.Drawing.Size(51, 21);
            this.Btn_CustomsRepotPath.TabIndex = 22;
            this.Btn_CustomsRepotPath.TabStop = false;
            this.Btn_CustomsRepotPath.UseVisualStyleBackColor = false;
            this.Btn_CustomsRepotPath.Click += new System.EventHandler(this.Btn_CustomsRepotPath_Click);
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel16.Location = new System.Drawing.Point(87, 331);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(113, 12);
            this.myLabel16.TabIndex = 21;
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CustomsRepotPath
            // 
            this.CustomsRepotPath.BackColor = System.Drawing.Color.White;
            this.CustomsRepotPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.CustomsRepotPath.Location = new System.Drawing.Point(206, 329);
            this.CustomsRepotPath.Name = "CustomsRepotPath";
            this.CustomsRepotPath.Number = false;
            this.CustomsRepotPath.Size = new System.Drawing.Size(413, 21);
            this.CustomsRepotPath.TabIndex = 31;
            // 
            // FrmReportXmlPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 464);
            this.Controls.Add(this.MainPanel);
            this.MinimizeBox = false;
            this.Name = "FrmReportXmlPath";
            this.Load += new System.EventHandler(this.FrmReportXmlPath_Load);
            this.MainPanel.ResumeLayout(false);
            this.myTab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
