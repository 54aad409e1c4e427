/*
 * Button, key and focus handlers for a customs declaration form, working on the form's dataset
 * MySet and its bound goods grid MainList. The preferential-tariff and VIN buttons map the
 * selected grid row back to its DataRow and open a child form owned by this form, passing it
 * tables from MySet. The delete button does not remove rows; it marks every row of tables 6 and 7
 * with operationname "del". Pressing Enter in a date field moves focus to declarationdate,
 * depending on whether isInOut is "IN" or "OUT".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MyControls;


namespace customs.customsmanage
{
    public partial class FrmCustomNew : FrmBase
    {
        /// <summary>
        /// 打开优惠协定关税对应项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void Btn_Youhui_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The grid row is mapped back through its DataRowView, so the child form receives
                // the dataset's own DataRow rather than the displayed cells.
                DataRow row = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                // Table 7 is passed before table 6, and country's ReadOnly state is passed as the
                // last argument.
                FrmYouHui fm = new FrmYouHui(row, this.MySet.Tables[7], this.MySet.Tables[6], this.country.ReadOnly);
                fm.Owner = this;
                fm.Show();
            }
        }

       

        [MethodImpl(MethodImplOptions.NoInlining)] private void btn_Import_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// 删除优惠项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void Btn_DelYouhui_Click(object sender, EventArgs e)
        {
            // Only a Yes answer marks rows; any other result leaves both tables untouched.
            if (BaseOp.Msg("确定删除所有优惠或享惠项目", 2) == DialogResult.Yes)
            {
                foreach (DataRow Rows in this.MySet.Tables[6].Rows)
                {
                    // Rows are flagged rather than removed, so they stay in the tables; every row
                    // gets the flag, including rows that were already flagged.
                    Rows["operationname"] = "del";
                }
                foreach (DataRow Rows in this.MySet.Tables[7].Rows)
                {
                    Rows["operationname"] = "del";
                }
            }
        }

		/// <summary>
		/// 进出口日期回车事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] private void exportdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On imports, Enter here jumps to declarationdate; on exports the jump comes from
                // DespDate_KeyDown instead, and any other isInOut value leaves focus where it is.
                if (isInOut == "IN")
                {
                    this.ActiveControl = declarationdate;
                }
            }
        }

        /// <summary>
        /// 发票日期回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void DespDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (isInOut == "OUT")
                {
                    this.ActiveControl = declarationdate;
                }
            }
        }

	

        /// <summary>
        /// 生产日期控件获取焦点时调用日历控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void ProduceDate_Enter(object sender, EventArgs e)
        {
            // A read-only field gets neither the calendar nor the highlight colour.
            if (!ProduceDate.ReadOnly)
            {
                BaseOp.SetDate(ProduceDate, true, "");
                ProduceDate.BackColor = Color.LightSteelBlue; 
            }
        }





        /// <summary>
        /// 打开车辆Vin码明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void Btn_Vin_Click(object sender, EventArgs e)
        {
            // The click does nothing unless the grid has rows and DecGoodsLimitVin has been set.
            if (MainList.Rows.Count > 0 && DecGoodsLimitVin!=null)
            {
                DataRow row = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                string goodsno = row["goodsno"].ToString();          
                // Reads "decno" from the first row of table 0, so that table must hold at least
                // one row.
                string PlaceofCustomsDistrict = MySet.Tables[0].Rows[0]["decno"].ToString(); 
                FrmCarInfo fm = new FrmCarInfo(MySet.Tables[1],DecGoodsLimitVin, PlaceofCustomsDistrict, goodsno);
                fm.Owner = this;
                fm.Show();
            }
        }




		/// <summary>
		/// 清理资源
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit dispose, but base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
