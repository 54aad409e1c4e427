/*
 * A dialog for editing per-item product details of a customs declaration, working directly on the
 * DataTable the caller passes in. A read-only grid lists the rows, and nine text boxes are bound
 * to the row selected by the form's currency manager for that same table. Moving that position, by
 * grid selection or the up/down buttons, switches which row the boxes edit. Any column change
 * rebuilds every row's goodsspeclist through SetItem, which joins the non-empty detail fields with
 * CRLF; OK does the same and then closes. The ColumnChanged handler is attached in Load and
 * detached when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using MyControls;

namespace customs.customsmanage
{
    public class FrmGoodSpecList : FrmBase
    {
        /// <summary>
        /// Holds a reference to the caller's table rather than a copy, so every edit and every
        /// rebuilt goodsspeclist lands in the caller's rows.
        /// </summary>
        System.Data.DataTable Mytable;//表体商品    
        /// <summary>
        /// Currency manager for Mytable from this form's BindingContext; its Position picks the row
        /// that all nine text boxes show and edit.
        /// </summary>
        BindingManagerBase MyCustomsPdBinding;
        /// <summary>
        /// When arg_bool is "0", the form opens read-only: OK is disabled and all nine boxes are
        /// locked. arg_customsdetailid picks the row selected at start.
        /// </summary>
        public FrmGoodSpecList(System.Data.DataTable arg_dt, string arg_bool, string arg_customsdetailid)
        {
            InitializeComponent();
            Mytable = arg_dt;
            // The handler added in Load must be removed here, or the caller's table keeps calling
            // back into this closed form whenever a column changes.
            this.FormClosed += delegate { Mytable.ColumnChanged -= CustomsDetailChanged; };
            // Only the designer columns appear, and each is matched to a table column by
            // DataPropertyName.
            CheckList.AutoGenerateColumns = false;
            CheckList.DataSource = Mytable;

            if (arg_bool == "0")
            {
                Btn_Ok.Enabled = false;
                Stuff.ReadOnly = true;
                ProdValidDt.ReadOnly = true;
                ProdQgp.ReadOnly = true;
                EngManEntCnm.ReadOnly = true;
                GoodsSpec.ReadOnly = true;
                GoodsModel.ReadOnly = true;
                GoodsBrand.ReadOnly = true;
                ProduceDate.ReadOnly = true;
                ProdBatchNo.ReadOnly = true;
            }

            // Each box binds to the same Mytable object as the grid, so they share one currency
            // manager and follow the grid's selected row.
            Stuff.DataBindings.Clear();
            Stuff.DataBindings.Add(new Binding("Text", Mytable, "stuff"));

            ProdValidDt.DataBindings.Clear();
            ProdValidDt.DataBindings.Add(new Binding("Text", Mytable, "prodvaliddt"));

            ProdQgp.DataBindings.Clear();
            ProdQgp.DataBindings.Add(new Binding("Text", Mytable, "prodqgp"));

            EngManEntCnm.DataBindings.Clear();
            EngManEntCnm.DataBindings.Add(new Binding("Text", Mytable, "engmanentcnm"));

            GoodsSpec.DataBindings.Clear();
            GoodsSpec.DataBindings.Add(new Binding("Text", Mytable, "goodsspec"));

            GoodsModel.DataBindings.Clear();
            GoodsModel.DataBindings.Add(new Binding("Text", Mytable, "goodsmodel"));

            GoodsBrand.DataBindings.Clear();
            GoodsBrand.DataBindings.Add(new Binding("Text", Mytable, "goodsbrand"));

            ProduceDate.DataBindings.Clear();
            ProduceDate.DataBindings.Add(new Binding("Text", Mytable, "producedate"));

            ProdBatchNo.DataBindings.Clear();
            ProdBatchNo.DataBindings.Add(new Binding("Text", Mytable, "prodbatchno"));

            MyCustomsPdBinding = this.BindingContext[Mytable];
            // The indexer resolves columns by Name. In InitializeComponent the Name "Dgvgoodname"
            // belongs to the goods-number column, so CurrentCell lands there. Making it current
            // moves the shared position, and the boxes show that row. If no row matches, the
            // grid's default row stays current.
            for (int i = 0; i < CheckList.Rows.Count; i++)
            {
                string dgv_customsdetailid = CheckList["customsdetailid", i].Value.ToString();
                if (arg_customsdetailid == dgv_customsdetailid)
                {
                    CheckList.CurrentCell = CheckList["Dgvgoodname", i];
                    break;
                }
            }
        }

        /// <summary>
        /// Subscribing here rather than in the constructor keeps the binding setup and the initial
        /// row selection from firing CustomsDetailChanged.
        /// </summary>
        private void FrmGoodSpecList_Load(object sender, EventArgs e)
        {
            ActiveControl = Stuff;
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(CustomsDetailChanged);
        }

        /// <summary>
        /// Unsubscribing first is required, because SetItem writes goodsspeclist, which raises
        /// ColumnChanged again and would recurse without end. EndCurrentEdit commits the bound
        /// row's pending edit before the handler is reattached.
        /// </summary>
        private void CustomsDetailChanged(object sender, DataColumnChangeEventArgs e)
        {
            Mytable.ColumnChanged -= CustomsDetailChanged;
            SetItem();
            MyCustomsPdBinding.EndCurrentEdit();
            Mytable.ColumnChanged += new DataColumnChangeEventHandler(CustomsDetailChanged); 
        }

        /// <summary>
        /// The rebuilt text is written into the caller's table. Closing then runs the FormClosed
        /// delegate, which detaches the change handler.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            SetItem();
            Close();
        }

        /// <summary>
        /// 根据“成分、原料、组成”、“境外生产厂商中文名”、“规格型号详细描述(由10个代码组成，'0'表示缺省)”、
        /// “型号(牌名)”、“品牌(中文)”根据企业开发设定的，每行间隔一个回车，如果是空则跳过
        /// </summary>        
        private void SetItem()
        {
            // Walks every grid row, not only the current one, and each row's DataBoundItem is a
            // DataRowView. Fields are joined in this order: stuff, prodvaliddt, prodqgp,
            // engmanentcnm, goodsspec, goodsmodel, goodsbrand, producedate, prodbatchno,
            // prodpermitnodis. Empty fields and DBNull (whose ToString is "") are skipped.
            // Example: stuff "cotton", prodvaliddt empty, prodqgp "12 months" gives "cotton\r\n12
            // months".
            foreach (DataGridViewRow rows in CheckList.Rows)
            {
                DataRow dr = (rows.DataBoundItem as DataRowView).Row;
                string aItem = "";
                string aStuff = dr["stuff"].ToString();//成分、原料、组成
                if (aStuff != "")
                {
                    // The empty check keeps the first non-empty field from getting a leading CRLF.
                    if (aItem == "")
                    {
                        aItem = aStuff;
                    }
                    else
                    {
                        aItem = aItem + "\r\n" + aStuff;
                    }
                }
                string aProdValidDt = dr["prodvaliddt"].ToString();//生产日期有效期
                if (aProdValidDt != "")
                {
                    if (aItem == "")
                    {
                        aItem = aProdValidDt;
                    }
                    else
                    {
                        aItem = aItem + "\r\n" + aProdValidDt;
                    }
                }
                string aProdPdutyCusCd = dr["prodqgp"].ToString();//境外生产商备案号
                if (aProdPdutyCusCd != "")
                {
                    if (aItem == "")
                    {
                        aItem = aProdPdutyCusCd;
                    }
                    else
                    {
                        aItem = aItem + "\r\n" + aProdPdutyCusCd;
                    }
                }
                string aProdPdutyDirName = dr["engmanentcnm"].ToString();//境外生产厂商中文名
                if (aProdPdutyDirName != "")
                {
                    if (aItem == "")
                    {
                        aItem = aProdPdutyDirName;
                    }
                    else
                    {
                        aItem = aItem + "\r\n" + aProdPdutyDirName;
                    }
                }
                string aProdEnt = dr["goodsspec"].ToString();//规格型号详细描述
                if (aProdEnt != "")
                {
                    if (aItem == "")
                    {
                        aItem = aProdEnt;
                    }
                    else
                    {
                        aItem = aItem + "\r\n" + aProdEnt;
                    }
                }
                string aGoodsModel = dr["goodsmodel"].ToString();//型号(牌名)
                if (aGoodsModel != "")
                {
                    if (aItem == "")
                    {
                        aItem = aGoodsModel;
                    }
                    else
                    {
                        aItem = aItem + "\r\n" + aGoodsModel;
                    }
                }
                string aGoodsBrand = dr["goodsbrand"].ToString();//品牌(中文)
                if (aGoodsBrand != "")
                {
                    if (aItem == "")
                    {
                        aItem = aGoodsBrand;
                    }
                    else
                    {
                        aItem = aItem +  "\r\n" + aGoodsBrand;
                    }
                }
                string aProduceDate = dr["producedate"].ToString();//出厂日期
                if (aProduceDate != "")
                {
                    if (aItem == "")
                    {
                        aItem = aProduceDate;
                    }
                    else
                    {
                        aItem = aItem +   "\r\n" + aProduceDate;
                    }
                }
                string aProdBatchNo = dr["prodbatchno"].ToString();//生产批次
                if (aProdBatchNo != "")
                {
                    if (aItem == "")
                    {
                        aItem = aProdBatchNo;
                    }
                    else
                    {
                        aItem = aItem +  "\r\n" + aProdBatchNo;
                    }
                }
                // prodpermitnodis has no text box on this form, so it only carries whatever value
                // the table already holds.
                string aProdPermitNoDis = dr["prodpermitnodis"].ToString();
                if (aProdPermitNoDis != "")
                {
                    if (aItem == "")
                    {
                        aItem = aProdPermitNoDis;
                    }
                    else
                    {
                        aItem = aItem + "\r\n" + aProdPermitNoDis;
                    }
                }
                // This assignment raises ColumnChanged. When SetItem is called from OK while the
                // handler is attached, each row's assignment runs CustomsDetailChanged, which runs
                // a nested SetItem over all rows.
                dr["goodsspeclist"] = aItem;
            }
            // Commits the edit pending on the currency manager's current row.
            MyCustomsPdBinding.EndCurrentEdit();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CustomsTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // The currency manager keeps Position within 0 to Count-1, so stepping past
                    // either end leaves the current row unchanged.
                    if (MyCustomsPdBinding.Position <= MyCustomsPdBinding.Count)
                    {
                        MyCustomsPdBinding.Position++;
                    }
                    break;
                case Keys.Up:
                    if (MyCustomsPdBinding.Position >= 0)
                    {
                        MyCustomsPdBinding.Position--;
                    }
                    break;
            }
        }

        /// <summary>
        /// Focus goes back to Stuff so editing starts again at the first field of the newly
        /// selected row.
        /// </summary>
        private void Btn_Down_Click(object sender, EventArgs e)
        {
            if (MyCustomsPdBinding.Position <= MyCustomsPdBinding.Count)
            {
                MyCustomsPdBinding.Position++;
                ActiveControl = Stuff;
            }
        }

        private void Btn_Up_Click(object sender, EventArgs e)
        {
            if (MyCustomsPdBinding.Position >= 0)
            {
                MyCustomsPdBinding.Position--;
                ActiveControl = Stuff;
            }
        }

        /// <summary>
        /// Wired to ProdValidDt.Validated. Non-empty text is parsed with the current culture and
        /// rewritten as yyyy-MM-dd. On a parse failure the box is cleared, focus is returned, and a
        /// message is shown; empty text is left as it is.
        /// </summary>
        private void DatetimeOk(object sender, EventArgs e)
        {
            MyComTextBox Textbox = sender as MyComTextBox;
            if (Textbox.Text.Length > 0)
            {
                try
                {
                    Textbox.Text = DateTime.Parse(Textbox.Text).ToString("yyyy-MM-dd");
                }
                catch (Exception)
                {
                    Textbox.Text = "";
                    ActiveControl = Textbox;
                    BaseOp.Msg("您输入的日期格式不正确,请您重新输入日期格式！");
                }
            }
        }

        /// <summary>
        /// Runs on both Enter and Click. Read-only boxes get neither the date helper nor the
        /// highlight.
        /// </summary>
        private void ProdValidDt_Enter(object sender, EventArgs e)
        {
            if (!ProdValidDt.ReadOnly)
            {
                BaseOp.SelectDate(ProdValidDt);
                ProdValidDt.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// ProduceDate is set invisible in InitializeComponent, so this handler only fires if that
        /// box is made visible.
        /// </summary>
        private void ProduceDate_Enter(object sender, EventArgs e)
        {
            if (!ProduceDate.ReadOnly)
            {
                BaseOp.SetDate(ProduceDate, true, "yyyy-MM-dd");
                ProduceDate.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// Shared Enter handler: an editable box gets the LightSteelBlue focus colour, and a
        /// read-only box keeps its own colour.
        /// </summary>
        private void Combox_Enter(object sender, EventArgs e)
        {
            TextBox Textbox = sender as TextBox;
            if (!Textbox.ReadOnly)
            {
                Textbox.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// Undoes the focus colour. An editable box with a non-null Tag turns pale yellow, and any
        /// other editable box returns to the system window colour.
        /// </summary>
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox Textbox = sender as TextBox;
            if (!Textbox.ReadOnly)
            {
                if (Textbox.Tag != null)
                {
                    Textbox.BackColor = Color.FromArgb(250, 255, 189);
                }
                else
                {
                    Textbox.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the detail panel. Grid columns bind by DataPropertyName, but several
        /// have a Name that differs from their field name, and code that looks columns up by Name
        /// must use the Name.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new MyControls.MyPanel();
            this.CheckList = new System.Windows.Forms.DataGridView();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgoodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CiqName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jyjyjg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvimpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsdetailid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Up = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.ProdBatchNo = new MyControls.MyComTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ProduceDate = new MyControls.MyComTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.GoodsBrand = new MyControls.MyComTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GoodsModel = new MyControls.MyComTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.GoodsSpec = new MyControls.MyComTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.EngManEntCnm = new MyControls.MyComTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ProdQgp = new MyControls.MyComTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ProdValidDt = new MyControls.MyComTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Stuff = new MyControls.MyComTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.MyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.CheckList);
            this.MyPanel.Controls.Add(this.Btn_Up);
            this.MyPanel.Controls.Add(this.Btn_Down);
            this.MyPanel.Controls.Add(this.ProdBatchNo);
            this.MyPanel.Controls.Add(this.label8);
            this.MyPanel.Controls.Add(this.ProduceDate);
            this.MyPanel.Controls.Add(this.label7);
            this.MyPanel.Controls.Add(this.GoodsBrand);
            this.MyPanel.Controls.Add(this.label6);
            this.MyPanel.Controls.Add(this.GoodsModel);
            this.MyPanel.Controls.Add(this.label5);
            this.MyPanel.Controls.Add(this.GoodsSpec);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.EngManEntCnm);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.ProdQgp);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.ProdValidDt);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Controls.Add(this.Stuff);
            this.MyPanel.Controls.Add(this.label30);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(1148, 680);
            this.MyPanel.TabIndex = 3;
            // 
            // CheckList
            // 
            this.CheckList.AllowUserToAddRows = false;
            this.CheckList.AllowUserToDeleteRows = false;
            this.CheckList.AllowUserToOrderColumns = true;
            this.CheckList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.CheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.CheckList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CheckList.BackgroundColor = System.Drawing.Color.White;
            this.CheckList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.CheckList.ColumnHeadersHeight = 27;
            this.CheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortno,
            this.Dgvgoodno,
            this.Dgvgoodname,
            this.CiqName,
            this.Dgvspec,
            this.GoodsSpecList,
            this.supervise,
            this.Jyjyjg,
            this.Dgvimpose,
            this.customsdetailid});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckList.DefaultCellStyle = dataGridViewCellStyle3;
            this.CheckList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CheckList.GridColor = System.Drawing.Color.DarkGray;
            this.CheckList.Location = new System.Drawing.Point(12, 11);
            this.CheckList.MultiSelect = false;
            this.CheckList.Name = "CheckList";
            this.CheckList.ReadOnly = true;
            this.CheckList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.CheckList.RowHeadersVisible = false;
            this.CheckList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.CheckList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.CheckList.RowTemplate.Height = 23;
            this.CheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CheckList.Size = new System.Drawing.Size(1125, 463);
            this.CheckList.TabIndex = 882;
            this.CheckList.TabStop = false;
            // 
            // sortno
            // 
            this.sortno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle6;
            this.sortno.HeaderText = "";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 40;
            // 
            // Dgvgoodno
            // 
            this.Dgvgoodno.DataPropertyName = "goodno";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvgoodno.DefaultCellStyle = dataGridViewCellStyle7;
            this.Dgvgoodno.FillWeight = 60F;
            this.Dgvgoodno.HeaderText = "商品编号";
            this.Dgvgoodno.Name = "Dgvgoodname";
            this.Dgvgoodno.ReadOnly = true;
            this.Dgvgoodno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodno.Width = 80;
            // 
            // Dgvgoodname
            // 
            this.Dgvgoodname.DataPropertyName = "goodname";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvgoodname.DefaultCellStyle = dataGridViewCellStyle8;
            this.Dgvgoodname.FillWeight = 60F;
            this.Dgvgoodname.HeaderText = "商品名称";
            this.Dgvgoodname.Name = "Dgvgoodsname";
            this.Dgvgoodname.ReadOnly = true;
            this.Dgvgoodname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgoodname.Width = 168;
            // 
            // CiqName
            // 
            this.CiqName.DataPropertyName = "ciqname";
            this.CiqName.HeaderText = "检验检疫名称";
            this.CiqName.Name = "ciqname";
            this.CiqName.ReadOnly = true;
            this.CiqName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CiqName.Width = 158;
            // 
            // Dgvspec
            // 
            this.Dgvspec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle9;
            this.Dgvspec.FillWeight = 80F;
            this.Dgvspec.HeaderText = "规格型号";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodsSpecList
            // 
            this.GoodsSpecList.DataPropertyName = "goodsspeclist";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GoodsSpecList.DefaultCellStyle = dataGridViewCellStyle10;
            this.GoodsSpecList.FillWeight = 32.79535F;
            this.GoodsSpecList.HeaderText = "规格型号明细";
            this.GoodsSpecList.Name = "goodsspeclist";
            this.GoodsSpecList.ReadOnly = true;
            this.GoodsSpecList.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodsSpecList.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodsSpecList.Width = 258;
            // 
            // supervise
            // 
            this.supervise.DataPropertyName = "supervise";
            this.supervise.FillWeight = 40F;
            this.supervise.HeaderText = "监管条件";
            this.supervise.Name = "supervise";
            this.supervise.ReadOnly = true;
            this.supervise.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.supervise.Width = 60;
            // 
            // Jyjyjg
            // 
            this.Jyjyjg.DataPropertyName = "jyjyjg";
            this.Jyjyjg.FillWeight = 50F;
            this.Jyjyjg.HeaderText = "检验检疫";
            this.Jyjyjg.Name = "jyjyjg";
            this.Jyjyjg.ReadOnly = true;
            this.Jyjyjg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Jyjyjg.Width = 60;
            // 
            // Dgvimpose
            // 
            this.Dgvimpose.DataPropertyName = "impose";
            this.Dgvimpose.HeaderText = "征免方式";
            this.Dgvimpose.Name = "Dgvimpose";
            this.Dgvimpose.ReadOnly = true;
            this.Dgvimpose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvimpose.Width = 60;
            // 
            // customsdetailid
            // 
            this.customsdetailid.DataPropertyName = "customsdetailid";
            this.customsdetailid.HeaderText = "customsdetailid";
            this.customsdetailid.Name = "customsdetailid";
            this.customsdetailid.ReadOnly = true;
            this.customsdetailid.Visible = false;
            // 
            // Btn_Up
            // 
            this.Btn_Up.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.Location = new System.Drawing.Point(896, 644);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(58, 25);
            this.Btn_Up.TabIndex = 881;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "上一条";
            this.Btn_Up.UseVisualStyleBackColor = false;
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(957, 644);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 25);
            this.Btn_Down.TabIndex = 110;
            this.Btn_Down.Text = "下一条";
            this.Btn_Down.UseVisualStyleBackColor = false;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // ProdBatchNo
            // 
            this.ProdBatchNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProdBatchNo.DisplayField = "name";
            this.ProdBatchNo.Dt = null;
            this.ProdBatchNo.ForeColor = System.Drawing.Color.Black;
            this.ProdBatchNo.IsExists = true;
            this.ProdBatchNo.Location = new System.Drawing.Point(157, 613);
            this.ProdBatchNo.Name = "prodbatchno";
            this.ProdBatchNo.Number = false;
            this.ProdBatchNo.PopAutosize = true;
            this.ProdBatchNo.SetColName = "code,name";
            this.ProdBatchNo.SetFilterCol = "code";
            this.ProdBatchNo.Size = new System.Drawing.Size(980, 21);
            this.ProdBatchNo.TabIndex = 90;
            this.ProdBatchNo.Leave += new System.EventHandler(this.Combox_Leav);
            this.ProdBatchNo.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(12, 613);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 21);
            this.label8.TabIndex = 171;
            this.label8.Text = "生产批次";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProduceDate
            // 
            this.ProduceDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProduceDate.DisplayField = "name";
            this.ProduceDate.Dt = null;
            this.ProduceDate.ForeColor = System.Drawing.Color.Black;
            this.ProduceDate.IsExists = true;
            this.ProduceDate.Location = new System.Drawing.Point(129, 646);
            this.ProduceDate.Name = "producedate";
            this.ProduceDate.Number = false;
            this.ProduceDate.PopAutosize = true;
            this.ProduceDate.SetColName = "code,name";
            this.ProduceDate.SetFilterCol = "code";
            this.ProduceDate.Size = new System.Drawing.Size(75, 21);
            this.ProduceDate.TabIndex = 80;
            this.ProduceDate.Visible = false;
            this.ProduceDate.Click += new System.EventHandler(this.ProduceDate_Enter);
            this.ProduceDate.Leave += new System.EventHandler(this.Combox_Leav);
            this.ProduceDate.Enter += new System.EventHandler(this.ProduceDate_Enter);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(61, 646);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 21);
            this.label7.TabIndex = 171;
            this.label7.Text = "出厂日期";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Visible = false;
            // 
            // GoodsBrand
            // 
            this.GoodsBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GoodsBrand.DisplayField = "name";
            this.GoodsBrand.Dt = null;
            this.GoodsBrand.ForeColor = System.Drawing.Color.Black;
            this.GoodsBrand.IsExists = true;
            this.GoodsBrand.Location = new System.Drawing.Point(157, 593);
            this.GoodsBrand.Name = "goodsbrand";
            this.GoodsBrand.Number = false;
            this.GoodsBrand.PopAutosize = true;
            this.GoodsBrand.SetColName = "code,name";
            this.GoodsBrand.SetFilterCol = "code";
            this.GoodsBrand.Size = new System.Drawing.Size(980, 21);
            this.GoodsBrand.TabIndex = 70;
            this.GoodsBrand.Leave += new System.EventHandler(this.Combox_Leav);
            this.GoodsBrand.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(12, 593);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 21);
            this.label6.TabIndex = 171;
            this.label6.Text = "品牌(中文)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GoodsModel
            // 
            this.GoodsModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GoodsModel.DisplayField = "name";
            this.GoodsModel.Dt = null;
            this.GoodsModel.ForeColor = System.Drawing.Color.Black;
            this.GoodsModel.IsExists = true;
            this.GoodsModel.Location = new System.Drawing.Point(157, 573);
            this.GoodsModel.Name = "goodsmodel";
            this.GoodsModel.Number = false;
            this.GoodsModel.PopAutosize = true;
            this.GoodsModel.SetColName = "code,name";
            this.GoodsModel.SetFilterCol = "code";
            this.GoodsModel.Size = new System.Drawing.Size(980, 21);
            this.GoodsModel.TabIndex = 60;
            this.GoodsModel.Leave += new System.EventHandler(this.Combox_Leav);
            this.GoodsModel.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(12, 573);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 21);
            this.label5.TabIndex = 171;
            this.label5.Text = "型号(牌名)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GoodsSpec
            // 
            this.GoodsSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GoodsSpec.DisplayField = "name";
            this.GoodsSpec.Dt = null;
            this.GoodsSpec.ForeColor = System.Drawing.Color.Black;
            this.GoodsSpec.IsExists = true;
            this.GoodsSpec.Location = new System.Drawing.Point(157, 553);
            this.GoodsSpec.Name = "goodsspec";
            this.GoodsSpec.Number = false;
            this.GoodsSpec.PopAutosize = true;
            this.GoodsSpec.SetColName = "code,name";
            this.GoodsSpec.SetFilterCol = "code";
            this.GoodsSpec.Size = new System.Drawing.Size(980, 21);
            this.GoodsSpec.TabIndex = 50;
            this.GoodsSpec.Leave += new System.EventHandler(this.Combox_Leav);
            this.GoodsSpec.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(12, 553);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 21);
            this.label4.TabIndex = 171;
            this.label4.Text = "规格型号详细描述";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EngManEntCnm
            // 
            this.EngManEntCnm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EngManEntCnm.DisplayField = "name";
            this.EngManEntCnm.Dt = null;
            this.EngManEntCnm.ForeColor = System.Drawing.Color.Black;
            this.EngManEntCnm.IsExists = true;
            this.EngManEntCnm.Location = new System.Drawing.Point(157, 533);
            this.EngManEntCnm.Name = "engmanentcnm";
            this.EngManEntCnm.Number = false;
            this.EngManEntCnm.PopAutosize = true;
            this.EngManEntCnm.SetColName = "code,name";
            this.EngManEntCnm.SetFilterCol = "code";
            this.EngManEntCnm.Size = new System.Drawing.Size(980, 21);
            this.EngManEntCnm.TabIndex = 40;
            this.EngManEntCnm.Leave += new System.EventHandler(this.Combox_Leav);
            this.EngManEntCnm.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(12, 533);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 21);
            this.label3.TabIndex = 171;
            this.label3.Text = "境外生产厂商中文名";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProdQgp
            // 
            this.ProdQgp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProdQgp.DisplayField = "name";
            this.ProdQgp.Dt = null;
            this.ProdQgp.ForeColor = System.Drawing.Color.Black;
            this.ProdQgp.IsExists = true;
            this.ProdQgp.Location = new System.Drawing.Point(157, 513);
            this.ProdQgp.Name = "prodqgp";
            this.ProdQgp.Number = false;
            this.ProdQgp.PopAutosize = true;
            this.ProdQgp.SetColName = "code,name";
            this.ProdQgp.SetFilterCol = "code";
            this.ProdQgp.Size = new System.Drawing.Size(980, 21);
            this.ProdQgp.TabIndex = 30;
            this.ProdQgp.Leave += new System.EventHandler(this.Combox_Leav);
            this.ProdQgp.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 513);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 21);
            this.label2.TabIndex = 171;
            this.label2.Text = "保质期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProdValidDt
            // 
            this.ProdValidDt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProdValidDt.DisplayField = "name";
            this.ProdValidDt.Dt = null;
            this.ProdValidDt.ForeColor = System.Drawing.Color.Black;
            this.ProdValidDt.IsExists = true;
            this.ProdValidDt.Location = new System.Drawing.Point(157, 493);
            this.ProdValidDt.Name = "prodvaliddt";
            this.ProdValidDt.Number = false;
            this.ProdValidDt.PopAutosize = true;
            this.ProdValidDt.SetColName = "code,name";
            this.ProdValidDt.SetFilterCol = "code";
            this.ProdValidDt.Size = new System.Drawing.Size(980, 21);
            this.ProdValidDt.TabIndex = 20;
            this.ProdValidDt.Validated += new System.EventHandler(this.DatetimeOk);
            this.ProdValidDt.Click += new System.EventHandler(this.ProdValidDt_Enter);
            this.ProdValidDt.Leave += new System.EventHandler(this.Combox_Leav);
            this.ProdValidDt.Enter += new System.EventHandler(this.ProdValidDt_Enter);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 493);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 21);
            this.label1.TabIndex = 171;
            this.label1.Text = "生产日期有效期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Stuff
            // 
            this.Stuff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stuff.DisplayField = "name";
            this.Stuff.Dt = null;
            this.Stuff.ForeColor = System.Drawing.Color.Black;
            this.Stuff.IsExists = true;
            this.Stuff.Location = new System.Drawing.Point(157, 473);
            this.Stuff.Name = "stuff";
            this.Stuff.Number = false;
            this.Stuff.PopAutosize = true;
            this.Stuff.SetColName = "code,name";
            this.Stuff.SetFilterCol = "code";
            this.Stuff.Size = new System.Drawing.Size(980, 21);
            this.Stuff.TabIndex = 10;
            this.Stuff.Leave += new System.EventHandler(this.Combox_Leav);
            this.Stuff.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(12, 473);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(146, 21);
            this.label30.TabIndex = 171;
            this.label30.Text = "成分、原料、组成";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1079, 644);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(1018, 644);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 120;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // FrmGoodSpecList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 707);
            this.Controls.Add(this.MyPanel);
            this.MinimizeBox = false;
            this.Name = "FrmGoodSpecList";
            this.Text = "商品规格型号明细";
            this.Load += new System.EventHandler(this.FrmGoodSpecList_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckList)).EndInit();
            this.ResumeLayout(false);
        }

        private MyControls.MyPanel MyPanel;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyComTextBox ProdQgp;
        private System.Windows.Forms.Label label2;
        private MyControls.MyComTextBox ProdValidDt;
        private System.Windows.Forms.Label label1;
        private MyControls.MyComTextBox Stuff;
        private System.Windows.Forms.Label label30;
        private MyControls.MyComTextBox GoodsSpec;
        private System.Windows.Forms.Label label4;
        private MyControls.MyComTextBox EngManEntCnm;
        private System.Windows.Forms.Label label3;
        private MyControls.MyComTextBox ProdBatchNo;
        private System.Windows.Forms.Label label8;
        private MyControls.MyComTextBox ProduceDate;
        private System.Windows.Forms.Label label7;
        private MyControls.MyComTextBox GoodsBrand;
        private System.Windows.Forms.Label label6;
        private MyControls.MyComTextBox GoodsModel;
        private System.Windows.Forms.Label label5;
        private MyControls.MyButton Btn_Up;
        private MyControls.MyButton Btn_Down;
        /// <summary>
        /// A read-only, single-selection, full-row grid bound to Mytable; it only displays rows,
        /// and all edits go through the text boxes.
        /// </summary>
        private System.Windows.Forms.DataGridView CheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgoodno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgoodname;
        private System.Windows.Forms.DataGridViewTextBoxColumn CiqName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecList;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervise;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jyjyjg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvimpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsdetailid;
    }
}
