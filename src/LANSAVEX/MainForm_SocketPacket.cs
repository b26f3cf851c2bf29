/*
 * Nests inside the main form a holder that pairs a socket with a fixed-size byte buffer; the
 * form's static constructor is empty.
 */
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using VideoOS.Platform;
using VideoOS.Platform.Client;
using VideoOS.Platform.SDK;
using VideoOS.Platform.SDK.UI;

using LANSAVEX.Properties;
using RenbeTro;
using Timer = System.Timers.Timer;

namespace LANSAVEX
{
    public partial class MainForm : Form
    {
        static MainForm()
        {
        }

        public class CSocketPacket
        {
            public Socket thisSocket;
            /// <summary>
            /// Each packet object allocates its own 1023-byte buffer when it is created.
            /// </summary>
            public byte[] dataBuffer = new byte[1023];
        }
    }
}
