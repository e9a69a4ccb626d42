using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Torbetix.Data;
using Torbetix.Model.Enum;

namespace Torbetix.Connection
{
    /// <summary>
    /// Local receiver of the browser extension: it takes the prescription page's MedulaEtiketDto
    /// JSON, POSTed to http://127.0.0.1:Port/, and opens the
    /// label popup with it. Only one Torbetix can bind the port; that instance owns the receiver
    /// and stops it when its main form closes.
    /// </summary>
    public static class TorbetixSocketServer
    {
        public const int Port = 48123;

        private static HttpListener _listener;
        private static SynchronizationContext _uiContext;

        /// <summary>
        /// Starts listening from the UI thread; false when another instance holds the port.
        /// </summary>
        public static bool Start()
        {
            if (_listener != null) return true;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            try
            {
                listener.Start();
            }
            catch (Exception ex)
            {
                ("Port " + Port + " : " + ex.Message).WriteLog(nameof(TorbetixSocketServer));
                return false;
            }
            _listener = listener;
            _uiContext = SynchronizationContext.Current;
            Task.Run(() => Dinle(listener));
            return true;
        }

        private static async Task Dinle(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return;
                }
                string json;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    json = reader.ReadToEnd();
                Exception hata = null;
                _uiContext.Send(_ =>
                {
                    try
                    {
                        new frmPopup(json, TorbetixParamType.ChromeExt).Show();
                    }
                    catch (Exception ex)
                    {
                        hata = ex;
                    }
                }, null);
                if (hata != null)
                    ("ChromeExt : " + hata.Message).WriteLog(nameof(TorbetixSocketServer));
                context.Response.StatusCode = hata == null ? 200 : 400;
                context.Response.Close();
            }
        }

        /// <summary>
        /// Stops the receiver if this instance started it; false otherwise.
        /// </summary>
        public static bool StopIfOwner()
        {
            if (_listener == null) return false;
            _listener.Close();
            _listener = null;
            return true;
        }
    }
}
