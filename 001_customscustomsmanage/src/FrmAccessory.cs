using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using customs_bll;

namespace customs.customsmanage
{
	/// <summary>
	/// 附件管理: the attachments of one document (the kind of document and its number, as the list screens pass
	/// them), kept as server files of the folder "kind/number": add files, list them, open and delete one.
	/// </summary>
	public class FrmAccessory : FrmBase
	{
		private readonly string Folder;
		private readonly CallService Op = new CallService();
		private ToolStrip ToolBar;
		private ToolStripButton Btn_Add;
		private ToolStripButton Btn_Open;
		private ToolStripButton Btn_Del;
		private ToolStripButton Btn_Close;
		private DataGridView MainList;

		/// <param name="arg_type">单据类别</param>
		/// <param name="arg_billno">单据号</param>
		public FrmAccessory(string arg_type, string arg_billno)
		{
			InitializeComponent();
			Folder = arg_type + "/" + arg_billno;
			Text = "附件管理 - " + arg_billno;
		}

		private void FrmAccessory_Load(object sender, EventArgs e)
		{
			LoadList();
		}

		private void LoadList()
		{
			MainList.DataSource = Op.FileList(Folder);
		}

		/// <summary>The file name of the chosen row; empty (after telling the user) where none is chosen.</summary>
		private string CurrentFile()
		{
			if (MainList.CurrentRow == null)
			{
				BaseOp.Msg("请先选择一个附件！");
				// Callers treat "" as "nothing chosen" and stop.
				return "";
			}
			// Relies on the column being named "filename" in InitializeComponent.
			return MainList.CurrentRow.Cells["filename"].Value.ToString();
		}

		private void Btn_Add_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Multiselect = true;
			dialog.Title = "添加附件";
			if (dialog.ShowDialog() != DialogResult.OK)
				return;
			foreach (string file in dialog.FileNames)
			{
				string name = Path.GetFileName(file);
				// An existing attachment is replaced only on a Yes answer; otherwise that file is
				// skipped.
				if (Op.FileExists(Folder, name) && BaseOp.Msg("附件" + name + "已存在，是否覆盖？", 2) != DialogResult.Yes)
					continue;
				// Compressed here and unpacked into the folder on the server side; a negative
				// result counts as failure, which is reported for that file only while the rest
				// still upload.
				if (Op.Decompress(BaseOp.Compress(file), Folder, name) < 0)
					BaseOp.Msg("附件" + name + "上传失败！");
			}
			LoadList();
		}

		private void Btn_Open_Click(object sender, EventArgs e)
		{
			string name = CurrentFile();
			if (name == "")
				return;
			// Opened copies go under a "customs" folder in the temp path, so two attachments with
			// the same name land on the same local path.
			string file = Path.Combine(Path.Combine(Path.GetTempPath(), "customs"), name);
			BaseOp.Decompress(Op.Compress(Folder, name), file);
			Process.Start(file);
		}

		private void Btn_Del_Click(object sender, EventArgs e)
		{
			string name = CurrentFile();
			if (name == "" || BaseOp.Msg("确定要删除附件" + name + "吗？", 2) != DialogResult.Yes)
				return;
			Op.DelFile(Folder, name);
			LoadList();
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			ToolBar = new ToolStrip();
			Btn_Add = new ToolStripButton("添加");
			Btn_Open = new ToolStripButton("打开");
			Btn_Del = new ToolStripButton("删除");
			Btn_Close = new ToolStripButton("关闭");
			MainList = new DataGridView();
			((System.ComponentModel.ISupportInitialize)MainList).BeginInit();
			SuspendLayout();
			Btn_Add.Name = "Btn_Add";
			Btn_Add.Click += Btn_Add_Click;
			Btn_Open.Name = "Btn_Open";
			Btn_Open.Click += Btn_Open_Click;
			Btn_Del.Name = "Btn_Del";
			Btn_Del.Click += Btn_Del_Click;
			Btn_Close.Name = "Btn_Close";
			Btn_Close.Click += Btn_Close_Click;
			ToolBar.Items.AddRange(new ToolStripItem[] { Btn_Add, Btn_Open, Btn_Del, Btn_Close });
			ToolBar.Name = "ToolBar";
			MainList.Name = "MainList";
			MainList.Dock = DockStyle.Fill;
			MainList.AllowUserToAddRows = false;
			MainList.AllowUserToDeleteRows = false;
			MainList.ReadOnly = true;
			MainList.MultiSelect = false;
			MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MainList.AutoGenerateColumns = false;
			MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			MainList.BackgroundColor = Color.White;
			MainList.Columns.Add(new DataGridViewTextBoxColumn { Name = "filename", DataPropertyName = "filename", HeaderText = "文件名", FillWeight = 200 });
			MainList.Columns.Add(new DataGridViewTextBoxColumn { Name = "filesize", DataPropertyName = "filesize", HeaderText = "大小(字节)" });
			MainList.Columns.Add(new DataGridViewTextBoxColumn { Name = "upman", DataPropertyName = "upman", HeaderText = "上传人" });
			MainList.Columns.Add(new DataGridViewTextBoxColumn { Name = "uptime", DataPropertyName = "uptime", HeaderText = "上传时间" });
			MainList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Btn_Open_Click(s, e); };
			ClientSize = new Size(600, 360);
			Controls.Add(MainList);
			Controls.Add(ToolBar);
			Name = "FrmAccessory";
			StartPosition = FormStartPosition.CenterParent;
			Load += FrmAccessory_Load;
			((System.ComponentModel.ISupportInitialize)MainList).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
