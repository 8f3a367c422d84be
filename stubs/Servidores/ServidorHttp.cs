// Web stand-in on http://127.0.0.1:PORT/ for the hosts MemoDesc asks (HttpListener, loopback only):
//  - /ipinfo/<campo>: the place look-up of Form_ativacao (ipinfo.io's plain-text endpoints
//    ip, hostname, city, region, country, postal, loc). It answers for the caller's own loopback
//    address: "ip" is that address (127.0.0.1), "hostname" is "localhost", and the place fields are
//    empty, as a loopback address has no place. /ipinfo/ answers ipinfo's JSON for such an address:
//    {"ip":"127.0.0.1","bogon":true}.
//  - /tools/versoes_busca.php: the update server's version list, read by busca_atualizacao (Form_principal.Anexos_Atualizacao_Menus.cs),
//    which keeps the third ';'-separated field. Answer: ";;<versao>;" (the first two fields, whose
//    meaning the program does not use, are left empty), or the file versoes_busca.php of --pasta verbatim if there is one.
//  - any other GET: the file of --pasta named by the URL's last segment (…/tools/reles.db -> reles.db,
//    …/tools/elos.db -> elos.db); a URL ending in '/' names <segment>.zip (…/md-2/ -> md-2.zip).
//    A missing file, or no --pasta, answers 404, so a test can make a download fail.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Servidores
{
    sealed class ServidorHttp
    {
        readonly HttpListener escuta = new HttpListener();
        readonly string pasta;
        readonly string versao;

        public ServidorHttp(int porta, string pasta, string versao)
        {
            this.pasta = pasta;
            this.versao = versao;
            escuta.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            escuta.Start();
            new Thread(Aceitar) { IsBackground = true }.Start();
        }

        void Aceitar()
        {
            while (true)
            {
                HttpListenerContext contexto = escuta.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
            }
        }

        void Atender(HttpListenerContext contexto)
        {
            var pedido = contexto.Request;
            var resposta = contexto.Response;
            string caminho = pedido.Url.AbsolutePath;
            int codigo = 200;
            byte[] corpo;
            string tipo = "text/plain; charset=utf-8";
            try
            {
                if (caminho.StartsWith("/ipinfo/", StringComparison.Ordinal))
                {
                    string ip = pedido.RemoteEndPoint.Address.ToString();
                    string campo = caminho.Substring("/ipinfo/".Length).TrimEnd('/');
                    string texto;
                    switch (campo)
                    {
                        case "": texto = "{\"ip\":\"" + ip + "\",\"bogon\":true}"; tipo = "application/json; charset=utf-8"; break;
                        case "ip": texto = ip; break;
                        case "hostname": texto = "localhost"; break;
                        case "city":
                        case "region":
                        case "country":
                        case "postal":
                        case "loc": texto = ""; break;
                        default: texto = "Not found"; codigo = 404; break;
                    }
                    corpo = Encoding.UTF8.GetBytes(texto);
                }
                else if (caminho == "/tools/versoes_busca.php")
                {
                    string arquivo = pasta == null ? null : Path.Combine(pasta, "versoes_busca.php");
                    corpo = arquivo != null && File.Exists(arquivo)
                        ? File.ReadAllBytes(arquivo)
                        : Encoding.ASCII.GetBytes(";;" + versao + ";");
                    tipo = "text/html; charset=utf-8";
                }
                else
                {
                    string[] partes = caminho.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    string nome = partes.Length == 0 ? null : Uri.UnescapeDataString(partes[partes.Length - 1]);
                    if (nome != null && caminho.EndsWith("/", StringComparison.Ordinal)) nome += ".zip";
                    string arquivo = (pasta == null || nome == null || nome.IndexOfAny(new[] { '/', '\\' }) >= 0 || nome == "..")
                        ? null : Path.Combine(pasta, nome);
                    if (pedido.HttpMethod == "GET" && arquivo != null && File.Exists(arquivo))
                    {
                        corpo = File.ReadAllBytes(arquivo);
                        tipo = "application/octet-stream";
                    }
                    else
                    {
                        codigo = 404;
                        corpo = Encoding.UTF8.GetBytes("Not found");
                    }
                }
            }
            catch (Exception e)
            {
                codigo = 500;
                corpo = Encoding.UTF8.GetBytes(e.Message);
            }
            Program.Log("HTTP " + pedido.HttpMethod + " " + caminho + " -> " + codigo + " (" + corpo.Length + " bytes)");
            try
            {
                resposta.StatusCode = codigo;
                resposta.ContentType = tipo;
                resposta.ContentLength64 = corpo.Length;
                resposta.OutputStream.Write(corpo, 0, corpo.Length);
                resposta.OutputStream.Close();
            }
            catch (HttpListenerException) { }
            catch (IOException) { }
        }
    }
}
