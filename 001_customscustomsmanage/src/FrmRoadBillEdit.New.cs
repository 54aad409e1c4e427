/*
 * Lets the user start a new road bill, keeps its detail grids in step with the selected main row,
 * fills code drop-downs on demand and exports the bill to customs. Btn_New_Click clears the child
 * tables and calls InsertRow, then unlocks the text boxes and the editing buttons.
 * MainList_RowEnter filters tables 2 and 3 by the ROADBILLID of the entered row. Combox_Enter
 * loads each drop-down's code list the first time it gets focus. Btn_Import_Click checks the
 * bill's audit and read states through Logic before it exports, then records the result in the
 * first row of table 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobaVariable;
using MyControls;
using customs_bll;

namespace customs.customsmanage
{
    public partial class FrmRoadBillEdit : FrmBase
    {
        #region 新增

        #region 新增公共部分
        /// <summary>
        /// 单击“新增”按钮
        /// </summary>
        private void Btn_New_Click(object sender, EventArgs e)
        {         
            // Tables 1 to 3 are emptied before InsertRow so that rows from the bill shown before
            // do not appear under the new one; table 0 is not cleared here.
            MySet.Tables[1].Rows.Clear();
            MySet.Tables[2].Rows.Clear();
            MySet.Tables[3].Rows.Clear();
            InsertRow();


            // Only text boxes that sit directly in the panel are unlocked; text boxes nested
            // inside other containers are not reached by this loop.
            foreach (Control c in PanrentPanel.Controls)
            {

                if (c is TextBox)
                {
                    TextBox tb = (TextBox)c;
                    tb.BackColor = Color.White;
                    tb.Enabled = true;
                }

            }

            foreach (Control c in GroupMain.Controls)
            {

                if (c is TextBox)
                {
                    TextBox tb = (TextBox)c;
                    tb.BackColor = Color.White;
                    tb.Enabled = true;
                }
            }
            Refresh();

            Btn_Save.Enabled = true;
            Btn_AddBill.Enabled = true;
            Btn_DelBill.Enabled = true;
            Btn_AddTruck.Enabled = true;
            Btn_DelTruck.Enabled = true;
            Btn_AddPd.Enabled = true;
            Btn_DelPd.Enabled = true;
            // Puts focus on the application number field so the user can start typing there.
            ActiveControl = ApplyNo;

        }


        #endregion

        #region 新增主记录

        private void MainList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The id comes from the DataRowView bound to the entered row, not from a cell, so
                // it does not depend on which columns the grid shows.
                string strRoadbillid = ((DataRowView)MainList.Rows[e.RowIndex].DataBoundItem)["ROADBILLID"].ToString();
                // The id is put into the filter without quotes, so it is compared as a number; for
                // id 1024 the filter is "ROADBILLID=1024", and both detail tables then show only
                // that bill's rows.
                MySet.Tables[2].DefaultView.RowFilter = "ROADBILLID=" + strRoadbillid;
                MySet.Tables[3].DefaultView.RowFilter = "ROADBILLID=" + strRoadbillid;
            }
        }
        #endregion


        #region 下拉菜单



        /// <summary>
        /// Each code list is fetched once and cached in the control's Dt; on later entries Dt is no
        /// longer null and the lookup is skipped.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable tableItems = null;
            MyComTextBox combox = sender as MyComTextBox;
            switch (combox.Name)
            {
                case "declareciq":
                    if (declareciq.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("松江申报关区").ToTable();
                        declareciq.Dt = tableItems;
                    }
                    break;
                case "cuscode":
                    if (cuscode.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("运抵国代码").ToTable();
                        cuscode.Dt = tableItems;
                    }
                    break;

                case "port":
                    if (port.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("进境口岸").ToTable();
                        port.Dt = tableItems;
                    }
                    break;

                case "feepacktype":
                    if (feepacktype.Dt == null)
                    {
                        tableItems = BaseOp.CodeView( "包装种类").ToTable();
                        feepacktype.Dt = tableItems;
                    }
                    break;

                // Uses the same code category as feepacktype, but each control keeps its own copy
                // of the table.
                case "pdpacktype":
                    if (pdpacktype.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("包装种类").ToTable();
                        pdpacktype.Dt = tableItems;
                    }
                    break;

                case "zyd":
                    if (zyd.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("监管场所").ToTable();
                        zyd.Dt = tableItems;
                    }
                    break;

                case "trucktype":
                    if (trucktype.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("车辆厢型").ToTable();
                        trucktype.Dt = tableItems;
                    }
                    break;

                case "paytype":
                    if (paytype.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("运费付费方式").ToTable();
                        paytype.Dt = tableItems;
                    }
                    break;

                case "billcur":
                    if (billcur.Dt == null)
                    {
                        tableItems = BaseOp.CodeView("货币代码").ToTable();
                        billcur.Dt = tableItems;
                    }
                    break;

                // Controls whose names are not listed keep whatever Dt they already have.
                default:
                    break;
            }
        }
        #endregion
        #endregion

        private void Btn_Import_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            if (BaseOp.Msg("确认要将当前的申请单传给海关吗？", 2) == System.Windows.Forms.DialogResult.Yes)
            {
                // The button stays disabled while the export runs, so a second click cannot start
                // another export.
                Btn_Import.Enabled = false;
                int result = 0;
                long RoadBillId = long.Parse(MySet.Tables[0].Rows[0]["ROADBILLID"].ToString());

                //判断是否传输中
                string strState = Logic.isAuditing(RoadBillID);
                string strState2 = Logic.isRead(RoadBillID);
                // A bill whose audit state reads as in transmission cannot be exported again.
                if (strState == "传输中")
                {
                    BaseOp.Msg("传输中不能再次进行导出！");
                    return;
                }
                else
                {
                    // A bill in the pre-entry read state is exported for the first time with
                    // ReadyXml. Any other state is handled as a returned bill and goes through
                    // ReReadyXml after a second confirmation. If the user declines, result stays 0
                    // and the failure message is shown.
                    if (strState2 == "预录入")
                    {
                        result = Logic.ReadyXml(RoadBillID.ToString());
                    }
                    else
                    {
                        if (BaseOp.Msg("当前申请单被退单，确认要重新导出吗？", 2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            result = Logic.ReReadyXml(RoadBillID.ToString());
                        }
                    }
                }

                // Only a positive result marks the bill as exported locally and writes a log entry
                // that carries its PACKAGENOS value.
                if (result > 0)
                {
                    MySet.Tables[0].Rows[0]["READSTATE"] = "已导出";
                    string packageNos = MySet.Tables[0].Rows[0]["PACKAGENOS"].ToString();
                    BaseOp.InsertLog("导出申请单客户单证号：" + packageNos);
                    if (TableList != null)
                    {
                        // The updated row and the ROADBILLID key column go to BaseOp.ShareData,
                        // but only when TableList was supplied.
                        BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "ROADBILLID");
                    }

                    isDataChanged = false;
                }
                else
                {
                    BaseOp.Msg("导出申请单失败！");
                }
                Btn_Import.Enabled = true;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on the explicit disposing path; base.Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
