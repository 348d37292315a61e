// Stand-in for the passport sign-in client's XRPC layer (Sage.Passport.Client.Xrpc): the document a
// subscription call answers with, and the transport error.
using System;
using System.Xml;

namespace Sage.Passport.Client.Xrpc
{
    /// <summary>A server answer: its state ("OK" on success) and its XML.</summary>
    public class XRPCDocument
    {
        public XRPCDocument(string state, XmlElement xml)
        {
            State = state;
            Xml = xml;
        }

        public string State { get; private set; }
        public XmlElement Xml { get; private set; }
    }

    public class XRPCException : PassportException
    {
        public XRPCException(string message) : base(message) { }
        public XRPCException(string message, Exception inner) : base(message, inner) { }
    }
}
