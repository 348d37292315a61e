// Stand-in for the ERP host's message service (namespace Sage.Common.Messaging): add-ons subscribe handlers
// to named message sources; the host publishes a message (sender + arguments) to every handler subscribed
// to its source, in subscription order, and reads back their responses and, for a cancellable message,
// whether any handler cancelled it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Sage.Common.Messaging
{
    /// <summary>A named source of messages (a static field of a ledger's message source class).</summary>
    public class MessageSource
    {
        public MessageSource(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class MessageArgs : EventArgs
    {
    }

    /// <summary>Arguments of a message a handler may cancel (Cancel = true refuses what the host is doing).</summary>
    public class CancelMessageArgs : CancelEventArgs
    {
    }

    public class ResponseArgs : EventArgs
    {
        public static readonly ResponseArgs Empty = new ResponseArgs();
    }

    /// <summary>A handler's answer: a message to show (empty when there is nothing to say).</summary>
    public class Response
    {
        public Response(ResponseArgs args)
            : this(args, string.Empty)
        {
        }

        public Response(ResponseArgs args, string message)
        {
            Args = args;
            Message = message ?? string.Empty;
        }

        public ResponseArgs Args { get; private set; }
        public string Message { get; private set; }
    }

    public delegate Response MessageHandler(object sender, MessageArgs args);
    public delegate Response CancelMessageHandler(object sender, CancelMessageArgs args);

    public class MessageService
    {
        private static readonly MessageService _instance = new MessageService();
        private readonly List<KeyValuePair<MessageSource, Delegate>> _subscriptions = new List<KeyValuePair<MessageSource, Delegate>>();

        public static MessageService GetInstance()
        {
            return _instance;
        }

        public void Subscribe(MessageSource source, MessageHandler handler)
        {
            Add(source, handler);
        }

        public void Subscribe(MessageSource source, CancelMessageHandler handler)
        {
            Add(source, handler);
        }

        public void Unsubscribe(MessageSource source, Delegate handler)
        {
            lock (_subscriptions)
                _subscriptions.RemoveAll(s => s.Key == source && Equals(s.Value, handler));
        }

        private void Add(MessageSource source, Delegate handler)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            lock (_subscriptions)
                _subscriptions.Add(new KeyValuePair<MessageSource, Delegate>(source, handler));
        }

        private List<Delegate> HandlersOf(MessageSource source)
        {
            lock (_subscriptions)
                return _subscriptions.Where(s => s.Key == source).Select(s => s.Value).ToList();
        }

        /// <summary>Publishes a message to the handlers of its source; returns their responses.</summary>
        public IList<Response> Publish(MessageSource source, object sender, MessageArgs args)
        {
            var responses = new List<Response>();
            foreach (var handler in HandlersOf(source).OfType<MessageHandler>())
                responses.Add(handler(sender, args));
            return responses;
        }

        /// <summary>Publishes a cancellable message; every handler is asked, and args.Cancel tells whether any refused.</summary>
        public IList<Response> Publish(MessageSource source, object sender, CancelMessageArgs args)
        {
            var responses = new List<Response>();
            foreach (var handler in HandlersOf(source).OfType<CancelMessageHandler>())
                responses.Add(handler(sender, args));
            return responses;
        }
    }
}
