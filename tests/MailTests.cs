using System;
using Xunit;

namespace CLM20.Tests
{
    public class SendTestEmailTests
    {
        [Fact]
        public void SendsAnHtmlMailToTheGivenServerAndPort()
        {
            // Port 0 lets the system pick a free port. The receiver reports it through Port.
            using (SmtpReceiver smtp = new SmtpReceiver(0))
            {
                SendTestEmail mail = new SendTestEmail();
                mail.smtp = "localhost";
                mail.port = smtp.Port;
                mail.from = "me@example.com";
                mail.to = "you@example.com";
                mail.subject = "Template test";
                mail.message = "<b>hello</b>";
                mail.Send();

                string text = smtp.Text;
                // The receiver keeps the raw SMTP lines, so envelope commands and headers are
                // matched as plain text.
                Assert.Contains("MAIL FROM:<me@example.com>", text);
                Assert.Contains("RCPT TO:<you@example.com>", text);
                Assert.Contains("Subject: Template test", text);
                Assert.Contains("Content-Type: text/html", text);
                Assert.Contains("<b>hello</b>", text);
            }
        }

        [Fact]
        public void EmptyFromIsRefused()
        {
            SendTestEmail mail = new SendTestEmail();
            mail.smtp = "localhost";
            mail.port = 25;
            mail.from = "";
            mail.to = "you@example.com";
            // ThrowsAny also accepts subclasses such as ArgumentNullException. A failed connection
            // would not satisfy it.
            Assert.ThrowsAny<ArgumentException>(() => mail.Send());
        }
    }

    public class SendSMSTests
    {
        // With port left 0, SmtpClient takes 2526 from mailSettings in this project's App.config.
        const int ConfigPort = 2526;

        static SendSMS Prepare(string from)
        {
            // The properties are get-only, so the values are written through the indexer.
            // Settings.Default is shared across tests, so each test sets all four.
            Properties.Settings.Default["phone"] = "5551234";
            Properties.Settings.Default["carrier"] = "@sms.example";
            Properties.Settings.Default["from"] = from;
            Properties.Settings.Default["smtp"] = "localhost";
            SendSMS sms = new SendSMS();
            sms.mMsg = "New post: bike";
            return sms;
        }

        [Fact]
        public void SendsThePlainAlertToPhonePlusCarrier()
        {
            // This fixed port must be free on the test machine. SendSMS connects here only while
            // its port is left unset.
            using (SmtpReceiver smtp = new SmtpReceiver(ConfigPort))
            {
                Prepare("alerts@example.com").Send();

                string text = smtp.Text;
                Assert.Contains("MAIL FROM:<alerts@example.com>", text);
                Assert.Contains("RCPT TO:<5551234@sms.example>", text);
                Assert.Contains("Subject: CL Monitor Found A New Post", text);
                Assert.Contains("Content-Type: text/plain", text);
                Assert.Contains("New post: bike", text);
            }
        }

        [Fact]
        public void AGivenPortIsUsedInsteadOfTheConfiguredOne()
        {
            using (SmtpReceiver smtp = new SmtpReceiver(0))
            {
                SendSMS sms = Prepare("alerts@example.com");
                // A nonzero port overrides the configured one, so a free port can be used.
                sms.port = smtp.Port;
                sms.Send();
                Assert.Contains("RCPT TO:<5551234@sms.example>", smtp.Text);
            }
        }

        [Fact]
        public void EmptyFromSettingIsRefusedBeforeSending()
        {
            // Only the from setting differs from the sending tests.
            SendSMS sms = Prepare("");
            Assert.ThrowsAny<ArgumentException>(() => sms.Send());
        }
    }
}
