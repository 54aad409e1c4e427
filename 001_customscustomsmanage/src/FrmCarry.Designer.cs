using System;
namespace customs.customsmanage
{
    partial class FrmCarry
	{
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            System.Data.DataRow CustomsRow = MySet.Tables[0].Rows[0];
            string CustomsID = CustomsRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0)].ToString(), IEFlag = CustomsRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1398)].ToString();

            if (CustomsID != "")
            {
                string IsAuditing = Logic.isAuditing(CustomsID);
                if (IsAuditing == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1030))
                {
                    if (Logic.SetAuditing(CustomsID, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48)) > 0)
                    {
                        ComputeCustomsFee Compute = new ComputeCustomsFee();
                        Compute.ComputeFee(long.Parse(CustomsID), IEFlag);

                        CustomsRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1006)] = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48);
                        this.isAuditing();

                        if (TableList != null)
                        {
                            BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(23848));
                        }

                        DataChanged = false;
                        MySet.AcceptChanges();
                    }
                }
                else
                {
                    BaseOp.Msg(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(25850));
                }
            }
        }

        private void Btn_AddPd_Click_1(object sender, EventArgs e)
        {
            int CustomsId = int.Parse(MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(23848)].ToString());

            System.Data.DataRow MyRow = BaseOp.InsertRow(MainList, MySet.Tables[1], fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24682), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24712));
            MyRow[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(23848)] = CustomsId;

            this.SetSortNo();

            CustomsDetailBinding.EndCurrentEdit();
            this.ActiveControl = this.goodname;
        }
        private void Btn_UpRow_Click(object sender, EventArgs e)
        {
            //上移：Position属性值与row的index是一致的-1
            if (CustomsDetailBinding.Position >= 0)
            {
                CustomsDetailBinding.Position--;
                this.ActiveControl = this.goodname;
            }
        }

        private void Btn_DownRow_Click(object sender, EventArgs e)
        {
            //下移：Position属性值值与row的index是一致的+1
            if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count)
            {
                CustomsDetailBinding.Position++;
                this.ActiveControl = this.goodname;
            }
        }

        private void TextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    if (CustomsDetailBinding.Position >= 0) CustomsDetailBinding.Position--;
                    break;
                case System.Windows.Forms.Keys.Down:
                    if (CustomsDetailBinding.Position <= CustomsDetailBinding.Count) CustomsDetailBinding.Position++;
                    break;
            }
        }

        private void tradeunit_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(62882)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63456)];
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(62918)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1638)].ToString() + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47696) + e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1666)].ToString();
            CustomsBinding.EndCurrentEdit();
        }

        private void OverseasConsignorEname_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(62946)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63456)];
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(62998)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1638)].ToString() + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47696) + e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1666)].ToString();
            CustomsBinding.EndCurrentEdit();
        }

        private void customsno_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            string CustomsId = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0)].ToString();
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(60180)] = CustomsId;
            Logic.GetCustomData(CustomsId, MySet);
        }

        private void CoumputeVol(System.Data.DataRow arg_Row)
        {
            try
            {
                decimal Volume = 0;
                arg_Row.EndEdit();
                string LGHS = arg_Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63042)].ToString();
                if (LGHS != "")
                {
                    LGHS = LGHS.Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38012), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63402)).Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38006), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63402)).Replace(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63408), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(61054));
                    foreach (string MyStr in LGHS.Split(new[] { ',' }))
                    {

                        LGHS = MyStr;
                        var dt = new System.Data.DataTable();
                        dt.Columns.Add(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63414), System.Type.GetType(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63424)), LGHS);
                        var row = dt.NewRow();
                        dt.Rows.Add(row);
                        decimal v = decimal.Parse(row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63414)].ToString());
                        Volume += v;
                    }
                }
                arg_Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63066)] = Convert.ToDecimal(Volume / 1000000m).ToString(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24370));

            }
            catch (Exception)
            {
                arg_Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63066)] = 0;
            }
        }

        private void truckcol_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65896)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63456)];
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65930)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1638)].ToString() + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47696) + e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1666)].ToString();
            CustomsBinding.EndCurrentEdit();
        }

        private void delivery_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65050)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(63456)];
            MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65074)] = e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1638)].ToString() + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47696) + e.Row[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1666)].ToString();
            CustomsBinding.EndCurrentEdit();
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            string CustomsID = MySet.Tables[0].Rows[0][fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0)].ToString();
            System.Data.DataSet MyDataSet = Logic.OtherBussReport(CustomsID);

            var fr = new FrmRptPrint(MyDataSet, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(568), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65756), "");
            fr.Owner = this;
 fr.Show(); }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
