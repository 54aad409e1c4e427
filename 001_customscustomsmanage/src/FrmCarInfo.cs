using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 车辆信息: the vehicles (VIN) of a goods line of the declaration (许可证VIN, the lines' rows by customsdetailid),
    /// added, changed and deleted here and saved with the declaration.
    /// </summary>
    public class FrmCarInfo : FrmBase
    {
        private DataTable VinTable;
        private DataView VinView;
        private string CustomsdetailID = "";
        private string CustomsID = "";
        private Label Lbl_Goods;
        private DataGridView VinList;
        private Button Btn_Add;
        private Button Btn_Del;
        private Button Btn_Close;

        /// <summary>arg_detail: the goods lines; arg_vin: the vehicles; arg_district: the declaration's number; arg_goodsno: the line's goods number.</summary>
        public FrmCarInfo(DataTable arg_detail, DataTable arg_vin, string arg_district, string arg_goodsno)
        {
            InitializeComponent();
            VinTable = arg_vin;
            foreach (DataRow line in arg_detail.Rows)
            {
                if (line.RowState != DataRowState.Deleted && line["goodsno"].ToString() == arg_goodsno)
                {
                    CustomsdetailID = line["customsdetailid"].ToString();
                    CustomsID = line["declare_id"].ToString();
                    break;
                }
            }
            Lbl_Goods.Text = "报关单号：" + arg_district + "    商品编号：" + arg_goodsno;
            VinView = new DataView(VinTable);
            VinView.RowFilter = "customsdetailid = " + (CustomsdetailID == "" ? "0" : CustomsdetailID);
            VinList.DataSource = VinView;
            Btn_Add.Enabled = CustomsdetailID != "";
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            DataRow row = VinTable.NewRow();
            row["vin_id"] = BaseOp.GetTableId("I_VIN");
            row["customsdetailid"] = CustomsdetailID;
            if (CustomsID != "")
            {
                row["customsid"] = CustomsID;
            }
            row["stat"] = "1";
            VinTable.Rows.Add(row);
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            BaseOp.DeleteRow(VinList);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            VinList.EndEdit();
            Close();
        }

        private void InitializeComponent()
        {
            Lbl_Goods = new Label() { Name = "Lbl_Goods", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(700, 15) };
            VinList = new DataGridView() { Name = "VinList", Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(960, 320), AutoGenerateColumns = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, BackgroundColor = System.Drawing.Color.White };
            string[,] cols = { { "VinNo", "车辆识别代码(VIN)" }, { "BillLadDate", "提运单日期" }, { "QualityQgp", "质量保质期" }, { "VinCode", "车辆编号" }, { "MotorNo", "发动机号" },
                { "ChassisNo", "底盘号" }, { "InvoiceNo", "发票号" }, { "InvoiceNum", "发票数量" }, { "ProdCnnm", "品名(中文)" }, { "ProdEnnm", "品名(英文)" }, { "ModelEn", "型号(英文)" },
                { "PricePerUnit", "单价" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                VinList.Columns.Add(new DataGridViewTextBoxColumn() { Name = cols[i, 0], DataPropertyName = cols[i, 0], HeaderText = cols[i, 1], Width = 90 });
            }
            Btn_Add = new Button() { Name = "Btn_Add", Text = "新增", Location = new System.Drawing.Point(12, 366), Size = new System.Drawing.Size(75, 25) };
            Btn_Add.Click += new EventHandler(Btn_Add_Click);
            Btn_Del = new Button() { Name = "Btn_Del", Text = "删除", Location = new System.Drawing.Point(97, 366), Size = new System.Drawing.Size(75, 25) };
            Btn_Del.Click += new EventHandler(Btn_Del_Click);
            Btn_Close = new Button() { Name = "Btn_Close", Text = "关闭", Location = new System.Drawing.Point(897, 366), Size = new System.Drawing.Size(75, 25) };
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            Controls.Add(Lbl_Goods);
            Controls.Add(VinList);
            Controls.Add(Btn_Add);
            Controls.Add(Btn_Del);
            Controls.Add(Btn_Close);
            ClientSize = new System.Drawing.Size(984, 401);
            Name = "FrmCarInfo";
            StartPosition = FormStartPosition.CenterParent;
            Text = "车辆信息";
        }
    }
}
