/*
 * The constructor reads the error rows of one customsid from Customs_CusMsgData, and Load binds
 * them to the grid, so the query runs once per form. The grid shows only time, operation and error
 * text, and the text column fills the remaining width.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace customs.customsmanage
{
    /// <summary>
    /// The message errors of one bill (its id as the list shows it): the failed sends and error receipts
    /// recorded in Customs_CusMsgData, newest first.
    /// </summary>
    public class FrmErrorXml : FrmBase
    {
        private DataTable Mytable;
        private MyDataGridView GridList;
        private DataGridViewTextBoxColumn Survey_Time;
        private DataGridViewTextBoxColumn Operation;
        private DataGridViewTextBoxColumn DateCli;
        private MyButton Btn_Close;

        public FrmErrorXml(string arg_customsid)
        {
            InitializeComponent();
            // The second key, id desc, orders rows that share a Survey_Time. A null id is sent as
            // an empty string.
            Mytable = BaseOp.GetDt("select customsid, Operation, Survey_Time, DateCli from Customs_CusMsgData where customsid = @id and IsError = 1 order by Survey_Time desc, id desc",
                "@id", arg_customsid ?? "");
        }

        private void FrmErrorXml_Load(object sender, EventArgs e)
        {
            GridList.DataSource = Mytable;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            GridList = new MyDataGridView();
            Survey_Time = new DataGridViewTextBoxColumn();
            Operation = new DataGridViewTextBoxColumn();
            DateCli = new DataGridViewTextBoxColumn();
            Btn_Close = new MyButton();
            ((System.ComponentModel.ISupportInitialize)GridList).BeginInit();
            SuspendLayout();
            GridList.AllowUserToAddRows = false;
            GridList.AllowUserToDeleteRows = false;
            GridList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GridList.AutoGenerateColumns = false;
            GridList.BackgroundColor = Color.White;
            GridList.Columns.AddRange(Survey_Time, Operation, DateCli);
            GridList.Location = new Point(9, 9);
            GridList.MultiSelect = false;
            GridList.Name = "GridList";
            GridList.ReadOnly = true;
            GridList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridList.Size = new Size(760, 380);
            Survey_Time.DataPropertyName = "Survey_Time";
            Survey_Time.HeaderText = "时间";
            Survey_Time.Name = "Survey_Time";
            Survey_Time.Width = 130;
            Operation.DataPropertyName = "Operation";
            Operation.HeaderText = "操作类型";
            Operation.Name = "Operation";
            Operation.Width = 120;
            DateCli.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DateCli.DataPropertyName = "DateCli";
            DateCli.HeaderText = "错误内容";
            DateCli.Name = "DateCli";
            Btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Close.Location = new Point(711, 397);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(58, 25);
            Btn_Close.Text = "关闭";
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            CancelButton = Btn_Close;
            ClientSize = new Size(778, 430);
            Controls.Add(GridList);
            Controls.Add(Btn_Close);
            Name = "FrmErrorXml";
            StartPosition = FormStartPosition.CenterParent;
            Text = "发送失败信息";
            Load += new EventHandler(FrmErrorXml_Load);
            ((System.ComponentModel.ISupportInitialize)GridList).EndInit();
            ResumeLayout(false);
        }
    }
}
