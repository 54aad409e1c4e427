// The web server of the stand-ins that the program reaches over http (SingleWindowPortal, ServerFileSite): an
// HttpListener on this machine that hands each request, on a thread of its own, to the stand-in's Answer; an error
// of the answer is replied 500. Stopped by Dispose.
using System;
using System.Net;
using System.Threading;

namespace Stubs
{
    public abstract class WebStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private Thread worker;

        /// <summary>Listens on prefix (e.g. http://127.0.0.1:18090/); called once the stand-in's own fields are set.</summary>
        protected void Start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true, Name = GetType().Name };
            worker.Start();
        }

        protected abstract void Answer(HttpListenerContext context);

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
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Reply(context.Response, 500, "text/plain", System.Text.Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        protected static void Reply(HttpListenerResponse response, int status, string type, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = type;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        public void Dispose()
        {
            listener.Close();
            worker.Join(2000);
        }
    }
}
