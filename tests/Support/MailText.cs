/*
 * Turns a stored raw message into the text that tests compare against. The header block is
 * unfolded, a charset and a transfer encoding are read from it, and the body is decoded with them.
 * The To and Subject lines are then rebuilt with their RFC 2047 encoded words decoded.
 * QuotedPrintable serves both the body and Q-encoded words.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// Reads a message the SMTP stand-in stored (Site.Mails()) as a user's mail program shows it: "To: …", "Subject: …"
    /// with encoded words decoded, then the body with its transfer encoding (base64, quoted-printable) undone.
    /// </summary>
    public static class MailText
    {
        public static string Read(string raw)
        {
            int split = raw.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            // Folded header lines (a CRLF followed by a space or tab) are joined, so each header
            // regex sees the header's full value.
            string head = Regex.Replace(split < 0 ? raw : raw.Substring(0, split), "\r\n[ \t]+", " ");
            string body = split < 0 ? "" : raw.Substring(split + 4);
            Encoding charset = Encoding.UTF8;
            // The first charset= found anywhere in the header wins, and UTF-8 is used when there
            // is none.
            Match cs = Regex.Match(head, "charset=\"?([^\";\r\n]+)", RegexOptions.IgnoreCase);
            if (cs.Success) charset = Encoding.GetEncoding(cs.Groups[1].Value.Trim());
            // With a missing, 7bit or 8bit transfer encoding the body is returned unchanged.
            string transfer = Regex.Match(head, "^Content-Transfer-Encoding:\\s*(\\S+)", RegexOptions.IgnoreCase | RegexOptions.Multiline).Groups[1].Value.ToLowerInvariant();
            if (transfer == "base64") body = charset.GetString(Convert.FromBase64String(Regex.Replace(body, "\\s", "")));
            else if (transfer == "quoted-printable") body = charset.GetString(QuotedPrintable(Regex.Replace(body, "=\r\n", "")));
            return "To: " + Header(head, "To") + "\nSubject: " + Header(head, "Subject") + "\n\n" + body;
        }

        static string Header(string head, string name)
        {
            string value = Regex.Match(head, "^" + name + ":\\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Multiline).Groups[1].Value.Trim();
            // Whitespace between adjacent encoded words is dropped, so "=?UTF-8?B?QQ==?=
            // =?UTF-8?B?Qg==?=" decodes to "AB" with no space between the letters.
            value = Regex.Replace(value, "\\?=\\s+=\\?", "?==?");
            return Regex.Replace(value, "=\\?([^?]+)\\?([BbQq])\\?([^?]*)\\?=", m =>
            {
                Encoding enc = Encoding.GetEncoding(m.Groups[1].Value);
                return m.Groups[2].Value.ToUpperInvariant() == "B"
                    ? enc.GetString(Convert.FromBase64String(m.Groups[3].Value))
                    : enc.GetString(QuotedPrintable(m.Groups[3].Value.Replace('_', ' ')));
            });
        }

        static byte[] QuotedPrintable(string s)
        {
            System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>();
            for (int i = 0; i < s.Length; i++)
            {
                // "=4E" becomes byte 0x4E; a '=' that is not followed by two hex digits is kept as
                // a literal character.
                if (s[i] == '=' && i + 2 < s.Length && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2]))
                {
                    bytes.Add(Convert.ToByte(s.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else bytes.AddRange(Encoding.ASCII.GetBytes(s[i].ToString()));
            }
            return bytes.ToArray();
        }
    }
}
