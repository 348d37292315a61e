// Test helper shared by the test projects that send mail (each compiles it in with
// <Compile Include="../Shared/SmtpSink.cs" Link="SmtpSink.cs" />).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TestHosts
{
    /// <summary>A local SMTP stand-in: accepts mail on a free loopback port and keeps each message's text.</summary>
    public sealed class SmtpSink : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free loopback port; Port reads it back once the listener
        /// has started.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<string> _messages = new List<string>();

        public SmtpSink()
        {
            _listener.Start();
            // A background thread serves the connections, so a sink that is not disposed does not
            // keep the test process running.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public string[] Messages
        {
            get { lock (_messages) return _messages.ToArray(); }
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    // Connections are served one at a time, each until QUIT or until the client
                    // closes it.
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    using (var reader = new StreamReader(stream, Encoding.ASCII))
                    using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                    {
                        // The greeting goes out first, because an SMTP client waits for it before
                        // sending its first command.
                        writer.WriteLine("220 localhost");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Only the first word of each line counts as the command, compared in
                            // upper case. Every command other than DATA and QUIT gets 250, so
                            // greetings, senders and recipients are all accepted without checks.
                            string verb = line.Split(' ')[0].ToUpperInvariant();
                            if (verb == "DATA")
                            {
                                writer.WriteLine("354 end with .");
                                var text = new StringBuilder();
                                // Lines are kept until a lone dot or the end of the stream. They
                                // are stored without their CRLF and joined again with the platform
                                // newline, and dot-stuffed lines are kept as they were sent.
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    text.AppendLine(line);
                                lock (_messages)
                                    _messages.Add(text.ToString());
                                writer.WriteLine("250 queued");
                            }
                            else if (verb == "QUIT")
                            {
                                writer.WriteLine("221 bye");
                                break;
                            }
                            else
                            {
                                writer.WriteLine("250 ok");
                            }
                        }
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked accept throw, and the catches in Serve take
            // that as the end of the thread.
            _listener.Stop();
        }
    }
}
