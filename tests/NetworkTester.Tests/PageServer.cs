/*
 * Serves a fixed page on a free loopback port. Requests are answered on a background thread that
 * writes the same bytes whatever path is asked for. Dispose closes the listener, which makes the
 * waiting GetContext throw and ends the loop.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace LanlaTor.NetworkTester.Tests
{
    /// <summary>
    /// Serves one page on 127.0.0.1 for every request.
    /// </summary>
    sealed class PageServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// The port comes from Gui.FreePort, which releases it again before returning, so the
        /// listener can bind to it here.
        /// </summary>
        public readonly string Url = "http://127.0.0.1:" + Gui.FreePort() + "/";

        public PageServer(string page)
        {
            byte[] body = Encoding.UTF8.GetBytes(page);
            listener.Prefixes.Add(Url);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // The listener was closed
                }
            });
            // As a background thread it does not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
