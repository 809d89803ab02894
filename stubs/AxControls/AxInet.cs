// Stand-in for the Microsoft Internet Transfer ActiveX control (AxInetCtlsObjects), which can't be
// had here. A working replacement: OpenURL fetches the text at a URL with System.Net.WebClient
// (which follows the http_proxy setting). Derives from Control, since an AxHost throws on Mono.
namespace AxInetCtlsObjects
{
    using System.ComponentModel;
    using System.Net;
    using System.Windows.Forms;

    public class AxInet : Control, ISupportInitialize
    {
        public AxInet()
        {
            // Like the control it stands in for, it shows nothing at run time.
            Visible = false;
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>dataType 0 returns the reply as a string.</summary>
        public object OpenURL(string url, int dataType)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(url);
            }
        }
    }
}
