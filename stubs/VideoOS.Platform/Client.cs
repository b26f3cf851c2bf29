// Stand-in for the video management SDK's client controls (VideoOS.Platform.Client). It renders no video: the viewer
// paints what it shows (camera, mode and time, quality), so that a look tells which camera is in which view.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoOS.Platform.Client
{
    public class ImageViewerControl : UserControl
    {
        readonly Timer refresh = new Timer { Interval = 1000 };
        bool connected;
        bool header;
        int quality;

        public ImageViewerControl()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            refresh.Tick += delegate { Invalidate(); };
        }

        public event EventHandler ClickEvent;

        public FQID CameraFQID { get; set; }
        public bool Selected { get; set; }
        public bool EnableDigitalZoom { get; set; }
        public bool EnableMousePtzEmbeddedHandler { get; set; }

        public bool EnableVisibleHeader
        {
            get { return header; }
            set { header = value; Invalidate(); }
        }

        /// <summary>
        /// Initialize does nothing in this stub; in the SDK it must be called to set the control up
        /// before Connect.
        /// </summary>
        public void Initialize() { }

        public void Connect()
        {
            connected = true;
            refresh.Start();
            Invalidate();
        }

        public void Disconnect()
        {
            connected = false;
            Invalidate();
        }

        public void Close()
        {
            refresh.Stop();
        }

        [Obsolete("Use the quality of the stream instead")]
        public void SetImageQuality(int quality)
        {
            this.quality = quality;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ClickEvent != null) ClickEvent(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Item camera = Configuration.Instance.GetItem(CameraFQID);
            string text = connected && camera != null
                ? (header ? camera.Name + "\n" : "")
                  + (EnvironmentManager.Instance.Mode == Mode.ClientLive ? "LIVE " + DateTime.Now.ToLongTimeString() : "PLAYBACK " + EnvironmentManager.Instance.PlaybackTime)
                  + "\nQuality " + quality + (EnableDigitalZoom ? "\nDigital zoom" : "")
                : "no connection";
            e.Graphics.DrawString(text, Font, Brushes.White, 4, 4);
        }
    }

    public class AudioPlayerControl : Control
    {
        public enum ConnectionStateEnum { Disconnected, Connected }

        public FQID MicrophoneFQID { get; set; }
        public ConnectionStateEnum ConnectionState { get; private set; }
        public bool Mute { get; set; }
        /// <summary>0 to 1.</summary>
        public double Volume { get; set; } = 1;

        protected override Size DefaultSize { get { return Size.Empty; } }

        public void Initialize() { }

        public void Connect()
        {
            ConnectionState = Configuration.Instance.GetItem(MicrophoneFQID) != null ? ConnectionStateEnum.Connected : ConnectionStateEnum.Disconnected;
        }

        public void Disconnect() { ConnectionState = ConnectionStateEnum.Disconnected; }

        public void Close() { Disconnect(); }

        public void StartLive() { }

        public void StartBrowse() { }
    }
}
