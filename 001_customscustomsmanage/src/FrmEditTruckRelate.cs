/*
 * Lets the user tick rows of a goods table and returns the ticked sort numbers as a
 * comma-separated string. The constructor copies the given table, adds an integer selec column and
 * pre-ticks rows whose sortno is in the incoming list. OK commits pending edits, then collects
 * ticked rows, ordered by sortno, into GoodsNo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace customs.customsmanage
{
    public partial class FrmEditTruckRelate : FrmBase
    {
        public string GoodsNo = "";
        DataTable Mytable;
        public FrmEditTruckRelate(string arg_GoodsNo, DataTable arg_dt)
        {
            InitializeComponent();
            MainList.AutoGenerateColumns = false;
            // The copy keeps the caller's table free of the added column and of tick changes.
            Mytable = arg_dt.Copy();
            Mytable.Columns.Add("selec", Type.GetType("System.Int32"));
            MainList.DataSource = Mytable;
            string[] Goodclass = arg_GoodsNo.Split(',');
            DataRow[] Row;
            foreach (string item in Goodclass)
            {
                // Empty items from doubled or trailing commas are skipped, so "2,,5" ticks sortno
                // 2 and 5.
                if (item != "")
                {
                    Row = Mytable.Select("sortno=" + item);
                    if (Row.Length > 0)
                        Row[0]["selec"] = 1;
                }
            }
        }
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit, so the last click is seen by Select.
            BindingContext[Mytable].EndCurrentEdit();
            DataRow[] Row= Mytable.Select("selec=1", "sortno");
            if (Row.Length > 0)
            {
                string Goodsno;
                foreach (DataRow row in Row)
                {
                    Goodsno = row["sortno"].ToString();
                    // GoodsNo is appended to, not reset; rows 1 and 3 give "1,3".
                    if (GoodsNo == "")
                    {
                        GoodsNo = Goodsno;
                    }
                    else
                    {
                        GoodsNo = GoodsNo + "," + Goodsno;
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                SelectRow(1);                
                return;
            }
            SelectRow(0);
        }
        private void SelectRow(int arg_value)
        {
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MainList["selec", i].Value = arg_value;
            }
            MainList.EndEdit();
        }

        private void FrmEditTruckRelate_Load(object sender, EventArgs e)
        {

        }

    }
}
