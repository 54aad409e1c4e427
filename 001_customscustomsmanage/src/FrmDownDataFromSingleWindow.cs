/*
 * Lets a user sign in to a web portal inside an embedded browser, paste a list of unified numbers
 * into a grid, and download one .xls file per number into a folder. The login button writes a
 * per-user browser emulation setting to the registry and opens the configured login URL. Each time
 * a page finishes loading, the account box is prefilled from a database lookup for the current
 * operator. The save button hides the browser and sets isLogin, which the download handler
 * requires before it starts. The download handler builds each request from the configured download
 * URL, the grid's tybh cell and cusIEFlag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using MyControls;
using System.Net;
using System.Web;
using System.Diagnostics;
using System.Configuration;

namespace customs.customsmanage
{
    public class FrmDownDataFromSingleWindow : FrmBase
    {
        /// <summary>
        /// Writes one cookie into the WinINet cookie store, which the embedded WebBrowser control
        /// also reads.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);
        /// <summary>
        /// pcchCookieData is in/out: it passes the buffer capacity in and receives the length the
        /// cookie data needs.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetGetCookieEx(string pchUrl, string pchCookieName, StringBuilder pchCookieData, ref uint pcchCookieData, int dwFlags, IntPtr lpReserved);

        /// <summary>
        /// Set only by Btn_Save_Click, and Btn_Down_Click refuses to run while it is false.
        /// </summary>
        bool isLogin = false;
        /// <summary>
        /// Fills placeholder {1} of the download URL in DownExcel.
        /// </summary>
        string cusIEFlag = "";

        DataTable TableList;

        private System.ComponentModel.IContainer components = null;
        private MyControls.MyPanel MyPanel;
        private System.Windows.Forms.GroupBox MyGroupBox;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyWebBrowser WebLogin;
        private MyControls.MyButton Btn_Past;
        private MyControls.MyButton Btn_Down;
        private System.Windows.Forms.DataGridViewTextBoxColumn tybh;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigneetel;
        private MyControls.MyLabel Lbl_show;
        private MyControls.MyButton Btn_Save;

        public FrmDownDataFromSingleWindow(DataTable arg_dt, string arg_cusIEFlag )
        {
            InitializeComponent();

            TableList = arg_dt;
            cusIEFlag= arg_cusIEFlag;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            WebLogin.Visible = true;
            WebLogin.ScriptErrorsSuppressed = true;
            // Runs before Navigate so the emulation value (10 maps to 10000) is already in the
            // registry when the page loads.
            SetWebBrowserFeatures(10);       
            WebLogin.Navigate(ConfigurationManager.AppSettings["SingleWindowLoginUrl"]);      
        }

        private void WebLogin_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {           
            // DocumentCompleted fires for every loaded document, so this lookup repeats on each
            // page. A null operator becomes "" and single quotes are doubled inside the literal.
            DataTable dt = BaseOp.GetDt("select * from V_UserInfo,CBIEInfo where  V_UserInfo.EntCode=CBIEInfo.CODE  and  V_UserInfo.username='" + (GlobaVariable.Var.Operator ?? "").Replace("'", "''") + "' ");
            string strName = "";
            if (dt.Rows.Count > 0)
            {

                // Only the first matching row is used, and an empty name leaves the page
                // untouched.
                strName = dt.Rows[0]["wybmName"].ToString();
                if (strName != "")
                {
                    string txt_id = "usernameText";// IE文本框ID
                    string txt_value = strName;// 给ID文本框的赋值
                    //给账号赋值
                    HtmlDocument doc = WebLogin.Document;
                    HtmlElement buxxdz = doc.GetElementById(txt_id);
                    // Pages without an element of this id, such as pages shown after login, are
                    // left unchanged.
                    if (buxxdz != null)
                    {
                        buxxdz.SetAttribute("value", txt_value);
                        buxxdz.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the grid first, so an empty clipboard or an error leaves it empty. Returns 1
        /// after filling the grid, and 0 when nothing was pasted or an exception was shown.
        /// </summary>
        private int PasteData(DataGridView dgv)
        {
            try
            {
                dgv.Rows.Clear();
                string clipboardText = Clipboard.GetText();
                if (string.IsNullOrEmpty(clipboardText)) return 0;

                string[] carray = clipboardText.Split('\n');


                //循环将数组里面的内容添加到表格中
                foreach (string sg in carray)
                {
                    if (!string.IsNullOrEmpty(sg.Trim()))
                    {
                        // Splitting on '\n' and trimming '\r' handles CRLF text. For example,
                        // "A-1\tx\r\nB-2\r\n" gives rows ["A-1","x"] and ["B-2"], and the blank
                        // tail is skipped.
                        string[] linetext = sg.TrimEnd('\r').Split('\t');//行文本
                        dgv.Rows.Add(linetext);

                    }
                }

                return 1;
            }
            catch (Exception ex)
            {
                BaseOp.Msg(ex.Message); return 0;
            }
        }

        private void FrmDownDataFromSingleWindow_Load(object sender, EventArgs e)
        {


        }

        private void Btn_Past_Click(object sender, EventArgs e)
        {
            // The 0/1 result is ignored, because PasteData already reports errors itself.
            PasteData(MainList);
        }

        /// <summary>
        /// Skipped at design time. Otherwise it writes per-user values keyed by the running
        /// executable's file name.
        /// </summary>
        private void SetWebBrowserFeatures(int ieVersion)
        {
            // don't change the registry if running in-proc inside Visual Studio
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // 获取本程序名
            string fileName = System.IO.Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);

            // 控制浏览器特性设置
            uint ui = GeoEmulationModee(ieVersion);//IE版本
            string registryPath = @"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Internet Explorer\Main\";
            Microsoft.Win32.Registry.SetValue(registryPath + @"FeatureControl\FEATURE_BROWSER_EMULATION", fileName,
                                              ui, Microsoft.Win32.RegistryValueKind.DWord);

            Microsoft.Win32.Registry.SetValue(registryPath + @"FeatureControl\FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION", fileName,
                                              1, Microsoft.Win32.RegistryValueKind.DWord);

        }

        /// <summary>
        /// Any version not listed, such as 6 or 12, falls through to the default 11000.
        /// </summary>
        private uint GeoEmulationModee(int browserVersion)
        {
            uint mode = 11000; // Internet Explorer 11.

            switch (browserVersion)
            {
                case 7:
                    mode = 7000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE7 Standards mode. 
                    break;
                case 8:
                    mode = 8000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE8 mode.
                    break;
                case 9:
                    mode = 9000; // Internet Explorer 9. Webpages containing standards-based !DOCTYPE directives are displayed in IE9 mode.                    
                    break;
                case 10:
                    mode = 10000; // Internet Explorer 10.
                    break;
                case 11:
                    mode = 11000; // Internet Explorer 11
                    break;
            }
            return mode;
        }


        private void Btn_Down_Click(object sender, EventArgs e)
        {
            if (!isLogin)
            {
                BaseOp.Msg("尚未登陆");   return;
            }
            string dir = "";

            // A saved directory is used only if it still exists on disk; otherwise the user picks
            // a folder.
            string preUrl = BaseOp.ReadIniData("US", "DownloadForwarDirectory", "");
            if (preUrl != "" && Directory.Exists(preUrl))
                dir = preUrl;
            else     //选择文件夹
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    //记住文件夹路
                    dir = folderBrowserDialog.SelectedPath;

                }
            }
            // Cancelling the folder dialog leaves dir empty and ends the handler here.
            if (dir == "")
            {
                BaseOp.Msg("未选择保存路径");   return;
            }

            int rowCount = MainList.Rows.Count;
            // Paste is disabled so the grid cannot be cleared during the loop, and the finally
            // block re-enables both buttons even if a download throws.
            Btn_Down.Enabled = false;
            Btn_Past.Enabled = false;
            try
            {
                MyProgress.Progressbar(rowCount, true);
                for (int i = 0; i < rowCount; i++)
                {
                 
                    // Hyphens are removed, so "AB-12-34" becomes "AB1234". Null or empty cells are
                    // skipped.
                    string strty = MainList.Rows[i].Cells["tybh"].Value == null ? "" : MainList.Rows[i].Cells["tybh"].Value.ToString().Replace("-", "");
                    if (strty != "")
                    {
                        DownExcel(dir, strty);
                        // Waits 200 ms between consecutive download requests.
                        System.Threading.Thread.Sleep(200);

                        // Progress advances only for non-empty rows, so blank rows leave the bar
                        // short of rowCount.
                        MyProgress.Position(i + 1);
                        // Pumps messages so the form repaints during the loop; the disabled
                        // buttons block re-entry.
                        Application.DoEvents();

                    }
                }
                MyProgress.Progressbar(0, false); 
            }
            finally
            {
                Btn_Down.Enabled = true;
                Btn_Past.Enabled = true;
            }
        }

        private void MyPanel_DoubleClick(object sender, EventArgs e)
        {
            // Shows the browser again without navigating, keeping its current page.
            WebLogin.Visible = true;
        }
        private void DownExcel(string strDir, string _tybm)
        {
            string filename = "";

            // The file name is the hyphen-free number, for example dir\AB1234.xls.
            filename = strDir + "\\" + _tybm + ".xls";
            string strUrl = ConfigurationManager.AppSettings["SingleWindowDownloadUrl"];
            // Placeholder {0} takes the number and {1} takes cusIEFlag.
            strUrl = string.Format(strUrl, _tybm,cusIEFlag);
            FileInfo fi = WebLogin.DownloadFile(strUrl, filename);

        }

        private void Btn_SetUp_Click(object sender, EventArgs e)
        {
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Tries a 1024-character buffer first. On failure datasize holds the needed size, and the
        /// call is retried once with that size; a second failure returns null.
        /// </summary>
        private string GetCookieString(string url)
        {
            uint datasize = 1024;
            StringBuilder cookieData = new StringBuilder((int)datasize);
            if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, IntPtr.Zero))
            {
                // Allocate stringbuilder large enough to hold the cookie
                cookieData = new StringBuilder((int)datasize);
                if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, IntPtr.Zero))
                    return null;
            }
            return cookieData.ToString();
        }
        /// <summary>
        /// 设置当前域将请求的cookie
        /// </summary>
        private void SetCookie()
        {
            string cookieStr = GlobaVariable.Var.SingleCookieString;

            string url = ConfigurationManager.AppSettings["SingleWindowUrl"];

            // Entries are split on ';' and then on '='; any piece without exactly one '=' is
            // dropped, for example "k=v=w". Names and values are URL-encoded, and "%2f" is removed
            // from names.
            string[] cookieArr = cookieStr.Split(';');
            foreach (string item in cookieArr)
            {
                string[] subArr = item.Split('=');
                if (subArr.Length == 2)
                {
                    Cookie Mycoookie = new Cookie(HttpUtility.UrlEncode(subArr[0]).Replace("%2f", ""), HttpUtility.UrlEncode(subArr[1]), "/", "singlewindow.org");
                    InternetSetCookie(url, null, Mycoookie.ToString());
                }
            }
            // Navigates only after every cookie is stored, so the request can carry them.
            WebLogin.Navigate(url);

        }


        /// <summary>
        /// Marks the session as logged in when the user clicks, without checking the page, and
        /// updates the status label.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            WebLogin.Visible = false;
            Lbl_show.Text = "已登录";
            isLogin = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WebLogin and MainList occupy the same spot in the group box. The browser starts hidden,
        /// so toggling its visibility switches between the web page and the read-only grid, which
        /// gets rows only from paste.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new MyControls.MyPanel();
            this.Lbl_show = new MyControls.MyLabel();
            this.Btn_Down = new MyControls.MyButton();
            this.Btn_Past = new MyControls.MyButton();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.MyGroupBox = new System.Windows.Forms.GroupBox();
            this.WebLogin = new MyControls.MyWebBrowser();
            this.MainList = new MyControls.MyDataGridView();
            this.tybh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigneetel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPanel.SuspendLayout();
            this.MyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Lbl_show);
            this.MyPanel.Controls.Add(this.Btn_Down);
            this.MyPanel.Controls.Add(this.Btn_Past);
            this.MyPanel.Controls.Add(this.Btn_Save);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.MyGroupBox);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(984, 555);
            this.MyPanel.TabIndex = 3;
            this.MyPanel.DoubleClick += new System.EventHandler(this.MyPanel_DoubleClick);
            // 
            // Lbl_show
            // 
            this.Lbl_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_show.AutoSize = true;
            this.Lbl_show.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_show.ForeColor = System.Drawing.Color.Red;
            this.Lbl_show.Location = new System.Drawing.Point(6, 529);
            this.Lbl_show.Name = "Lbl_show";
            this.Lbl_show.ShowBordColor = false;
            this.Lbl_show.Size = new System.Drawing.Size(293, 12);
            this.Lbl_show.TabIndex = 10;
            this.Lbl_show.Text = "尚未登录";
            this.Lbl_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Down
            // 
            this.Btn_Down.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(855, 523);
            this.Btn_Down.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 25);
            this.Btn_Down.TabIndex = 8;
            this.Btn_Down.Text = "下载";
            this.Btn_Down.UseVisualStyleBackColor = false;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Past
            // 
            this.Btn_Past.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Past.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Past.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Past.Location = new System.Drawing.Point(702, 523);
            this.Btn_Past.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Btn_Past.Name = "Btn_Past";
            this.Btn_Past.Size = new System.Drawing.Size(151, 25);
            this.Btn_Past.TabIndex = 8;
            this.Btn_Past.Text = "粘贴统一编号";
            this.Btn_Past.UseVisualStyleBackColor = false;
            this.Btn_Past.Click += new System.EventHandler(this.Btn_Past_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(642, 523);
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 8;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(582, 523);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 8;
            this.Btn_Ok.Text = "登录";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(915, 523);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 9;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyGroupBox
            // 
            this.MyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyGroupBox.Controls.Add(this.WebLogin);
            this.MyGroupBox.Controls.Add(this.MainList);
            this.MyGroupBox.Location = new System.Drawing.Point(6, 3);
            this.MyGroupBox.Name = "MyGroupBox";
            this.MyGroupBox.Size = new System.Drawing.Size(973, 515);
            this.MyGroupBox.TabIndex = 7;
            this.MyGroupBox.TabStop = false;
            // 
            // WebLogin
            // 
            this.WebLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WebLogin.Location = new System.Drawing.Point(1, 7);
            this.WebLogin.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebLogin.Name = "WebLogin";
            this.WebLogin.Size = new System.Drawing.Size(968, 503);
            this.WebLogin.TabIndex = 23;
            this.WebLogin.Visible = false;
            this.WebLogin.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebLogin_DocumentCompleted);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tybh,
            this.consigneetel});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = true;
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(970, 504);
            this.MainList.TabIndex = 22;
            this.MainList.TabStop = false;
            // 
            // tybh
            // 
            this.tybh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tybh.FillWeight = 56F;
            this.tybh.HeaderText = "统一编号";
            this.tybh.Name = "tybh";
            this.tybh.ReadOnly = true;
            this.tybh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tybh.Width = 168;
            // 
            // consigneetel
            // 
            this.consigneetel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = null;
            this.consigneetel.DefaultCellStyle = dataGridViewCellStyle5;
            this.consigneetel.HeaderText = "";
            this.consigneetel.Name = "consigneetel";
            this.consigneetel.ReadOnly = true;
            this.consigneetel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmDownDataFromSingleWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 582);
            this.Controls.Add(this.MyPanel);
            this.MaximizeBox = true;
            this.Name = "FrmDownDataFromSingleWindow";
            this.Text = "从单一窗口下载数据";
            this.Load += new System.EventHandler(this.FrmDownDataFromSingleWindow_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.MyGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
