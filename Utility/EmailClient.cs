/*
 * Sends one plain-text email to one recipient using the SMTP settings in the application
 * configuration. The constructors only store the subject, body, recipient and optional sender.
 * SendMail then reads the configuration, builds the message, configures the client and sends it,
 * in that order, and repeats every step on each call.
 */
using System.Configuration;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;

namespace Utility
{
    public class EmailClient
    {
        SmtpClient client;
        private string emailFrom;
        private SmtpDeliveryMethod _deliveryMethod;
        private string _host;
        private int _port;
        private string _userName;
        private string _password;
        private MailMessage mailMessage;
        private string _mailSubject;
        private string _mailBody;
        private string _emailAddressToSend;
        /// <summary>
        /// True only when the constructor received a sender, so that Load keeps that sender instead
        /// of the configured From address.
        /// </summary>
        private bool IncludeFrom;
        public EmailClient(string mailSubject, string mailBody, string emailAddressToSend)
        {
            IncludeFrom = false;
            _mailSubject = mailSubject;
            _mailBody = mailBody;
            _emailAddressToSend = emailAddressToSend;
        }
        public EmailClient(string mailSubject, string mailBody, string emailAddressToSend, string emailFrom)
        {
            this.emailFrom = emailFrom;
            IncludeFrom = true;
            _mailSubject = mailSubject;
            _mailBody = mailBody;
            _emailAddressToSend = emailAddressToSend;
        }
        private void Load()
        {
            SmtpSection section = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            // A sender given to the constructor takes precedence. Otherwise the configured From
            // value fills emailFrom, which CreateMail needs for the sender address.
            if (!IncludeFrom)
            {
                emailFrom = section.From;
            }
            _deliveryMethod = section.DeliveryMethod;
            _host = section.Network.Host;
            _port = section.Network.Port;
            _userName = section.Network.UserName;
            _password = section.Network.Password;
        }
        private void Set()
        {
            client = new SmtpClient();
            client.Host = _host;
            client.DeliveryMethod = _deliveryMethod;
            client.Port = _port;
            // SSL is always enabled, whatever the configuration says, so the configured host and
            // port must accept encrypted connections.
            client.EnableSsl = true;
            client.Credentials = new NetworkCredential(_userName, _password);
        }
        private void CreateMail()
        {
            mailMessage = new MailMessage();
            mailMessage.From = new MailAddress(emailFrom);
            mailMessage.Subject = _mailSubject;
            mailMessage.Body = _mailBody;
            mailMessage.To.Add(_emailAddressToSend);
            mailMessage.IsBodyHtml = false;
        }
        public void SendMail()
        {
            // Load must run first, because CreateMail and Set both read the fields it fills.
            Load();
            CreateMail();
            Set();
            client.Send(mailMessage);
        }
    }
}
