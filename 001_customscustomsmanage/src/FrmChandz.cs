/*
 * Shows and edits only those rows of a shared relation table that belong to one
 * accompanying-document row. A DataView filtered on CertCode equal to the document's number feeds
 * the grid, so rows added with that CertCode appear in it at once. The table is passed in and
 * changed in place; nothing is written to the database here, so the caller owns the table and its
 * saving. A confirm flag of "1" makes the grid read-only and disables adding and deleting.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 原产地证明: the items of an accompanying document (a certificate of origin and the like): which goods item (GNo) each
    /// certificate item (EcoGNo) covers, kept in 电子关税确认表 under the document's number and code and saved with the
    /// declaration. A confirmed declaration (isconfirm "1") is only shown.
    /// </summary>
    public class FrmChandz : FrmBase
    {
        private DataRow BillRow;
        private DataTable EcoRelation;
        private DataView EcoView;
        private Label Lbl_Bill;
        private DataGridView EcoList;
        private Button Btn_Add;
        private Button Btn_Del;
        private Button Btn_Close;

        public FrmChandz(DataRow arg_bill, DataTable arg_ecorelation, string arg_confirm)
        {
            InitializeComponent();
            BillRow = arg_bill;
            EcoRelation = arg_ecorelation;
            Lbl_Bill.Text = "随附单证：" + BillRow["assistbillcode"] + "  " + BillRow["assistbillno"];
            EcoView = new DataView(EcoRelation);
            // Quotes in the number are doubled so the filter expression stays valid: a number O'1
            // gives the filter CertCode = 'O''1'.
            EcoView.RowFilter = "CertCode = '" + BillRow["assistbillno"].ToString().Replace("'", "''") + "'";
            EcoList.DataSource = EcoView;
            if (arg_confirm == "1")
            {
                EcoList.ReadOnly = true;
                Btn_Add.Enabled = false;
                Btn_Del.Enabled = false;
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // The new row takes the bill's declare_id in both key columns, plus its number and
            // code, so it passes the view's filter and shows in the grid.
            DataRow row = BaseOp.AddRow(EcoRelation, "EcoRelation", "电子关税确认表");
            row["declare_id"] = BillRow["declare_id"];
            row["CustomsID"] = BillRow["declare_id"];
            row["CertCode"] = BillRow["assistbillno"];
            row["CertType"] = BillRow["assistbillcode"];
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            BaseOp.DeleteRow(EcoList);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value reaches the bound row before the form
            // closes.
            EcoList.EndEdit();
            Close();
        }

        private void InitializeComponent()
        {
            Lbl_Bill = new Label() { Name = "Lbl_Bill", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(460, 15) };
            EcoList = new DataGridView() { Name = "EcoList", Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(460, 220), AutoGenerateColumns = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, BackgroundColor = System.Drawing.Color.White };
            EcoList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "EcoGNo", DataPropertyName = "EcoGNo", HeaderText = "证书项号", Width = 120 });
            EcoList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "GNo", DataPropertyName = "GNo", HeaderText = "商品项号", Width = 120 });
            Btn_Add = Button("Btn_Add", "新增", 12, Btn_Add_Click);
            Btn_Del = Button("Btn_Del", "删除", 97, Btn_Del_Click);
            Btn_Close = Button("Btn_Close", "关闭", 397, Btn_Close_Click);
            Controls.Add(Lbl_Bill);
            Controls.Add(EcoList);
            CancelButton = Btn_Close;
            ClientSize = new System.Drawing.Size(484, 301);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmChandz";
            StartPosition = FormStartPosition.CenterParent;
            Text = "原产地证明";
        }

        /// <summary>
        /// Every button goes on the same line (y 266) at the given x, with its click handler wired
        /// and the button added to the form.
        /// </summary>
        private Button Button(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button() { Name = name, Text = text, Location = new System.Drawing.Point(x, 266), Size = new System.Drawing.Size(75, 25) };
            btn.Click += click;
            Controls.Add(btn);
            return btn;
        }
    }
}
