/*
 * Edits the tariff-preference details of one customs detail line, writing them straight into
 * DataRow and DataTable objects the caller passes in. The constructor stores the main row and the
 * two related tables, and Load then looks up the matching row in each table by CustomsDetailID and
 * fills the boxes. OK validates the input, creates any missing related row, and copies the box
 * values into all three rows. Cancel marks the existing related rows with an operation status,
 * while the shared Enter/Leave handlers recolour the boxes and load code lists the first time a
 * box gets focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MyControls;
using System.Data;
using customs_bll;

namespace customs.customsmanage
{
    public partial class FrmYouHui : FrmBase
    {
        /// <summary>
        /// Because DataRow and DataTable are reference types, every write made in this form lands
        /// in the caller's data, with no copy kept here.
        /// </summary>
        DataRow MyRow;//报关主单行

        DataTable Customsbill;//报关编号单
        DataTable EcoRelation;//关税政策

        /// <summary>
        /// Stay null until Load finds a matching row or OK adds one; OK and Cancel test them for
        /// null to decide what to do.
        /// </summary>
        DataRow CustomsbillRow;
        DataRow EcoRelationRow;

        string customsdetailid = "";
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="arg_row">报关主单行</param>
        /// <param name="arg_Customsbill">报关编号关系单</param>
        /// <param name="arg_EcoRelation">关税政策关系单</param>
        public FrmYouHui(DataRow arg_row,DataTable arg_Customsbill,DataTable arg_EcoRelation,bool arg_readonly)
        {
            InitializeComponent();
            MyRow = arg_row;
            Customsbill = arg_Customsbill;
            EcoRelation = arg_EcoRelation;

            // Read once here; Load uses this value to filter both related tables.
            customsdetailid = MyRow["CustomsDetailID"].ToString();

            // Read-only mode blocks editing and turns off OK and Cancel, but the Close button
            // stays active.
            if (arg_readonly)//如果只读则文本只读
            {
                CertCode.ReadOnly = true;
                CertType.ReadOnly = true;
                RcepOrigPlaceCode.ReadOnly = true;
                EcoGNo.ReadOnly = true;
                Rad_cdzC.Enabled = false;
                Rad_cdzD.Enabled = false;
                Btn_Ok.Enabled = false;
                Btn_Cancle.Enabled = false;
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmYouHui_Load(object sender, EventArgs e)
        {
            // Doubles single quotes so the id is a valid DataTable.Select literal, e.g. O'1
            // becomes 'O''1' in the filter.
            string filterid = customsdetailid.Replace("'", "''");
            DataRow[] finds = Customsbill.Select("CustomsDetailID='" + filterid + "'");
            if (finds.Length > 0)
            {
                // Only the first match is used if several rows share the id.
                CustomsbillRow = finds[0];
            }
            DataRow[] findser = EcoRelation.Select("CustomsDetailID='" + filterid + "'");
            if (findser.Length > 0)
            {
                EcoRelationRow = findser[0];
                CertCode.Text = EcoRelationRow["CertCode"].ToString();
                CertType.Text = EcoRelationRow["CertType"].ToString();
                // The origin code comes from the main row, yet it is shown only when a related
                // tariff row exists.
                RcepOrigPlaceCode.Text = MyRow["RcepOrigPlaceCode"].ToString();
                EcoGNo.Text = EcoRelationRow["EcoGNo"].ToString();

                string edityesorno = EcoRelationRow["JointlyDeclareWade"].ToString();
                // Any value other than "Y", including empty, leaves Rad_cdzD selected, which is
                // also the designer default.
                if (edityesorno == "Y")
                {
                    Rad_cdzC.Checked = true;
                }
                else
                { 
                  Rad_cdzD.Checked = true;
                }
            }
        }
        //获取焦点时主题变化
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable dt = null;
            TextBox CurrentBox = sender as TextBox;
            if (!CurrentBox.ReadOnly)
            {
                CurrentBox.BackColor = Color.LightSteelBlue;
            }
            
            switch (CurrentBox.Name)
            {                
                case "CertType":
                    #region
                    // The code table is loaded only on the first Enter; after that Dt is non-null
                    // and the list is reused.
                    if (CertType.Dt == null)
                    {
                        dt = BaseOp.CodeView(B_CodeType.FTAZMLX).ToTable(); //自贸协定证明类型
                        CertType.PopAutosize = false;
                        CertType.Dt = dt;
                    }
                    #endregion
                    break;
                case "RcepOrigPlaceCode":
                    #region
                    if (RcepOrigPlaceCode.Dt == null)
                    {
                        dt = BaseOp.CodeView(B_CodeType.CountryCode).ToTable(); //原产国地区编码
                        RcepOrigPlaceCode.PopAutosize = false;
                        RcepOrigPlaceCode.Dt = dt;
                    }
                    #endregion
                    break;
            }
        }
        //失去焦点时主题变化
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox Combox = sender as TextBox;
            if (!Combox.ReadOnly)
            {
                // Boxes with a Tag get back the pale yellow that the designer gives the
                // highlighted boxes; the others get the normal window colour.
                if (Combox.Tag != null)
                {
                    Combox.BackColor = Color.FromArgb(250, 255, 189);
                }
                else
                {
                    Combox.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The first empty required field stops the save and takes focus; EcoGNo is optional
            // and may be saved empty.
            if (CertCode.Text == "")
            {
                BaseOp.Msg("请输入关税政策代码");
                CertCode.Focus();
                return;
            }
            if (CertType.Text == "")
            {
                BaseOp.Msg("请输入关税政策类型");
                CertType.Focus();
                return;
            }
            if (RcepOrigPlaceCode.Text == "")
            {
                BaseOp.Msg("请输入原产国1");
                RcepOrigPlaceCode.Focus();
                return;
            }
            // Missing related rows are created and linked to the main row by CustomsID and
            // CustomsDetailID before any field is set.
            if (EcoRelationRow == null)
            {
                EcoRelationRow = BaseOp.AddRow(EcoRelation, "EcoRelation", "电子关税确认表");
                EcoRelationRow["CustomsID"] = MyRow["CustomsID"];
                EcoRelationRow["CustomsDetailID"] = MyRow["CustomsDetailID"];
            }
            if (CustomsbillRow == null)
            {
                CustomsbillRow = BaseOp.AddRow(Customsbill, "Customsbill", "报关编码关系表");
                CustomsbillRow["CustomsID"] = MyRow["CustomsID"];
                CustomsbillRow["CustomsDetailID"] = MyRow["CustomsDetailID"];
            }
            EcoRelationRow["CompanyID"] = "A";
            EcoRelationRow["CertCode"] = CertCode.Text;
            EcoRelationRow["CertType"] = CertType.Text;
            EcoRelationRow["EcoGNo"] = EcoGNo.Text;
            EcoRelationRow["GNo"] = MyRow["GNo"];
            CustomsbillRow["DataType"] = "A";
            CustomsbillRow["CaseNum"] = CertCode.Text;
            CustomsbillRow["CertCode"] = CertCode.Text;
            CustomsbillRow["CertType"] = CertType.Text;
            MyRow["RcepOrigPlaceCode"] = RcepOrigPlaceCode.Text;
            // EndEdit is called only on the main row; the two related rows are left with their
            // plain field assignments.
            MyRow.EndEdit();
            //判断是否是共同申报的
            if (Rad_cdzC.Checked)
            {
                EcoRelationRow["JointlyDeclareWade"] = "Y";
                CustomsbillRow["JointlyDeclareWade"] = "Y";
            }
            else
            {
                EcoRelationRow["JointlyDeclareWade"] = "N";
                CustomsbillRow["JointlyDeclareWade"] = "N";
            }
            this.Close();
        }

        private void Btn_Cancle_Click(object sender, EventArgs e)
        {
            // Cancel does nothing when there is no tariff row, whether found at Load or created by
            // OK.
            if (EcoRelationRow == null)
                return;
            if (BaseOp.Msg("确定要取消优惠吗？", MsgButtons.YesNo) == DialogResult.Yes)
            {
                EcoRelationRow["OperStat"] = "2";
                CustomsbillRow["OperStat"] = "2";
                this.Close();
            }
        }

        private void Btn_Close_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
