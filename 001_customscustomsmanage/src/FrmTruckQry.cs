/*
 * Collects vehicle search criteria from the dialog's fields and turns them into a SQL condition
 * string for the caller. On load, IniDDW fills the drop-downs from code tables, the client list
 * and the active service_base rows, and the declaration-date range defaults to a window ending on
 * the server's current date. Pressing OK appends one "and ..." clause per non-empty field to the
 * public ls_where and closes with DialogResult.OK. The caller reads ls_where only after that
 * result; Cancel closes with DialogResult.No and adds nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using customs_bll;
using System.Data;

namespace customs.customsmanage
{
    public partial class FrmTruckQry : FrmBase
    {
        /// <summary>
        /// Condition fragment built on OK; each clause starts with "and", so the caller places it
        /// after an existing WHERE expression.
        /// </summary>
        public string ls_where = "";
        string is_type = "";

        public FrmTruckQry()
        {
            InitializeComponent();
        }

        public FrmTruckQry(string arg_type)
        {
            InitializeComponent();
            is_type = arg_type;
        }

        private void mybutton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Text fields are quoted with single quotes doubled so they stay inside the SQL literal.
        /// The like filters use only a leading '%', so they match values ending with the entered
        /// text.
        /// </summary>
        private void mybutton1_Click(object sender, EventArgs e)
        {
            //申报日期
            if (billdate_bg.Text.Length > 0)
            {
                // Dates are compared as yyyy/MM/dd strings, which are zero-padded, so string order
                // matches date order.
                ls_where = ls_where + "and to_char(a.trade_date,'YYYY/MM/DD') >= '" + billdate_bg.Text.Replace("'", "''") + "'";
            }
            if (billdate_ed.Text.Length > 0)
            {
                ls_where = ls_where + "and to_char(a.trade_date,'YYYY/MM/DD') <= '" + billdate_ed.Text.Replace("'", "''") + "'";
            }
            
            //申请日期
            if (Sdate_bg.Text.Length > 0)
            {
                ls_where = ls_where + "and to_char(a.customs_send_op_time,'YYYY/MM/DD') >= '" + Sdate_bg.Text.Replace("'", "''") + "'";
            }

            if (Sdate_ed.Text.Length > 0)
            {
                ls_where = ls_where + "and to_char(a.customs_send_op_time,'YYYY/MM/DD') <= '" + Sdate_ed.Text.Replace("'", "''") + "'";
            }

            //报关单号
            if (customsno.Text.Length > 0)
            {
                ls_where = ls_where + "and a.customs_no like '%" + customsno.Text.Replace("'", "''") + "'";
            }

            //提运单号
            if (consignee.Text.Length > 0)
            {
                ls_where = ls_where + "and a.voyageur_no like '%" + consignee.Text.Replace("'", "''") + "'";
            }
            //自编码
            if (numerical_no.Text.Length > 0)
            {
                ls_where = ls_where + "and b.goods_no like '%" + numerical_no.Text.Replace("'", "''") + "'";
            }

            //客户名称
            if (client_name.Text.Length > 0)
            {
                ls_where = ls_where + "and a.client_id like '%" + client_name.Text.Replace("'", "''") + "'";
            }
            //车牌号
            if (truck_no.Text.Length > 0)
            {
                // A comma-separated plate list becomes an IN list, with empty pieces skipped;
                // "A1,,B2" gives car_no in ('A1','B2'). The clause also limits rows to
                // yunshufangshi=1.
                string[] str_arr = truck_no.Text.Split(new string[] { "," }, StringSplitOptions.None);
                int num = 0;
                ls_where += " and a.yunshufangshi=1 and a.car_no in ('";
                foreach (string s in str_arr)
                {
                    if (s != "")
                    {
                        // The first kept plate gets no separator; each later one is preceded by
                        // "','" so the quotes stay balanced.
                        if (num == 0)
                        {
                            ls_where += s.Replace("'", "''");
                        }
                        else
                        {
                            ls_where += "','";
                            ls_where += s.Replace("'", "''");
                        }
                        num++;
                    }
                }
                ls_where += "')";
            }

            if (customstype.Text.Length > 0)
            {
                ls_where = ls_where + "and a.imp_exp_flag like '%" + customstype.Text.Replace("'", "''") + "'";
            }

            if (consigno.Text.Length > 0)
            {
                ls_where = ls_where + "and a.shipper like '%" + consigno.Text.Replace("'", "''") + "'";
            }
            // The status combo's displayed text is appended as an unquoted condition, unlike the
            // text fields above.
            if (isZt.Text != "")
            {
                ls_where = ls_where + "and " + isZt.Text + "";
            }
            // These four combos add their displayed text inside parentheses as a condition, so any
            // OR in that text stays grouped.
            if (TruckCol.Text != "")
            {
                ls_where = ls_where + "and (" + TruckCol.Text + ")";
            }
            if (SendType.Text != "")
            {
                ls_where = ls_where + "and (" + SendType.Text + ")";
            }
            if (Shtype.Text != "")
            {
                ls_where = ls_where + "and (" + Shtype.Text + ")";
            }
            if (Chetype.Text != "")
            {
                ls_where = ls_where + "and (" + Chetype.Text + ")";
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmTruckQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = numerical_no;
            IniDDW();
            // The start date is the server date minus the configured default day count; with a
            // count of 7 the range begins seven days before the end date.
            billdate_bg.Text = BaseOp.GetServerDateTime().AddDays(-GlobaVariable.Var.defaltDays).ToString("yyyy/MM/dd");
            billdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// Shared DropDown handler for all four date combos; it shows the picker for whichever
        /// combo raised the event.
        /// </summary>
        private void SelectDate(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox c = sender as System.Windows.Forms.ComboBox;
            BaseOp.SelectDate(c, "dd");
        }

        /// <summary>
        /// Each code-table combo gets its rows through Dt. The client combo shows CLIENT_CNAME,
        /// filters on CLIENT_CO and has IsExists switched off.
        /// </summary>
        private void IniDDW()
        {
            System.Data.DataTable h = null;
            h = BaseOp.CodeView("brf_trade_cd").ToTable();
            customstype.Dt = h;

            h = BaseOp.CodeView("mapping_vehicle_flag").ToTable();
            SendType.Dt = h;

            h = BaseOp.CodeView("mapping_transport_mode").ToTable();
            Chetype.Dt = h;

            h = BaseOp.CodeView("mapping_freight_flag").ToTable();
            Shtype.Dt = h;

            this.client_name.DisplayField = "CLIENT_CNAME";
            this.client_name.SetFilterCol = "CLIENT_CO";
            client_name.SetColName = "CLIENT_CNAME";
            client_name.IsExists = false;
            client_name.PopAutosize = false;

            client_name.Dt = BaseOp.SelectCs();

            h = this.GetCarry();
            TruckCol.DisplayField = "service_name";
            TruckCol.SetColName = "service_name";
            TruckCol.SetFilterCol = "service_id";
            TruckCol.Dt = h;
        }

        /// <summary>
        /// Loads service_base rows with status 1, ordered by order_num, as the carrier list that
        /// the TruckCol combo shows by service_name.
        /// </summary>
        private DataTable GetCarry()
        {
            string ls_sql = "";
            CallService cs = new CallService();
            ls_sql = "select service_id,service_name,order_num,status from service_base a where a.status=1 order by order_num";
            return cs.GetDt(ls_sql);

        }

        /// <summary>
        /// Replaces the plate box with the text returned by the multi-plate dialog, only when that
        /// dialog closes with OK.
        /// </summary>
        private void Btn_Mul_Click(object sender, EventArgs e)
        {
            using (FrmMulTruckNo frm = new FrmMulTruckNo())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.truck_no.Text = frm.Txt;
                }
            }
        }

        private void Btn_SelectTruckCol_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the client lookup with an empty filter and copies the first returned row's
        /// CLIENT_CNAME into the client combo.
        /// </summary>
        private void voyageur_no_Click(object sender, EventArgs e)
        {
            DataRow[] dr = null;
            dr = BaseOp.FindCs("");
            if (dr != null)
            {
                this.client_name.Text = dr[0]["CLIENT_CNAME"].ToString();
            }
        }
    }
}
