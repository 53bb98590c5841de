/*
 * Emails a report over SMTP when a UI button is clicked. MAILSEND takes server settings and
 * credentials from its public fields, plus the text of two input fields, and hands them to the
 * MailClient constructor. That constructor builds the message, sends it on the calling thread and
 * then logs, so the click blocks until the server answers or an exception is thrown.
 */
using UnityEngine;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine.UI;

public class MAILSEND : MonoBehaviour {

    public InputField TitleField;
    public InputField Messagefield;
	public string smtpServer;
	public string from;
	public string fromName;
	public string mailto;
	public string username;
	public string password;
	public int port;

	public void OnClick()
	{
		new MailClient(this.smtpServer, this.port, this.from, this.fromName, this.password, this.username, this.mailto, this.TitleField.text, this.Messagefield.text);
	
	}


}
public class MailClient
{
	public MailClient(string smtpServer, int port, string from, string fromName, string password, string username, string mailto, string subject, string message)
	{
		using SmtpClient oClient = new SmtpClient(smtpServer);       
		using MailMessage oMessage = new MailMessage();
		oMessage.From = new MailAddress(from, fromName);
        oMessage.To.Add(mailto);
        // The subject always gets a fixed prefix; for example, "Bug" becomes "SKY CUBE Report
        // Message - Bug".
        oMessage.Subject = "SKY CUBE Report Message - " + subject;
        oMessage.Body = message;
		oClient.Port = port;
		oClient.Credentials = new NetworkCredential(username,password);
		oClient.EnableSsl = true;
		// This callback is static and process-wide: it accepts a certificate only when validation
		// found no errors, for this and later connections.
		ServicePointManager.ServerCertificateValidationCallback = delegate(object s,X509Certificate certificate,X509Chain chain,SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == SslPolicyErrors.None;
		};
		// Send throws on failure, so the log below runs only after the server has accepted the
		// message.
		oClient.Send(oMessage);

			Debug.Log("Success");
		
			
		
	}
}
