/*
 * A Windows Forms dialog manages the attached-document rows (EdocRelationDetail) of one customs
 * record, identified by its Customsid. On load the rows go into a DataTable shown in the grid, and
 * three text boxes bind to the table's current row. Rows can be added, deleted, given a document
 * type, and linked to a PDF that is uploaded through CallService. They can also be generated
 * automatically as three declaration PDFs. Every path that changes rows ends with EndCurrentEdit
 * on CustomsBinding before BaseOp.SaveRow, so that text box edits reach the DataTable first.
 * Opening an attachment downloads it into a local temp folder and starts it.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
using customs_bll;
using System.Diagnostics;

namespace customs.customsmanage
{
    /// <summary>
    /// 随附单证关联
    /// </summary>
    public class FrmEdocRealation : FrmBase
    {
        #region 初始化

        /// <summary>
        /// Key for both queries in this form and the value copied into every new row's Customsid.
        /// </summary>
        private string Customsid;
        /// <summary>
        /// Currency manager of Mytable; it is the same one the text box bindings use, so
        /// EndCurrentEdit on it commits their pending edits into the current row.
        /// </summary>
        private BindingManagerBase CustomsBinding;
        private DataTable Mytable;
        /// <summary>
        /// The caller's record row; new rows copy StockCustomsid and StockCode from it, and
        /// ReportToPdf reads its StockEntryNo, StockEntryId and StockIEType.
        /// </summary>
        private DataRow CurRow;
        /// <summary>
        /// Service proxy used in both directions: Decompress sends a compressed local file up as an
        /// attachment, and Compress fetches one back.
        /// </summary>
        private CallService Op = new CallService();

        public FrmEdocRealation(DataRow arg_row, bool arg_bool)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            CurRow = arg_row;
            // arg_row must contain a Customsid column, or this indexer throws.
            Customsid = arg_row["Customsid"].ToString();

            // In read-only mode every editing, uploading and generating button is disabled;
            // opening attachments still works.
            if (arg_bool)
            {
                MainList.ReadOnly = true;
                Btn_TruckAdd.Enabled = false;
                Btn_Save.Enabled = false;
                Btn_TruckDel.Enabled = false;
                Btn_Auto.Enabled = false;
                Btn_Select.Enabled = false;
            }
        }

        #endregion

        #region 窗体加载

        //窗体加载
        private void FrmEdocRealation_Load(object sender, EventArgs e)
        {
            MainList.AutoGenerateColumns = false;
            // Single quotes are doubled before being embedded in the SQL string, so a quote in the
            // id stays inside the literal.
            Mytable = BaseOp.GetDt("select * from EdocRelationDetail where Customsid='" + Customsid.Replace("'", "''") + "'");
            MainList.DataSource = Mytable;
            //详细信息绑定
            EdocCodeName.DataBindings.Clear();
            EdocCodeName.DataBindings.Add(new Binding("Text", Mytable, "EdocCodeName", false));
            EdocID.DataBindings.Clear();
            EdocID.DataBindings.Add(new Binding("Text", Mytable, "EdocID", false));
            EdocCopId.DataBindings.Clear();
            EdocCopId.DataBindings.Add(new Binding("Text", Mytable, "EdocCopId", false));
            // Taken after the bindings are added so that it is the manager those bindings share.
            CustomsBinding = BindingContext[Mytable];
        }

        #endregion

        #region 添加/删除

        //添加
        private void Btn_TruckAdd_Click(object sender, EventArgs e)
        {
            // The type text is bound to the current row, so another row can only be added once the
            // current one has a type; an empty grid skips the check.
            if (MainList.Rows.Count > 0)
            {
                string str_num = EdocCodeName.Text;
                if (str_num == "")
                {
                    BaseOp.Msg("请选择业务类型!");
                    EdocCodeName.Focus();
                    return;
                }
            }
            DataRow dr = BaseOp.AddRow(MainList, Mytable, "EdocRelationDetail", "EdocID");
            dr["Customsid"] = Customsid;
            dr["EdocCode"] = "000";
            dr["StockCustomsid"] = CurRow["StockCustomsid"];
            dr["StockCode"] = CurRow["StockCode"];
            ActiveControl = EdocCodeName;
        }

        /// <summary>
        /// Same row setup as Btn_TruckAdd_Click without the type check or focus change; ReportToPdf
        /// uses it for the rows it generates.
        /// </summary>
        private DataRow InserRow()
        {
            DataRow dr = BaseOp.AddRow(MainList, Mytable, "EdocRelationDetail", "EdocID");
            dr["Customsid"] = Customsid;
            dr["EdocCode"] = "000";
            dr["StockCustomsid"] = CurRow["StockCustomsid"];
            dr["StockCode"] = CurRow["StockCode"];
            return dr;
        }

        //保存
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Each row must have both a type and an attachment; the first row missing one gets the
            // cell selected and a message, and nothing is saved. The cells are looked up by the
            // grid column names, so renaming those columns breaks this check.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string str_num = MainList["DgvEdocCodeName", i].Value.ToString();
                if (str_num == "")
                {
                    BaseOp.Msg("请选择业务类型!");
                    MainList.CurrentCell = MainList["DgvEdocCodeName", i];
                    EdocCodeName.Focus();
                    return;
                }
                string str_num1 = MainList["DgvEdocCopId", i].Value.ToString();
                if (str_num1 == "")
                {
                    BaseOp.Msg("请选择附件!");
                    MainList.CurrentCell = MainList["DgvEdocCopId", i];
                    EdocCopId.Focus();
                    return;
                }
            }
            this.CustomsBinding.EndCurrentEdit();
            // A negative result means the save failed; the rows stay in Mytable as edited.
            int int_exec = BaseOp.SaveRow(Mytable, "EdocRelationDetail", "Where_Public");
            if (int_exec < 0)
            {
                BaseOp.Msg("保存失败!");
                return;
            }
            BaseOp.OpenSaved();
        }

        //删除
        private void Btn_TruckDel_Click(object sender, EventArgs e)
        {
            BaseOp.DeleteRow(MainList);
        }

        //进入时加载代码表
        private void LicTypeName_Enter(object sender, EventArgs e)
        {
            // The EDOC_CODE table is loaded only on the first entry; after that Dt is set and the
            // method returns at once.
            if (EdocCodeName.Dt != null) return;
            DataTable Ndt = BaseOp.CodeView("EDOC_CODE").ToTable();
            EdocCodeName.PopAutosize = false;
            EdocCodeName.Dt = Ndt;
        }

        //自动取出对应值
        private void LicTypeName_AfterSelector(object sender, MyComTextBox.AfterSelectorEventArgs e)
        {
            // A selection on an empty grid first creates the row it will fill.
            if (MainList.Rows.Count == 0)
            {
                Btn_TruckAdd_Click(null, null);
            }
            if (Mytable.Rows.Count > 0)
            {
                DataRow MyRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                MyRow["EdocCode"] = e.Row["EDOC_CODE"];
                MyRow["EdocCodeName"] = e.Row["EDOC_NOTE"];

                // Prefix looked up from the stock customs id; it starts the generated EdocID.
                string str_pre = BaseOp.CodeView("ShaseInfo", CurRow["StockCustomsid"].ToString());
                // The number is EdocID's part after its last "-" (all of it on a new row). It is
                // zero-padded to four digits, so 7 becomes "0007" and the ID becomes prefix +
                // EDOC_CODE + "-0007".
                string str_id = MyRow["EdocID"].ToString();
                string str_row = int.Parse(str_id.Substring(str_id.LastIndexOf('-') + 1)).ToString("0000");
                string str_EdocId = str_pre + e.Row["EDOC_CODE"].ToString() + "-" + str_row;
                MyRow["EdocID"] = str_EdocId;

                CustomsBinding.EndCurrentEdit();
            }
        }

        /// <summary>
        /// Fills a generated row with its code, a display name for the three known codes (empty for
        /// any other), and an EdocID. The whole current EdocID must parse as an integer, as on a
        /// fresh row from InserRow: 12 becomes prefix + name + "-0012".
        /// </summary>
        private void GetCodeName(string arg_type, DataRow MyRow)
        {
            string str_type = "";
            switch (arg_type)
            {
                case "DECLARE":
                    str_type = "进口整单凭证";
                    break;
                case "EXIT":
                    str_type = "出口整单凭证";
                    break;
                case "PASS":
                    str_type = "进口放行凭证";
                    break;
            }
            MyRow["EdocCode"] = arg_type;
            MyRow["EdocCodeName"] = str_type;
            string str_pre = BaseOp.CodeView("ShaseInfo", CurRow["StockCustomsid"].ToString());
            string str_row = int.Parse(MyRow["EdocID"].ToString()).ToString("0000");
            string str_EdocId = str_pre + str_type + "-" + str_row;
            MyRow["EdocID"] = str_EdocId;
        }

        //上传附件
        private void UpLoadFile(string Filename, DataRow MyRow)
        {
            //告诉服务器该存取文件名
            string str_path = Filename;
            // The attachment name is the row's EdocID plus a trailing backslash, and the same
            // string is stored in EdocCopId.
            string str_attachname = MyRow["EdocID"].ToString() + @"\";
            byte[] buffer = BaseOp.Compress(str_path);
            int FileSize = Op.Decompress(buffer, "GeneralAttachment", str_attachname);
            // Only a positive size from the service counts as uploaded. On that path EdocCopId is
            // set and the local PDF is deleted; otherwise the row keeps no attachment and the file
            // stays on disk.
            if (FileSize > 0)
            {
                MyRow["EdocCopId"] = str_attachname;
                //删除文件
                File.Delete(str_path);
            }
        }

        #endregion

        #region 公共方法

        //绘制行号
        private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(Color.Black))
            {
                // Draws the 1-based row number into the row header, 10 px right and 6 px below the
                // row's top-left corner.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }

        #endregion

        #region 附件上传

        //手动上传
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // The type box reflects the current row, so an upload needs a row that already has a
            // type.
            if (EdocCodeName.Text == "")
            {
                BaseOp.Msg("请选择业务类型!");
                EdocCodeName.Focus();
                return;
            }

            OpenFileDialog filedialog = new OpenFileDialog();
            filedialog.Multiselect = false;
            filedialog.Filter = "所有文件|*.pdf";
            if (filedialog.ShowDialog() == DialogResult.OK)
            {
                string str_path = filedialog.FileName;
                // Uses the EdocID shown for the current row as the attachment name, matching
                // UpLoadFile.
                string str_attachname = EdocID.Text + @"\";
                byte[] buffer = BaseOp.Compress(str_path);
                int FileSize = Op.Decompress(buffer, "GeneralAttachment", str_attachname);
                if (FileSize > 0)
                {
                    DataRow MyRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
                    MyRow["EdocCopId"] = str_attachname;
                    CustomsBinding.EndCurrentEdit();
                    // After a successful upload the whole grid is validated and saved, so every
                    // row must then have a type and an attachment.
                    Btn_Save_Click(null, null);
                }
            }
        }

        private void Btn_Open_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The relative "temp" folder is created under the process's current directory.
                if (!Directory.Exists("temp"))
                {
                    Directory.CreateDirectory("temp");
                }
                string str_attachname = MainList["DgvEdocCopId", MainList.CurrentRow.Index].Value.ToString();
                string str_file = @"temp\" + str_attachname;
                // The attachment name comes from stored data, so the target path must resolve
                // strictly inside temp before anything is written or started.
                if (!IsInsideFolder("temp", str_file))
                {
                    return;
                }
                // Fetches the attachment from the service, writes it to str_file, and opens it
                // with the associated program.
                byte[] buffer = Op.Compress("GeneralAttachment", str_attachname);
                BaseOp.Decompress(buffer, str_file);
                Process.Start(str_file);
            }
        }

        private static bool IsInsideFolder(string arg_base, string arg_path)
        {
            // With base "temp" resolving to C:\app\temp, the prefix is "C:\app\temp\". "temp\..\x"
            // resolves to C:\app\x and fails the prefix test. An empty name resolves to the folder
            // itself, which the length test rejects.
            string str_base = Path.GetFullPath(arg_base).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string str_full = Path.GetFullPath(arg_path);
            return str_full.Length > str_base.Length && str_full.StartsWith(str_base, StringComparison.OrdinalIgnoreCase);
        }

        //自动上传
        public int ReportToPdf() 
        {
            int int_exec = 0;
            try 
            {
                //创建临时文件夹
                string PdfFilePath = Application.StartupPath + @"\Upload\";
                if (!Directory.Exists(PdfFilePath))
                {
                    Directory.CreateDirectory(PdfFilePath);
                }
                DataRow MyRow = null;
                // Generation needs the declaration master for this Customsid; with no master row
                // nothing is generated, but the save below still runs.
                DataSet Ds = BaseOp.GetDs("select * from EntryDeclarationMaster where Customsid ='" + Customsid.Replace("'", "''") + "'");
                if (Ds.Tables[0].Rows.Count > 0) 
                {
                    //显示进度条
                    MyProgress.Progressbar(3, true);
                    string str_cusno = CurRow["StockEntryNo"].ToString();
                    string str_entryid = CurRow["StockEntryId"].ToString();
                    string str_ietype = CurRow["StockIEType"].ToString();
                    string str_inno = "";
                    string str_exitno = "";
                    // The entry id is passed as the import number when StockIEType is "I", and as
                    // the export number otherwise.
                    if (str_ietype == "I")
                    {
                        str_inno = str_entryid;
                    }
                    else
                    {
                        str_exitno = str_entryid;
                    }
                    MyProgress.Position(1);
                    // Lets the progress bar repaint between the blocking export steps.
                    Application.DoEvents();

                    // Each of the three steps exports one PDF under Upload\<StockEntryNo>\, adds a
                    // row, names it through GetCodeName, and uploads the file.
                    BaseOp.ExportToPdf(PdfFilePath, Ds, "DECLARE", str_cusno + @"\ie881File.pdf", str_inno, str_exitno, "");
                    MyRow = InserRow();
                    GetCodeName("DECLARE",MyRow);
                    UpLoadFile(PdfFilePath + str_cusno + @"\ie881File.pdf",MyRow);

                    MyProgress.Position(2);
                    Application.DoEvents();
                    BaseOp.ExportToPdf(PdfFilePath, Ds, "EXIT", str_cusno + @"\ie882File.pdf", str_inno, str_exitno, "");
                    MyRow = InserRow();
                    GetCodeName("EXIT", MyRow);
                    UpLoadFile(PdfFilePath + str_cusno + @"\ie882File.pdf", MyRow);

                    MyProgress.Position(3);
                    Application.DoEvents();
                    BaseOp.ExportToPdf(PdfFilePath, Ds, "PASS", str_cusno + @"\ie883File.pdf", str_inno, str_exitno, "");
                    MyRow = InserRow();
                    GetCodeName("PASS", MyRow);
                    UpLoadFile(PdfFilePath + str_cusno + @"\ie883File.pdf", MyRow);
                    MyProgress.Progressbar(0,false);
                    int_exec = 1;
                }
            }
            catch(Exception err)
            {
                // On any exception the progress bar is closed, the error is shown, and rows added
                // before the failure remain in Mytable.
                MyProgress.Progressbar(0, false);
                BaseOp.Msg("生成附件出现错误!" + err.Message);
                int_exec = -1;
            }
            // This save runs whether generation succeeded, failed or found no master row. The
            // returned value is SaveRow's result, which replaces the 1 or -1 set above.
            this.CustomsBinding.EndCurrentEdit();
            int_exec = BaseOp.SaveRow(Mytable, "EdocRelationDetail", "Where_Public");
            return int_exec;
        }

        private void Btn_Auto_Click(object sender, EventArgs e)
        {
            // With exactly one row, that row is deleted before three new ones are generated; with
            // more rows, the existing ones are kept.
            if (MainList.Rows.Count == 1)
            {
                BaseOp.DeleteRow(MainList);
            }
            ReportToPdf();
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyPanel MyPanel;
        private MyComTextBox EdocCodeName;
        private Label label6;
        private MyComTextBox EdocID;
        private Label label5;
        private Panel Panel_TruckOp;
        private MyFlatButton Btn_TruckDel;
        private MyFlatButton Btn_Save;
        private MyFlatButton Btn_TruckAdd;
        private DataGridView MainList;
        private MyComTextBox EdocCopId;
        private Label label1;
        private MyComTextBox myComTextBox2;
        private Label label2;
        private MyFlatButton Btn_Select;
        private MyFlatButton Btn_Auto;
        private MyFlatButton Btn_Open;
        /// <summary>
        /// The grid columns bind by DataPropertyName to EdocRelationDetail columns; Btn_Save_Click
        /// finds its cells by the names DgvEdocCodeName and DgvEdocCopId.
        /// </summary>
        private DataGridViewTextBoxColumn DgvEdocCodeName;
        private DataGridViewTextBoxColumn DgvEdocCopId;
        private DataGridViewTextBoxColumn DgvEdocID;
        /// <summary>
        /// Hidden column carrying the document code for the row.
        /// </summary>
        private DataGridViewTextBoxColumn EdocCode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The EdocCodeName, EdocCopId and myComTextBox2 selector boxes share the
        /// Enter and AfterSelector handlers. The grid starts read-only in any mode, and each column
        /// is read-only, so rows change only through the buttons and selectors.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.MyPanel = new MyPanel();
            this.Btn_Open = new MyFlatButton();
            this.Btn_Select = new MyFlatButton();
            this.Panel_TruckOp = new Panel();
            this.Btn_Auto = new MyFlatButton();
            this.Btn_TruckDel = new MyFlatButton();
            this.Btn_Save = new MyFlatButton();
            this.Btn_TruckAdd = new MyFlatButton();
            this.MainList = new DataGridView();
            this.DgvEdocCodeName = new DataGridViewTextBoxColumn();
            this.DgvEdocCopId = new DataGridViewTextBoxColumn();
            this.DgvEdocID = new DataGridViewTextBoxColumn();
            this.EdocCode = new DataGridViewTextBoxColumn();
            this.myComTextBox2 = new MyComTextBox();
            this.label2 = new Label();
            this.EdocCopId = new MyComTextBox();
            this.label1 = new Label();
            this.EdocCodeName = new MyComTextBox();
            this.label6 = new Label();
            this.EdocID = new MyComTextBox();
            this.label5 = new Label();
            this.MyPanel.SuspendLayout();
            this.Panel_TruckOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Open);
            this.MyPanel.Controls.Add(this.Btn_Select);
            this.MyPanel.Controls.Add(this.Panel_TruckOp);
            this.MyPanel.Controls.Add(this.MainList);
            this.MyPanel.Controls.Add(this.myComTextBox2);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.EdocCopId);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.EdocCodeName);
            this.MyPanel.Controls.Add(this.label6);
            this.MyPanel.Controls.Add(this.EdocID);
            this.MyPanel.Controls.Add(this.label5);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(766, 443);
            this.MyPanel.TabIndex = 2;
            // 
            // Btn_Open
            // 
            this.Btn_Open.AlwaysShowBorder = true;
            this.Btn_Open.ArrowColor = Color.Silver;
            this.Btn_Open.BackColor = Color.Transparent;
            this.Btn_Open.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_Open.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            this.Btn_Open.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Open.ForeColor = Color.FromArgb(9, 106, 198);
            this.Btn_Open.Location = new Point(707, 33);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Size = new Size(45, 17);
            this.Btn_Open.TabIndex = 0;
            this.Btn_Open.TabStop = false;
            this.Btn_Open.Text = "打开";
            this.Btn_Open.UseVisualStyleBackColor = true;
            this.Btn_Open.Click += new EventHandler(this.Btn_Open_Click);
            // 
            // Btn_Select
            // 
            this.Btn_Select.AlwaysShowBorder = true;
            this.Btn_Select.ArrowColor = Color.Silver;
            this.Btn_Select.BackColor = Color.Transparent;
            this.Btn_Select.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_Select.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            this.Btn_Select.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Select.ForeColor = Color.FromArgb(9, 106, 198);
            this.Btn_Select.Location = new Point(660, 33);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new Size(45, 17);
            this.Btn_Select.TabIndex = 11;
            this.Btn_Select.Text = "上传";
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new EventHandler(this.Btn_Select_Click);
            // 
            // Panel_TruckOp
            // 
            this.Panel_TruckOp.BorderStyle = BorderStyle.FixedSingle;
            this.Panel_TruckOp.Controls.Add(this.Btn_Auto);
            this.Panel_TruckOp.Controls.Add(this.Btn_TruckDel);
            this.Panel_TruckOp.Controls.Add(this.Btn_Save);
            this.Panel_TruckOp.Controls.Add(this.Btn_TruckAdd);
            this.Panel_TruckOp.Location = new Point(10, 71);
            this.Panel_TruckOp.Name = "Panel_TruckOp";
            this.Panel_TruckOp.Size = new Size(746, 21);
            this.Panel_TruckOp.TabIndex = 117;
            // 
            // Btn_Auto
            // 
            this.Btn_Auto.AlwaysShowBorder = true;
            this.Btn_Auto.ArrowColor = Color.Silver;
            this.Btn_Auto.BackColor = Color.Transparent;
            this.Btn_Auto.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_Auto.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            this.Btn_Auto.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Auto.ForeColor = Color.FromArgb(9, 106, 198);
            this.Btn_Auto.Location = new Point(147, 1);
            this.Btn_Auto.Name = "Btn_Auto";
            this.Btn_Auto.Size = new Size(63, 17);
            this.Btn_Auto.TabIndex = 0;
            this.Btn_Auto.TabStop = false;
            this.Btn_Auto.Text = "自动生成";
            this.Btn_Auto.UseVisualStyleBackColor = true;
            this.Btn_Auto.Click += new EventHandler(this.Btn_Auto_Click);
            // 
            // Btn_TruckDel
            // 
            this.Btn_TruckDel.AlwaysShowBorder = true;
            this.Btn_TruckDel.ArrowColor = Color.Silver;
            this.Btn_TruckDel.BackColor = Color.Transparent;
            this.Btn_TruckDel.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_TruckDel.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            this.Btn_TruckDel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_TruckDel.ForeColor = Color.FromArgb(9, 106, 198);
            this.Btn_TruckDel.Location = new Point(99, 1);
            this.Btn_TruckDel.Name = "Btn_TruckDel";
            this.Btn_TruckDel.Size = new Size(45, 17);
            this.Btn_TruckDel.TabIndex = 0;
            this.Btn_TruckDel.TabStop = false;
            this.Btn_TruckDel.Text = "删除";
            this.Btn_TruckDel.UseVisualStyleBackColor = true;
            this.Btn_TruckDel.Click += new EventHandler(this.Btn_TruckDel_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AlwaysShowBorder = true;
            this.Btn_Save.ArrowColor = Color.Silver;
            this.Btn_Save.BackColor = Color.Transparent;
            this.Btn_Save.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_Save.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            this.Btn_Save.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Save.ForeColor = Color.FromArgb(9, 106, 198);
            this.Btn_Save.Location = new Point(51, 1);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new Size(45, 17);
            this.Btn_Save.TabIndex = 30;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            // 
            // Btn_TruckAdd
            // 
            this.Btn_TruckAdd.AlwaysShowBorder = true;
            this.Btn_TruckAdd.ArrowColor = Color.Silver;
            this.Btn_TruckAdd.BackColor = Color.Transparent;
            this.Btn_TruckAdd.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_TruckAdd.BaseColorEnd = Color.FromArgb(200, 66, 204, 255);
            this.Btn_TruckAdd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_TruckAdd.ForeColor = Color.FromArgb(9, 106, 198);
            this.Btn_TruckAdd.Location = new Point(3, 1);
            this.Btn_TruckAdd.Name = "Btn_TruckAdd";
            this.Btn_TruckAdd.Size = new Size(45, 17);
            this.Btn_TruckAdd.TabIndex = 20;
            this.Btn_TruckAdd.Text = "添加";
            this.Btn_TruckAdd.UseVisualStyleBackColor = true;
            this.Btn_TruckAdd.Click += new EventHandler(this.Btn_TruckAdd_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.DgvEdocCodeName,
            this.DgvEdocCopId,
            this.DgvEdocID,
            this.EdocCode});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = Color.Silver;
            this.MainList.Location = new Point(10, 91);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.RowTemplate.DefaultCellStyle.Font = new Font("宋体", 9F); // Mono leaves the row style font empty for RowPostPaint
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(746, 344);
            this.MainList.TabIndex = 116;
            this.MainList.TabStop = false;
            this.MainList.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.MainList_RowPostPaint);
            // 
            // DgvEdocCodeName
            // 
            this.DgvEdocCodeName.DataPropertyName = "EdocCodeName";
            this.DgvEdocCodeName.FillWeight = 50F;
            this.DgvEdocCodeName.HeaderText = "业务类型";
            this.DgvEdocCodeName.Name = "DgvEdocCodeName";
            this.DgvEdocCodeName.ReadOnly = true;
            // 
            // DgvEdocCopId
            // 
            this.DgvEdocCopId.DataPropertyName = "EdocCopId";
            this.DgvEdocCopId.FillWeight = 76F;
            this.DgvEdocCopId.HeaderText = "附件";
            this.DgvEdocCopId.Name = "DgvEdocCopId";
            this.DgvEdocCopId.ReadOnly = true;
            // 
            // DgvEdocID
            // 
            this.DgvEdocID.DataPropertyName = "EdocID";
            this.DgvEdocID.HeaderText = "单证编号";
            this.DgvEdocID.Name = "DgvEdocID";
            this.DgvEdocID.ReadOnly = true;
            // 
            // EdocCode
            // 
            this.EdocCode.DataPropertyName = "EdocCode";
            this.EdocCode.HeaderText = "EdocCodeName";
            this.EdocCode.Name = "EdocCode";
            this.EdocCode.ReadOnly = true;
            this.EdocCode.Visible = false;
            // 
            // myComTextBox2
            // 
            this.myComTextBox2.BackColor = Color.Gainsboro;
            this.myComTextBox2.BorderStyle = BorderStyle.FixedSingle;
            this.myComTextBox2.DisplayField = "代码,名称";
            this.myComTextBox2.Dt = null;
            this.myComTextBox2.IsExists = true;
            this.myComTextBox2.Location = new Point(117, 51);
            this.myComTextBox2.Name = "myComTextBox2";
            this.myComTextBox2.Number = false;
            this.myComTextBox2.PopAutosize = true;
            this.myComTextBox2.ReadOnly = true;
            this.myComTextBox2.SetColName = "EDOC_NOTE";
            this.myComTextBox2.SetFilterCol = "CODE";
            this.myComTextBox2.Size = new Size(639, 21);
            this.myComTextBox2.TabIndex = 1;
            this.myComTextBox2.TabStop = false;
            this.myComTextBox2.Enter += new EventHandler(this.LicTypeName_Enter);
            this.myComTextBox2.AfterSelector += new MyComTextBox.AfterSelectorEventHandler(this.LicTypeName_AfterSelector);
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new Point(10, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "备注";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // EdocCopId
            // 
            this.EdocCopId.BackColor = Color.Gainsboro;
            this.EdocCopId.BorderStyle = BorderStyle.FixedSingle;
            this.EdocCopId.DisplayField = "代码,名称";
            this.EdocCopId.Dt = null;
            this.EdocCopId.IsExists = true;
            this.EdocCopId.Location = new Point(117, 31);
            this.EdocCopId.Name = "EdocCopId";
            this.EdocCopId.Number = false;
            this.EdocCopId.PopAutosize = true;
            this.EdocCopId.ReadOnly = true;
            this.EdocCopId.SetColName = "EDOC_NOTE";
            this.EdocCopId.SetFilterCol = "CODE";
            this.EdocCopId.Size = new Size(639, 21);
            this.EdocCopId.TabIndex = 1;
            this.EdocCopId.TabStop = false;
            this.EdocCopId.Enter += new EventHandler(this.LicTypeName_Enter);
            this.EdocCopId.AfterSelector += new MyComTextBox.AfterSelectorEventHandler(this.LicTypeName_AfterSelector);
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Location = new Point(10, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(108, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "附件";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // EdocCodeName
            // 
            this.EdocCodeName.AcceptsReturn = true;
            this.EdocCodeName.BackColor = Color.FromArgb(255, 255, 225);
            this.EdocCodeName.BorderStyle = BorderStyle.FixedSingle;
            this.EdocCodeName.DisplayField = "代码,名称";
            this.EdocCodeName.Dt = null;
            this.EdocCodeName.IsExists = true;
            this.EdocCodeName.Location = new Point(117, 11);
            this.EdocCodeName.Name = "EdocCodeName";
            this.EdocCodeName.Number = false;
            this.EdocCodeName.PopAutosize = true;
            this.EdocCodeName.SetColName = "EDOC_NOTE";
            this.EdocCodeName.SetFilterCol = "CODE";
            this.EdocCodeName.Size = new Size(245, 21);
            this.EdocCodeName.TabIndex = 1;
            this.EdocCodeName.Enter += new EventHandler(this.LicTypeName_Enter);
            this.EdocCodeName.AfterSelector += new MyComTextBox.AfterSelectorEventHandler(this.LicTypeName_AfterSelector);
            // 
            // label6
            // 
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Location = new Point(10, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(108, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "业务类型";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // EdocID
            // 
            this.EdocID.BackColor = Color.Gainsboro;
            this.EdocID.BorderStyle = BorderStyle.FixedSingle;
            this.EdocID.DisplayField = "代码,名称";
            this.EdocID.Dt = null;
            this.EdocID.IsExists = true;
            this.EdocID.Location = new Point(444, 11);
            this.EdocID.Name = "EdocID";
            this.EdocID.Number = false;
            this.EdocID.PopAutosize = true;
            this.EdocID.ReadOnly = true;
            this.EdocID.SetColName = "EDOC_NOTE";
            this.EdocID.SetFilterCol = "CODE";
            this.EdocID.Size = new Size(312, 21);
            this.EdocID.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Location = new Point(361, 11);
            this.label5.Name = "label5";
            this.label5.Size = new Size(85, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "单证编号";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FrmEdocRealation
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(768, 470);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmEdocRealation";
            this.Text = "随附单证";
            this.Load += new EventHandler(this.FrmEdocRealation_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.Panel_TruckOp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
