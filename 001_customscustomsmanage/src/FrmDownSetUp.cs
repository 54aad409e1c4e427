/*
 * Edits the customs declaration settings: two position pairs, the account and password fields, two
 * server addresses, a print folder, and two seal images. On load, each seal image is shown from
 * SealUrl if CallService reports it present, the first DECLARATIONSET row fills the text boxes,
 * and the folder comes from an ini key. Save checks the four coordinates, writes the folder to the
 * ini, rewrites the table and closes the form. The seal buttons send a chosen PNG straight away,
 * separately from Save.
 */
using customs_bll;
using DevComponents.DotNetBar.Controls;
using MyControls;
using System;
using System.Data;
using System.Windows.Forms;

namespace customs.customsmanage
{
    public partial class FrmDownSetUp : FrmBase
    {
        public FrmDownSetUp() { InitializeComponent(); }
        private void Btn_Close_Click(object sender, EventArgs e) { this.Close(); }

        /// <summary>
        /// Doubles each single quote so the value stays one SQL string literal, e.g. O'Neil becomes
        /// O''Neil; null becomes empty.
        /// </summary>
        private static string EscapeSql(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// An empty coordinate stops the save with a message before anything is written, so neither
        /// the ini nor the table changes.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (txtX.Text == "")
            {
                BaseOp.Msg("请输入条码上边坐标");
                return;
            }
            if (txtY.Text == "")
            {
                BaseOp.Msg("请输入条码左边坐标");
                return;
            }
            if (fxX.Text == "")
            {
                BaseOp.Msg("请输入DLL初始化上边坐标");
                return;
            }
            if (fxY.Text == "")
            {
                BaseOp.Msg("请输入DLL初始化左边坐标");
                return;
            }
            BaseOp.WriteIniData("bg_get_chuan", "key", pdfpath.Text);
            // Each pair is stored in one column as "top,left", e.g. 0.1 and 0.1 give "0.1,0.1",
            // which Load splits on the comma.
            string s = txtX.Text + "," + txtY.Text;
            string ef = fxX.Text + "," + fxY.Text;

            // With no WHERE clause, this writes the same values into every row of DECLARATIONSET.
            string value = $"UPDATE DECLARATIONSET SET TOPX = '{EscapeSql(s)}',LEFTY = '{EscapeSql(ef)}',CUSTOMSNUM='{EscapeSql(userno.Text)}', CUSTOMSPWD='{EscapeSql(userpwd.Text)}', CARDPWD='{EscapeSql(carpwd.Text)}', CUSTOMSURL='{EscapeSql(CustomsUrl.Text)}', FXTURL='{EscapeSql(FxtUrl.Text)}'";
            BaseOp.ExcStr(value);
            this.Close();
        }

        private void Btn_Seal_Click(object sender, EventArgs e)
        {
            string imagdefile = "";
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "PNG图片(*.png)|*.png";
            od.Multiselect = false;
            if (od.ShowDialog() == DialogResult.OK)
            {
                imagdefile = od.FileName;
                //上传文件至中心
                byte[] buffer = BaseOp.Compress(imagdefile);
                CallService csv = new CallService();
                csv.Decompress(buffer, "Seal", "Seal.png");
                // The preview points at the chosen local file, not at the stored copy under
                // SealUrl.
                Pic_logo.ImageLocation = od.FileName;
            }
        }

        private void FrmDownSetUp_Load(object sender, EventArgs e)
        {
            CallService csv = new CallService();
            // Images load by URL from SealUrl plus the file name, so a seal appears only when the
            // service says it exists.
            if (csv.FileExists("Seal", "Seal.png")) { Pic_logo.ImageLocation = GlobaVariable.Var.SealUrl + "Seal.png"; }
            if (csv.FileExists("Seal", "Seal2.png")) { Pic_logo2.ImageLocation = GlobaVariable.Var.SealUrl + "Seal2.png"; }
            DataTable dt = BaseOp.GetDt("select TOPX, LEFTY, FOTPAGETOPX, FOTPAGELEFTY, CUSTOMSNUM, CUSTOMSPWD, CARDPWD, CUSTOMSURL, FXTURL from DECLARATIONSET");
            if (dt.Rows.Count > 0)
            {
                string spos = dt.Rows[0]["TOPX"].ToString();
                // Splits the "top,left" string written by Btn_Ok_Click: index 0 fills the first
                // box and index 1 the second.
                txtX.Text = spos.Split(',')[0];
                txtY.Text = spos.Split(',')[1];
                string efpos = dt.Rows[0]["LEFTY"].ToString();   // the DLL position is saved in LEFTY
                fxX.Text = efpos.Split(',')[0];
                fxY.Text = efpos.Split(',')[1];
                userno.Text = dt.Rows[0]["CUSTOMSNUM"].ToString();
                userpwd.Text = dt.Rows[0]["CUSTOMSPWD"].ToString();
                carpwd.Text = dt.Rows[0]["CARDPWD"].ToString();
                CustomsUrl.Text = dt.Rows[0]["CUSTOMSURL"].ToString();
                FxtUrl.Text = dt.Rows[0]["FXTURL"].ToString();
            }
            // The default is empty, so a missing ini key leaves the folder box blank.
            pdfpath.Text = BaseOp.ReadIniData("bg_get_chuan", "key", "");

        }

        private void Btn_Seal2_Click(object sender, EventArgs e)
        {
            string imagdefile = "";
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "PNG图片(*.png)|*.png";
            od.Multiselect = false;
            if (od.ShowDialog() == DialogResult.OK)
            {
                imagdefile = od.FileName;
                //上传文件至中心
                byte[] buffer = BaseOp.Compress(imagdefile);
                CallService csv = new CallService();
                // Same as Btn_Seal_Click except for the name Seal2.png, which Load looks up, and
                // the second preview box.
                csv.Decompress(buffer, "Seal", "Seal2.png");
                Pic_logo2.ImageLocation = od.FileName;
            }
        }

        private void Btn_CustomsPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // Only a confirmed choice replaces the folder text, and it reaches the ini on the next
            // Save.
            if (fbd.ShowDialog() == DialogResult.OK) { pdfpath.Text = fbd.SelectedPath; }
        }
    }
}
