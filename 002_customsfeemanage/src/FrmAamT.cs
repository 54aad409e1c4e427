/*
 * Collects one fee adjustment from the user and inserts it as a row into m_alex_mtadj. On load,
 * the fee name combo is bound to the global fee table and the others_name combo to the table from
 * BaseOp.SelectCs. The save button checks each field in turn, builds an INSERT whose text values
 * pass through SqlText, and runs it with CallService. A successful insert triggers a follow-up
 * update and closes the form. A failed insert shows a message and leaves the form open for another
 * try.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using customs_bll;


namespace customs.feemanage
{
    public partial class FrmAamT: FrmBase
    {
        public string ls_where;

        public FrmAamT()
        {
            ls_where = "";
            InitializeComponent();
        }

        /// <summary>
        /// An arg_type of "i" relabels lbl_sumamt; "i" is also the others_type value that saving
        /// writes for the second preset fee type.
        /// </summary>
        public FrmAamT(string arg_type)
        {
            ls_where = "";
            InitializeComponent();
            if (arg_type == "i")
            {
                lbl_sumamt.Text= "减免金额";

            }

        }

        /// <summary>
        /// Lookup properties are set before Dt is assigned; others_name shows the cs column but
        /// uses current_value as its column name.
        /// </summary>
        private void FrmOtherFeeQry_Load(object sender, EventArgs e)
        {
            feename.DisplayField = "feename";
            feename.SetColName = "feename";
            feename.SetFilterCol = "feename";
            feename.IsExists = false;
            feename.Dt = GlobaVariable.Var.Feetable;
            DataTable dt = BaseOp.SelectCs();
            this.others_name.DisplayField = "cs";
            this.others_name.SetFilterCol = "cs";
            this.others_name.SetColName = "current_value";
            this.others_name.IsExists = false;
            this.others_name.PopAutosize = false;
            this.others_name.Dt = dt;
            this.ActiveControl = this.feetype;
        }

        /// <summary>
        /// Checks stop at the first empty or invalid field and move focus there, so the user fixes
        /// one field at a time.
        /// </summary>
        private void mybutton1_Click(object sender, EventArgs e)
        {
            if (this.feetype.Text == "")
            {
                BaseOp.Msg("请选择类型");
                this.ActiveControl = this.feetype;
                return;
            }
                

            if(this.feename.Text=="")
            {
                BaseOp.Msg("请选择费用名称！");
                this.ActiveControl = this.feename;
               return;
            }

            if (this.others_name.Text == "")
            {
                BaseOp.Msg("请选择监管点！");
                this.ActiveControl = this.others_name;
                return;
            }


            if(this.oldamt.Text=="")
            {
                BaseOp.Msg("请录入原始金额！");
                this.ActiveControl = this.oldamt;
                return;
            }
            decimal ld_newamt;
            // The new amount must parse as an invariant-culture number; for example "1,250.50"
            // gives 1250.50, while "abc" is rejected.
            if (this.newamt.Text == "" || !decimal.TryParse(this.newamt.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out ld_newamt))
            {
                BaseOp.Msg("请录入新金额！");
                this.ActiveControl = this.newamt;
                return;
            }

            if (this.bill_date_bg.Text == "")
            {
                BaseOp.Msg("请选择开始日期！");
                this.ActiveControl = this.bill_date_bg;
                return;
            }
            if (this.billl_date_ed.Text == "")
            {
                BaseOp.Msg("请选择开始日期！");
                this.ActiveControl = this.billl_date_ed;
                return;
            }
            String sys_type = "" ;
            // sys_type stays empty unless the text matches the second preset item of feetype.
            if(this.feetype.Text=="减免")
            {
                sys_type = "i";
            }

            customs_bll.CallService cbll = new CallService();
            string ls_sql = "insert into m_alex_mtadj(assignkub,stmk,cs,others_type,others_name,begin_date, end_date) values "
                + "({0},'{1}','{2}','{3}','{4}','{5}','{6}');";
            // The parsed new amount goes in unquoted as assignkub; the text of oldamt is stored in
            // the cs column.
            ls_sql = string.Format(ls_sql, ld_newamt.ToString(CultureInfo.InvariantCulture), SqlText(this.feename.Text), SqlText(this.oldamt.Text), SqlText(sys_type), SqlText(this.others_name.Text), SqlText(this.bill_date_bg.Text), SqlText(this.billl_date_ed.Text));
            

            // The follow-up update runs only when the insert reports at least one affected row,
            // and its own result is not checked.
            if (cbll.ExcStr(ls_sql) > 0)
            {
                ls_sql = "update m_alex_mtadj  set spjymk=stmk where assignkub= 26;";
                cbll.ExcStr(ls_sql);
                BaseOp.Msg("保存成功！");
                this.Close();

            }
            else
            {
                BaseOp.Msg("保存失败！");
              
            }



        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL literal, for example O'Neil
        /// becomes O''Neil; null becomes empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void mybutton2_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// Both date combos share this handler, which hands the sender combo to BaseOp.SelectDate
        /// when its list drops down.
        /// </summary>
        private void SelectDate(object sender, EventArgs e)
        {
            ComboBox com = sender as ComboBox;
            BaseOp.SelectDate(com);

           
        }



    }
}
