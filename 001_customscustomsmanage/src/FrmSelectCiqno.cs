/*
 * Lists CIQ codes in a read-only grid; OK or a double click copies the selected code and name into
 * the ciq_code and ciq_name columns of the row passed in and closes with OK, while Cancel or
 * Escape closes the dialog leaving that row unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 检验检疫编码: picks one of the CIQ codes of a goods code; the choice (OK or a double click) goes into the goods line.
    /// </summary>
    public class FrmSelectCiqno : FrmBase
    {
        private DataRow MyRow;
        private DataGridView CiqList;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public FrmSelectCiqno(DataTable arg_dt, DataRow arg_row)
        {
            InitializeComponent();
            MyRow = arg_row;
            CiqList.DataSource = arg_dt;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // With no current row, for example when the table is empty, the dialog stays open.
            if (CiqList.CurrentRow == null)
            {
                return;
            }
            DataRow ciq = ((DataRowView)CiqList.CurrentRow.DataBoundItem).Row;
            MyRow["ciq_code"] = ciq["CIQCODE"];
            MyRow["ciq_name"] = ciq["CIQNAME_C"];
            MyRow.EndEdit();
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            CiqList = new DataGridView() { Name = "CiqList", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(560, 280), AutoGenerateColumns = false, ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White };
            CiqList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "CIQCODE", DataPropertyName = "CIQCODE", HeaderText = "检验检疫编码", Width = 100 });
            CiqList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "CIQNAME_C", DataPropertyName = "CIQNAME_C", HeaderText = "检验检疫名称", Width = 200 });
            CiqList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "GOODSNAME_C", DataPropertyName = "GOODSNAME_C", HeaderText = "商品名称", Width = 200 });
            CiqList.DoubleClick += new EventHandler(Btn_Ok_Click);
            Btn_Ok = new Button() { Name = "Btn_Ok", Text = "确定", Location = new System.Drawing.Point(400, 302), Size = new System.Drawing.Size(75, 25) };
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Btn_Cancel = new Button() { Name = "Btn_Cancel", Text = "取消", Location = new System.Drawing.Point(497, 302), Size = new System.Drawing.Size(75, 25) };
            Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
            Controls.Add(CiqList);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Cancel);
            CancelButton = Btn_Cancel;
            ClientSize = new System.Drawing.Size(584, 337);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSelectCiqno";
            StartPosition = FormStartPosition.CenterParent;
            Text = "检验检疫编码";
        }
    }
}
