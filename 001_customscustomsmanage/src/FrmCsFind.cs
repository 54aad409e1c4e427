/*
 * Lists clients whose number or name contains the search text and hands back the chosen one. Query
 * runs on load, on the query button and on Enter in the box. It passes the text as a parameter
 * wrapped in %, so empty text lists every client, ordered by number. OK, or a double-click on a
 * data row, puts the current row in selectrow as a one-element array and sets DialogResult to OK,
 * which closes the modal dialog. Cancel sets Cancel and leaves selectrow null.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// Finds a customer (client) by number or name, starting from the number given; OK hands the chosen
    /// row to the caller in selectrow.
    /// </summary>
    public class FrmCsFind : FrmBase
    {
        /// <summary>The row chosen (the client's columns, its name also as CLIENT_CNAME); read after ShowDialog returns OK.</summary>
        public DataRow[] selectrow;

        private DataTable Mytable;
        private Label label1;
        private TextBox Txt_Find;
        private MyButton Btn_Query;
        private MyDataGridView GridList;
        private DataGridViewTextBoxColumn client_no;
        private DataGridViewTextBoxColumn CLIENT_CNAME;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;

        public FrmCsFind(string arg_clientno)
        {
            InitializeComponent();
            Txt_Find.Text = arg_clientno;
        }

        private void FrmCsFind_Load(object sender, EventArgs e)
        {
            Query();
            ActiveControl = Txt_Find;
        }

        private void Query()
        {
            // The alias gives the name a second column, CLIENT_CNAME, which the grid column binds
            // to and callers read.
            Mytable = BaseOp.GetDt("select *, client_name as CLIENT_CNAME from client where client_no like @k or client_name like @k order by client_no",
                "@k", "%" + Txt_Find.Text.Trim() + "%");
            GridList.DataSource = Mytable;
        }

        private void Btn_Query_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void Txt_Find_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Query();
                // Suppressing the key press keeps Enter from reaching the form after the query has
                // run.
                e.SuppressKeyPress = true;
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // There is no current row when the search finds nothing.
            if (GridList.CurrentRow == null)
            {
                BaseOp.Msg("请选择客户！");
                return;
            }
            // The row behind the grid line is the client DataRow itself, with all its columns.
            selectrow = new DataRow[] { ((DataRowView)GridList.CurrentRow.DataBoundItem).Row };
            DialogResult = DialogResult.OK;
        }

        private void GridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header, so double-clicking a header does not select.
            if (e.RowIndex >= 0)
                Btn_Ok_Click(sender, e);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            Txt_Find = new TextBox();
            Btn_Query = new MyButton();
            GridList = new MyDataGridView();
            client_no = new DataGridViewTextBoxColumn();
            CLIENT_CNAME = new DataGridViewTextBoxColumn();
            Btn_Ok = new MyButton();
            Btn_Close = new MyButton();
            ((System.ComponentModel.ISupportInitialize)GridList).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(9, 14);
            label1.Name = "label1";
            label1.Text = "客户编号/名称";
            Txt_Find.Location = new Point(100, 10);
            Txt_Find.Name = "Txt_Find";
            Txt_Find.Size = new Size(260, 21);
            Txt_Find.TabIndex = 0;
            Txt_Find.KeyDown += new KeyEventHandler(Txt_Find_KeyDown);
            Btn_Query.Location = new Point(368, 8);
            Btn_Query.Name = "Btn_Query";
            Btn_Query.Size = new Size(58, 25);
            Btn_Query.TabIndex = 1;
            Btn_Query.Text = "查询";
            Btn_Query.Click += new EventHandler(Btn_Query_Click);
            GridList.AllowUserToAddRows = false;
            GridList.AllowUserToDeleteRows = false;
            GridList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GridList.AutoGenerateColumns = false;
            GridList.BackgroundColor = Color.White;
            GridList.Columns.AddRange(client_no, CLIENT_CNAME);
            GridList.Location = new Point(9, 40);
            GridList.MultiSelect = false;
            GridList.Name = "GridList";
            GridList.ReadOnly = true;
            GridList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridList.Size = new Size(542, 320);
            GridList.TabIndex = 2;
            GridList.CellDoubleClick += new DataGridViewCellEventHandler(GridList_CellDoubleClick);
            client_no.DataPropertyName = "client_no";
            client_no.HeaderText = "客户编号";
            client_no.Name = "client_no";
            client_no.Width = 120;
            CLIENT_CNAME.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            CLIENT_CNAME.DataPropertyName = "CLIENT_CNAME";
            CLIENT_CNAME.HeaderText = "客户名称";
            CLIENT_CNAME.Name = "CLIENT_CNAME";
            Btn_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Ok.Location = new Point(431, 368);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(58, 25);
            Btn_Ok.TabIndex = 3;
            Btn_Ok.Text = "确定";
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Close.Location = new Point(493, 368);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(58, 25);
            Btn_Close.TabIndex = 4;
            Btn_Close.Text = "取消";
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            CancelButton = Btn_Close;
            ClientSize = new Size(560, 400);
            Controls.Add(label1);
            Controls.Add(Txt_Find);
            Controls.Add(Btn_Query);
            Controls.Add(GridList);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Close);
            MinimizeBox = false;
            Name = "FrmCsFind";
            StartPosition = FormStartPosition.CenterParent;
            Text = "客户查询";
            Load += new EventHandler(FrmCsFind_Load);
            ((System.ComponentModel.ISupportInitialize)GridList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
