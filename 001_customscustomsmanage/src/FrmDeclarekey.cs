/*
 * ShowKeys builds one row per element of a code, fills the content column from the existing spec
 * text, and leaves only that column editable. OK joins the column back into one string. The second
 * constructor passes the goods number as the code.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 申报要素: the declaration elements of a goods code (customs_declarekey, in their order), filled in one by one;
    /// OK joins them by | into Spec. A code without elements is written as one text.
    /// </summary>
    public class FrmDeclarekey : FrmBase
    {
        /// <summary>The elements joined by |, after OK.</summary>
        public string Spec = "";
        private DataTable Keys;
        private Label Lbl_Goods;
        private DataGridView KeyList;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        /// <summary>The elements of arg_hscode, filled from the line's arg_spec.</summary>
        public FrmDeclarekey(string arg_goodsno, string arg_goodname, string arg_hscode, string arg_spec)
        {
            InitializeComponent();
            ShowKeys(arg_goodsno, arg_goodname, arg_hscode, arg_spec);
        }

        /// <summary>The elements of the goods code arg_goodsno, offered arg_text (the platform's spec) where it holds elements.</summary>
        public FrmDeclarekey(string arg_goodsno, string arg_goodname, string arg_text, string arg_inout, bool arg_new)
        {
            InitializeComponent();
            ShowKeys(arg_goodsno, arg_goodname, arg_goodsno, arg_text);
        }

        private void ShowKeys(string goodsno, string goodname, string hscode, string spec)
        {
            Lbl_Goods.Text = "商品编号：" + goodsno + "    商品名称：" + goodname;
            // Each row's keyvalue starts as ''; a null code is sent as "".
            Keys = BaseOp.GetDt("select sortno, keyname, '' as keyvalue from customs_declarekey where hscode = @h order by sortno", "@h", hscode ?? "");
            if (Keys.Rows.Count == 0)
            {
                // Fallback with no elements: one row with sortno 1 holds the whole spec, so OK
                // returns it unchanged unless it is edited, because a single value joins without
                // any |.
                Keys.Rows.Add(1, "规格型号", spec);
            }
            else if ((spec ?? "").Contains("|"))
            {
                // Values are matched to rows by position. With "a|b|c" and two elements, the rows
                // get a and b and c is dropped; with four elements, the fourth stays "". A spec
                // without | leaves every value empty.
                string[] values = spec.Split('|');
                for (int i = 0; i < Keys.Rows.Count && i < values.Length; i++)
                {
                    Keys.Rows[i]["keyvalue"] = values[i];
                }
            }
            KeyList.DataSource = Keys;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being typed into, and EndCurrentEdit pushes the row edit
            // into Keys; without both, the last typed value could be missing from the loop below.
            KeyList.EndEdit();
            BindingContext[Keys].EndCurrentEdit();
            string[] values = new string[Keys.Rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = Keys.Rows[i]["keyvalue"].ToString();
            }
            // Empty values are kept, so the elements "x", "" and "" give "x||".
            Spec = string.Join("|", values);
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            Lbl_Goods = new Label() { Name = "Lbl_Goods", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(560, 15) };
            KeyList = new DataGridView() { Name = "KeyList", Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(560, 300), AutoGenerateColumns = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = System.Drawing.Color.White };
            KeyList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "sortno", DataPropertyName = "sortno", HeaderText = "序号", Width = 50, ReadOnly = true });
            KeyList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "keyname", DataPropertyName = "keyname", HeaderText = "申报要素", Width = 160, ReadOnly = true });
            KeyList.Columns.Add(new DataGridViewTextBoxColumn() { Name = "keyvalue", DataPropertyName = "keyvalue", HeaderText = "内容", Width = 300 });
            Btn_Ok = new Button() { Name = "Btn_Ok", Text = "确定", Location = new System.Drawing.Point(400, 346), Size = new System.Drawing.Size(75, 25) };
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Btn_Cancel = new Button() { Name = "Btn_Cancel", Text = "取消", Location = new System.Drawing.Point(497, 346), Size = new System.Drawing.Size(75, 25) };
            Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
            Controls.Add(Lbl_Goods);
            Controls.Add(KeyList);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Cancel);
            CancelButton = Btn_Cancel;
            ClientSize = new System.Drawing.Size(584, 381);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDeclarekey";
            StartPosition = FormStartPosition.CenterParent;
            Text = "申报要素";
        }
    }
}
