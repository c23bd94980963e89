using System.Net.Mail;

namespace _SOLSAREL
{
    // Sends the leave notification of an applyleave page, then disposes the mail and client.
    public static class LeaveMail
    {
        /// <summary>
        /// Only SmtpException is held back; any other exception reaches the caller once both are
        /// disposed.
        /// </summary>
        public static void Send(SmtpClient smtp, MailMessage message)
        {
            try
            {
                smtp.Send(message);
            }
            catch (SmtpException ex)
            {
                // The leave is stored already: a notification that can't go out doesn't undo it.
                ErrorLog.Write(ex);
            }
            finally
            {
                // Both are disposed on every path, so callers must not use either after Send.
                message.Dispose();
                smtp.Dispose();
            }
        }
    }
}
