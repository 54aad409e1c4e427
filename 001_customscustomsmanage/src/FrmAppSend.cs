using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using customs_bll;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// 发指示 (FrmTruckList): the shipping instructions of the ticked trucks of one client — where and when the goods are
    /// picked up (发货地点, one of the client's senders), contact, requirement, distance, units and unloading area. OK hands
    /// them back in Mytable's one row; the list copies them into its trucks.
    /// </summary>
    public class FrmAppSend : FrmBase
    {
        private CustomsLogic Logic;
        public DataTable Mytable;
        private BindingManagerBase CustomsBind;
        private string csno = "";

        private MyPanel BackPanel;
        private GroupBox MyGroup;
        private Label label4;
        private MyTextBox csname;
        private Label label18;
        private MyTextBox Mt;
        private Label label25;
        private MyComBox Saddress;
        private Label label10;
        private MyTextBox Slinker;
        private Label label7;
        private MyTextBox Stel;
        private Label label12;
        private MyComBox Sdate;
        private Label label13;
        private MyTextBox Gls;
        private Label label1;
        private MyComBox PdWeight;
        private Label label3;
        private MyComBox PdVol;
        private Label label24;
        private MyTextBox area;
        private Label label28;
        private MyTextBox Yq;
        private MyButton btn_save;
        private MyButton btn_close;

        /// <param name="arg_csno">the client (client_no) whose senders are offered</param>
        /// <param name="arg_csname">the client shown</param>
        /// <param name="arg_Mt">the terminal shown</param>
        public FrmAppSend(string arg_csno, string arg_csname, string arg_Mt)
        {
            Logic = new CustomsLogic();
            InitializeComponent();
            csno = arg_csno;
            csname.Text = arg_csname;
            Mt.Text = arg_Mt;
            Mytable = Logic.TruckInsertRow();
            DataBings(Mytable);
        }

        private void DataBings(DataTable arg_table)
        {
            Saddress.DataBindings.Add(new Binding("Text", arg_table, "Saddress", false));
            Slinker.DataBindings.Add(new Binding("Text", arg_table, "Slinker", false));
            Stel.DataBindings.Add(new Binding("Text", arg_table, "Stel", false));
            Sdate.DataBindings.Add(new Binding("Text", arg_table, "Sdate", false));
            Gls.DataBindings.Add(new Binding("Text", arg_table, "Gls", false));
            PdWeight.DataBindings.Add(new Binding("Text", arg_table, "PdWeight", false));
            PdVol.DataBindings.Add(new Binding("Text", arg_table, "PdVol", false));
            area.DataBindings.Add(new Binding("Text", arg_table, "area", false));
            Yq.DataBindings.Add(new Binding("Text", arg_table, "Yq", false));
            CustomsBind = BindingContext[arg_table];
        }

        private void FrmAppSend_Load(object sender, EventArgs e)
        {
            ActiveControl = Saddress;
            Saddress.DisplayField = "customer_name";
            Saddress.SetColName = "customer_name";
            Saddress.SetFilterCol = "customer_name,linker,tel";
            Saddress.Dt = BaseOp.GetDt("select customer_code,customer_name,linker,tel from customers where customs_no = @no order by customer_name", "@no", csno ?? "");
            PdWeight.Dt = BaseOp.CodeView("重量单位").ToTable();
            PdVol.Dt = BaseOp.CodeView("体积单位").ToTable();
        }

        /// <summary>The chosen sender's name, contact, phone and code go into the instructions.</summary>
        private void Saddress_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            Mytable.Rows[0]["Saddress"] = e.Row["customer_name"];
            Mytable.Rows[0]["Slinker"] = e.Row["linker"];
            Mytable.Rows[0]["Stel"] = e.Row["tel"];
            Mytable.Rows[0]["Yq"] = e.Row["customer_code"];
            CustomsBind.EndCurrentEdit();
            foreach (Control box in new Control[] { Slinker, Stel, Yq })
                box.DataBindings["Text"].ReadValue();
        }

        private void Sdate_DropDown(object sender, EventArgs e)
        {
            BaseOp.SelectDate(Sdate);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (Saddress.Text == "")
            {
                BaseOp.Msg("没有填写发货地点");
                ActiveControl = Saddress;
                return;
            }
            if (Sdate.Text == "")
            {
                BaseOp.Msg("没有填写发货日期");
                ActiveControl = Sdate;
                return;
            }
            if (area.Text == "")
            {
                BaseOp.Msg("没有填写卸货地");
                ActiveControl = area;
                return;
            }
            if (PdWeight.Text == "")
            {
                BaseOp.Msg("请选择实重单位");
                ActiveControl = PdWeight;
                return;
            }
            CustomsBind.EndCurrentEdit();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            BackPanel = new MyPanel();
            MyGroup = new GroupBox();
            label4 = new Label();
            csname = new MyTextBox();
            label18 = new Label();
            Mt = new MyTextBox();
            label25 = new Label();
            Saddress = new MyComBox();
            label10 = new Label();
            Slinker = new MyTextBox();
            label7 = new Label();
            Stel = new MyTextBox();
            label12 = new Label();
            Sdate = new MyComBox();
            label13 = new Label();
            Gls = new MyTextBox();
            label1 = new Label();
            PdWeight = new MyComBox();
            label3 = new Label();
            PdVol = new MyComBox();
            label24 = new Label();
            area = new MyTextBox();
            label28 = new Label();
            Yq = new MyTextBox();
            btn_save = new MyButton();
            btn_close = new MyButton();
            BackPanel.SuspendLayout();
            MyGroup.SuspendLayout();
            SuspendLayout();
            // 
            // MyGroup: label and box pairs in three columns
            // 
            Place(label4, "客户名称", Color.Black, 12, 24);
            csname.Name = "csname";
            csname.ReadOnly = true;
            csname.TabStop = false;
            csname.Location = new Point(74, 21);
            csname.Size = new Size(394, 21);
            Place(label18, "码    头", Color.Black, 474, 24);
            Mt.Name = "Mt";
            Mt.ReadOnly = true;
            Mt.TabStop = false;
            Mt.Location = new Point(541, 21);
            Mt.Size = new Size(160, 21);
            Place(label25, "发货地点", Color.Blue, 12, 52);
            Saddress.Name = "Saddress";
            Saddress.DrawMode = DrawMode.OwnerDrawFixed;
            Saddress.ForeColor = Color.Blue;
            Saddress.Location = new Point(74, 49);
            Saddress.Size = new Size(627, 21);
            Saddress.TabIndex = 10;
            Saddress.AfterSelector += Saddress_AfterSelector;
            Place(label10, "联 系 人", Color.Black, 12, 81);
            Slinker.Name = "Slinker";
            Slinker.Location = new Point(74, 78);
            Slinker.Size = new Size(160, 21);
            Slinker.TabIndex = 20;
            Place(label7, "联系电话", Color.Black, 241, 81);
            Stel.Name = "Stel";
            Stel.Location = new Point(307, 78);
            Stel.Size = new Size(160, 21);
            Stel.TabIndex = 30;
            Place(label12, "发货日期", Color.Blue, 474, 81);
            Sdate.Name = "Sdate";
            Sdate.DrawMode = DrawMode.OwnerDrawFixed;
            Sdate.ForeColor = Color.Blue;
            Sdate.Location = new Point(541, 78);
            Sdate.Size = new Size(160, 21);
            Sdate.TabIndex = 40;
            Sdate.DropDown += Sdate_DropDown;
            Place(label13, "公 里 数", Color.Black, 12, 111);
            Gls.Name = "Gls";
            Gls.Location = new Point(74, 108);
            Gls.Size = new Size(160, 21);
            Gls.TabIndex = 50;
            Place(label1, "实重单位", Color.Blue, 241, 111);
            PdWeight.Name = "PdWeight";
            PdWeight.DrawMode = DrawMode.OwnerDrawFixed;
            PdWeight.ForeColor = Color.Blue;
            PdWeight.IsExists = true;
            PdWeight.Location = new Point(307, 108);
            PdWeight.Size = new Size(160, 21);
            PdWeight.TabIndex = 60;
            Place(label3, "体积单位", Color.Black, 474, 111);
            PdVol.Name = "PdVol";
            PdVol.DrawMode = DrawMode.OwnerDrawFixed;
            PdVol.Location = new Point(541, 108);
            PdVol.Size = new Size(160, 21);
            PdVol.TabIndex = 70;
            Place(label24, "卸 货 地", Color.Blue, 12, 141);
            area.Name = "area";
            area.ForeColor = Color.Blue;
            area.Location = new Point(74, 138);
            area.Size = new Size(627, 21);
            area.TabIndex = 80;
            Place(label28, "要    求", Color.Black, 12, 171);
            Yq.Name = "Yq";
            Yq.Location = new Point(74, 168);
            Yq.Size = new Size(627, 21);
            Yq.TabIndex = 90;
            MyGroup.Controls.AddRange(new Control[] { label4, csname, label18, Mt, label25, Saddress, label10, Slinker, label7, Stel, label12, Sdate,
                label13, Gls, label1, PdWeight, label3, PdVol, label24, area, label28, Yq });
            MyGroup.Location = new Point(9, 8);
            MyGroup.Name = "MyGroup";
            MyGroup.Size = new Size(708, 200);
            MyGroup.TabIndex = 0;
            MyGroup.TabStop = false;
            // 
            // btn_save
            // 
            btn_save.Location = new Point(555, 216);
            btn_save.Name = "btn_save";
            btn_save.Size = new Size(75, 25);
            btn_save.TabIndex = 100;
            btn_save.Text = "确认(&S)";
            btn_save.Click += btn_save_Click;
            // 
            // btn_close
            // 
            btn_close.Location = new Point(636, 216);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(75, 25);
            btn_close.TabIndex = 110;
            btn_close.TabStop = false;
            btn_close.Text = "取消(&C)";
            btn_close.Click += btn_close_Click;
            // 
            // BackPanel
            // 
            BackPanel.BackColor = Color.WhiteSmoke;
            BackPanel.Controls.Add(MyGroup);
            BackPanel.Controls.Add(btn_save);
            BackPanel.Controls.Add(btn_close);
            BackPanel.Dock = DockStyle.Fill;
            BackPanel.Name = "BackPanel";
            // 
            // FrmAppSend
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(727, 252);
            Controls.Add(BackPanel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAppSend";
            StartPosition = FormStartPosition.CenterParent;
            Text = "发指示";
            Load += FrmAppSend_Load;
            MyGroup.ResumeLayout(false);
            MyGroup.PerformLayout();
            BackPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        private static void Place(Label label, string text, Color color, int x, int y)
        {
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.ForeColor = color;
            label.Location = new Point(x, y);
            label.Text = text;
        }
    }
}
