/*
 * Black-box tests of MensajeSender.exe. Each test starts it as a child process, gathers stdout and
 * stderr into one text, and checks the exit code and printed lines. Mail tests wrap the run in a
 * local SMTP server and search the server's output for the delivered message. The sender is
 * expected to exit with 1 on success and 0 on failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Xunit;

// Runs the built MensajeSender.exe under Mono as a user would, with the stand-ins of the
// README: the modem through stubs/modem/run.sh, the SMTP server from Debian's python3-aiosmtpd.
// One class, so the tests never share COM4 or the SMTP port at the same time.
public class SenderTests
{
    static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
    static readonly string Exe = Path.Combine(Folder, "MensajeSender.exe");
    /// <summary>
    /// Climbs four folders from the test output folder to reach the modem script.
    /// </summary>
    static readonly string RunWithModem = Path.Combine(Folder, "..", "..", "..", "..", "stubs", "modem", "run.sh");
    /// <summary>
    /// Reads the port from the executable's own config so that server and sender agree; Single
    /// throws unless there is exactly one network element, which fails every test at type
    /// initialization.
    /// </summary>
    static readonly int SmtpPort = (int)XDocument.Load(Exe + ".config").Descendants("network").Single().Attribute("port");

    class Run
    {
        public int Code;
        public string Output;
    }

    static Process Start(string file, string arguments, StringBuilder output)
    {
        ProcessStartInfo info = new ProcessStartInfo(file, arguments);
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        info.RedirectStandardError = true;
        Process process = Process.Start(info);
        // Both streams feed one builder, and the callbacks run on other threads, so the lock is
        // needed because StringBuilder has no locking of its own.
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        // Reading both pipes asynchronously keeps the child from stalling on a full pipe while the
        // test waits for it.
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        return process;
    }

    static Run Sender(bool withModem, params string[] args)
    {
        // Each argument is wrapped in double quotes so that empty text and text with spaces stay
        // one argument; the SMS test relies on this to pass an empty number.
        string quoted = string.Join(" ", args.Select(a => "\"" + a + "\""));
        StringBuilder output = new StringBuilder();
        // With the modem, bash runs the script with the executable path followed by the arguments;
        // otherwise mono runs the executable directly.
        Process process = withModem ? Start("bash", "\"" + RunWithModem + "\" \"" + Exe + "\" " + quoted, output)
                                    : Start("mono", "\"" + Exe + "\" " + quoted, output);
        // The timed wait fails the test after 60 seconds.
        Assert.True(process.WaitForExit(60000), "MensajeSender did not end");
        // The untimed wait then blocks until the asynchronous output handlers have finished, so
        // the builder is complete before it is read.
        process.WaitForExit();
        return new Run { Code = process.ExitCode, Output = output.ToString() };
    }

    // Starts the SMTP server, runs the sender, then stops the server and hands back what it printed.
    static string WithSmtpServer(Action send)
    {
        StringBuilder received = new StringBuilder();
        // -u turns off Python's output buffering so received messages reach the builder before the
        // server is killed, and -l sets the address and port to listen on.
        Process server = Start("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + SmtpPort, received);
        try
        {
            // Polls up to 100 times at 100 ms, about ten seconds, until a TCP connection succeeds.
            for (int i = 0; !Listening(); i++)
            {
                Assert.True(i < 100, "the SMTP server did not start");
                Thread.Sleep(100);
            }
            send();
            // Gives the server half a second to print the message before it is stopped.
            Thread.Sleep(500);
        }
        finally
        {
            // Runs in finally so the server stops even when an assertion inside send fails.
            server.Kill();
            server.WaitForExit();
        }
        return received.ToString();
    }

    static bool Listening()
    {
        try
        {
            // A successful connect means the server is accepting; the client is closed at once.
            using (TcpClient client = new TcpClient("127.0.0.1", SmtpPort)) return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    static string[] Lines(string output, string prefix)
    {
        // Splitting on '\n' and trimming '\r' handles both line endings before the prefix test.
        return output.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith(prefix)).ToArray();
    }

    [Fact]
    public void HelpListsTheCommandsThatRun()
    {
        Run run = Sender(false, "HELP");
        // The trailing space in each name keeps "EMAIL " from matching the EMAILHTML line and "SMS
        // " from matching TESTSMS, so each command must appear on exactly one line.
        Assert.Equal(1, run.Code);
        foreach (string command in new[] { "HELP ", "TESTSMS ", "TESTEMAIL ", "SMS ", "EMAIL ", "EMAILHTML " })
            Assert.Single(Lines(run.Output, command));
    }

    [Fact]
    public void NoArgumentsIsAnError()
    {
        Run run = Sender(false);
        Assert.Equal(0, run.Code);
        Assert.Contains("ERROR : No hay parametros para ejecutar", run.Output);
    }

    [Fact]
    public void SmsReachesTheModemInTextMode()
    {
        Run run = Sender(true, "SMS", "Hola desde Sender", "+575551112222");
        Assert.Equal(1, run.Code);
        // The modem must see these three commands in this order, with AT+CMGF=1 selecting text
        // mode before the recipient is given.
        Assert.Equal(new[] { "modem < AT", "modem < AT+CMGF=1", "modem < AT+CMGS=\"+575551112222\"" }, Lines(run.Output, "modem <"));
        Assert.Equal(new[] { "modem: SMS 1 to +575551112222: Hola desde Sender" }, Lines(run.Output, "modem: SMS"));
    }

    [Fact]
    public void TestSmsIsSentOnce()
    {
        Run run = Sender(true, "TESTSMS");
        Assert.Equal(1, run.Code);
        // The test command is expected to send exactly one message to its fixed number.
        Assert.Equal(new[] { "modem: SMS 1 to +575550000000: SMS de Prueba para Envio desde Sender" }, Lines(run.Output, "modem: SMS"));
    }

    [Fact]
    public void SmsWithoutNumberFailsAndSendsNothing()
    {
        Run run = Sender(true, "SMS", "Hola", "");
        Assert.Equal(0, run.Code);
        // With an empty number the run fails before any command reaches the modem.
        Assert.Empty(Lines(run.Output, "modem <"));
    }

    [Fact]
    public void TestEmailReachesTheSmtpServer()
    {
        Run run = null;
        // run is assigned inside the lambda so its exit code can be checked after the server has
        // stopped.
        string received = WithSmtpServer(() => run = Sender(false, "TESTEMAIL"));
        Assert.Equal(1, run.Code);
        Assert.Contains("Subject: Prueba desde Sender", received);
        // The message must carry the fixed test recipient's display name and address.
        Assert.Contains("To: \"Destinatario de Prueba\" <usuario@correo.example>", received);
        Assert.Contains("EMAIL de Prueba para Envio desde Sender", received);
    }

    [Fact]
    public void EmailSendsPlainTextToTheDestination()
    {
        Run run = null;
        string received = WithSmtpServer(() => run = Sender(false, "EMAIL", "Texto del correo", "destino@correo.example"));
        Assert.Equal(1, run.Code);
        Assert.Contains("To: destino@correo.example", received);
        // The From line is expected to carry the configured sender.
        Assert.Contains("From: sender@localhost", received);
        Assert.Contains("Content-Type: text/plain", received);
        Assert.Contains("Texto del correo", received);
    }

    [Fact]
    public void EmailHtmlSendsAnHtmlBody()
    {
        Run run = null;
        string received = WithSmtpServer(() => run = Sender(false, "EMAILHTML", "<p>Plantilla</p>", "destino@correo.example"));
        Assert.Equal(1, run.Code);
        // EMAILHTML is expected to send a text/html body where EMAIL sends text/plain.
        Assert.Contains("Content-Type: text/html", received);
        Assert.Contains("<p>Plantilla</p>", received);
    }

    [Fact]
    public void EmailWithoutOrWithABadDestinationFails()
    {
        string received = WithSmtpServer(() =>
        {
            foreach (string destination in new[] { "", "no-es-una-direccion" })
            {
                Run run = Sender(false, "EMAIL", "Texto", destination);
                Assert.Equal(0, run.Code);
                // Both an empty and a malformed destination exit with 0 and print exactly one line
                // from Correos's "Error : " output.
                Assert.Single(Lines(run.Output, "Error : "));
            }
        });
        // aiosmtpd prints this marker for each message it receives, so its absence shows that
        // neither attempt delivered anything.
        Assert.DoesNotContain("MESSAGE FOLLOWS", received);
    }

    [Fact]
    public void MailFailsWhileNoSmtpServerListens()
    {
        Run run = Sender(false, "TESTEMAIL");
        Assert.Equal(0, run.Code);
        // With no server listening, the send fails inside Correos, which prints one error line and
        // returns false.
        Assert.Single(Lines(run.Output, "Error : "));
    }
}
