using System;
using System.IO;
using System.Linq;
using PririMex.EmailSupport;
using Xunit;

namespace Biblioteka.Tests
{
    public class EmailSupportTests
    {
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

        [Fact]
        public void SMTPMail_MissingFileKeepsBody()
        {
            SMTPMail mail = new SMTPMail();
            mail.setBodyAsText("stara treść");

            Assert.False(mail.setBodyFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"), false));
            Assert.Equal("stara treść", mail.Body);
        }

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
                msg.Send("127.0.0.1", int.Parse(smtp.Port));
            }
            string text = File.ReadAllText(Directory.GetFiles(folder).Single());
            Directory.Delete(folder, true);
            Assert.Contains("X-Envelope-To: <czytelnik@example.org>", text);
            Assert.Contains("Subject: Przypomnienie", text);
        }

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
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
