using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MemoDesc.Tests
{
    public class AnexosTests
    {
        static string Imagem(string pasta, string nome)
        {
            string caminho = Path.Combine(pasta, nome);
            using (var bitmap = new Bitmap(40, 20))
                bitmap.Save(caminho, ImageFormat.Png);
            return caminho;
        }

        static void Clicar(Form_principal janela, string botao)
        {
            Janela.Disparar(Janela.Campo<Button>(janela, botao), "Click");
        }

        static void Escolher_e_clicar(Form_principal janela, string arquivo, string botao)
        {
            Janela.Escolher_arquivo(arquivo);
            Clicar(janela, botao);
        }

        /// <summary>Selects the tabs holding the control, as the user stands on its tab.</summary>
        static void Mostrar_aba(Control controle)
        {
            for (Control c = controle; c != null; c = c.Parent)
                if (c is TabPage aba)
                    ((TabControl)aba.Parent).SelectedTab = aba;
            Application.DoEvents();
        }

        [Fact]
        public void Attachments_are_copied_into_the_project_previewed_refused_when_repeated_and_deleted()
        {
            Janela.Copiar_bancos();
            string pasta = Janela.Nova_pasta_de_trabalho();
            string foto = Imagem(pasta, "foto.png");
            string diagrama = Imagem(pasta, "diagrama.png");
            string pdf = Path.Combine(pasta, "doc.pdf");
            File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");
            string projeto = Path.Combine(pasta, "C:/EvreRen/Temp/novo projeto");
            Form_principal janela = Janela.Abrir();
            try
            {
                Janela.Campo<ToolStripItem>(janela, "StripButton_novo").PerformClick();
                TextBox anexo_1 = Janela.Campo<TextBox>(janela, "textBox_anexos_caminho_01");
                TextBox anexo_2 = Janela.Campo<TextBox>(janela, "textBox_anexos_caminho_02");
                TextBox anexo_3 = Janela.Campo<TextBox>(janela, "textBox_anexos_caminho_03");
                // A slot's buttons work once its box is ticked, as a user does first.
                foreach (string caixa in new[] { "checkBox_anexos_01", "checkBox_anexos_02", "checkBox_anexos_03" })
                    Janela.Campo<CheckBox>(janela, caixa).Checked = true;

                Escolher_e_clicar(janela, foto, "button_anexos_buscar_01");
                Escolher_e_clicar(janela, pdf, "button_anexos_buscar_02");
                Escolher_e_clicar(janela, diagrama, "button_diagrama_imagem_outra");

                Assert.Equal("foto.png", anexo_1.Text);
                Assert.Equal("doc.pdf", anexo_2.Text);
                Assert.Equal("diagrama.png", Janela.Campo<TextBox>(janela, "textBox_diagrama_imagem_outra").Text);
                Assert.True(File.Exists(Path.Combine(projeto, "foto.png")));
                Assert.True(File.Exists(Path.Combine(projeto, "doc.pdf")));
                Assert.True(File.Exists(Path.Combine(projeto, "diagrama.png")));
                Assert.True(Janela.Campo<Button>(janela, "button_anexos_preview_01").Enabled);
                Assert.False(Janela.Campo<Button>(janela, "button_anexos_preview_02").Enabled);

                PictureBox previa = Janela.Campo<PictureBox>(janela, "pictureBox_anexos_preview");
                Mostrar_aba(previa);
                Clicar(janela, "button_anexos_preview_01");
                Assert.True(previa.Visible);
                // The picture shows the project's copy (40 x 20), not the box's error image.
                Assert.True(Janela.Esperar(() => previa.Image != null && previa.Image.Width == 40));

                // The same file name again, in another slot: refused with the code's message.
                Janela.Mensagens.Clear();
                Escolher_e_clicar(janela, diagrama, "button_anexos_buscar_03");
                Assert.Equal("", anexo_3.Text);
                Assert.Contains(Janela.Mensagens, m => m.StartsWith("Ops..."));

                Clicar(janela, "button_anexos_apagar_01");
                Assert.Equal("", anexo_1.Text);
                Assert.False(File.Exists(Path.Combine(projeto, "foto.png")));
            }
            finally
            {
                Janela.Fechar(janela);
            }
        }

        [Fact]
        public void Logo_observations_and_attachments_survive_save_and_open()
        {
            Janela.Copiar_bancos();
            string pasta = Janela.Nova_pasta_de_trabalho();
            string logo = Imagem(pasta, "logo.png");
            string foto = Imagem(pasta, "foto.png");
            string tmdx = Path.Combine(pasta, "obra.tmdx");
            Form_principal janela = Janela.Abrir();
            try
            {
                Janela.Campo<ToolStripItem>(janela, "StripButton_novo").PerformClick();
                TextBox nome_logo = Janela.Campo<TextBox>(janela, "textBox_logo");
                PictureBox figura = Janela.Campo<PictureBox>(janela, "Logo");
                RichTextBox observacoes = Janela.Campo<RichTextBox>(janela, "richTextBox_Observacoes_Observacoes");
                CheckBox acrescentar = Janela.Campo<CheckBox>(janela, "checkBox_Observacoes_acrescentar");

                Escolher_e_clicar(janela, logo, "button_logo");
                Assert.Equal("logo.png", nome_logo.Text);
                Assert.True(Janela.Esperar(() => figura.Image != null && figura.Image.Width == 40));
                Escolher_e_clicar(janela, foto, "button_anexos_buscar_01");
                acrescentar.Checked = true;
                observacoes.Text = "Primeira linha\nSegunda linha";
                observacoes.Select(0, 8);
                Clicar(janela, "button_Observacoes_Negrito");
                Assert.True(observacoes.SelectionFont.Bold);

                Janela.Escolher_arquivo(tmdx);
                Janela.Campo<ToolStripItem>(janela, "StripButton_salvar").PerformClick();
                Janela.Campo<ToolStripItem>(janela, "StripButton_novo").PerformClick();
                Assert.Equal("", nome_logo.Text);
                Assert.Equal("", observacoes.Text);
                Janela.Escolher_arquivo(tmdx);
                Janela.Campo<ToolStripItem>(janela, "StripButton_abrir").PerformClick();

                string projeto = Path.Combine(pasta, "C:/EvreRen/Temp/obra");
                Assert.Equal("logo.png", nome_logo.Text);
                Assert.True(Janela.Esperar(() => figura.Image != null && figura.Image.Width == 40));
                Assert.True(File.Exists(Path.Combine(projeto, "logo.png")));
                Assert.Equal("foto.png", Janela.Campo<TextBox>(janela, "textBox_anexos_caminho_01").Text);
                Assert.True(File.Exists(Path.Combine(projeto, "foto.png")));
                Assert.True(acrescentar.Checked);
                Assert.Equal("Primeira linha\nSegunda linha", observacoes.Text);

                // Deleting the logo removes the project's copy and clears the name.
                Clicar(janela, "button_logo_apagar");
                Assert.Equal("", nome_logo.Text);
                Assert.False(File.Exists(Path.Combine(projeto, "logo.png")));
            }
            finally
            {
                Janela.Fechar(janela);
            }
        }
    }
}
