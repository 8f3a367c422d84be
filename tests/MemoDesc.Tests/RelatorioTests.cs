using System;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace MemoDesc.Tests
{
    /// <summary>
    /// "Gerar relatório" from the toolbar, to the report window (Form_relatorio) and its saves.
    /// The study is the one of CalculoTests: 13.8 kV, 2000 kW, fp 0.92, Icc 5000 A, transformers
    /// of 1000 and 750 kVA, relay Exemplo A / Modelo A1 / 5 A with 51 1.20 x demand current (91.06 A)
    /// DT 0.10, 50 1.10 x inrush, 51N 0.30 x 51, 50N 0.20 x 50; RTC 50. The report's text is
    /// read from its RTF, which MigraDoc writes from the same document as the PDF.
    /// </summary>
    public class RelatorioTests
    {
        public RelatorioTests()
        {
            // As Program.Main: PDFsharp finds no fonts by itself here.
            if (PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        }

        static void Digitar(Form_principal j, string caixa, string texto)
        {
            TextBox t = Janela.Campo<TextBox>(j, caixa);
            t.Text = texto;
            Janela.Disparar(t, "Leave");
        }

        static void Escolher(Form_principal j, string combo, object item)
        {
            ComboBox c = Janela.Campo<ComboBox>(j, combo);
            c.SelectedIndex = item is int ? (int)item : c.Items.IndexOf(item);
            Application.DoEvents();
        }

        static void Marcar(Form_principal j, string caixa)
        {
            Janela.Campo<CheckBox>(j, caixa).Checked = true;
            Application.DoEvents();
        }

        static void Aba(Form_principal j, int indice)
        {
            Janela.Campo<TabControl>(j, "tabControl").SelectedIndex = indice;
            Application.DoEvents();
        }

        static void Gerar_relatorio(Form_principal j)
        {
            // From the first tab, as a user does after filling the project in.
            Aba(j, 0);
            Janela.Campo<ToolStripItem>(j, "StripButton_relatorio").PerformClick();
            Application.DoEvents();
        }

        /// <summary>The study of CalculoTests, in a new working folder, with a title, a company and a utility name.</summary>
        static Form_principal Estudo()
        {
            Janela.Nova_pasta_de_trabalho();
            Form_principal j = CalculoTests.Estudo();
            Aba(j, 0);
            Digitar(j, "textBox_titulo", "Obra do relatorio");
            Digitar(j, "textBox_ascessante_empresa", "Empresa Teste Ltda");
            Aba(j, 1);
            Digitar(j, "textBox_concessionaria", "Concessionaria Teste");
            return j;
        }

        /// <summary>Image objects on the pages of a PDF: the charts of the annexes.</summary>
        static int Imagens(string arquivo)
        {
            int n = 0;
            using (PdfDocument pdf = PdfReader.Open(arquivo, PdfDocumentOpenMode.Import))
                foreach (PdfPage pagina in pdf.Pages)
                {
                    PdfDictionary objetos = pagina.Elements.GetDictionary("/Resources")?.Elements.GetDictionary("/XObject");
                    if (objetos != null)
                        foreach (string nome in objetos.Elements.Keys)
                            if (objetos.Elements.GetDictionary(nome)?.Elements.GetName("/Subtype") == "/Image")
                                n++;
                }
            return n;
        }

        [Fact]
        public void Report_holds_the_typed_values_settings_header_and_chart_and_its_window_saves_the_pdf_the_rtf_and_the_page_setup()
        {
            Form_principal j = Estudo();
            string pasta = Environment.CurrentDirectory;
            try
            {
                // Header through Relatório > Cabeçalho..., applied.
                Janela.Campo<ToolStripItem>(j, "StripButton_cabecalho").PerformClick();
                Application.DoEvents();
                Form_cabecalho cabecalho = (Form_cabecalho)Application.OpenForms["Form_cabecalho"];
                Janela.Campo<RichTextBox>(cabecalho, "richTextBox_lado_esq").Text = "Cabecalho do teste";
                Janela.Disparar(Janela.Campo<Button>(cabecalho, "button1"), "Click");
                Assert.True(cabecalho.IsDisposed);

                string pdf = Path.Combine(pasta, "salvo.pdf");
                string rtf = Path.Combine(pasta, "salvo.rtf");
                string page_setup = @"Software\Microsoft\Internet Explorer\PageSetup";
                using (Janela.Guardar_registro(page_setup))
                using (Janela.Ao_abrir<Form_relatorio>(f =>
                {
                    Janela.Escolher_arquivo(pdf);
                    Janela.Campo<ToolStripItem>(f, "toolStripButton_Salvar_PDF").PerformClick();
                    Janela.Campo<ToolStripComboBox>(f, "toolStripComboBox_export_RTF").SelectedItem = "Memorial Descritivo";
                    Janela.Escolher_arquivo(rtf);
                    Janela.Campo<ToolStripItem>(f, "Button_export_DOC").PerformClick();
                    // The PDF view has no HTML document to copy: the copy reports it.
                    Janela.Campo<ToolStripItem>(f, "Button_export_Copiar").PerformClick();
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey(page_setup).Close();
                    Janela.Chamar(f, "IESetupFooter");
                    using (Microsoft.Win32.RegistryKey chave = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(page_setup))
                        Assert.Equal(new object[] { "", "", "0.78740" }, new[] { chave.GetValue("header"), chave.GetValue("footer"), chave.GetValue("margin_top") });
                }))
                    Gerar_relatorio(j);

                Assert.DoesNotContain(Janela.Mensagens, m => m.StartsWith("Falha") || m.StartsWith("Ao_abrir"));
                Assert.Contains(Janela.Mensagens, m => m.StartsWith("Copiar..."));
                // The chart of the single-chart annex and its legend.
                Assert.Equal(2, Imagens(pdf));
                string texto = File.ReadAllText(rtf);
                Assert.Contains("Obra do relatorio", texto);
                Assert.Contains("Empresa Teste Ltda", texto);
                Assert.Contains("Concessionaria Teste", texto);
                Assert.Contains("Cabecalho do teste", texto);
                // With no activation record the program runs in demo mode: chapters 7 and 9 carry
                // their headings without the settings, and every page the demo footer. The settings
                // stay on the relay tab.
                Assert.Contains("7 - AJUSTES DE PROTE", texto);
                Assert.Contains("9 - TABELA DE AJUSTE", texto);
                Assert.DoesNotContain("1,20 x In Demanda", texto);
                Assert.Contains("software MemoDesc em vers", texto);
                Assert.Equal("109,27", Janela.Campo<TextBox>(j, "textBox_rele_51_curva_corrente").Text);
                Assert.Equal("806,32", Janela.Campo<TextBox>(j, "textBox_rele_50_corrente").Text);
            }
            finally { Janela.Fechar(j); }
        }

        [Fact]
        public void With_paralleling_the_report_adds_the_directional_settings_and_their_charts()
        {
            Form_principal j = Estudo();
            try
            {
                CalculoTests.Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_32_1");
                Escolher(j, "comboBox_ANSI_32_1_calculo_origem", "Demanda Contratada");
                Escolher(j, "comboBox_ANSI_32_1_wp", "0,10");
                Digitar(j, "textBox_ANSI_32_1_retardo", "2");
                Marcar(j, "checkBox_Paralelismo_ANSI_67_2_curva");
                Escolher(j, "comboBox_ANSI_67_2_curva_calculo_origem", "Nominal Total dos Geradores");
                Escolher(j, "comboBox_Paralelismo_ANSI_67_2_ip", "1,00");
                Escolher(j, "comboBox_Paralelismo_ANSI_67_2_curva", 0);
                Digitar(j, "textBox_Paralelismo_ANSI_67_2_dt", "0,2");
                Digitar(j, "textBox_Paralelismo_ANSI_67_2_amt", "45");
                // Phase and neutral charts, consumption and generation, each on its own page.
                Janela.Campo<ToolStripComboBox>(j, "StripComboBox_graficos_relatorio").SelectedIndex = 3;

                string texto = null;
                int imagens = 0;
                // The window deletes the report folder when it closes, so it is read while open.
                using (Janela.Ao_abrir<Form_relatorio>(f =>
                {
                    string rel = Path.Combine(Environment.CurrentDirectory, "C:/EvreRen/Temp/rel/");
                    texto = File.ReadAllText(rel + "MemoDesc.rtf");
                    imagens = Imagens(rel + "Memorial Descritivo.pdf");
                }))
                    Gerar_relatorio(j);

                Assert.DoesNotContain(Janela.Mensagens, m => m.StartsWith("Falha") || m.StartsWith("Ao_abrir"));
                // Demo mode: chapter 7 names the directional protections without their settings;
                // 2000 kW x 0.10 and 2 x 500 kVA / (13.8 kV x 1.73) = 41.89 A stay on the tab.
                Assert.Contains("DIRECIONAL DE POT", texto);
                Assert.Contains("SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67)", texto);
                Assert.DoesNotContain("Tempo definido: 2,00 s", texto);
                Assert.Equal("200,000", Janela.Campo<TextBox>(j, "textBox_ANSI_32_1_wp").Text);
                Assert.Equal("41,89", Janela.Campo<TextBox>(j, "textBox_Paralelismo_ANSI_67_2_ip").Text);
                // 4 current charts with their legends, the power chart, the 67 and 32 diagrams.
                Assert.Equal(11, imagens);
            }
            finally { Janela.Fechar(j); }
        }

        /// <summary>
        /// One chapter as the report builds it (its styles, then the chapter into the document's
        /// section), read from its RTF.
        /// </summary>
        static string Capitulo(Form_principal j, string conteudo)
        {
            var documento = new MigraDoc.DocumentObjectModel.Document();
            Janela.Chamar(j, "DefineStyles", documento);
            documento.AddSection();
            Janela.Chamar(j, conteudo, documento);
            string arquivo = Path.Combine(Environment.CurrentDirectory, conteudo + ".rtf");
            new MigraDoc.RtfRendering.RtfDocumentRenderer().Render(documento, arquivo, null);
            return File.ReadAllText(arquivo);
        }

        [Fact]
        public void Report_chapters_list_the_functions_in_use_once_each_and_the_menu_report_clears_the_CT_errors()
        {
            Form_principal j = Estudo();
            try
            {
                // Chapter 3 of a one-transformer study prints the inrush note once.
                Escolher(j, "comboBox_trafo_qtd", "1");
                Assert.Equal(1, Capitulo(j, "Conteudo_Item_3").Split(new[] { "Obs.: Caso n" }, StringSplitOptions.None).Length - 1);

                // A CT error fixed before a report from the menu: chapter 6 says the CT suits.
                Marcar(j, "checkBox_rele_rtc_alterar");
                Digitar(j, "textBox_rele_rtc", "10");
                Aba(j, 5);
                Assert.True(Janela.Campo<bool>(j, "erro_relacao_tc"));
                Aba(j, 1);
                Digitar(j, "textBox_rele_rtc", "50");
                bool aberto = false;
                using (Janela.Ao_abrir<Form_relatorio>(f => aberto = true))
                {
                    Aba(j, 0);
                    Janela.Campo<ToolStripItem>(j, "gerarRelatório").PerformClick();
                    Application.DoEvents();
                }
                Assert.True(aberto);
                Assert.Contains("poderemos utiliza-lo", Capitulo(j, "Conteudo_Item_6"));

                // 67V is listed by its own checkbox, not by 51V's.
                CalculoTests.Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_51V");
                string capitulo5 = Capitulo(j, "Conteudo_Item_5");
                Assert.Contains("51V", capitulo5);
                Assert.DoesNotContain("67V", capitulo5);
                Janela.Campo<CheckBox>(j, "checkBox_Paralelismo_ANSI_51V").Checked = false;
                Marcar(j, "checkBox_Paralelismo_ANSI_67V");
                Assert.Contains("67V", Capitulo(j, "Conteudo_Item_5"));

                // 50N is taken over by the 67N stage 1 in chapters 5 and 7, not by the phase 67 one.
                Marcar(j, "checkBox_Paralelismo_ANSI_67_1_tdef");
                Assert.Contains("50N", Capitulo(j, "Conteudo_Item_5"));
                Assert.Contains("ANSI 50N - sobrecorrente", Capitulo(j, "Conteudo_Item_7"));
                Marcar(j, "checkBox_Paralelismo_ANSI_67N_1_tdef");
                Assert.DoesNotContain("50N", Capitulo(j, "Conteudo_Item_5"));
                Assert.DoesNotContain("ANSI 50N - sobrecorrente", Capitulo(j, "Conteudo_Item_7"));
            }
            finally { Janela.Fechar(j); }
        }

        /// <summary>A PDF of the given number of pages, each the given width in points.</summary>
        static string Pdf(string nome, int paginas, double largura)
        {
            string caminho = Path.Combine(Environment.CurrentDirectory, nome);
            using (PdfDocument pdf = new PdfDocument())
            {
                for (int i = 0; i < paginas; i++)
                    pdf.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(largura);
                pdf.Save(caminho);
            }
            return caminho;
        }

        [Fact]
        public void A_pdf_diagram_and_a_pdf_attachment_are_joined_each_right_after_its_cover()
        {
            Form_principal j = Estudo();
            try
            {
                Marcar(j, "checkBox_diagrama_funcional_acrescentar");
                Janela.Escolher_arquivo(Pdf("diagrama.pdf", 1, 300));
                Janela.Disparar(Janela.Campo<Button>(j, "button_diagrama_imagem_outra"), "Click");
                Marcar(j, "checkBox_anexos_01");
                Janela.Escolher_arquivo(Pdf("planta.pdf", 2, 200));
                Janela.Disparar(Janela.Campo<Button>(j, "button_anexos_buscar_01"), "Click");
                double[] larguras = null;

                using (Janela.Ao_abrir<Form_relatorio>(f =>
                {
                    using (PdfDocument pdf = PdfReader.Open("C:/EvreRen/Temp/rel/Memorial Descritivo.pdf", PdfDocumentOpenMode.Import))
                    {
                        larguras = new double[5];
                        for (int i = 0; i < 5; i++)
                            larguras[i] = Math.Round(pdf.Pages[pdf.PageCount - 5 + i].Width.Point);
                    }
                }))
                    Gerar_relatorio(j);

                // Diagram cover, the diagram, attachment cover, the attachment's 2 pages.
                Assert.NotEqual(300, larguras[0]);
                Assert.Equal(300, larguras[1]);
                Assert.NotEqual(200, larguras[2]);
                Assert.Equal(new double[] { 200, 200 }, new[] { larguras[3], larguras[4] });
            }
            finally { Janela.Fechar(j); }
        }

        [Fact]
        public void A_relay_setting_out_of_range_and_corrected_before_the_report_does_not_fail_it()
        {
            Form_principal j = Estudo();
            try
            {
                // 0.20 x 109.27 A = 21.85 A is below the relay's 25 A: the relay tab warns.
                Aba(j, 2);
                Escolher(j, "comboBox_rele_51N_curva_ajuste", "0,20");
                Escolher(j, "comboBox_rele_51N_curva_ajuste", "0,30");
                bool aberto = false;

                using (Janela.Ao_abrir<Form_relatorio>(f => aberto = true))
                    Gerar_relatorio(j);

                Assert.True(aberto);
            }
            finally { Janela.Fechar(j); }
        }

        [Fact]
        public void An_empty_required_field_fails_the_report_with_the_codes_message_and_opens_no_window()
        {
            Form_principal j = Estudo();
            try
            {
                // The dial of the 51 erased, then the toolbar button, which takes no focus, so the
                // box's Leave (that writes "0" into an empty box) does not run.
                Aba(j, 2);
                Janela.Campo<TextBox>(j, "textBox_rele_51_curva_dt").Text = "";
                bool aberto = false;
                Janela.Mensagens.Clear();

                using (Janela.Ao_abrir<Form_relatorio>(f => aberto = true))
                    Gerar_relatorio(j);

                Assert.False(aberto);
                Assert.Contains(Janela.Mensagens, m => m.StartsWith("Falha no relatório"));
                Assert.False(File.Exists("C:/EvreRen/Temp/rel/Memorial Descritivo.pdf"));
            }
            finally { Janela.Fechar(j); }
        }
    }
}
