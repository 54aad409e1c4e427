/*
 * The constructor fills two boxes from the caller's values, and OK copies the trimmed text into
 * the public fields. Callers should read _UseOrgPersonCode and _UseOrgPersonTel only after
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace customs.customsmanage
{
    /// <summary>
    /// 使用单位联系人: the contact person and telephone of the unit using the goods; OK hands them back. A declaration whose
    /// status (EntStatus) is "1" is only shown.
    /// </summary>
    public class FrmDecUser : FrmBase
    {
        public string _UseOrgPersonCode = "";
        public string _UseOrgPersonTel = "";
        private TextBox UseOrgPersonCode;
        private TextBox UseOrgPersonTel;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public FrmDecUser(string arg_code, string arg_tel, string arg_status)
        {
            InitializeComponent();
            UseOrgPersonCode.Text = arg_code;
            UseOrgPersonTel.Text = arg_tel;
            // Only the exact string "1" locks the boxes; any other status, null included, leaves
            // them editable.
            if (arg_status == "1")
            {
                UseOrgPersonCode.ReadOnly = true;
                UseOrgPersonTel.ReadOnly = true;
                Btn_Ok.Enabled = false;
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            _UseOrgPersonCode = UseOrgPersonCode.Text.Trim();
            _UseOrgPersonTel = UseOrgPersonTel.Text.Trim();
            // Setting DialogResult closes the modal dialog. On Cancel the public fields keep ""
            // rather than the values passed in.
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label() { Text = "联系人", Location = new System.Drawing.Point(12, 23), Size = new System.Drawing.Size(80, 15), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            UseOrgPersonCode = new TextBox() { Name = "UseOrgPersonCode", Location = new System.Drawing.Point(98, 20), Size = new System.Drawing.Size(200, 21) };
            Controls.Add(new Label() { Text = "联系电话", Location = new System.Drawing.Point(12, 53), Size = new System.Drawing.Size(80, 15), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            UseOrgPersonTel = new TextBox() { Name = "UseOrgPersonTel", Location = new System.Drawing.Point(98, 50), Size = new System.Drawing.Size(200, 21) };
            Btn_Ok = new Button() { Name = "Btn_Ok", Text = "确定", Location = new System.Drawing.Point(98, 88), Size = new System.Drawing.Size(75, 25) };
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Btn_Cancel = new Button() { Name = "Btn_Cancel", Text = "取消", Location = new System.Drawing.Point(223, 88), Size = new System.Drawing.Size(75, 25) };
            Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
            Controls.Add(UseOrgPersonCode);
            Controls.Add(UseOrgPersonTel);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Cancel);
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
            ClientSize = new System.Drawing.Size(320, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDecUser";
            StartPosition = FormStartPosition.CenterParent;
            Text = "使用单位联系人";
        }
    }
}
