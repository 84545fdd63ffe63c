/*
 * Builds and sends one email over SMTP. The body is set from text, HTML or a file, then filled in
 * by replacing marked BMAIL spans with values, and finally delivered through SmtpClient with
 * optional credentials. The body, replacement and send methods return false instead of throwing.
 * Replacements only work after the body is set, and send must come last because it disposes the
 * message.
 */
using System;
using System.Net.Mail;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;

namespace PririMex.EmailSupport
{
    /// <summary>
    /// Wraps one MailMessage and one SmtpClient, so setters build up a single message that send()
    /// delivers; recipients and attachments accumulate across assignments. send() then closes the
    /// attachments' files, so the message is sent once.
    /// </summary>
    public class SMTPMail
    {
        public const System.String SMTP_AUTH_NONE = "0";
        public const System.String SMTP_AUTH_BASIC = "1";
        public const System.String SMTP_AUTH_NTLM = "2";

        private MailMessage _MailMsg = new MailMessage();
        private SmtpClient _SmtpClient = new SmtpClient();

        // Properties
        public MailAddress From
        {
            get { return _MailMsg.From; }
            set { _MailMsg.From = value; }
        }

        public MailAddress To
        {
            set { _MailMsg.To.Add(value); }
        }

        public string Subject
        {
            get { return _MailMsg.Subject; }
            set { _MailMsg.Subject = value; }
        }

        public string NotifyTo
        {
            // Asks for a read receipt. Headers.Add appends, so assigning again adds another value
            // under the same header name.
            set { _MailMsg.Headers.Add("Disposition-Notification-To", value); }
        }

        public string Attach
        {
            // Unlike the body methods, nothing is caught here, so a bad path throws from the
            // Attachment constructor to the caller.
            set { _MailMsg.Attachments.Add(new Attachment(value)); }
        }

        public string Body
        {
            get { return _MailMsg.Body; }
        }

        public void setBodyAsText(string pBody)
        {
            _MailMsg.Body = pBody;
            _MailMsg.IsBodyHtml = false;
        }

        public void setBodyAsHTML(string pBody)
        {
            _MailMsg.Body = pBody;
            _MailMsg.IsBodyHtml = true;
        }

        /// <summary>
        /// Reads the whole file into one string before touching the body, so any I/O error returns
        /// false and leaves the previous body in place.
        /// </summary>
        public bool setBodyFromFile(string pFileName, bool pIsHTML)
        {
            try
            {
                FileStream lFile = new FileStream(pFileName, FileMode.Open, FileAccess.Read);
                StreamReader lSR = new StreamReader(lFile);
                string lTemplate = lSR.ReadToEnd();

                lSR.Close();
                lFile.Close();

                if (pIsHTML)
                    setBodyAsHTML(lTemplate);
                else
                    setBodyAsText(lTemplate);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public string SMTPServer
        {
            set
            {
                _SmtpClient.Host = value;
            }
        }

        public string SMTPUserName
        {
            set
            {
                // Both credential setters share one NetworkCredential, created by whichever runs
                // first, so user name and password can be set in either order.
                if (_SmtpClient.Credentials == null)
                    _SmtpClient.Credentials = new NetworkCredential();
                (_SmtpClient.Credentials as NetworkCredential).UserName = value;
            }
        }

        public string SMTPPassword
        {
            set
            {
                if (_SmtpClient.Credentials == null)
                    _SmtpClient.Credentials = new NetworkCredential();
                (_SmtpClient.Credentials as NetworkCredential).Password = value;
            }
        }

        /// <summary>
        /// Example: with pId "Name" and pValue "Ann", a body of Hi plus a Name block plus ! becomes
        /// "Hi Ann!". pId is inserted as regex syntax, so a malformed id throws in the constructor
        /// and the method returns false. The greedy (.)* with Singleline means two same-id blocks
        /// are replaced as one span, from the first opening tag to the last closing tag.
        /// </summary>
        public bool replaceFrom(string pId, string pValue)
        {
            try
            {
                Regex lRegEx = new Regex("<BMAIL ID=(\")?" + pId + "(\")?>(.)*</BMAIL ID=(\")?" + pId + "(\")?>",//<BMAIL ID="Name">x</BMAIL ID="Name">//
                                            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                String lNewText = lRegEx.Replace(_MailMsg.Body, pValue);
                _MailMsg.Body = lNewText;

                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool replaceFromBMailId(BMailId pBMailId)
        {
            return replaceFrom(pBMailId.Id, pBMailId.Value);
        }

        public bool replaceFromBMailIdList(BMailIdList pBMailIdList)
        {
            // The &= operator does not short-circuit, so every pair is applied even after one
            // fails. The result is true only if all succeed, and an empty list gives true.
            Boolean lRet = true;
            foreach (BMailId lBMailId in pBMailIdList.Values)
                lRet &= replaceFromBMailId(lBMailId);

            return lRet;
        }

        public bool send()
        {
            try
            {                
                // Forced to Network so a configured pickup-directory method cannot divert the
                // message from SMTPServer.
                _SmtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                _SmtpClient.Send(_MailMsg);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                _MailMsg.Attachments.Dispose(); // Mono's MailMessage.Dispose leaves them open
                _MailMsg.Dispose();
            }
        }

        public string getVersionAsHTML()
        {
            // Gives the class name in bold, a line break, then the assembly display name (name,
            // version, culture, token).
            return $"<B>{GetType().FullName}</B><BR>{GetType().Assembly.FullName}";
        }

        public string getVersion()
        {
            return $"{GetType().Assembly.FullName}";
        }
    }
}
