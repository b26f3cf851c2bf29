// Stand-in for the video management SDK's messages (VideoOS.Platform.Messaging).
using System;

namespace VideoOS.Platform.Messaging
{
    public delegate object MessageReceiver(Message message, FQID destination, FQID sender);

    public class Message
    {
        public Message(string messageId, object data)
        {
            MessageId = messageId;
            Data = data;
        }

        public string MessageId { get; }
        public object Data { get; }
    }

    public class MessageIdFilter
    {
        public MessageIdFilter(string messageId) { MessageId = messageId; }

        public string MessageId { get; }
    }

    public class PlaybackCommandData
    {
        public string Command { get; set; }
        public DateTime DateTime { get; set; }
    }
}
