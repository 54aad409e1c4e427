using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 标准运费: picks a standard carriage fee (dbcarryfee) for an unloading area.
    /// </summary>
    public partial class FrmDbCarryfee : FrmBase
    {
        /// <summary>
        /// The chosen standard fee row once the dialog closes with OK.
        /// </summary>
        public DataRow MyRow;
        DataTable Mytable = null;

        /// <summary>
        /// 标准运费
        /// </summary>
        /// <param name="arg_area">unloading area typed on the caller</param>
        public FrmDbCarryfee(string arg_area)
        {
            InitializeComponent();
            GridList.AutoGenerateColumns = false;
            Txt_area.Text = arg_area;
        }

        private void FrmDbCarryfee_Load(object sender, EventArgs e)
        {
            Btn_Qry_Click(null, null);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // An empty area lists every standard fee.
            Mytable = BaseOp.GetDt("select * from dbcarryfee where area like @area order by area, id", "@area", "%" + Txt_area.Text.Trim() + "%");
            GridList.DataSource = Mytable;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            MyRow = FrmSelectGoodOne.PickRow(this, GridList, "请选择标准运费！");
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Txt_area_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Btn_Qry_Click(null, null);
            }
        }
    }
}
