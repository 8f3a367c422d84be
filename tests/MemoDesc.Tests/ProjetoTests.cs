using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MemoDesc.Tests
{
    public class ProjetoTests
    {
        static void Clicar(Form_principal janela, string item)
        {
            Janela.Campo<ToolStripItem>(janela, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Fills fields on several tabs: a text, a combo, a check and a transformer field.</summary>
        static void Preencher(Form_principal janela)
        {
            Janela.Campo<TextBox>(janela, "textBox_titulo").Text = "Obra teste";
            Janela.Campo<TextBox>(janela, "textBox_trafo_potencia_nonimal_01").Text = "500";
            Janela.Campo<TextBox>(janela, "textBox_concessionaria").Text = "Concessionária X";
            Janela.Campo<ComboBox>(janela, "comboBox_fornecimento_51_curva_tipo").SelectedIndex = 2;
            Janela.Campo<CheckBox>(janela, "checkBox_tp_raiz_de_tres_primario").Checked = true;
            // The legends are the last lines of the project file.
            Janela.Campo<TextBox>(janela, "textBox_coord_config_legenda_1").Text = "Legenda X";
        }

        static void Conferir(Form_principal janela)
        {
            Assert.Equal("Obra teste", Janela.Campo<TextBox>(janela, "textBox_titulo").Text);
            Assert.Equal("500", Janela.Campo<TextBox>(janela, "textBox_trafo_potencia_nonimal_01").Text);
            Assert.Equal("Concessionária X", Janela.Campo<TextBox>(janela, "textBox_concessionaria").Text);
            Assert.Equal(2, Janela.Campo<ComboBox>(janela, "comboBox_fornecimento_51_curva_tipo").SelectedIndex);
            Assert.True(Janela.Campo<CheckBox>(janela, "checkBox_tp_raiz_de_tres_primario").Checked);
            Assert.Equal("Legenda X", Janela.Campo<TextBox>(janela, "textBox_coord_config_legenda_1").Text);
            Assert.Equal("MemoDesc - Obra teste", janela.Text);
        }

        [Fact]
        public void Save_new_and_open_through_the_toolbar_keep_the_project_and_closing_clears_the_temp_folder()
        {
            Janela.Copiar_bancos();
            string pasta = Janela.Nova_pasta_de_trabalho();
            string tmdx = Path.Combine(pasta, "obra.tmdx");
            Form_principal janela = Janela.Abrir();
            try
            {
                Clicar(janela, "StripButton_novo");
                Preencher(janela);

                Janela.Escolher_arquivo(tmdx);
                Clicar(janela, "StripButton_salvar");

                using (ZipArchive zip = ZipFile.OpenRead(tmdx))
                {
                    var nomes = zip.Entries.Select(e => e.FullName).ToList();
                    Assert.Contains("projeto_memodesc.tmd", nomes);
                    Assert.Contains("observacoes.txt", nomes);
                }

                Clicar(janela, "StripButton_novo");
                Assert.Equal("", Janela.Campo<TextBox>(janela, "textBox_titulo").Text);
                Assert.NotEqual("500", Janela.Campo<TextBox>(janela, "textBox_trafo_potencia_nonimal_01").Text);

                Janela.Escolher_arquivo(tmdx);
                Clicar(janela, "StripButton_abrir");
                Conferir(janela);
            }
            finally
            {
                // Closing asks whether to save; answered No, the temp folders go.
                Janela.Fechar(janela);
            }
            Assert.False(Directory.Exists(Path.Combine(pasta, "C:/EvreRen/Temp")));
        }

        [Fact]
        public void A_failed_first_save_keeps_the_existing_file_and_the_next_save_works()
        {
            Janela.Copiar_bancos();
            string pasta = Janela.Nova_pasta_de_trabalho();
            string tmdx = Path.Combine(pasta, "obra.tmdx");
            File.WriteAllText(tmdx, "projeto anterior");
            Form_principal janela = Janela.Abrir();
            try
            {
                Clicar(janela, "StripButton_novo");
                Preencher(janela);
                // A temp folder already named after the chosen file stops the first save.
                string temp = Janela.Campo<string>(janela, "pasta_memodesc_temp");
                Directory.CreateDirectory(temp + "obra");

                Janela.Escolher_arquivo(tmdx);
                Clicar(janela, "StripButton_salvar");
                Assert.Equal("projeto anterior", File.ReadAllText(tmdx));

                string outro = Path.Combine(pasta, "obra2.tmdx");
                Janela.Escolher_arquivo(outro);
                Clicar(janela, "StripButton_salvar");
                Assert.True(Directory.Exists(temp + "obra2"));
                using (ZipArchive zip = ZipFile.OpenRead(outro))
                    Assert.Contains("projeto_memodesc.tmd", zip.Entries.Select(e => e.FullName));
            }
            finally
            {
                Janela.Fechar(janela);
            }
        }

        [Fact]
        public void Refused_open_corrupt_file_and_failed_New_leave_the_open_project_working()
        {
            string pasta = Janela.Nova_pasta_de_trabalho();
            string a = Path.Combine(pasta, "A.tmdx");
            string b = Path.Combine(pasta, "B.tmdx");
            Form_principal janela = CalculoTests.Estudo();
            try
            {
                string temp = Janela.Campo<string>(janela, "pasta_memodesc_temp");
                Janela.Escolher_arquivo(a);
                Clicar(janela, "StripButton_salvar");

                // "Não" to opening B over B's leftover folder keeps project A, and A's save
                // zips A's own folder.
                File.Copy(a, b);
                Directory.CreateDirectory(temp + "B/header");
                File.WriteAllText(temp + "B/header/b.png", "b");
                Janela.Responder_sim = false;
                Janela.Escolher_arquivo(b);
                Clicar(janela, "StripButton_abrir");
                Assert.Equal("A", Janela.Campo<string>(janela, "nome_projeto_tmdx"));
                Janela.Responder_sim = true;
                Janela.Escolher_arquivo(a);
                Clicar(janela, "StripButton_salvar");
                using (ZipArchive zip = ZipFile.OpenRead(a))
                    Assert.DoesNotContain("header/b.png", zip.Entries.Select(e => e.FullName));

                // A fuse-link index outside the catalogue (the line before the utility's name)
                // is a corrupt file: the code's message, and the tabs stay shown.
                string tmd = Path.Combine(pasta, "corrompido.tmd");
                using (ZipArchive zip = ZipFile.OpenRead(a))
                    zip.GetEntry("projeto_memodesc.tmd").ExtractToFile(tmd);
                var linhas = File.ReadAllLines(tmd).ToList();
                linhas[linhas.IndexOf("Concessionária Exemplo") - 1] = "999";
                File.WriteAllLines(tmd, linhas);
                Janela.Mensagens.Clear();
                Janela.Escolher_arquivo(tmd);
                Clicar(janela, "StripButton_abrir");
                Assert.Contains(Janela.Mensagens, m => m.StartsWith("Atenção"));
                Assert.True(Janela.Campo<TabControl>(janela, "tabControl").Visible);

                // A New that cannot make its folder shows Erro 00073, and the kept project still
                // recalculates on a tab change.
                File.WriteAllText(temp + "novo projeto", "");
                Janela.Mensagens.Clear();
                Clicar(janela, "StripButton_novo");
                Assert.Contains(Janela.Mensagens, m => m.StartsWith("Ops..."));
                Janela.Campo<TabControl>(janela, "tabControl").SelectedIndex = 1;
                Janela.Campo<TextBox>(janela, "textBox_trafo_potencia_nonimal_02").Text = "1500";
                Janela.Campo<TabControl>(janela, "tabControl").SelectedIndex = 2;
                Application.DoEvents();
                Assert.Equal(((1000 + 1500) / (13.8 * 1.73) * 10 * 1.1).ToString("#,##0.00"), Janela.Campo<TextBox>(janela, "textBox_rele_50_corrente").Text);
            }
            finally
            {
                Janela.Fechar(janela);
            }
        }

        [Fact]
        public void Failed_database_download_without_backup_merged_header_widths_and_a_shared_header_image_take_the_codes_paths()
        {
            Janela.Copiar_bancos();
            string pasta = Janela.Nova_pasta_de_trabalho();
            Form_principal janela = Janela.Abrir();
            try
            {
                // No database and no backup: the download-again message, no restore.
                string banco = Janela.Campo<string>(janela, "program_files_folder") + Janela.Campo<string>(janela, "path_db");
                File.Delete(banco);
                File.Delete(banco + "_bkp");
                Janela.Mensagens.Clear();
                Janela.Chamar(janela, "FileDownloadComplete_rele", null, null);
                Assert.Single(Janela.Mensagens);

                // Centre and right merged: the centre takes what the left leaves of 16,2 cm.
                Clicar(janela, "StripButton_novo");
                Clicar(janela, "StripButton_cabecalho");
                Form_cabecalho cabecalho = (Form_cabecalho)Application.OpenForms["Form_cabecalho"];
                Janela.Campo<CheckBox>(cabecalho, "checkBox_mesclar_2").Checked = true;
                Janela.Campo<TextBox>(cabecalho, "textBox_esquerdo").Text = "5,4";
                Janela.Campo<TextBox>(cabecalho, "textBox_esquerdo").Text = "7";
                Assert.Equal("9,2", Janela.Campo<TextBox>(cabecalho, "textBox_centro").Text);
                Assert.Equal("0", Janela.Campo<TextBox>(cabecalho, "textBox_direito").Text);

                // One image in the left and centre areas: the left taking another image, and the
                // left's Apagar, leave the file the centre shows.
                void Importar(string imagem, string area)
                {
                    Janela.Escolher_arquivo(Path.Combine(pasta, imagem));
                    Janela.Disparar(Janela.Campo<Button>(cabecalho, "button_imagem_" + area), "Click");
                }
                using (var imagem = new System.Drawing.Bitmap(20, 10))
                {
                    imagem.Save(Path.Combine(pasta, "logo.png"));
                    imagem.Save(Path.Combine(pasta, "outro.png"));
                }
                Janela.Campo<CheckBox>(cabecalho, "checkBox_imagem_esquerdo").Checked = true;
                Janela.Campo<CheckBox>(cabecalho, "checkBox_imagem_centro").Checked = true;
                Importar("logo.png", "esquerdo");
                Importar("logo.png", "centro");
                Importar("outro.png", "esquerdo");
                Assert.True(File.Exists(Janela.Campo<PictureBox>(cabecalho, "pictureBox_centro").ImageLocation));
                Importar("logo.png", "esquerdo");
                Janela.Disparar(Janela.Campo<Button>(cabecalho, "button_imagem_esquerdo_apagar"), "Click");
                Assert.Equal("logo.png", Janela.Campo<TextBox>(cabecalho, "textBox_centro_imagem_nome").Text);
                Assert.True(File.Exists(Janela.Campo<PictureBox>(cabecalho, "pictureBox_centro").ImageLocation));
                cabecalho.Close();
            }
            finally
            {
                Janela.Fechar(janela);
                Janela.Copiar_bancos();
            }
        }

        [Fact]
        public void Menu_items_take_the_code_paths_for_a_cancelled_dialog_and_an_empty_title()
        {
            Janela.Copiar_bancos();
            string pasta = Janela.Nova_pasta_de_trabalho();
            Form_principal janela = Janela.Abrir();
            try
            {
                TextBox titulo = Janela.Campo<TextBox>(janela, "textBox_titulo");
                Clicar(janela, "novoDocumento");
                Preencher(janela);

                // Cancelled Save: nothing written, the project keeps its unsaved folder.
                Janela.Escolher_arquivo(null);
                Clicar(janela, "salvarDocumento");
                Assert.Empty(Directory.GetFiles(pasta));
                Assert.Equal("novo projeto", Janela.Campo<string>(janela, "nome_projeto_tmdx"));

                // An empty title offers no file name; the name typed in the dialog is used.
                titulo.Text = "";
                string tmdx = Path.Combine(pasta, "sem titulo.tmdx");
                Janela.Escolher_arquivo(tmdx);
                Clicar(janela, "salvarDocumento");
                Assert.True(File.Exists(tmdx));
                Assert.Equal("MemoDesc - ", janela.Text);

                // Cancelled Open leaves the form as it was.
                titulo.Text = "Outro";
                Janela.Escolher_arquivo(null);
                Clicar(janela, "abrirDocumento");
                Assert.Equal("Outro", titulo.Text);

                Janela.Escolher_arquivo(tmdx);
                Clicar(janela, "abrirDocumento");
                Assert.Equal("", titulo.Text);
                Assert.Equal("Legenda X", Janela.Campo<TextBox>(janela, "textBox_coord_config_legenda_1").Text);
            }
            finally
            {
                Janela.Fechar(janela);
            }
        }

        [Fact]
        public void File_given_on_the_command_line_opens_at_start_and_a_bare_tmd_opens_too()
        {
            Janela.Copiar_bancos();
            string tmdx = Path.Combine(Janela.Nova_pasta_de_trabalho(), "obra.tmdx");
            Form_principal primeira = Janela.Abrir();
            try
            {
                Clicar(primeira, "StripButton_novo");
                Preencher(primeira);
                Janela.Escolher_arquivo(tmdx);
                Clicar(primeira, "StripButton_salvar");
            }
            finally
            {
                Janela.Fechar(primeira);
            }

            Form_principal janela = Janela.Abrir(tmdx);
            try
            {
                Conferir(janela);

                // The project file alone (.tmd), without the archive's other files.
                string tmd = Path.Combine(Path.GetDirectoryName(tmdx), "obra antiga.tmd");
                using (ZipArchive zip = ZipFile.OpenRead(tmdx))
                    zip.GetEntry("projeto_memodesc.tmd").ExtractToFile(tmd);
                Clicar(janela, "StripButton_novo");
                Janela.Escolher_arquivo(tmd);
                Clicar(janela, "StripButton_abrir");
                Conferir(janela);
            }
            finally
            {
                Janela.Fechar(janela);
            }
        }
    }
}
