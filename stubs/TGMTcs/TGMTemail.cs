// Replacement for the maker's TGMTcs library (not served): sends mail through System.Net.Mail
// with the server that Init names. Port 587 is the submission port and starts TLS.
using System.Net;
using System.Net.Mail;

namespace TGMTcs
{
    public class TGMTemail
    {
        string _sender;
        string _password;
        string _host;
        int _port;

        public void Init(string sender, string password, string host, int port)
        {
            _sender = sender;
            _password = password;
            _host = host;
            _port = port;
        }

        /// <summary>
        /// Sends one mail, with the file at attachmentPath when it is given; throws when the
        /// server refuses it.
        /// </summary>
        public void SendEmail(string receiver, string subject, string body, string attachmentPath = null)
        {
            using (var message = new MailMessage(_sender, receiver, subject, body))
            using (var client = new SmtpClient(_host, _port))
            {
                if (!string.IsNullOrEmpty(attachmentPath))
                {
                    message.Attachments.Add(new Attachment(attachmentPath));
                }
                client.EnableSsl = _port == 587;
                client.Credentials = new NetworkCredential(_sender, _password);
                client.Send(message);
            }
        }
    }
}
