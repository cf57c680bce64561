/*
 * Sends one mail message to an address formed by appending the carrier setting to the phone
 * setting. The server and sender are also read from settings when the object is created, and
 * callers set mMsg and the connection fields before calling Send.
 */
using System.Net.Mail;
using System.Net;
using System.Linq;

namespace CLM20
{
    class SendSMS
    {
        public string mTo =  Properties.Settings.Default.phone + Properties.Settings.Default.carrier;
        public string mFrom = Properties.Settings.Default.from;
        public string mSubject = "CL Monitor Found A New Post";
        public string mMsg;
        public string mMailServer = Properties.Settings.Default.smtp;
        public string usr;
        public string pwd;
        public int port;
        public bool ssl;
        public bool UseCredentials;
        public void Send()
        {
                MailMessage oMailMessage = new MailMessage(mFrom,mTo,mSubject,mMsg);
                SmtpClient oSmtpClient = new SmtpClient(mMailServer);
                // A port of 0 keeps the port of mailSettings, else 25.
                if (port != 0)
                {
                    oSmtpClient.Port = port;
                }
                // Default network credentials are assigned first and are replaced only when
                // UseCredentials is set. In that case UseDefaultCredentials is switched off before
                // the custom user and password are applied.
                oSmtpClient.Credentials = CredentialCache.DefaultNetworkCredentials;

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
                
                oSmtpClient.Send(oMailMessage);
                oMailMessage.Dispose();
                oSmtpClient.Dispose();
        }
    }
}
