// Stand-in for the web folder of the program's server files (the seals of 参数设置 FrmDownSetUp, shown from
// App.config SealUrl), which no server here offers. An HttpListener on this machine answers GET /folder/name with
// the content of that server file, as the lookup it is given finds it (the program keeps them in table serverfile,
// CallService's folders); 404 where there is none. Started (and stopped, Dispose) by whoever needs it, e.g. a test.
using System;
using System.Net;
using System.Threading;

namespace FileServer
{
    public sealed class ServerFileSite : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<string, string, byte[]> lookup;
        private readonly Thread worker;

        /// <summary>Listens on prefix (e.g. http://127.0.0.1:18091/); lookup(folder, name) gives a file's content, null where there is none.</summary>
        public ServerFileSite(string prefix, Func<string, string, byte[]> lookup)
        {
            this.lookup = lookup;
            listener.Prefixes.Add(prefix);
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true, Name = "ServerFileSite" };
            worker.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                HttpListenerResponse response = context.Response;
                try
                {
                    string[] parts = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Trim('/').Split('/');
                    byte[] content = parts.Length == 2 ? lookup(parts[0], parts[1]) : null;
                    response.StatusCode = content == null ? 404 : 200;
                    content = content ?? new byte[0];
                    response.ContentType = parts[parts.Length - 1].EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? "image/png" : "application/octet-stream";
                    response.ContentLength64 = content.Length;
                    response.OutputStream.Write(content, 0, content.Length);
                }
                catch (Exception)
                {
                    response.StatusCode = 500;
                }
                response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
            worker.Join(2000);
        }
    }
}
