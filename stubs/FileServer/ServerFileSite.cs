// Stand-in for the web folder of the program's server files (the seals of 参数设置 FrmDownSetUp, shown from
// App.config SealUrl), which no server here offers. An HttpListener on this machine answers GET /folder/name with
// the content of that server file, as the lookup it is given finds it (the program keeps them in table serverfile,
// CallService's folders); 404 where there is none. Started (and stopped, Dispose) by whoever needs it: a test, or
// stubs/StandIns for a user.
using System;
using System.Net;

namespace FileServer
{
    public sealed class ServerFileSite : Stubs.WebStandIn
    {
        private readonly Func<string, string, byte[]> lookup;

        /// <summary>Listens on prefix (e.g. http://127.0.0.1:18091/); lookup(folder, name) gives a file's content, null where there is none.</summary>
        public ServerFileSite(string prefix, Func<string, string, byte[]> lookup)
        {
            this.lookup = lookup;
            Start(prefix);
        }

        protected override void Answer(HttpListenerContext context)
        {
            string[] parts = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Trim('/').Split('/');
            byte[] content = parts.Length == 2 ? lookup(parts[0], parts[1]) : null;
            Reply(context.Response, content == null ? 404 : 200, parts[parts.Length - 1].EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? "image/png" : "application/octet-stream", content ?? new byte[0]);
        }
    }
}
