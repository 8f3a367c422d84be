// Stand-in for the activation mail servers (smtp.hostinger.com.br / mx1.hostinger.com.br, port 587):
// an SMTP listener on 127.0.0.1 that ALWAYS REFUSES. It greets with 554 (RFC 5321 4.3.2: no SMTP
// service here) and then, as RFC 5321 3.1 asks, answers 503 to every command but QUIT (221, close).
// No mail is ever accepted, no STARTTLS is offered, nothing is stored. The program's SmtpClient
// therefore fails at once and Form_ativacao takes its own error path.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servidores
{
    sealed class ServidorSmtp
    {
        readonly TcpListener escuta;
        public int Porta { get; }

        public ServidorSmtp(int porta)
        {
            escuta = new TcpListener(IPAddress.Loopback, porta);
            escuta.Start();
            Porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
            new Thread(Aceitar) { IsBackground = true }.Start();
        }

        void Aceitar()
        {
            while (true)
            {
                TcpClient cliente = escuta.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        static void Atender(TcpClient cliente)
        {
            try
            {
                using (cliente)
                {
                    cliente.ReceiveTimeout = 30000;
                    var rede = cliente.GetStream();
                    var leitor = new StreamReader(rede, Encoding.ASCII);
                    var escritor = new StreamWriter(rede, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    Program.Log("SMTP conexão -> 554");
                    escritor.WriteLine("554 5.3.2 127.0.0.1 stand-in: no SMTP service here, all mail refused");
                    string linha;
                    while ((linha = leitor.ReadLine()) != null)
                    {
                        string comando = linha.Split(' ')[0].ToUpperInvariant();
                        if (comando == "QUIT")
                        {
                            Program.Log("SMTP QUIT -> 221");
                            escritor.WriteLine("221 2.0.0 127.0.0.1 closing");
                            return;
                        }
                        Program.Log("SMTP " + comando + " -> 503");
                        escritor.WriteLine("503 5.5.1 No SMTP service here (greeting was 554)");
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }
    }
}
