/*
 * Sends a text-mode SMS through a modem on serial port COM4 using AT commands. The caller sets the
 * number and text, then calls EnviarMensajeSMS once. That method opens the port, writes the
 * command sequence with short pauses, and closes the port again. Replies from the modem are only
 * echoed to the console by the DataReceived handler and are never checked.
 */
using System;
using System.Net.Mail;
using System.IO.Ports;
using System.Threading;


/// <summary>
/// SMS - EJECUTABLE PARA MANDAR MENSAJES TIPO SMS
/// </summary>
/// <returns>
/// 0 Error en la operación
/// 1 Operación Exitosa
/// </returns>

namespace MensajeSender
{
    /// <summary>
    /// Program creates a fresh instance for each send, so the number and text set here belong to a
    /// single message.
    /// </summary>
    class Sms
    {
        SerialPort port;
        String Mensaje;
        String NumDestino;

        public void SetNumero(String Contenido)
        {
            NumDestino = Contenido;
        }
        public void SetMensaje(String Contenido)
        {
            Mensaje = Contenido;
        }

        public bool EnviarMensajeSMS()
        {
            try
            {
                String strMessage;
                // Both values must be non-empty; if a setter was never called, the null field
                // throws, and the catch turns that into false.
                if (Mensaje.Length > 0 && NumDestino.Length > 0)
                {
                    // The port settings are fixed: COM4 at 9600 baud, 8 data bits, no parity, one
                    // stop bit.
                    port = new SerialPort("COM4", 9600, Parity.None, 8);
                    port.DataReceived += new SerialDataReceivedEventHandler(portDataReceived);
                    port.NewLine = "\r\n";
                    port.StopBits = StopBits.One;
                    port.DtrEnable = true;
                    port.WriteBufferSize = 1024;
                    port.ReadBufferSize = 16;     
                    port.Open();
                    Console.WriteLine("Connected to Modem - COM4");
                    Thread.Sleep(100);
                    // The order matters: AT checks the modem, AT+CMGF=1 switches to text mode, and
                    // AT+CMGS with the quoted number starts a message. The text is then closed by
                    // Ctrl-Z (character 26). Each WriteLine appends the CR LF set in NewLine, and
                    // the 100 ms pauses give the modem time to answer before the next command.
                    strMessage = "AT";
                    port.WriteLine(strMessage);
                    Console.WriteLine(strMessage);
                    Thread.Sleep(100);
                    port.BaseStream.Flush();
                    strMessage = "AT+CMGF=1";
                    port.WriteLine(strMessage);
                    Console.WriteLine(strMessage);
                    Thread.Sleep(100);
                    port.BaseStream.Flush();
                    strMessage = "AT+CMGS=\"" + NumDestino + "\"";
                    port.WriteLine(strMessage);
                    Console.WriteLine(strMessage);
                    Thread.Sleep(100);
                    port.BaseStream.Flush();
                    strMessage = Mensaje + ((char)(26));
                    port.WriteLine(strMessage);
                    Console.WriteLine(strMessage);
                    Thread.Sleep(100);
                    port.BaseStream.Flush();
                    port.Write(((char)(26)).ToString()); // 26 stands for Substitute, hex 1A
                    // True only means that every write finished without an exception; the modem's
                    // answer to the send is not awaited.
                    return true;
                }
                return false;
            }
            catch (Exception Error)
            {
                Console.WriteLine("Error : " + Error.Message,Error.Message);
                return false;
            }
            finally
            {
                // The port is released after every send, also when a command fails.
                if (port != null) port.Close();
            }
        }

        /// <summary>
        /// Handling the data receieved event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void portDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a separate thread. ReadLine blocks until a CR LF
            // arrives, and it reads through the port field set by EnviarMensajeSMS.
            string line = port.ReadLine();
            writeConsole("Server", line);
            port.BaseStream.Flush();
        }

        /// <summary>
        /// Utility method to write a line to the console
        /// </summary>
        /// <param name="line">line to print</param>
        private void writeConsole(string actor, string line)
        {
            // For example, actor "Server" and line "OK" print an empty line, then "Server:", a tab
            // and "OK".
            Console.WriteLine("\r\n" + actor + ":\t" + line);
        }
    }
}
