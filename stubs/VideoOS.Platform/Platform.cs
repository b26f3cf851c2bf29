// Stand-in for the video management SDK (VideoOS.Platform): the items of the site file, their IDs and kinds,
// the environment manager with its messages and playback clock, and the SDK's exceptions.
using System;
using System.Collections.Generic;
using Timer = System.Windows.Forms.Timer;
using VideoOS.Platform.Messaging;

namespace VideoOS.Platform
{
    public enum Mode { ClientLive, ClientPlayback }

    public enum FolderType { No }

    /// <summary>A distinct GUID for each kind of item.</summary>
    public static class Kind
    {
        /// <summary>
        /// These GUIDs are made up in this stub, while the SDK's Kind fields hold its own fixed
        /// GUIDs. A kind saved by one of them will not match the other.
        /// </summary>
        public static readonly Guid Alert = K(1), Bookmark = K(2), Camera = K(3), Folder = K(4), InputEvent = K(5),
            Matrix = K(6), Microphone = K(7), Output = K(8), PlaybackController = K(9), Preset = K(10), Role = K(11),
            Screen = K(12), Server = K(13), SmartWall = K(14), SmartWallPreset = K(15), Speaker = K(16),
            TimeProfile = K(17), TransactSource = K(18), TriggerEvent = K(19), User = K(20), View = K(21),
            ViewItemInstance = K(22), Window = K(23), WorkSpace = K(24);

        static Guid K(int n) { return new Guid(n, 0x4b49, 0x4e44, new byte[8]); }
    }

    public class ServerId
    {
        public Guid Id { get; set; }
    }

    public class FQID
    {
        public ServerId ServerId { get; set; }
        public Guid ParentId { get; set; }
        public Guid ObjectId { get; set; }
        public Guid Kind { get; set; }
        public FolderType FolderType { get; set; }

        public bool EqualGuids(FQID other)
        {
            return other != null && ObjectId == other.ObjectId && ServerId.Id == other.ServerId.Id;
        }

        public override bool Equals(object obj)
        {
            FQID other = obj as FQID;
            return EqualGuids(other) && Kind == other.Kind && ParentId == other.ParentId;
        }

        public override int GetHashCode() { return ObjectId.GetHashCode(); }
    }

    public class Item
    {
        internal readonly List<Item> Children = new List<Item>();
        internal readonly List<Item> Related = new List<Item>();

        public string Name { get; set; }
        public FQID FQID { get; set; }
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

        public List<Item> GetChildren() { return new List<Item>(Children); }
        public List<Item> GetRelated() { return new List<Item>(Related); }
    }

    public class Configuration
    {
        public static Configuration Instance { get; } = new Configuration();

        /// <summary>The item of the logged-in site with this ID, or null.</summary>
        public Item GetItem(FQID fqid)
        {
            return fqid == null ? null : Find(SDK.Environment.SiteItem, fqid);
        }

        static Item Find(Item item, FQID fqid)
        {
            if (item == null || item.FQID.Equals(fqid)) return item;
            foreach (Item child in item.Children)
            {
                Item found = Find(child, fqid);
                if (found != null) return found;
            }
            return null;
        }
    }

    public class ServerNotFoundMIPException : Exception
    {
        public ServerNotFoundMIPException(string message) : base(message) { }
    }

    public class InvalidCredentialsMIPException : Exception
    {
        public InvalidCredentialsMIPException(string message) : base(message) { }
    }

    public class ClientControl
    {
        public static ClientControl Instance { get; } = new ClientControl();

        public Client.ImageViewerControl GenerateImageViewerControl() { return new Client.ImageViewerControl(); }

        public Client.AudioPlayerControl GenerateAudioPlayerControl() { return new Client.AudioPlayerControl(); }
    }

    /// <summary>
    /// Hands each message to the receivers registered for its id, and keeps one playback clock that the
    /// "SmartClient.PlaybackCommand" messages drive. The stand-in records a frame a second and a sequence a minute.
    /// </summary>
    public class EnvironmentManager
    {
        public static EnvironmentManager Instance { get; } = new EnvironmentManager();

        readonly List<KeyValuePair<string, MessageReceiver>> receivers = new List<KeyValuePair<string, MessageReceiver>>();
        Timer clock;
        int direction;

        public bool TraceFunctionCalls { get; set; }
        public FQID CurrentSite { get; internal set; }
        public Mode Mode { get; set; }
        internal DateTime PlaybackTime { get; private set; } = DateTime.Now;

        public object RegisterReceiver(MessageReceiver receiver, MessageIdFilter filter)
        {
            receivers.Add(new KeyValuePair<string, MessageReceiver>(filter.MessageId, receiver));
            return receiver;
        }

        public void SendMessage(Message message)
        {
            PlaybackCommandData command = message.Data as PlaybackCommandData;
            if (message.MessageId == "SmartClient.PlaybackCommand" && command != null)
                Playback(command);
            else
                Deliver(message);
        }

        void Deliver(Message message)
        {
            foreach (KeyValuePair<string, MessageReceiver> receiver in receivers.ToArray())
                if (receiver.Key == message.MessageId)
                    receiver.Value(message, null, null);
        }

        void Playback(PlaybackCommandData command)
        {
            DateTime time = PlaybackTime;
            switch (command.Command)
            {
                case "Goto": time = command.DateTime; break;
                case "GotoEnd": direction = 0; time = DateTime.Now; break;
                case "Play": direction = 1; break;
                case "PlayReverse": direction = -1; break;
                case "PlayStop": direction = 0; break;
                case "NextFrame": direction = 0; time = time.AddSeconds(1); break;
                case "PreviousFrame": direction = 0; time = time.AddSeconds(-1); break;
                case "NextSequence": direction = 0; time = time.AddMinutes(1); break;
                case "PreviousSequence": direction = 0; time = time.AddMinutes(-1); break;
            }
            if (clock == null)
            {
                clock = new Timer { Interval = 1000 };
                clock.Tick += delegate { SetPlaybackTime(PlaybackTime.AddSeconds(direction)); };
            }
            clock.Enabled = direction != 0;
            Deliver(new Message("SmartClient.PlaybackIndication", command));
            SetPlaybackTime(time);
        }

        void SetPlaybackTime(DateTime time)
        {
            PlaybackTime = time;
            Deliver(new Message("SmartClient.PlaybackCurrentTimeIndication", time.ToUniversalTime()));
        }
    }
}
