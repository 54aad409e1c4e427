/*
 * Shows the caller's DataTable of goods in a grid so the English name column can be edited, then
 * reports the result through DialogResult. The grid writes edits straight into that same table, so
 * the caller reads them back after an OK result. Cancel closes the form without setting OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using customs_bll;
namespace customs.customsmanage
{
    public partial class FrmEnglisName : FrmBase
    {

        public FrmEnglisName(DataTable arg_dt, string arg_uditing)
        {
            InitializeComponent();
            // With this off, only the designer's columns appear, each bound by its
            // DataPropertyName, instead of one column per table field.
            this.CheckList.AutoGenerateColumns = false;
            this.Mytable = arg_dt;
            this.CheckList.DataSource = this.Mytable;
            // Mode "2" locks every cell and the select-all box; any other value leaves both
            // editable.
            if (arg_uditing == "2")
            {
                this.CheckList.ReadOnly = true;
                this.Btn_Select.Enabled = false;              
            }

        }
        
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmEnglisName_Load(object sender, EventArgs e)
        {
            // This check is needed because an empty table has no row 0 to index.
            if (this.CheckList.RowCount > 0)
            {
                this.CheckList.Focus();
                this.CheckList.CurrentCell = this.CheckList["Dgvgoodname_en", 0];
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Select_CheckedChanged(object sender, System.EventArgs e)
        {
            int bj = 0;
            if (this.Btn_Select.Checked)
                bj = 1;
            // Checking the box writes 1 and unchecking writes 0 into the selec cell of every row.
            for (int i = 0; i < this.CheckList.Rows.Count; i++)
            {
                this.CheckList["selec", i].Value = bj;
            }
        }
    }
}
