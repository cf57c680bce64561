using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace CLM20.Tests
{
    /// <summary>
    /// Takes one SMTP session on loopback and keeps its commands and message text.
    /// </summary>
    sealed class SmtpReceiver : IDisposable
    {
        readonly TcpListener listener;
        readonly Task<string> session;

        public SmtpReceiver(int port)
        {
            // It listens on loopback only. Port 0 takes any free port.
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            // Accepting starts before the constructor returns, so the client under test can
            // connect at once.
            session = Task.Run(() => Receive());
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public string Text
        {
            // This waits up to ten seconds. It returns null if the session has not ended, and the
            // asserts then fail.
            get { return session.Wait(10000) ? session.Result : null; }
        }

        string Receive()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                StringBuilder text = new StringBuilder();
                bool data = false;
                writer.WriteLine("220 localhost");
                // The session ends on QUIT or when the client closes the stream.
                for (string line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                {
                    // Message lines get no reply until the lone dot. The dot ends DATA and is
                    // answered 250.
                    if (data && line != ".")
                    {
                        text.AppendLine(line);
                        continue;
                    }
                    // DATA gets 354 and every other command gets 250, including EHLO and AUTH.
                    writer.WriteLine(line.StartsWith("DATA") ? "354 go on" : "250 OK");
                    data = line.StartsWith("DATA");
                    text.AppendLine(line);
                }
                writer.WriteLine("221 bye");
                return text.ToString();
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
