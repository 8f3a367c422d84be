// Stand-ins, listening on 127.0.0.1 only, for the network services MemoDesc talks to, so that runs
// and tests reach no outside host. Not part of the program; nothing here grants a licence.
//
//   Servidores.exe [--http PORTA] [--smtp PORTA] [--pasta DIR] [--versao X.Y.Z]
//       --http   web stand-in on http://127.0.0.1:PORTA/ (HttpListener):
//                  /ipinfo/...                  the place look-up (ipinfo.io), see ServidorHttp.cs
//                  /tools/versoes_busca.php     the version list of the update server
//                  any other GET                a file from --pasta (reles.db, elos.db, md-2.zip), else 404
//       --smtp   mail server stand-in on 127.0.0.1:PORTA that always refuses (554 at greeting),
//                see ServidorSmtp.cs; PORTA 0 picks a free port (the line "SMTP 127.0.0.1:N" tells it)
//       --pasta  folder whose files the web stand-in serves (none given: every file is 404)
//       --versao version the version list announces (default 2.12.76, the program's own version,
//                so no update is offered)
//     Prints "HTTP http://127.0.0.1:N/", "SMTP 127.0.0.1:N", then "pronto" when listening; one line per
//     request after that. Runs until killed.
//
//   Servidores.exe configurar ARQUIVO.exe.config PORTA_HTTP PORTA_SMTP
//       Rewrites, in place, the MemoDesc settings of a COPY of MemoDesc.exe.config so that the program
//       uses these stand-ins on 127.0.0.1. See Configurar.cs.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Servidores
{
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                if (args.Length > 0 && args[0] == "configurar")
                {
                    if (args.Length != 4)
                        return Uso("configurar precisa de ARQUIVO.exe.config PORTA_HTTP PORTA_SMTP");
                    Configurar.Executar(args[1], int.Parse(args[2]), int.Parse(args[3]));
                    Console.WriteLine("configurado: " + args[1]);
                    return 0;
                }

                int? http = null, smtp = null;
                string pasta = null, versao = "2.12.76";
                for (int i = 0; i < args.Length; i++)
                {
                    string valor = i + 1 < args.Length ? args[i + 1] : null;
                    switch (args[i])
                    {
                        case "--http": http = int.Parse(valor); i++; break;
                        case "--smtp": smtp = int.Parse(valor); i++; break;
                        case "--pasta": pasta = valor; i++; break;
                        case "--versao": versao = valor; i++; break;
                        default: return Uso("argumento desconhecido: " + args[i]);
                    }
                }
                if (http == null && smtp == null)
                    return Uso("diga --http PORTA e/ou --smtp PORTA");

                var servidores = new List<object>();
                if (http != null)
                {
                    servidores.Add(new ServidorHttp(http.Value, pasta, versao));
                    Console.WriteLine("HTTP http://127.0.0.1:" + http.Value + "/");
                }
                if (smtp != null)
                {
                    var s = new ServidorSmtp(smtp.Value);
                    servidores.Add(s);
                    Console.WriteLine("SMTP 127.0.0.1:" + s.Porta);
                }
                Console.WriteLine("pronto");
                Thread.Sleep(Timeout.Infinite);
                GC.KeepAlive(servidores);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Servidores: " + e.Message);
                return 1;
            }
        }

        static int Uso(string erro)
        {
            Console.Error.WriteLine("Servidores: " + erro);
            Console.Error.WriteLine("uso: Servidores.exe [--http PORTA] [--smtp PORTA] [--pasta DIR] [--versao X.Y.Z]");
            Console.Error.WriteLine("     Servidores.exe configurar ARQUIVO.exe.config PORTA_HTTP PORTA_SMTP");
            return 2;
        }

        internal static void Log(string linha)
        {
            lock (typeof(Program)) Console.WriteLine(linha);
        }
    }
}
