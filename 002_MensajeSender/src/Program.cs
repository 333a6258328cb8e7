/*
 * A command-line entry point that sends one SMS or email, chosen by the first argument, and exits
 * with 1 for success or 0 for failure. Positional arguments fill the message type, the text and
 * the destination. The matching branch then builds an Sms or Correos object, fills it and calls
 * its send method. That method's boolean result becomes the exit code. HELP only prints usage, and
 * the two test types send fixed content instead of the arguments.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.IO.Ports;

namespace MensajeSender
{
    class Program
    {
        /// <summary>
        /// The int return value is the process exit code: 1 after HELP or a successful send, and 0
        /// when there are no arguments, the type is unknown, or a send fails.
        /// </summary>
        static int Main(String[] args)
        {
            String Tipo = "";
            String CrearMensaje = "";
            String Contacto = "";
            String Origen = "";
            String Asunto = "";
            int Respuesta = 0;
            bool Salida;
            Sms Mandar;
            Correos MandarCorreo;

            if (args.Count() > 0)
            {
                // Arguments are positional: index 0 is the type, index 1 the text (also copied
                // into Origen), index 2 the destination, and any further ones are ignored. A
                // missing argument leaves its variable as the empty string.
                for (int cuantosArgs = 0; cuantosArgs < args.Length; cuantosArgs++)
                {
                    if (cuantosArgs == 0) Tipo = args[cuantosArgs]; 
                    if (cuantosArgs == 1) { CrearMensaje = args[cuantosArgs]; Origen = args[cuantosArgs]; };
                    if (cuantosArgs == 2) Contacto = args[cuantosArgs];
                }
            }
            // An empty first argument counts the same as no arguments at all and takes the error
            // path below.
            if (Tipo.Length > 0)
            {
                // String.Equals is ordinal and case-sensitive, so "help" or "sms" matches no
                // branch and the program exits with 0.
                if (Tipo.Equals("HELP"))
                {
                    Console.WriteLine("Puede recibir 6 Parametros");
                    Console.WriteLine("HELP      - Muestra la Ayuda");
                    Console.WriteLine("TESTSMS   - Manda un SMS predeterminado al creador");
                    Console.WriteLine("TESTEMAIL - Manda un EMAIL predeterminado al creador");
                    Console.WriteLine("SMS       - Envia un SMS con los parametros                 TIPO->SMS         MENSAJE->Texto      NUMDESTINO->Texto");
                    Console.WriteLine("EMAIL     - Envia un EMAIL modo Texto con los parametros    TIPO->EMAIL       MENSAJE->Texto      DESTINO->Texto");
                    Console.WriteLine("EMAILHTML - Envia un EMAIL modo Grafico con los parametros  TIPO->EMAILHTML   PLANTILLA->Texto    DESTINO->Texto");
                    Respuesta = 1;
                }
                // The checks are separate ifs, not else-ifs; TESTSMS keeps its Tipo, so the SMS
                // block below does not send the test message a second time.
                if (Tipo.Equals("TESTSMS"))
                {
                    // The test SMS ignores the command-line text and destination and uses these
                    // fixed values.
                    CrearMensaje = "SMS de Prueba para Envio desde Sender";
                    Contacto = "+575550000000";
                    Mandar = new Sms();
                    Mandar.SetNumero(Contacto);
                    Mandar.SetMensaje(CrearMensaje);
                    Salida = Mandar.EnviarMensajeSMS();
                    if (Salida) Respuesta = 1; else Respuesta = 0;
                }
                // With only two arguments Contacto stays empty, so EnviarMensajeSMS refuses to
                // send and the exit code is 0.
                if (Tipo.Equals("SMS"))
                {
                    Mandar = new Sms();
                    Mandar.SetNumero(Contacto);
                    Mandar.SetMensaje(CrearMensaje);
                    Salida = Mandar.EnviarMensajeSMS();
                    if (Salida) Respuesta = 1; else Respuesta = 0;
                }
                if (Tipo.Equals("TESTEMAIL"))
                {
                    // Only the test email sets Subject, Sender and From here; the EMAIL and
                    // EMAILHTML branches leave those fields to whatever Correos sets itself.
                    Asunto = "Prueba desde Sender";
                    CrearMensaje = "EMAIL de Prueba para Envio desde Sender";
                    Contacto = "usuario@correo.example";
                    MandarCorreo = new Correos();
                    MandarCorreo.mensaje.Sender = new System.Net.Mail.MailAddress("usuario@correo.example", "Email Auto-Sender");
                    MandarCorreo.mensaje.From = new System.Net.Mail.MailAddress("usuario@correo.example", "Email Auto-Sender");
                    MandarCorreo.mensaje.Subject = Asunto;
                    MandarCorreo.mensaje.Body = CrearMensaje;
                    MandarCorreo.mensaje.To.Add(new System.Net.Mail.MailAddress("usuario@correo.example", "Destinatario de Prueba"));
                    Salida = MandarCorreo.MandarCorreo();
                    if (Salida) Respuesta = 1; else Respuesta = 0;
                }
                // EMAIL sends the text as a plain body, EMAILHTML as an HTML body.
                if (Tipo.Equals("EMAIL") || Tipo.Equals("EMAILHTML"))
                {
                    MandarCorreo = new Correos();
                    MandarCorreo.mensaje.Body = CrearMensaje;
                    MandarCorreo.mensaje.IsBodyHtml = Tipo.Equals("EMAILHTML");
                    // Both adding the destination and sending are inside the try, so an exception
                    // from either ends with exit code 0 instead of a crash.
                    try
                    {
                        MandarCorreo.mensaje.To.Add(Contacto);
                        Salida = MandarCorreo.MandarCorreo();
                    }
                    catch (Exception Error)
                    {
                        // An empty or malformed destination is refused before anything is sent.
                        Console.WriteLine("Error : " + Error.Message);
                        Salida = false;
                    }
                    if (Salida) Respuesta = 1; else Respuesta = 0;
                }
            }
            else
            {
                Console.WriteLine("ERROR : No hay parametros para ejecutar");
                return 0;
            }
            return Respuesta;
        }    
    }
}
