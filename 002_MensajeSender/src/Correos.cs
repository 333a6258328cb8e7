using System;
using System.Net.Mail;


/// <summary>
/// CORREOS - ENVIO DE MENSAJES TIPO EMAIL
/// </summary>
/// <returns>
/// false Error en la operación
/// true  Operación Exitosa
/// </returns>

namespace MensajeSender
{
    /// <summary>
    /// Sends one e-mail through SMTP; host, port and default sender come from App.config
    /// (system.net/mailSettings/smtp).
    /// </summary>
    class Correos
    {
        public MailMessage mensaje = new MailMessage();

        public bool MandarCorreo()
        {
            try
            {
                using (SmtpClient cliente = new SmtpClient())
                {
                    cliente.Send(mensaje);
                }
                return true;
            }
            catch (Exception Error)
            {
                Console.WriteLine("Error : " + Error.Message);
                return false;
            }
        }
    }
}
