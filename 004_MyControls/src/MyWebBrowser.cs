using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 浏览器控件；DownloadFile 带上当前页面的 Cookie（登录会话）把地址的内容存成文件。
    /// </summary>
    public class MyWebBrowser : WebBrowser
    {
        /// <summary>下载 url 到 fileName（已存在则覆盖），返回该文件。</summary>
        public FileInfo DownloadFile(string url, string fileName)
        {
            string dir = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            using (WebClient client = new WebClient())
            {
                string cookie = Document == null ? null : Document.Cookie;
                if (!string.IsNullOrEmpty(cookie))
                    client.Headers.Add(HttpRequestHeader.Cookie, cookie);
                client.DownloadFile(new Uri(url), fileName);
            }
            return new FileInfo(fileName);
        }
    }
}
