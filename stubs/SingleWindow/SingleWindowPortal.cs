// Stand-in for the single window web portal (从单一窗口下载数据 downloads from it), which cannot be reached from here.
// An HttpListener on this machine (App.config SingleWindowLoginUrl, SingleWindowDownloadUrl point at it) answers
// what FrmDownDataFromSingleWindow asks for: its login page (a form with the user name field usernameText) and the
// download of a declaration's uploaded documents as an Excel list
// (mo/e-app/additionalDocument/downloadUploadedDocument.action?declarationNo=...&blockFlag=...&excel=Y).
// Its data: a folder of uploaded documents, one folder a declaration and in it one a block flag
// (root\declarationNo\blockFlag\files); the list names each file, its size and upload time. An unknown declaration
// or flag is answered 404. Started (and stopped, Dispose) by whoever needs it: a test, or stubs/StandIns for a user.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace SingleWindow
{
    public sealed class SingleWindowPortal : Stubs.WebStandIn
    {
        private readonly string root;

        /// <summary>Listens on prefix (e.g. http://127.0.0.1:18090/), serving the documents under root.</summary>
        public SingleWindowPortal(string prefix, string root)
        {
            this.root = root;
            Start(prefix);
        }

        protected override void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path == "/" || path.EndsWith("/login.html", StringComparison.OrdinalIgnoreCase))
            {
                Reply(context.Response, 200, "text/html; charset=utf-8",
                    "<html><head><title>单一窗口</title></head><body><form method=\"post\" action=\"/login\">"
                    + "<input id=\"usernameText\" name=\"username\" type=\"text\"/><input id=\"passwordText\" name=\"password\" type=\"password\"/>"
                    + "<input type=\"submit\" value=\"登录\"/></form></body></html>");
                return;
            }
            if (path.EndsWith("/additionalDocument/downloadUploadedDocument.action", StringComparison.OrdinalIgnoreCase))
            {
                string declaration = context.Request.QueryString["declarationNo"] ?? "";
                string flag = context.Request.QueryString["blockFlag"] ?? "";
                if (context.Request.QueryString["excel"] != "Y")
                {
                    Reply(context.Response, 400, "text/plain", "excel=Y expected");
                    return;
                }
                string folder = Path.Combine(root, Safe(declaration), Safe(flag));
                if (declaration == "" || !Directory.Exists(folder))
                {
                    Reply(context.Response, 404, "text/plain", "no documents of declaration " + declaration);
                    return;
                }
                Reply(context.Response, 200, "application/vnd.ms-excel", Workbook(declaration, flag, new DirectoryInfo(folder).GetFiles()));
                return;
            }
            Reply(context.Response, 404, "text/plain", "not found");
        }

        /// <summary>A name as one folder name (no path of its own).</summary>
        private static string Safe(string name)
        {
            return name.Replace("/", "_").Replace("\\", "_").Replace("..", "_");
        }

        /// <summary>The documents as an Excel (SpreadsheetML) workbook: a row a document.</summary>
        private static string Workbook(string declaration, string flag, FileInfo[] files)
        {
            StringBuilder rows = new StringBuilder();
            rows.Append(Row("统一编号", "类别", "文件名称", "大小", "上传时间"));
            Array.Sort(files, (a, b) => string.CompareOrdinal(a.Name, b.Name));
            foreach (FileInfo file in files)
                rows.Append(Row(declaration, flag, file.Name, file.Length.ToString(), file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss")));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n"
                + "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">"
                + "<Worksheet ss:Name=\"随附单证\"><Table>" + rows + "</Table></Worksheet></Workbook>";
        }

        private static string Row(params string[] cells)
        {
            StringBuilder row = new StringBuilder("<Row>");
            foreach (string cell in cells)
                row.Append("<Cell><Data ss:Type=\"String\">").Append(System.Security.SecurityElement.Escape(cell)).Append("</Data></Cell>");
            return row.Append("</Row>").ToString();
        }

        private static void Reply(HttpListenerResponse response, int status, string type, string text)
        {
            Reply(response, status, type, new UTF8Encoding(false).GetBytes(text));
        }
    }
}
