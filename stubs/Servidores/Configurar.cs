// "configurar" mode of the stand-ins: rewrites the MemoDesc settings in a COPY of MemoDesc.exe.config
// (never the shipped app.config) so that a run or test talks to the stand-ins on 127.0.0.1 instead of
// the program's own hosts. Every other line of the file (the dllmap, the startup element) is kept.
// It stops with an error if a setting is missing, so a renamed setting is noticed.
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Servidores
{
    static class Configurar
    {
        public static void Executar(string arquivo, int portaHttp, int portaSmtp)
        {
            string web = "http://127.0.0.1:" + portaHttp + "/";
            var valores = new Dictionary<string, string>
            {
                ["url_localizacao"] = web + "ipinfo/",
                ["smtp_host_solicitacao"] = "127.0.0.1",
                ["smtp_porta_solicitacao"] = portaSmtp.ToString(),
                ["smtp_host_demonstracao"] = "127.0.0.1",
                ["smtp_porta_demonstracao"] = portaSmtp.ToString(),
                ["url_versoes"] = web + "tools/versoes_busca.php",
                ["url_download_memodesc"] = web + "md-2/",
                ["url_bd_reles"] = web + "tools/reles.db",
                ["url_bd_elos"] = web + "tools/elos.db",
            };
            var xml = new XmlDocument { PreserveWhitespace = true };
            xml.Load(arquivo);
            foreach (var par in valores)
            {
                var valor = xml.SelectSingleNode(
                    "/configuration/applicationSettings/MemoDesc.Properties.Settings/setting[@name='" + par.Key + "']/value");
                if (valor == null)
                    throw new InvalidOperationException("setting '" + par.Key + "' not found in " + arquivo);
                valor.InnerText = par.Value;
            }
            using (var escritor = new XmlTextWriter(arquivo, new UTF8Encoding(false)))
                xml.Save(escritor);
        }
    }
}
