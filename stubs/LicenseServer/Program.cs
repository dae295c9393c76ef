// Stands in for the licence server. It always refuses: every request line, "CHECK <key>" included,
// is answered "REFUSED", so no key is ever confirmed.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LicenseServer
{
    internal static class Program
    {
        /// <summary>
        /// How long a connected client may stay silent before it is dropped.
        /// </summary>
        private const int ReadTimeoutMilliseconds = 5000;

        /// <summary>
        /// Listens on the address from the first argument, or from appSettings "LicenseServer",
        /// until the process is killed.
        /// </summary>
        private static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["LicenseServer"];
            IPEndPoint endPoint;
            if (!TryParseEndPoint(address, out endPoint))
            {
                Console.Error.WriteLine("Usage: LicenseServer ip:port (or appSettings LicenseServer)");
                return 2;
            }

            var listener = new TcpListener(endPoint);
            listener.Start();
            Console.WriteLine("Listening on " + endPoint);

            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Serve(client);
                    }
                    catch (IOException)
                    {
                        // The client went away or stayed silent; wait for the next one.
                    }
                }
            }
        }

        /// <summary>
        /// Answers each line the client sends with "REFUSED" until it closes the connection.
        /// </summary>
        private static void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            stream.ReadTimeout = ReadTimeoutMilliseconds;
            stream.WriteTimeout = ReadTimeoutMilliseconds;

            var encoding = new UTF8Encoding(false);
            var reader = new StreamReader(stream, encoding);
            var writer = new StreamWriter(stream, encoding) { NewLine = "\n", AutoFlush = true };

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                writer.WriteLine("REFUSED");
            }
        }

        /// <summary>
        /// Reads "ip:port".
        /// </summary>
        private static bool TryParseEndPoint(string address, out IPEndPoint endPoint)
        {
            endPoint = null;
            if (string.IsNullOrWhiteSpace(address))
            {
                return false;
            }

            address = address.Trim();
            int colon = address.LastIndexOf(':');
            IPAddress ip;
            int port;
            if (colon <= 0
                || !IPAddress.TryParse(address.Substring(0, colon).Trim('[', ']'), out ip)
                || !int.TryParse(address.Substring(colon + 1), NumberStyles.None, CultureInfo.InvariantCulture, out port)
                || port < 1 || port > 65535)
            {
                return false;
            }

            endPoint = new IPEndPoint(ip, port);
            return true;
        }
    }
}
