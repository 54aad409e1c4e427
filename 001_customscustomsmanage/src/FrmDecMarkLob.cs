/*
 * Lists, uploads, saves and deletes the files of one server folder through CallService, and
 * reloads the grid after each change. The constructor sets Folder once, and every service call
 * pairs it with a file name read from the grid's current row. Upload sends the local file through
 * BaseOp.Compress to Service.Decompress. Save goes the other way, from Service.Compress to
 * BaseOp.Decompress into the chosen path. The read-only flag disables only add and delete, so
 * saving a copy stays possible.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using customs_bll;

namespace customs.customsmanage
{
    /// <summary>
    /// 唛头图片: the pictures of a declaration's marks, kept as server files (folder DecMarkLob/ and the declaration's id):
    /// upload, save a copy, delete; a declaration that cannot be edited only lists and saves them.
    /// </summary>
    public class FrmDecMarkLob : FrmBase
    {
        private string Folder;
        private CallService Service = new CallService();
        private DataGridView FileList;
        private Button Btn_Add;
        private Button Btn_Save;
        private Button Btn_Del;
        private Button Btn_Close;

        public FrmDecMarkLob(string arg_customsid, bool arg_readonly)
        {
            InitializeComponent();
            // Folder stays fixed for the form's life, and listing, upload, save and delete all use
            // it; for example, id "A1" gives "DecMarkLob/A1".
            Folder = "DecMarkLob/" + arg_customsid;
            Btn_Add.Enabled = !arg_readonly;
            Btn_Del.Enabled = !arg_readonly;
            // Runs after InitializeComponent has created FileList, so the grid is filled before
            // the form is shown.
            ShowFiles();
        }

        private void ShowFiles()
        {
            FileList.DataSource = Service.FileList(Folder);
        }

        private string Current()
        {
            // Returns "" when no row is current, such as in an empty list; Save and Delete test
            // for this value and then do nothing. The cell is looked up by the column Name
            // "filename".
            return FileList.CurrentRow == null ? "" : FileList.CurrentRow.Cells["filename"].Value.ToString();
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*", Title = "上传唛头图片" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Path.GetFileName keeps only the name, so C:\pics\a.jpg is stored in Folder
                    // as a.jpg.
                    Service.Decompress(BaseOp.Compress(dlg.FileName), Folder, Path.GetFileName(dlg.FileName));
                    ShowFiles();
                }
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            string name = Current();
            if (name == "")
            {
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog() { FileName = name, Title = "保存唛头图片" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The reverse of upload: the server copy of the current name is written to the
                    // path picked in the dialog.
                    BaseOp.Decompress(Service.Compress(Folder, name), dlg.FileName);
                }
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            string name = Current();
            // The && stops at an empty name, so no confirmation is asked without a current row;
            // the file is deleted and the list reloaded only on Yes.
            if (name != "" && BaseOp.Msg("确定要删除" + name + "吗？", 2) == DialogResult.Yes)
            {
                Service.DelFile(Folder, name);
                ShowFiles();
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each column's Name matches its DataPropertyName, and Current relies on "filename". With
        /// AutoGenerateColumns off, only these four columns show, whatever else the list holds.
        /// </summary>
        private void InitializeComponent()
        {
            FileList = new DataGridView() { Name = "FileList", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(460, 240), AutoGenerateColumns = false, ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White };
            FileList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "filename", DataPropertyName = "filename", HeaderText = "文件名", Width = 200 });
            FileList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "filesize", DataPropertyName = "filesize", HeaderText = "大小", Width = 70 });
            FileList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "upman", DataPropertyName = "upman", HeaderText = "上传人", Width = 70 });
            FileList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "uptime", DataPropertyName = "uptime", HeaderText = "上传时间", Width = 110 });
            Btn_Add = Button("Btn_Add", "上传", 12, Btn_Add_Click);
            Btn_Save = Button("Btn_Save", "另存", 97, Btn_Save_Click);
            Btn_Del = Button("Btn_Del", "删除", 182, Btn_Del_Click);
            Btn_Close = Button("Btn_Close", "关闭", 397, Btn_Close_Click);
            Controls.Add(FileList);
            ClientSize = new System.Drawing.Size(484, 297);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDecMarkLob";
            StartPosition = FormStartPosition.CenterParent;
            Text = "唛头图片";
        }

        /// <summary>
        /// Puts each button on the bottom row at y 262 with size 75x25, wires its click and adds it
        /// to Controls; only x differs, so Add, Save and Delete sit 85 apart at 12, 97 and 182.
        /// </summary>
        private Button Button(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button() { Name = name, Text = text, Location = new System.Drawing.Point(x, 262), Size = new System.Drawing.Size(75, 25) };
            btn.Click += click;
            Controls.Add(btn);
            return btn;
        }
    }
}
