/*
 * Edits the qualification table passed in, which is bound to the grid, so additions, deletions and
 * edits land in the caller's own table. OK copies the type code and number of the first row that
 * is not deleted into the declaration row. A status of "1" makes the grid read-only and turns off
 * add, delete and OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 企业资质: the qualifications of the declaring enterprise (企业资质, saved with the declaration); OK shows the first of
    /// them in the declaration's qualification fields. A declaration whose status (EntStatus) is "1" is only shown.
    /// </summary>
    public class FrmYuanCdz : FrmBase
    {
        private DataRow MyRow;
        private DataTable CopLimit;
        private DataGridView CopList;
        private Button Btn_Add;
        private Button Btn_Del;
        private Button Btn_Ok;
        private Button Btn_Close;

        public FrmYuanCdz(DataRow arg_row, DataTable arg_coplimit, string arg_status)
        {
            InitializeComponent();
            MyRow = arg_row;
            CopLimit = arg_coplimit;
            CopList.DataSource = CopLimit;
            if (arg_status == "1")
            {
                CopList.ReadOnly = true;
                Btn_Add.Enabled = false;
                Btn_Del.Enabled = false;
                Btn_Ok.Enabled = false;
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            DataRow row = BaseOp.AddRow(CopList, CopLimit, "", "");
            // Links the new qualification to its declaration through the declaration's customsid.
            row["declare_id"] = MyRow["customsid"];
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            BaseOp.DeleteRow(CopList);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            CopList.EndEdit();
            BindingContext[CopLimit].EndCurrentEdit();
            // Deleted rows are skipped because their fields can't be read; if no row is left, the
            // declaration's qualification fields stay as they were.
            foreach (DataRow row in CopLimit.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    MyRow["ent_qualif_type_code"] = row["EntQualifTypeCode"];
                    MyRow["ent_qualif_no"] = row["EntQualifNo"];
                    break;
                }
            }
            MyRow.EndEdit();
            // When shown with ShowDialog, setting DialogResult closes the form.
            DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            CopList = new DataGridView() { Name = "CopList", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(520, 220), AutoGenerateColumns = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, BackgroundColor = System.Drawing.Color.White };
            CopList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "EntQualifTypeCode", DataPropertyName = "EntQualifTypeCode", HeaderText = "资质类别代码", Width = 110 });
            CopList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "EntQualifTypeName", DataPropertyName = "EntQualifTypeName", HeaderText = "资质类别名称", Width = 200 });
            CopList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "EntQualifNo", DataPropertyName = "EntQualifNo", HeaderText = "资质证书编号", Width = 160 });
            Btn_Add = Button("Btn_Add", "新增", 12, Btn_Add_Click);
            Btn_Del = Button("Btn_Del", "删除", 97, Btn_Del_Click);
            Btn_Ok = Button("Btn_Ok", "确定", 372, Btn_Ok_Click);
            Btn_Close = Button("Btn_Close", "关闭", 457, Btn_Close_Click);
            Controls.Add(CopList);
            CancelButton = Btn_Close;
            ClientSize = new System.Drawing.Size(544, 277);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmYuanCdz";
            StartPosition = FormStartPosition.CenterParent;
            Text = "企业资质";
        }

        /// <summary>
        /// Places each button on the bottom row at y = 242 at the x given, wires its click handler
        /// and adds it to the form.
        /// </summary>
        private Button Button(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button() { Name = name, Text = text, Location = new System.Drawing.Point(x, 242), Size = new System.Drawing.Size(75, 25) };
            btn.Click += click;
            Controls.Add(btn);
            return btn;
        }
    }
}
