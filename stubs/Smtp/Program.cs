// Stand-in for the SMTP server that gum's Mail class (gum/src/Mail.cs) sends through: the host set on
// siteManage/PostMail.aspx, reached by System.Net.Mail.SmtpClient on port 25, with the account's user name and
// password, without SSL. It listens on 127.0.0.1, takes every login, offers no STARTTLS (so nothing is
// encrypted) and writes each message it receives (envelope and data) to its own file, so a run can read
// what the site sent.
//
// Usage: dotnet SmtpStandIn.dll [port] [folder] [address]
//   port    defaults to 25
//   folder  defaults to data/mail under the current directory (the repository's /data/ is git-ignored)
//   address defaults to 127.0.0.1; the tests give each run its own loopback address, since the site always uses 25
//
// Each file is <time>-<n>.eml: X-Envelope-From, X-Envelope-To (one per recipient) and, when the client
// logged in, X-Auth-User lines, then the message data as sent, dot-unstuffed, byte for byte.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SmtpStandIn
{
    public static class Program
    {
        private static string _folder;
        private static int _count;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 25;
            _folder = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine("data", "mail"));
            Directory.CreateDirectory(_folder);

            IPAddress address = args.Length > 2 ? IPAddress.Parse(args[2]) : IPAddress.Loopback;
            TcpListener listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine("SMTP stand-in on " + address + ":" + port + ", writing mail to " + _folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client));
            }
        }

        /// <summary>
        /// One SMTP session. Lines are read and written as Latin-1 so every byte of the message is kept.
        /// </summary>
        private static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.Latin1);
                    StreamWriter writer = new StreamWriter(stream, Encoding.Latin1);
                    writer.NewLine = "\r\n";
                    writer.AutoFlush = true;

                    string from = null;
                    string authUser = null;
                    List<string> recipients = new List<string>();

                    writer.WriteLine("220 127.0.0.1 ESMTP stand-in ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string rest = space < 0 ? "" : line.Substring(space + 1).Trim();

                        switch (verb)
                        {
                            case "EHLO":
                                writer.WriteLine("250-127.0.0.1");
                                writer.WriteLine("250 AUTH LOGIN PLAIN");
                                break;
                            case "HELO":
                                writer.WriteLine("250 127.0.0.1");
                                break;
                            case "AUTH":
                                authUser = Authenticate(rest, reader, writer);
                                break;
                            case "MAIL":
                                from = Address(rest);
                                recipients.Clear();
                                writer.WriteLine("250 2.1.0 Ok");
                                break;
                            case "RCPT":
                                if (from == null)
                                {
                                    writer.WriteLine("503 5.5.1 MAIL first");
                                    break;
                                }
                                recipients.Add(Address(rest));
                                writer.WriteLine("250 2.1.5 Ok");
                                break;
                            case "DATA":
                                if (recipients.Count == 0)
                                {
                                    writer.WriteLine("503 5.5.1 RCPT first");
                                    break;
                                }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                string file = Save(from, recipients, authUser, reader);
                                if (file == null) return;
                                writer.WriteLine("250 2.0.0 Ok: queued as " + Path.GetFileName(file));
                                from = null;
                                recipients.Clear();
                                break;
                            case "RSET":
                                from = null;
                                recipients.Clear();
                                writer.WriteLine("250 2.0.0 Ok");
                                break;
                            case "NOOP":
                                writer.WriteLine("250 2.0.0 Ok");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 2.0.0 Bye");
                                return;
                            default:
                                writer.WriteLine("502 5.5.2 Command not recognized");
                                break;
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away mid-session.
            }
        }

        /// <summary>
        /// AUTH LOGIN or AUTH PLAIN, with or without an initial response; any user name and password pass.
        /// Returns the user name, or null when the mechanism is not one of the two.
        /// </summary>
        private static string Authenticate(string rest, StreamReader reader, StreamWriter writer)
        {
            string[] parts = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            string mechanism = parts.Length > 0 ? parts[0].ToUpperInvariant() : "";
            string initial = parts.Length > 1 ? parts[1] : null;
            string user;
            if (mechanism == "LOGIN")
            {
                if (initial == null)
                {
                    writer.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Username:")));
                    initial = reader.ReadLine();
                }
                user = Decode(initial);
                writer.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Password:")));
                reader.ReadLine();
            }
            else if (mechanism == "PLAIN")
            {
                if (initial == null)
                {
                    writer.WriteLine("334 ");
                    initial = reader.ReadLine();
                }
                // authorization identity \0 user name \0 password
                string[] fields = Decode(initial).Split('\0');
                user = fields.Length > 1 ? fields[1] : fields[0];
            }
            else
            {
                writer.WriteLine("504 5.5.4 Unrecognized authentication type");
                return null;
            }
            writer.WriteLine("235 2.7.0 Authentication successful");
            return user;
        }

        private static string Decode(string base64)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(base64 ?? ""));
            }
            catch (FormatException)
            {
                return base64;
            }
        }

        /// <summary>
        /// The address between the angle brackets of "FROM:&lt;a@b&gt; ..." or "TO:&lt;a@b&gt;".
        /// </summary>
        private static string Address(string rest)
        {
            int open = rest.IndexOf('<');
            int close = rest.IndexOf('>', open + 1);
            if (open >= 0 && close > open) return rest.Substring(open + 1, close - open - 1);
            int colon = rest.IndexOf(':');
            return rest.Substring(colon + 1).Trim();
        }

        /// <summary>
        /// Reads the message data up to the lone dot, undoes dot-stuffing and writes envelope and data to a new
        /// file. Returns the file's path, or null when the connection closed before the end of the data.
        /// </summary>
        private static string Save(string from, List<string> recipients, string authUser, StreamReader reader)
        {
            StringBuilder text = new StringBuilder();
            text.Append("X-Envelope-From: <").Append(from).Append(">\r\n");
            foreach (string recipient in recipients)
            {
                text.Append("X-Envelope-To: <").Append(recipient).Append(">\r\n");
            }
            if (authUser != null) text.Append("X-Auth-User: ").Append(authUser).Append("\r\n");

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line == ".") break;
                if (line.StartsWith(".")) line = line.Substring(1);
                text.Append(line).Append("\r\n");
            }
            if (line == null) return null;

            int n = Interlocked.Increment(ref _count);
            string file = Path.Combine(_folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + n + ".eml");
            File.WriteAllText(file, text.ToString(), Encoding.Latin1);
            Console.WriteLine("mail from <" + from + "> to <" + string.Join(">, <", recipients) + "> saved as " + file);
            return file;
        }
    }
}
