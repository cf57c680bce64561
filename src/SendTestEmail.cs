/*
 * Sends one mail message with an HTML body, built entirely from public fields. A caller fills to,
 * from, smtp, port and, optionally, credentials and the SSL flag before calling Send.
 */
using System.Net.Mail;
using System.Net;
using System.Linq;

namespace CLM20
{
    class SendTestEmail
    {
        public string to;
        public string from;
        public string smtp;
        public string usr;
        public string pwd;
        public string subject;
        public string message; 
        public int port;
        public bool ssl;
        public bool UseCredentials;
        public void Send()
        {
            MailMessage mess = new MailMessage();
            // MailAddress parses the from and to strings here, so a malformed or empty address
            // throws before any connection is made.
            mess.From = new MailAddress(from);
            mess.To.Add(new MailAddress(to));
            mess.Subject = subject;
            mess.Body = message;
            mess.IsBodyHtml = true;
            SmtpClient oSmtpClient = new SmtpClient(smtp);
            // Unlike SendSMS, this assigns the port unconditionally, so it must be a positive
            // value because SmtpClient rejects zero or less.
            oSmtpClient.Port = port;
            


                if (UseCredentials == true)
                { 
                    NetworkCredential CustomCred = new NetworkCredential(usr, pwd);
                    oSmtpClient.UseDefaultCredentials = false;
                    oSmtpClient.Credentials  = CustomCred;
                }
                
                if (ssl == true)
                {
                    oSmtpClient.EnableSsl = true;
                }
                
                oSmtpClient.Send(mess);
                mess.Dispose();
                oSmtpClient.Dispose();
        }
    }
}
