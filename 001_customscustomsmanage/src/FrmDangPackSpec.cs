/*
 * Shows the caller's customs detail rows in a read-only grid and edits five dangerous-goods
 * packing fields of the current row through text boxes bound to the same table. The constructor
 * selects the row whose CustomsDetailID matches the given ID, and in "Audit" mode locks the boxes.
 * Load sets up the lookup tables and bindings, then takes the binding manager that OK and the
 * Up/Down buttons use, so those handlers need Load to have run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;



namespace customs.customsmanage
{
    /// <summary>
    /// 危险货物包装约束、商品名不编辑
    /// </summary>
    public partial class FrmDangPackSpec : FrmBase
    {
        /// <summary>
        /// Holds the caller's own DataTable reference, so committed edits land in the caller's
        /// rows.
        /// </summary>
        private DataTable Mytable;
        private string CustomsdetailID = "";
        private BindingManagerBase CustomsBinding;
       
        public FrmDangPackSpec(DataTable arg_dt,string arg_uditing,string arg_customsdetailid)
        {
            InitializeComponent();
            CheckList.AutoGenerateColumns = false;
            Mytable = arg_dt;
            CheckList.DataSource = Mytable;
            CustomsdetailID = arg_customsdetailid;
            // Only the exact string "Audit" locks editing; with OK disabled, nothing here can
            // commit an edit.
            if (arg_uditing == "Audit")
            {
                NoDangFlag.ReadOnly = true;
                Uncode.ReadOnly = true;
                DangName.ReadOnly = true;
                DangPackType.ReadOnly = true;
                DangPackSpec.ReadOnly = true;
                this.Btn_Ok.Enabled = false;
            }
            //选择记录
            for (int i = 0; i < CheckList.Rows.Count; i++)
            {
                // The ID is compared as text, and the first matching row wins; if none matches,
                // the current row is left as it is.
                string tmpsortno = (string)CheckList["CustomsdetailID", i].Value.ToString();    // the column's name as spelt (Mono's grid matches names by case)
                if (CustomsdetailID == tmpsortno)
                {
                    CheckList.Focus();
                    CheckList.CurrentCell = CheckList["goodno", i];
                    break;
                }
            }
           
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Pushes the values still pending in the bound boxes into the current DataRow before
            // the form closes.
            CustomsBinding.EndCurrentEdit();
            this.Close();
        }

        private void FrmDangPackSpec_Load(object sender, EventArgs e)
        {
            // Only these two boxes get lookup tables; the other three keep the null Dt set in the
            // designer.
            DataTable Dt = BaseOp.CodeView("informationdanger").ToTable();
            
            NoDangFlag.PopAutosize = false;
            NoDangFlag.Dt = Dt;

            Dt = BaseOp.CodeView("containercode").ToTable();

            DangPackType.PopAutosize = false;
            DangPackType.Dt = Dt;

          

            // Clearing first matters because adding a second binding for the same Text property
            // throws an exception.
            NoDangFlag.DataBindings.Clear();
            NoDangFlag.DataBindings.Add(new Binding("Text", Mytable, "nodangflag"));

            Uncode.DataBindings.Clear();
            Uncode.DataBindings.Add(new Binding("Text", Mytable, "uncode"));

            DangName.DataBindings.Clear();
            DangName.DataBindings.Add(new Binding("Text", Mytable, "dangname"));

            DangPackType.DataBindings.Clear();
            DangPackType.DataBindings.Add(new Binding("Text", Mytable, "dangpacktype"));

            DangPackSpec.DataBindings.Clear();
            DangPackSpec.DataBindings.Add(new Binding("Text", Mytable, "dangpackspec"));

            // Taken after every binding exists, so moving this manager's Position moves all five
            // boxes together.
            CustomsBinding = BindingContext[Mytable];
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 捕获快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomsTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // CurrencyManager clamps Position to the valid rows; with 3 rows at position
                    // 2, Down asks for 3 and stays at 2.
                    if (CustomsBinding.Position > CustomsBinding.Count) { return; } else { CustomsBinding.Position++; }
                    break;
                case Keys.Up:
                    if (CustomsBinding.Position < 0) { return; } else { CustomsBinding.Position--; }
                    break;
            }
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            // After the move, focus goes to NoDangFlag, the first box, so editing restarts at the
            // top.
            if (CustomsBinding.Position > CustomsBinding.Count) { return; } else { CustomsBinding.Position++; ActiveControl = this.NoDangFlag; }
        }

        private void Btn_Up_Click(object sender, EventArgs e)
        {
            if (CustomsBinding.Position < 0) { return; } else { CustomsBinding.Position--; ActiveControl = this.NoDangFlag; }
        }

        /// <summary>
        /// 获得焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Combox_Enter(object sender, EventArgs e)
        {
            // Read-only boxes keep their colour, so locked fields get no highlight.
            TextBox tmodel = (sender as TextBox);
            if (!tmodel.ReadOnly)
            {
                tmodel.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// 丢失焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Combox_Leav(object sender, EventArgs e)
        {
            TextBox tmodel = (sender as TextBox);
            if (!tmodel.ReadOnly)
            {
                // A box with a non-null Tag goes pale yellow on leave; any other box goes back to
                // the normal window colour.
                if (tmodel.Tag != null)
                {
                    tmodel.BackColor = System.Drawing.Color.FromArgb(250, 255, 189);
                }
                else
                {
                    tmodel.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }
    }
}
