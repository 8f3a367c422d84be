using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.IO;
using Xunit;

namespace MemoDesc.Tests
{
    public class LicencaTests
    {
        /// <summary>HKCU key the program keeps its activation values under (Form_ativacao.PATH).</summary>
        static readonly string Chave = (string)typeof(Form_ativacao).GetField("PATH", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        [Fact]
        public void Start_with_the_key_refused_and_no_activation_record_runs_in_demo_mode()
        {
            using (Janela.Guardar_registro(Chave))
            {
                Registry.CurrentUser.DeleteSubKeyTree(Chave, false);
                Form_principal janela = Janela.Abrir();
                try
                {
                    Assert.True(janela.Visible);
                    Assert.False(Janela.Campo<bool>(janela, "neokey_inserido"));
                    Assert.False(Janela.Campo<Timer>(janela, "timer_neokey").Enabled);
                    Assert.True(Janela.Campo<bool>(janela, "demo_mode"));
                    Assert.True(Janela.Campo<ToolStripItem>(janela, "toolStrip_ajuda_ativacao").Available);
                }
                finally
                {
                    Janela.Fechar(janela);
                }
            }
        }

        [Fact]
        public void Demo_value_in_the_registry_gives_the_watermark_and_the_demo_report_chapters()
        {
            using (Janela.Guardar_registro(Chave))
            {
                Registry.CurrentUser.CreateSubKey(Chave).SetValue("Ativacao", "demonstração");
                Janela.Nova_pasta_de_trabalho();
                Form_principal janela = Janela.Abrir();
                try
                {
                    Janela.Campo<ToolStripItem>(janela, "StripButton_novo").PerformClick();
                    // Chapter 9 prints the relay's rated current as a number.
                    Janela.Campo<TextBox>(janela, "textBox_rele_corrente_nominal").Text = "5";

                    Assert.True(Janela.Campo<bool>(janela, "demo_mode"));
                    var grafico = Janela.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(janela, "chart_coordenograma_correntes");
                    Assert.Equal("bgImg", grafico.ChartAreas[0].BackImage);
                    string relatorio = DdlWriter.WriteToString((Document)Janela.Chamar(janela, "CreateDocument"));
                    Assert.Contains("4 - CÁLCULO PONTO ANSI", relatorio);
                    // Only the full chapter 4 (Conteudo_Item_4) carries this note.
                    Assert.DoesNotContain("Estes dados se encontram na placa", relatorio);
                    Assert.Contains("em versão DEMONSTRAÇÃO", relatorio);
                }
                finally
                {
                    Janela.Fechar(janela);
                }
            }
        }

        [Fact]
        public void Activation_window_shows_the_machine_code_reports_the_refused_request_and_writes_the_licence_file()
        {
            using (Janela.Guardar_registro(Chave))
            {
                string licenca = Path.Combine(Janela.Nova_pasta_de_trabalho(), "MemoDesc.license");
                Form_principal janela = Janela.Abrir();
                var abertas = Application.OpenForms.OfType<Form_ativacao>().ToList();
                try
                {
                    Janela.Chamar(janela, "toolStrip_ajuda_ativacao_Click", null, EventArgs.Empty);
                    Application.DoEvents();
                    Form_ativacao ativacao = Application.OpenForms.OfType<Form_ativacao>().Except(abertas).Single();
                    TextBox serial = Janela.Campo<TextBox>(ativacao, "textBox_serial");
                    Janela.Campo<TextBox>(ativacao, "textBox_email").Text = "cliente@exemplo.example";
                    Janela.Campo<TextBox>(ativacao, "textBox_codigo_aquisicao").Text = "AQ123";

                    // No WMI here: the code's own error path gives "0" for the disk and processor ids.
                    Assert.Matches(@"^\d+-\d+-\d+-\d+$", serial.Text);

                    Janela.Disparar(Janela.Campo<Button>(ativacao, "button_enviar_email"), "Click");
                    Assert.Equal("Falha na conexão", Janela.Campo<Label>(ativacao, "label_conexao").Text);

                    Janela.Escolher_arquivo(licenca);
                    Janela.Disparar(Janela.Campo<Button>(ativacao, "button_gerar_licenca"), "Click");
                    string[] linhas = File.ReadAllLines(licenca);
                    Assert.Contains("           Software: MemoDesc", linhas);
                    Assert.Contains(" E-mail do Cadastro: cliente@exemplo.example", linhas);
                    Assert.Contains("Código de aquisição: AQ123", linhas);
                    Assert.Contains("       Serial do HD: 0", linhas);
                    Assert.Contains("  ID do Processador: 0", linhas);
                    Assert.Contains("             Serial: " + serial.Text, linhas);
                    Assert.Equal("AQ123", Registry.CurrentUser.OpenSubKey(Chave).GetValue("Aquisicao"));
                }
                finally
                {
                    foreach (Form_ativacao f in Application.OpenForms.OfType<Form_ativacao>().Except(abertas).ToList())
                        f.Close();
                    Janela.Fechar(janela);
                }
            }
        }
    }
}
