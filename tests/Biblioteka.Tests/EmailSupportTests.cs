/*
 * Tests the mail sending of PririMex.EmailSupport. SMTPMail fills templates and sends with an
 * attachment. EmailMessage is sent three ways: to the SMTP server run by StubServers, to
 * TcpListeners driven by ScriptedSmtp, and to a pickup folder. ScriptedSmtp serves one connection
 * from a fixed list of replies and returns every line the client sent. The tests can then check
 * both the client's errors and its first command. StubServers keeps each mail it receives as a
 * file in the folder passed to it, and the tests read that file after the server is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using PririMex.EmailSupport;
using Xunit;

namespace Biblioteka.Tests
{
    /// <summary>
    /// Each test builds its own SMTPMail or EmailMessage and uses a unique temporary folder, so the
    /// tests share no files.
    /// </summary>
    public class EmailSupportTests
    {
        /// <summary>One SMTP session: each reply goes out, then a command (after 354 the mail up to ".") is read.</summary>
        static Task<List<string>> ScriptedSmtp(TcpListener listener, params string[] replies)
        {
            // Start runs before the task is queued, so the port read from LocalEndpoint right
            // after this call is already bound when the client connects.
            listener.Start();
            return Task.Run(() =>
            {
                List<string> lines = new List<string>();
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    // Only one session is served: once the first client is accepted, later
                    // connections to the port are not accepted.
                    listener.Stop();
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    foreach (string reply in replies)
                    {
                        // A multi-line reply such as "250-x\r\n250 AUTH LOGIN" goes out in one
                        // write and is answered by a single read, so a script needs one entry per
                        // client command.
                        byte[] b = Encoding.ASCII.GetBytes(reply + "\r\n");
                        client.GetStream().Write(b, 0, b.Length);
                        // After a reply starting with 354, reading goes on up to the lone "." that
                        // ends the message data. Otherwise one line is read. A null from a closed
                        // connection also ends the loop, and the null is kept in the list.
                        do lines.Add(reader.ReadLine());
                        while (reply.StartsWith("354") && lines.Last() != null && lines.Last() != ".");
                    }
                }
                // The list holds the client's lines in order. Index 0 is whatever the client sent
                // after the opening "220" reply.
                return lines;
            });
        }

        /// <summary>
        /// Both the quoted form ID="Czytelnik" and the bare form ID=Tytul are replaced, and the
        /// placeholder texts between the tags ("x" and "t") disappear with them.
        /// </summary>
        [Fact]
        public void SMTPMail_FillsTemplateFromList()
        {
            SMTPMail mail = new SMTPMail();
            mail.setBodyAsText("Dzień dobry <BMAIL ID=\"Czytelnik\">x</BMAIL ID=\"Czytelnik\">, zwróć <BMAIL ID=Tytul>t</BMAIL ID=Tytul>.");
            BMailIdList list = new BMailIdList();
            list.addFrom("Czytelnik", "Jan Kowalski");
            list.addFrom("Tytul", "Lalka");

            Assert.True(mail.replaceFromBMailIdList(list));
            Assert.Equal("Dzień dobry Jan Kowalski, zwróć Lalka.", mail.Body);
        }

        /// <summary>
        /// A fresh Guid file name is certain not to exist. The failed load must return false and
        /// must not clear the body set before it.
        /// </summary>
        [Fact]
        public void SMTPMail_MissingFileKeepsBody()
        {
            SMTPMail mail = new SMTPMail();
            mail.setBodyAsText("stara treść");

            Assert.False(mail.setBodyFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"), false));
            Assert.Equal("stara treść", mail.Body);
        }

        [Fact]
        public void SMTPMail_SendClosesTheAttachment()
        {
            // GetTempFileName creates the empty file that is attached; the folder is only a path
            // handed to StubServers.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), file = Path.GetTempFileName();
            using (StubServers smtp = new StubServers("--smtp 0 --mail \"" + folder + "\""))
            {
                SMTPMail mail = new SMTPMail();
                mail.From = new MailAddress("biblioteka@example.org");
                mail.To = new MailAddress("czytelnik@example.org");
                mail.SMTPServer = "127.0.0.1";
                mail.setBodyAsText("Termin zwrotu minął.");
                mail.Attach = file;
                // SMTPMail sends to port 25, the stand-in listens on a free one
                ((SmtpClient)typeof(SMTPMail).GetField("_SmtpClient", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mail)).Port = int.Parse(smtp.Port);
                // send returns true once the SMTP server has taken the mail.
                Assert.True(mail.send());
            }
            // Writing to the file throws an IOException while the sent message still holds the
            // attachment open, so this line is the real check of the test.
            File.WriteAllText(file, "nowa treść"); // IOException while the attachment holds the file
            File.Delete(file);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Covers a plain send to StubServers, LOGIN authentication, a server without AUTH, and a
        /// mail refused after its data.
        /// </summary>
        [Fact]
        public void EmailMessage_SendOverSmtpReachesTheServer()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            using (StubServers smtp = new StubServers("--smtp 0 --mail \"" + folder + "\""))
            {
                EmailMessage msg = new EmailMessage();
                msg.Subject = "Przypomnienie";
                msg.SenderName = "Biblioteka";
                msg.SenderAddress = "biblioteka@example.org";
                msg.RecipientName = "Czytelnik";
                msg.RecipientAddress = "czytelnik@example.org";
                msg.Message = "Termin zwrotu minął.";
                // This is the only send that reaches StubServers, which is why exactly one file is
                // expected in the folder afterwards.
                msg.Send("127.0.0.1", int.Parse(smtp.Port));

                // AUTH on the last line of the EHLO reply
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                // The nine replies answer, in turn, the greeting, the EHLO, two 334 prompts, the
                // 235 success, two 250s, the 354 for the data and a final 250. The Wait only
                // checks that the session ran to its end within five seconds.
                Task<List<string>> server = ScriptedSmtp(listener, "220 x", "250-x\r\n250 AUTH LOGIN", "334 a", "334 b", "235 ok", "250 ok", "250 ok", "354 go", "250 ok");
                msg.Send("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "jan", "tajne");
                Assert.True(server.Wait(5000));
                // no AUTH at all
                listener = new TcpListener(IPAddress.Loopback, 0);
                // The task is not awaited: the send fails on the EHLO reply, and the connection
                // closing lets the task's reads return null and finish.
                ScriptedSmtp(listener, "220 x", "250 x");
                Assert.Equal("Mailhost does not support LOGIN authentication", Assert.Throws<Exception>(() => msg.Send("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "jan", "tajne")).Message);
                // the mail refused after its data; HELO names the client
                listener = new TcpListener(IPAddress.Loopback, 0);
                server = ScriptedSmtp(listener, "220 x", "250 x", "250 ok", "250 ok", "354 go", "554 refused");
                // The 554 comes after the message data, and the exception text must carry that
                // reply.
                Assert.Contains("554 refused", Assert.Throws<Exception>(() => msg.Send("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port)).Message);
                Assert.True(server.Wait(5000));
                // Without user name and password the client opens with HELO and the local host
                // name instead of EHLO.
                Assert.Equal("HELO " + Dns.GetHostName(), server.Result[0]);
            }
            // StubServers has been disposed here, so the file it wrote is complete; Single also
            // proves no second mail arrived.
            string text = File.ReadAllText(Directory.GetFiles(folder).Single());
            Directory.Delete(folder, true);
            Assert.Contains("X-Envelope-To: <czytelnik@example.org>", text);
            Assert.Contains("Subject: Przypomnienie", text);
        }

        /// <summary>
        /// Send given a path ending in "/" writes an .eml file into that folder instead of
        /// connecting to a server.
        /// </summary>
        [Fact]
        public void EmailMessage_SendToPickupFolderWritesEml()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                EmailMessage msg = new EmailMessage();
                msg.Subject = "Przypomnienie";
                msg.SenderName = "Biblioteka";
                msg.SenderAddress = "biblioteka@example.org";
                msg.RecipientName = "Czytelnik";
                msg.RecipientAddress = "czytelnik@example.org";
                msg.Message = "Termin zwrotu minął.";
                msg.Send(folder + "/");

                string[] files = Directory.GetFiles(folder, "*.eml");
                Assert.Single(files);
                string text = File.ReadAllText(files[0]);
                Assert.Contains("Przypomnienie", text);
                Assert.Contains("Termin zwrotu", text);

                // Polish letters, blanks and "?" in a subject longer than one encoded word; no recipient name
                File.Delete(files[0]);
                // This subject has Polish letters, blanks and a question mark, and encodes to more
                // characters than fit in one encoded word.
                msg.Subject = "Przypomnienie o zwrocie książki? Termin zwrotu minął dwa tygodnie temu";
                msg.RecipientName = null;
                msg.Send(folder + "/");
                text = File.ReadAllText(Directory.GetFiles(folder, "*.eml").Single());
                // In Q encoding blanks become "_", "?" becomes =3F and ą, ż, ł become their
                // ISO-8859-2 bytes. The first encoded word carries 50 encoded characters and ends
                // inside "zwrotu", so the split is by length, not at a blank. The continuation is
                // folded onto a line starting with a space.
                Assert.Contains("Subject: =?iso-8859-2?Q?Przypomnienie_o_zwrocie_ksi=B1=BFki=3F_Termin_zwro?=\r\n =?iso-8859-2?Q?tu_min=B1=B3_dwa_tygodnie_temu?=\r\nDate: ", text);
                // With RecipientName null the display name is written as an empty quoted string.
                Assert.Contains("To: \"\" <czytelnik@example.org>", text);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
