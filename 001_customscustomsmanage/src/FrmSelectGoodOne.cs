using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 选择商品: picks one of several goods library rows that match a typed goods number or name.
    /// </summary>
    public partial class FrmSelectGoodOne : FrmBase
    {
        /// <summary>
        /// The chosen row once the dialog closes with OK.
        /// </summary>
        public DataRow SelectRow;
        DataTable Mytable = null;

        /// <summary>
        /// 从已查到的商品中选一条
        /// </summary>
        public FrmSelectGoodOne(DataTable arg_dt, string arg_text, string arg_subtype, bool arg_history)
        {
            InitializeComponent();
            GridList.AutoGenerateColumns = false;
            this.Text = "选择商品：" + arg_text;
            Mytable = arg_dt;
            GridList.DataSource = Mytable;
        }

        /// <summary>
        /// 按商品编号或名称查商品库后选一条
        /// </summary>
        public FrmSelectGoodOne(string arg_text, string arg_subtype, bool arg_history)
        {
            InitializeComponent();
            GridList.AutoGenerateColumns = false;
            this.Text = "选择商品：" + arg_text;
            string sql = "select * from customs_l_itemproduct where (goodscode = @text or gname = @text) and subtype = @subtype";
            if (!arg_history)
            {
                sql += " and history = 0";
            }
            Mytable = BaseOp.GetDt(sql + " order by itemid", "@text", arg_text ?? "", "@subtype", arg_subtype ?? "");
            GridList.DataSource = Mytable;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            SelectRow = PickRow(this, GridList, "请选择商品！");
        }

        /// <summary>OK of a pick dialog (this one, FrmDbCarryfee): closes it with the grid's current row, or asks for one (null).</summary>
        internal static DataRow PickRow(Form form, DataGridView grid, string ask)
        {
            if (grid.CurrentRow == null)
            {
                BaseOp.Msg(ask);
                return null;
            }
            DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            form.DialogResult = DialogResult.OK;
            form.Close();
            return row;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
