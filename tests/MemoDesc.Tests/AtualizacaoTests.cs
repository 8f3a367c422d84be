using System;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace MemoDesc.Tests
{
    public class AtualizacaoTests
    {
        [Fact]
        public void Database_update_replaces_the_file_and_restores_the_backup_when_the_download_fails()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "atualizacao_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string repo = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AtualizacaoTests).Assembly.Location), "../../../../.."));
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var servidor = Process.Start(new ProcessStartInfo("mono", "\"" + repo + "/stubs/Servidores/bin/Release/net48/Servidores.exe\" --http " + porta + " --pasta \"" + pasta + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            var s = (ApplicationSettingsBase)typeof(Form_principal).Assembly.GetType("MemoDesc.Properties.Settings").GetProperty("Default").GetValue(null);
            try
            {
                while (servidor.StandardOutput.ReadLine() is string linha && linha != "pronto") { }
                s["url_bd_reles"] = "http://127.0.0.1:" + porta + "/tools/reles.db";
                s["url_bd_elos"] = "http://127.0.0.1:" + porta + "/tools/elos.db";
                Janela.Copiar_bancos();
                Form_principal janela = Janela.Abrir();
                string banco = Janela.Campo<string>(janela, "program_files_folder") + Janela.Campo<string>(janela, "path_db");
                ComboBox fabricante = Janela.Campo<ComboBox>(janela, "comboBox_rele_fabricante");
                ToolStripItem atualizar = Janela.Campo<ToolStripItem>(janela, "atualizarRelésToolStripMenuItem");
                // The server's reles.db: the shipped one with maker "Exemplo C" renamed
                File.Copy(banco, Path.Combine(pasta, "reles.db"));
                using (var con = new SQLiteConnection("Data Source=" + Path.Combine(pasta, "reles.db")))
                {
                    con.Open();
                    new SQLiteCommand("update Tab_Reles_Corrente set Fabricante = 'Exemplo Novo' where Fabricante = 'Exemplo C'", con).ExecuteNonQuery();
                }

                // Each database shows one message box when its download has ended
                int mensagens = Janela.Mensagens.Count;
                atualizar.PerformClick();
                Assert.True(Janela.Esperar(() => Janela.Mensagens.Count == mensagens + 2));
                Assert.Contains("Exemplo Novo", fabricante.Items.Cast<string>());
                Assert.Equal(File.ReadAllBytes(Path.Combine(pasta, "reles.db")), File.ReadAllBytes(banco));

                File.Delete(Path.Combine(pasta, "reles.db")); // the next download is a 404
                atualizar.PerformClick();
                Assert.True(Janela.Esperar(() => Janela.Mensagens.Count == mensagens + 4));
                Assert.Contains("Exemplo Novo", fabricante.Items.Cast<string>());
                Assert.Equal(File.ReadAllBytes(banco + "_bkp"), File.ReadAllBytes(banco));
                janela.Close();
            }
            finally
            {
                servidor.Kill();
                Directory.Delete(pasta, true);
                s.Reload();
                Janela.Copiar_bancos();
            }
        }
    }
}
