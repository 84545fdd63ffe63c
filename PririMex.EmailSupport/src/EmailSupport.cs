using System;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Collections;
using System.Text.RegularExpressions;

namespace PririMex.EmailSupport
{
    public class EmailMessage
    {
        private string url;
        private string baseUrl;
        private string rawPayload;
        private Hashtable EmbedList = new Hashtable();
        private StringBuilder EmbeddedStyle = new StringBuilder();

        private string payload;
        private string messageID;
        private const string boundary = "--_=_{0}_{1}{2}";
        private const string boundaryDeclaration = "boundary=\"_=_{0}_{1}\"{2}";
        
        public string Subject = "No subject supplied";
        public string SenderName;
        public string SenderAddress;
        public string ReplyAddress;
        public string RecipientName;
        public string RecipientAddress;
        
        public string Message
        {
            get { 
                return payload; 
            }
            set { 
                payload = value; 
            }
        }
        
        public void Send(string pickupFolder)
        {
            ProducePayload();
            if (!pickupFolder.EndsWith("\\")) pickupFolder += "\\";
            string file = String.Format("{0}{1}.eml", pickupFolder, messageID);
            using (FileStream f = new FileStream(file, FileMode.CreateNew)) {
                byte[] buf = Encoding.UTF8.GetBytes(payload);
                f.Write(buf,0,buf.Length);
            }
        }
        
        public void Send(string hostname, int port)
        {
            TcpClient client;
            NetworkStream ns;
            Int32 bytes;
            byte[] buf = new Byte[256];
            ProducePayload();
            byte[] requestMsg;
            string request;
            
            try {
                client = new TcpClient(hostname, port);
                ns = client.GetStream();
                bytes = ns.Read(buf, 0, buf.Length); // the server's greeting, before HELO
                request = "HELO " + Dns.GetHostName() + "\r\n";
                requestMsg = Encoding.ASCII.GetBytes(request);
                ns.Write(requestMsg, 0, requestMsg.Length);
                bytes = ns.Read(buf, 0, buf.Length);
                System.Diagnostics.Debug.WriteLine(Encoding.ASCII.GetString(buf), "Server");
            }
            catch {
                throw new Exception(String.Format("Unable to establish SMTP session with {0}:{1}", hostname, port));
            }

            try {
                request = String.Format("MAIL FROM: <{0}>\r\n", SenderAddress);
                requestMsg = Encoding.ASCII.GetBytes(request);
                ns.Write(requestMsg, 0, requestMsg.Length);
                bytes = ns.Read(buf, 0, buf.Length);
                if (Encoding.ASCII.GetString(buf, 0, bytes).StartsWith("501"))
                    throw new Exception("Malformed sender address");
                if (!Encoding.ASCII.GetString(buf, 0, bytes).StartsWith("250"))
                    throw new Exception(String.Format("SMTP host responded incorrectly to MAIL FROM:, response was:\n{0}", Encoding.ASCII.GetString(buf, 0, bytes)));

                request = String.Format("RCPT TO: <{0}>\r\n", RecipientAddress);
                requestMsg = Encoding.ASCII.GetBytes(request);
                ns.Write(requestMsg, 0, requestMsg.Length);
                bytes = ns.Read(buf, 0, buf.Length);
                if (Encoding.ASCII.GetString(buf, 0, bytes).StartsWith("501"))
                    throw new Exception("Malformed recipient address");
                if (!Encoding.ASCII.GetString(buf, 0, bytes).StartsWith("250"))
                    throw new Exception(String.Format("SMTP host responded incorrectly to RCPT TO:, response was:\n{0}", Encoding.ASCII.GetString(buf, 0, bytes)));

                request = "DATA\r\n";
                requestMsg = Encoding.ASCII.GetBytes(request);
                ns.Write(requestMsg, 0, requestMsg.Length);
                bytes = ns.Read(buf, 0, buf.Length);
                if (!Encoding.ASCII.GetString(buf, 0, bytes).StartsWith("354"))
                    throw new Exception(String.Format("SMTP host responded incorrectly to DATA, response was:\n{0}", Encoding.ASCII.GetString(buf, 0, bytes)));

                request = payload + "\r\n.\r\n";
                requestMsg = Encoding.ASCII.GetBytes(request);
                ns.Write(requestMsg, 0, requestMsg.Length);
                bytes = ns.Read(buf, 0, buf.Length);
                if (!Encoding.ASCII.GetString(buf, 0, bytes).StartsWith("250"))
                    throw new Exception(String.Format("SMTP host responded incorrectly to end of data marker, response was:\n{0}", Encoding.ASCII.GetString(buf, 0, bytes)));

                request = "QUIT\r\n";
                requestMsg = Encoding.ASCII.GetBytes(request);
                ns.Write(requestMsg, 0, requestMsg.Length);
            }
            finally {
                client.Close();
            }
        }

        private void clearBuf(byte[] buf)
        {
            for (int i = 0; i < buf.Length; i++) buf[i] = 0;
        }

        public void Send(string hostname, int port, string username, string password)
        {
            TcpClient client;
            NetworkStream ns;
            Int32 bytes, posn;
            byte[] buf = new Byte[1000];
            ProducePayload();
            byte[] requestMsg;
            string request;
            string s;
            
            try {
                client = new TcpClient(hostname, port);
                ns = client.GetStream();

                // get a generic SMTP greeting
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");

                // greet the server - which will list capabilities
                s = "EHLO " + Dns.GetHostName() + "\r\n";
                System.Diagnostics.Debug.WriteLine(s, "Client");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);

            } catch {
                throw new Exception(String.Format("Unable to establish SMTP session with {0}:{1}", hostname, port));
            }

            try
            {
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
                posn = s.IndexOf("250-AUTH");
                if (-1 == posn) posn = s.IndexOf("250 AUTH"); // AUTH on the last capability line
                string capabilities = -1 == posn ? "" : s.Substring(posn, s.IndexOf("\n", posn) - posn);
                if (-1 == capabilities.IndexOf("LOGIN")) throw new Exception("Mailhost does not support LOGIN authentication");

                // use LOGIN authentication
                s = "AUTH LOGIN\r\n";
                System.Diagnostics.Debug.WriteLine(s, "Client");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);

                clearBuf(buf);
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
                if (!s.StartsWith("334")) throw new Exception(String.Format("Unexpected reply to AUTH LOGIN:\n{0}", s));

                // send username
                s = String.Format("{0}\r\n", Convert.ToBase64String(Encoding.ASCII.GetBytes(username)));
                System.Diagnostics.Debug.WriteLine(s, "Client (username)");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);
                
                clearBuf(buf);
               bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
                if (!s.StartsWith("334")) throw new Exception(String.Format("Unexpected reply to username:\n{0}", s));

                // send password
                s = String.Format("{0}\r\n", Convert.ToBase64String(Encoding.ASCII.GetBytes(password)));
                System.Diagnostics.Debug.WriteLine("********", "Client (password)");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);
                clearBuf(buf);
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
                if (s.StartsWith("535")) throw new Exception("Authentication unsuccessful");
                if (!s.StartsWith("2")) throw new Exception(String.Format("Unexpected reply to password:\n{0}", s));

                // give our reply / recipient details
                s = String.Format("MAIL FROM: <{0}>\r\n", SenderAddress);
                System.Diagnostics.Debug.WriteLine(s, "Client");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);
                clearBuf(buf);
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
                if (!s.StartsWith("250")) throw new Exception(String.Format("Unexpected reply to MAIL FROM:\n{0}", s));

                s = String.Format("RCPT TO: <{0}>\r\n", RecipientAddress);
                System.Diagnostics.Debug.WriteLine(s, "Client");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);
                 clearBuf(buf);
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
               if (!s.StartsWith("250")) throw new Exception(String.Format("Unexpected reply to RCPT TO:\n{0}", s));


                // send client's message
                s = "DATA\r\n";
                System.Diagnostics.Debug.WriteLine(s, "Client");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);
                clearBuf(buf);
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
                if (!s.StartsWith("354")) throw new Exception(String.Format("Unexpected reply to DATA:\n{0}", s));

                s = payload + "\r\n.\r\n";
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);
                clearBuf(buf);
                bytes = ns.Read(buf, 0, buf.Length);
                s = Encoding.ASCII.GetString(buf);
                System.Diagnostics.Debug.WriteLine(s, "Server");
                if (!s.StartsWith("250")) throw new Exception(String.Format("Unexpected reply to end of data marker (\\r\\n.\\r\\n):\n{0}", s));

                s = "QUIT\r\n";
                System.Diagnostics.Debug.WriteLine(s, "Client");
                requestMsg = Encoding.ASCII.GetBytes(s);
                ns.Write(requestMsg, 0, requestMsg.Length);
            }
            finally
            {
                if (null != client) client.Close();
            }
        }

        private bool HasQuotedPrintableChars(string s)
        {
            if (null != s && s != QuotedPrintable.Encode(s, Encoding.UTF8)) return true;
            return false;
        }

        private static string SingleLine(string s)
        {
            if (null == s) return s;
            return s.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
        }

        private static void CheckAddress(string address, string role)
        {
            if (null != address && (address.IndexOf('\r') != -1 || address.IndexOf('\n') != -1))
                throw new FormatException(String.Format("Malformed {0} address", role));
        }

        private void ProducePayload()
        {
            CheckAddress(SenderAddress, "sender");
            CheckAddress(RecipientAddress, "recipient");
            try
            {
                // default the reply address to the sender address
                if (null == ReplyAddress) ReplyAddress = SenderAddress;

                string subject = SingleLine(Subject);
                string senderName = SingleLine(SenderName);
                string recipientName = SingleLine(RecipientName);

                // build the MIME encoded payload
                messageID = Guid.NewGuid().ToString().Replace('-', '$');
                StringBuilder sb = new StringBuilder();
                StringBuilder extras = new StringBuilder();

                sb.Append("Content-class: urn:content-classes:message\r\n");
                sb.Append("MIME-Version: 1.0\r\n");
                sb.Append("Content-Type: multipart/mixed;\r\n  ");
                sb.AppendFormat(boundaryDeclaration, messageID, 1, "\r\n");
                if (HasQuotedPrintableChars(subject))
                    sb.AppendFormat("Subject: =?iso-8859-2?Q?{0}?=\r\n", GetStringAsEncodedWords(subject));
                else
                    sb.AppendFormat("Subject: {0}\r\n", subject);
                sb.AppendFormat("Date: {0}\r\n", DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss zz00", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                sb.AppendFormat("Message-ID: <{0}@{1}>\r\n", messageID, Environment.MachineName);
                if (HasQuotedPrintableChars(senderName))
                    sb.AppendFormat("From: \"=?iso-8859-2?Q?{0}?=\" <{1}>\r\n", GetStringAsEncodedWords(senderName), SenderAddress);
                else
                    sb.AppendFormat("From: \"{0}\" <{1}>\r\n", senderName, SenderAddress);
                if (HasQuotedPrintableChars(recipientName))
                    sb.AppendFormat("To: \"=?iso-8859-2?Q?{0}?=\" <{1}>\r\n\r\n", GetStringAsEncodedWords(recipientName), RecipientAddress);
                else
                    sb.AppendFormat("To: \"{0}\" <{1}>\r\n\r\n", recipientName, RecipientAddress);

                sb.AppendFormat(boundary, messageID, 1, "\r\n");
                sb.Append("Content-Type: multipart/alternative;\r\n  ");
                sb.AppendFormat(boundaryDeclaration, messageID, 2, "\r\n\r\n\r\n");

                sb.AppendFormat(boundary, messageID, 2, "\r\n");
                sb.Append("Content-Type: text/plain; charset=\"iso-8859-2\"\r\n");
                sb.Append("Content-Transfer-Encoding: quoted-printable\r\n");
                sb.Append("\r\n");

                Regex stripHtml;
                stripHtml = new Regex("<(.|\\n)*?>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                string rawText = Message.Replace("<br />", "\r\n").Replace("&nbsp;", " ").Replace("<tr>","\r\n");
                rawText = stripHtml.Replace(rawText, " ");
                sb.Append(GetStringAsQuotedPrintable(rawText));
                sb.Append("\r\n\r\n");

                sb.AppendFormat(boundary, messageID, 2, "\r\n");
                sb.Append("Content-Type: text/html; charset=\"iso-8859-2\"\r\n");
                sb.Append("Content-Transfer-Encoding: quoted-printable\r\n");
                sb.Append("\r\n");
                sb.Append(GetStringAsQuotedPrintable(Message));
                sb.Append("\r\n\r\n");

                sb.AppendFormat(boundary, messageID, 2, "--\r\n\r\n");

                sb.Append(extras.ToString());
                sb.AppendFormat(boundary, messageID, 1, "--");

                payload = sb.ToString();
            }
            catch (Exception e)
            {
                throw new Exception(String.Format("Unable to produce payload from {0}\nCheck whether this URL is accessible from {1}\nReported exception was {2}",
                    url, Environment.MachineName, e.Message));
            }
        }

        private string FixupReferences( string rawPayload, ref StringBuilder extras )
        {
            string regImage = @"(?:img[^>]+src\s*=\s*(?:""(?<1>[^""]*)""|(?<1>\S+))|url\(['""](?<1>[^'""]*)['""]\))";
            Regex matchImage = new Regex( regImage, RegexOptions.IgnoreCase | RegexOptions.Compiled );

            string regCss = @"<\s*link[^>]+href\s*=\s*(?:""(?<1>[^""]*)""|(?<1>\S+))[^>]*>";
            Regex matchCss = new Regex( regCss, RegexOptions.IgnoreCase | RegexOptions.Compiled );

            string regLnk = @"href\s*=\s*(?:['""](?<1>[^""]*)['""]|(?<1>\S+))";
            Regex matchLnk = new Regex( regLnk, RegexOptions.IgnoreCase | RegexOptions.Compiled );

            EmbeddedStyle.Length = 0;
            EmbeddedStyle.Append( "<head>\r\n<style>\r\n" );
            rawPayload = matchCss.Replace( rawPayload, new MatchEvaluator( _embedCss ));
            EmbeddedStyle.Append( "</style>\r\n" );
            rawPayload = Regex.Replace( rawPayload, @"(<head>)", EmbeddedStyle.ToString(), RegexOptions.IgnoreCase );

#if DEBUG
            System.Diagnostics.Debug.WriteLine(rawPayload);
#endif

            MatchCollection captures = matchImage.Matches( rawPayload );
            foreach ( Match m in captures ) {
                if ( !EmbedList.ContainsKey( m.Groups[1].Value ))
                    EmbedList.Add( m.Groups[1].Value, Guid.NewGuid());
            }

            extras.Length = 0;
            foreach (string u in new ArrayList(EmbedList.Keys)) {
                string imgType = u.Substring(u.LastIndexOf(".") + 1).ToLower();
                extras.AppendFormat(boundary, messageID, 1, "\r\n");
                if (imgType.Equals("jpg")) imgType = "jpeg";
                switch (imgType) {
                    case "jpeg":
                    case "gif":
                    case "png":
                    case "bmp":
                        extras.AppendFormat("Content-Type: image/{0}; charset=\"iso-8859-1\"\r\n", imgType);
                        extras.Append("Content-Transfer-Encoding: base64\r\n");
                        extras.Append("Content-Disposition: inline\r\n");
                        extras.AppendFormat("Content-ID: <{0}>\r\n\r\n", EmbedList[u]);
                        extras.Append(GetDataAsBase64(u));
                        extras.Append("\r\n");
                        break;

                    case "js":
                        extras.Append("Content-Type: text/javascript ; charset=\"iso-8859-1\"\r\n");
                        extras.Append("Content-Transfer-Encoding: quoted-printable\r\n");
                        extras.Append("Content-Disposition: inline\r\n");
                        extras.AppendFormat("Content-ID: <{0}>\r\n\r\n", EmbedList[u]);
                        extras.Append(GetStringAsQuotedPrintable(GetDataAsString(u)));
                        extras.Append("\r\n");
                        break;
                }
            }
            rawPayload = matchImage.Replace(rawPayload, new MatchEvaluator(_fixup));
            rawPayload = matchLnk.Replace(rawPayload, new MatchEvaluator(_useAbsUrl));
            return rawPayload;
        }

        private string _fixup(Match m)
        {
            string oldUrl = m.Groups[1].Value;
            string newUrl = String.Format("cid:{0}",EmbedList[oldUrl]);
            return m.Value.Replace(oldUrl,newUrl);
        }

        private string _embedCss(Match m)
        {
            string url = m.Groups[1].Value;
            
            if( !url.StartsWith( "http:" ))
                url = String.Format( "{0}/{1}", baseUrl, url );

			EmbeddedStyle.AppendFormat( "{0}\r\n", GetDataAsString( url ));
            return String.Empty;
        }

        private string _useAbsUrl( Match m )
        {
            string oldUrl = m.Groups[1].Value;
            string newUrl = oldUrl;                            // default

            if (!oldUrl.StartsWith("http:") && !oldUrl.StartsWith("cid:"))
            {
                string s = oldUrl;
                string b = baseUrl;

                try
                {
                    while (s.StartsWith("../"))
                    {
                        s = s.Substring(3);
                        b = b.Substring(0, b.LastIndexOf('/'));
                    }
                }
                catch
                {
                    throw new InvalidOperationException("Attempt to backpath past the root.");
                }

                if( s.IndexOf( '/' ) == -1 )
                {
                    newUrl = String.Format("{0}/{1}", b, s);
                }
                else if ( s.StartsWith(".") )
                {
                    newUrl = b + s.Substring( 1 );
                }
                else if( s.StartsWith( "/" ) )
                {
                    // build absolute url back down to web domain
                    newUrl = b.Substring( 0, b.IndexOf( "/", 8 ) ) + s;
                }

            }

            return m.Value.Replace(oldUrl, newUrl);
        }

        private string GetDataAsBase64(string sUrl)
        {
            if( !sUrl.StartsWith( "http:" ))
                sUrl = String.Format( "{0}/{1}", baseUrl, sUrl );

			WebClient sucker = new WebClient();
			sucker.Headers.Add("user-agent", "Mozilla/4.0 (compatible;MSIE 6.0)");
			MemoryStream ms = new MemoryStream();
            Stream src = sucker.OpenRead(sUrl);
            Byte[] aBuf = new Byte[4096];
            int iCount;
            while ((iCount = src.Read(aBuf, 0, 4096)) > 0) ms.Write(aBuf,0,iCount);
            src.Close();
            byte[] imageBytes = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(imageBytes,0,(int)ms.Length);
            ms.Close();
            string image64bytes = Convert.ToBase64String(imageBytes);
            StringBuilder result = new StringBuilder();
            int i = 0;
            while( i + 60 < image64bytes.Length ) {
                result.AppendFormat( "{0}\r\n", image64bytes.Substring( i, 60 ));
                i += 60;
            }
            result.Append( image64bytes.Substring( i ));
            i = 0;
            while( i < 60 - image64bytes.Length % 60 ) {
                result.Append( '=' );
                i++;
            }
            result.Append( "\r\n" );
            return result.ToString();
        }

        private string GetDataAsString(string sUrl)
        {
            return sUrl;
        }

        private string GetStringAsQuotedPrintable(string rawData)
        {
            return QuotedPrintable.Encode(rawData, Encoding.UTF8);
        }

        // The text of =?iso-8859-2?Q?...?= in a header (RFC 2047): no soft line breaks, blanks, "?"
        // or "_", split into encoded words of at most 67 characters (75 allowed), one per folded line.
        private string GetStringAsEncodedWords(string rawData)
        {
            string q = GetStringAsQuotedPrintable(rawData).Replace("=\r\n", "").Replace("_", "=5F").Replace("?", "=3F").Replace("\t", "=09").Replace(" ", "_");
            StringBuilder result = new StringBuilder();
            int word = 0;
            for (int i = 0; i < q.Length; ) {
                int n = q[i] == '=' ? 3 : 1;
                if (word + n > 50) {
                    result.Append("?=\r\n =?iso-8859-2?Q?");
                    word = 0;
                }
                result.Append(q, i, n);
                word += n;
                i += n;
            }
            return result.ToString();
        }
    }

	public class GMailSender
	{
		public static void SendMail( string Message, string Title )
		{
			MailMessage Msg = new MailMessage();
			Msg.To.Add("recipient@mail.example");
			Msg.From = new MailAddress("sender@mail.example", "Biblioteka", System.Text.Encoding.UTF8);
			Msg.Subject = Title;
			Msg.SubjectEncoding = System.Text.Encoding.UTF8;
			Msg.Body = Message;
			Msg.BodyEncoding = System.Text.Encoding.UTF8;
			Msg.IsBodyHtml = false;
			Msg.Priority = MailPriority.High;

			SmtpClient Client = new SmtpClient();

			Client.Credentials = new System.Net.NetworkCredential("sender@mail.example", "YOUR_PASSWORD"); 
			Client.Port = 587; 
			Client.Host = "smtp.gmail.com"; 
			Client.EnableSsl = true;  
			Client.Send(Msg);
		}
	}

	public class QuotedPrintable
	{
		public static string Encode( string input, Encoding encoding )
		{
			int currentLineLength = 0;
			char[] data =  input.ToCharArray();
			StringBuilder sb = new StringBuilder();
        
			// Loop through each character and handle accordingly
			for ( int i = 0; i < data.Length; i++ )
			{
				// Handle CrLf, Lf and Cr
				if ( data[i] == '\n' || data[i] == '\r' )
				{
					// If the next char in an CrLf
					if ( data[i] == '\r' && GetNextByte(i, data, 1) == (int)'\n')
					{
						// Add the CrLf
						CheckLineLength(76, ref currentLineLength, 0, sb);
						sb.Append("\r\n");
						// Reset the line length
						currentLineLength = 0;
						// Increment the loop counter
						i++;
					}
					// If it is just a Lf
					else if (data[i] == '\n')
					{
						CheckLineLength(76, ref currentLineLength, 0, sb);
						sb.Append("\r\n");
						// Reset the line length
						currentLineLength = 0;
					}
					// If it is just a Cr
					if (data[i] == '\r')
					{
						CheckLineLength(76, ref currentLineLength, 3, sb);
						sb.Append("=" + ConvertToHex(data[i]));
					}
				}
				// If within boundaries then add directly to the StringBuilder
				else if ( data[i] >= 33 && data[i] <= 60 || data[i] >= 62 && data[i] <= 126 )
				{
					CheckLineLength(76, ref currentLineLength, 1, sb);
					sb.Append(data[i]);
				}
				// If it is either a tab or a space
				else if ( data[i] == '\t' || data[i] == ' ' )
				{
					CheckLineLength(76, ref currentLineLength, 0, sb);
					sb.Append(data[i]);
					currentLineLength++;
				}
				// Otherwise treat it as an encoded character
				else
				{
					bool knownConversion = false;
					String convertedChar = "";

					switch ( data[i] )
					{
						case 'ś' :	convertedChar = "B6";
							knownConversion = true;
							break;
						case 'ż' :	convertedChar = "BF";
							knownConversion = true;
							break;
						case 'ó' :	convertedChar = "F3";
							knownConversion = true;
							break;
						case 'ź' :	convertedChar = "BC";
							knownConversion = true;
							break;
						case 'ć' :	convertedChar = "E6";
							knownConversion = true;
							break;
						case 'ę' :	convertedChar = "EA";
							knownConversion = true;
							break;
						case 'ń' :	convertedChar = "F1";
							knownConversion = true;
							break;
						case 'ł' :	convertedChar = "B3";
							knownConversion = true;
							break;
						case 'ą' :	convertedChar = "B1";
							knownConversion = true;
							break;
						case 'Ś' :	convertedChar = "A6";
							knownConversion = true;
							break;
						case 'Ż' :	convertedChar = "AF";
							knownConversion = true;
							break;
						case 'Ó' :	convertedChar = "D3";
							knownConversion = true;
							break;
						case 'Ź' :	convertedChar = "AC";
							knownConversion = true;
							break;
						case 'Ć' :	convertedChar = "C6";
							knownConversion = true;
							break;
						case 'Ę' :	convertedChar = "CA";
							knownConversion = true;
							break;
						case 'Ń' :	convertedChar = "D1";
							knownConversion = true;
							break;
						case 'Ł' :	convertedChar = "A3";
							knownConversion = true;
							break;
						case 'Ą' :	convertedChar = "A1";
							knownConversion = true;
							break;
						default		: ;
							break;
					}

					CheckLineLength(76, ref currentLineLength, 3, sb);	
					if ( !knownConversion )
					{
						sb.Append("=" + ConvertToHex(data[i]));
					}
					else
					{
						sb.Append("=" + convertedChar);
					}

				}
			}

			return sb.ToString();
		}

		/** When encoding a value we need to ensure that each line does not
		 * exceed 76 characters. This function ensures this never happens.
		 * @param int The max length of the current line
		 * @param currentLineLength The current Line length
		 * @param newStringLength The length of the string that is going to
		 *   be added to the current line
		 * @param sb The StringBuilder that is used to build the line
		 */
		private static void CheckLineLength(int maxLineLength, ref int currentLineLength, int newStringLength, StringBuilder sb)
		{
			if( currentLineLength + 1 == maxLineLength || currentLineLength + newStringLength + 1 >= maxLineLength )
			{
				sb.Append("=\r\n");
				currentLineLength = newStringLength;
			}
			else
			{
				currentLineLength = currentLineLength + newStringLength;
			}
		}

		/** Method that returns the next byte in the array if available
		 * @param index The current position in the byte[]
		 * @param data The data that the next byte is to be retrieved from
		 * @param shiftValue number of bytes to shift forwards/backwards
		 * @return integer value of the byte
		 */
		private static int GetNextByte(int index, char[] bytes, int shiftValue)
		{
			int newIndex = index + shiftValue;

			if ( newIndex < 0 || newIndex > bytes.Length - 1 || bytes.Length == 0 )
				return -1;

			return bytes[newIndex];
		}

		/** Converts an integer to its HEX string equivalent */
		private static string ConvertToHex(char number)
		{
			string s = Convert.ToString((int)number, 16).ToUpper();
			return s.Length == 2 ? s : "0" + s;
		}
	}
}
