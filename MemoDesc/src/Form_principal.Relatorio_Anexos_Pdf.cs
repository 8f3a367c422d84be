/*
 * Builds the annex files of a report in the temporary report folder `pasta_memodesc_temp_rel`,
 * guided by the state of the form's check boxes, radio buttons and combo boxes. For each annex
 * that is turned on, `anexos` first has `capa_anexo` write a cover PDF with a title. It then turns
 * the matching content into a file: chart and region images go through `CoordenogramaToPdf`, and
 * diagrams and user-chosen files go through `imagesToPdf`. `CoordenogramaToPdf` puts a chart
 * image, plus an optional legend page, into a MigraDoc document and renders it to both PDF and
 * RTF. `imagesToPdf` puts one image on a portrait page and scales it by its pixel size. The PNG
 * and JPEG inputs are read from disk, so they must already be in the temporary folders before
 * `anexos` runs, and every output uses a fixed file name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using PdfSharp.Pdf;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.RtfRendering;
using System.Data.SQLite;


namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        // Anexo do Relatorio com Coordenogramas
        private void anexos()
        {
            // Coordenogramas Graficos
            if (this.StripComboBox_graficos_relatorio.SelectedIndex == 0)
            {
                // Corrente
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma.pdf", "Coordenograma de Corrente");
                // `SelectedIndex` 0 gives a single current coordenograma from `coord.png`, with
                // its legend image as a second page. Each `capa_anexo` call comes just before its
                // content call, so covers and contents are written in pairs. An index of -1, or
                // above 3, gives no current chart at all.
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord.png", pasta_memodesc_temp_rel + @"coord_legenda.png", pasta_memodesc_temp_rel + @"coordenograma");
            }
            else
                if (this.StripComboBox_graficos_relatorio.SelectedIndex == 1)
            {
                // Corrente de Fase e de Neutro
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_fase.pdf", "Coordenograma de Corrente de Fase");
                // Index 1 splits the chart into phase and neutral. Each one gets its own cover,
                // image, legend and output base name.
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_fase.png", pasta_memodesc_temp_rel + @"coord_fase_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_fase");

                // The neutral annex is written after the phase annex, using the `coord_neutro`
                // image pair.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_neutro.pdf", "Coordenograma de Corrente de Neutro");
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_neutro.png", pasta_memodesc_temp_rel + @"coord_neutro_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_neutro");
            }
            else
                if (this.StripComboBox_graficos_relatorio.SelectedIndex == 2)
            {
                // Corrente de Consumo e de Geração
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_consumo.pdf", "Coordenograma de Corrente de Consumo");
                // Index 2 reads the same `coord.png`/`coord_legenda.png` pair as index 0, but
                // writes it under the `coordenograma_consumo` name.
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord.png", pasta_memodesc_temp_rel + @"coord_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_consumo");

                // Generation reads the `coord_paralelismo` image pair.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_geracao.pdf", "Coordenograma de Corrente de Geração");
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_paralelismo.png", pasta_memodesc_temp_rel + @"coord_paralelismo_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_geracao");
            }
            else
                if (this.StripComboBox_graficos_relatorio.SelectedIndex == 3)
            {
                // Corrente de Consumo e de Geração
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_consumo_fase.pdf", "Coordenograma de Corrente de Consumo de Fase");
                // Index 3 writes four annexes in a fixed order: consumption phase, consumption
                // neutral, generation phase, then generation neutral.
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_fase.png", pasta_memodesc_temp_rel + @"coord_fase_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_consumo_fase");

                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_consumo_neutro.pdf", "Coordenograma de Corrente de Consumo de Neutro");
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_neutro.png", pasta_memodesc_temp_rel + @"coord_neutro_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_consumo_neutro");

                // The generation annexes read the `coord_paralelismo_fase` and
                // `coord_paralelismo_neutro` image pairs.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_geracao_fase.pdf", "Coordenograma de Corrente de Geração de Fase");
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_paralelismo_fase.png", pasta_memodesc_temp_rel + @"coord_paralelismo_fase_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_geracao_fase");

                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_geracao_neutro.pdf", "Coordenograma de Corrente de Geração de Neutro");
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_paralelismo_neutro.png", pasta_memodesc_temp_rel + @"coord_paralelismo_neutro_legenda.png", pasta_memodesc_temp_rel + @"coordenograma_geracao_neutro");
            }

            // Tensões
            if (this.checkBox_rele_protecoes_27_TempoDefinido.Checked == true || this.checkBox_rele_protecoes_59_TempoDefinido.Checked == true)
            {
                // The voltage annex is written when either the 27 or the 59 definite-time box is
                // checked. Its legend argument is an empty string, which makes
                // `CoordenogramaToPdf` skip the legend page.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_tensao.pdf", "Coordenograma de Tensão");
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_tensoes.png", "", pasta_memodesc_temp_rel + @"coordenograma_tensao");
            }

            // Frequencia
            if (this.checkBox_rele_protecoes_81_TempoDefinido.Checked == true)
            {
                // The frequency annex depends only on the 81 definite-time box, and it also has no
                // legend page.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_frequencia.pdf", "Coordenograma de Frequência");
                CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_frequencia.png", "", pasta_memodesc_temp_rel + @"coordenograma_frequencia");
            }

            // Direcionais de Potência
            if (this.radioButton_Paralelismo_Geral_SemParalelismo.Checked == false)
            {
                // Everything in this block runs only when the no-paralleling radio button is not
                // checked. The power chart here is separate from the ANSI 32 region images further
                // down, so checking a 32 stage outputs both.
                if (this.checkBox_Paralelismo_ANSI_32_1.Checked == true || this.checkBox_Paralelismo_ANSI_32_2.Checked == true)
                {
                    capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_coordenograma_potencia.pdf", "Coordenograma Direcional de Potência");
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + @"coord_potencia.png", "", pasta_memodesc_temp_rel + @"coordenograma_potencia");
                }

                // Direcionais de Sobrecorrente Fase
                if (((this.checkBox_Paralelismo_ANSI_67_2_curva.Checked == true) || (this.checkBox_Paralelismo_ANSI_67_2_tdef.Checked == true))
                    && ((this.checkBox_Paralelismo_ANSI_67_1_curva.Checked == false) && (this.checkBox_Paralelismo_ANSI_67_1_tdef.Checked == false)))
                {
                    // Representação ANSI67
                    capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Fase");
                    // This branch runs when only stage 2 of 67 is on. It writes the un-suffixed
                    // cover with a title that has no direction. If only stage 1 is on, neither
                    // branch matches and no 67 region annex is written.
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_67_2.png", "", pasta_memodesc_temp_rel + @"representacao_ansi67_2");
                }
                else
                    if (((this.checkBox_Paralelismo_ANSI_67_2_curva.Checked == true) || (this.checkBox_Paralelismo_ANSI_67_2_tdef.Checked == true))
                    && ((this.checkBox_Paralelismo_ANSI_67_1_curva.Checked == true) || (this.checkBox_Paralelismo_ANSI_67_1_tdef.Checked == true)))
                {
                    // Direcionais 67 2 e 1
                    if (this.comboBox_Paralelismo_ANSI_67_2_direcao.SelectedIndex == 0)
                    {
                        // Representação ANSI67 2 e 1
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67_2.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Fase Sentido Concessionária (exportação)");
                    }
                    else
                        if (this.comboBox_Paralelismo_ANSI_67_2_direcao.SelectedIndex == 1)
                    {
                        // Both direction branches write the same cover file name; only the title
                        // text differs. If the direction index is neither 0 nor 1, no cover is
                        // written, but the image below is still converted.
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67_2.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Fase Sentido Consumidor (consumo)");
                    }
                    // The stage 2 region image is converted whatever the direction. Stage 1 then
                    // follows the same cover-then-image pattern, reading its own combo box.
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_67_2.png", "", pasta_memodesc_temp_rel + @"representacao_ansi67_2");
                    if (this.comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex == 0)
                    {
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67_1.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Fase Sentido Concessionária (exportação)");
                    }
                    else
                        if (this.comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex == 1)
                    {
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67_1.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Fase Sentido Consumidor (consumo)");
                    }
                    // Stage 1's image goes to `representacao_ansi67_1`, so both stages get
                    // separate outputs when both are on.
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_67_1.png", "", pasta_memodesc_temp_rel + @"representacao_ansi67_1");
                }


                // Direcionais de Sobrecorrente Neutro
                if (((this.checkBox_Paralelismo_ANSI_67N_2_curva.Checked == true) || (this.checkBox_Paralelismo_ANSI_67N_2_tdef.Checked == true))
                    && ((this.checkBox_Paralelismo_ANSI_67N_1_curva.Checked == false) && (this.checkBox_Paralelismo_ANSI_67N_1_tdef.Checked == false)))
                {
                    // Representação ANSI67N
                    capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67N.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Neutro");
                    // Neutral (67N) follows the same rules as phase 67: stage 2 alone gives one
                    // un-suffixed annex, and both stages together give two annexes with direction
                    // titles.
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_67N_2.png", "", pasta_memodesc_temp_rel + @"representacao_ansi67N_2");
                }
                else
                    if (((this.checkBox_Paralelismo_ANSI_67N_2_curva.Checked == true) || (this.checkBox_Paralelismo_ANSI_67N_2_tdef.Checked == true))
                    && ((this.checkBox_Paralelismo_ANSI_67N_1_curva.Checked == true) || (this.checkBox_Paralelismo_ANSI_67N_1_tdef.Checked == true)))
                {
                    // Direcionais 67N 2 e 1
                    if (this.comboBox_Paralelismo_ANSI_67N_2_direcao.SelectedIndex == 0)
                    {
                        // Representação ANSI67N 2 e 1
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67N_2.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Neutro Sentido Concessionária (exportação)");
                    }
                    else
                        if (this.comboBox_Paralelismo_ANSI_67N_2_direcao.SelectedIndex == 1)
                    {
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67N_2.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Neutro Sentido Consumidor (consumo)");
                    }
                    // The 67N stage 2 image is written whatever its direction index, and the stage
                    // 1 cover and image follow.
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_67N_2.png", "", pasta_memodesc_temp_rel + @"representacao_ansi67N_2");
                    if (this.comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex == 0)
                    {
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67N_1.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Neutro Sentido Concessionária (exportação)");
                    }
                    else
                        if (this.comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex == 1)
                    {
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi67N_1.pdf", "Representação da Região de Atuação de Sobrecorrente Direcional de Neutro Sentido Consumidor (consumo)");
                    }
                    // The 67N stage 1 region is written last. If stage 1 is on without stage 2, no
                    // 67N annex is written.
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_67N_1.png", "", pasta_memodesc_temp_rel + @"representacao_ansi67N_1");
                }


                // Direcionais de Potência
                if (((this.checkBox_Paralelismo_ANSI_32_1.Checked == true) && (this.checkBox_Paralelismo_ANSI_32_2.Checked == false)) || ((this.checkBox_Paralelismo_ANSI_32_1.Checked == false) && (this.checkBox_Paralelismo_ANSI_32_2.Checked == true)))
                {
                    // Representação ANSI32
                    capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi32.pdf", "Representação da Região de Atuação de Direcional de Potência");
                    // The condition is true when exactly one of the two 32 stages is checked. The
                    // ternary then picks the image of the stage that is checked, and the output
                    // keeps the un-suffixed name.
                    CoordenogramaToPdf(pasta_memodesc_temp_rel + (this.checkBox_Paralelismo_ANSI_32_1.Checked ? @"dir_32_1.png" : @"dir_32_2.png"), "", pasta_memodesc_temp_rel + @"representacao_ansi32");
                }
                else
                    if ((this.checkBox_Paralelismo_ANSI_32_1.Checked == true) && (this.checkBox_Paralelismo_ANSI_32_2.Checked == true))
                {
                    // Representação ANSI32 2 e 1
                    if (this.comboBox_ANSI_32_1_direcao.SelectedIndex == this.comboBox_ANSI_32_2_direcao.SelectedIndex)
                    {
                        // Direcional 1
                        capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi32.pdf", "Representação da Região de Atuação de Direcional de Potência");
                        // When both stages have the same direction index, only stage 1's image is
                        // written, under the un-suffixed name and with a title that has no
                        // direction.
                        CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_32_1.png", "", pasta_memodesc_temp_rel + @"representacao_ansi32");
                    }
                    else
                    {
                        // Direcionais 2 e 1
                        if (this.comboBox_ANSI_32_1_direcao.SelectedIndex == 0)
                        {
                            // When the directions differ, stage 1's cover title comes from its own
                            // direction and is followed by `dir_32_1.png`. Stage 2 then does the
                            // same with its own combo box.
                            capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi32_1.pdf", "Representação da Região de Atuação de Direcional de Potência Sentido Concessionária (exportação)");
                        }
                        else
                            if (this.comboBox_ANSI_32_1_direcao.SelectedIndex == 1)
                        {
                            capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi32_1.pdf", "Representação da Região de Atuação de Direcional de Potência Sentido Consumidor (consumo)");
                        }
                        CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_32_1.png", "", pasta_memodesc_temp_rel + @"representacao_ansi32_1");
                        if (this.comboBox_ANSI_32_2_direcao.SelectedIndex == 0)
                        {
                            capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi32_2.pdf", "Representação da Região de Atuação de Direcional de Potência Sentido Concessionária (exportação)");
                        }
                        else
                            if (this.comboBox_ANSI_32_2_direcao.SelectedIndex == 1)
                        {
                            capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_representacao_ansi32_2.pdf", "Representação da Região de Atuação de Direcional de Potência Sentido Consumidor (consumo)");
                        }
                        // Stage 2's image goes to `representacao_ansi32_2`, which is separate from
                        // stage 1's file.
                        CoordenogramaToPdf(pasta_memodesc_temp_rel + @"dir_32_2.png", "", pasta_memodesc_temp_rel + @"representacao_ansi32_2");
                    }
                }
            }

            // Diagrama Funcional
            if (this.checkBox_diagrama_funcional_acrescentar.Checked == true)
            {
                // The cover is written before the content is chosen. If the chosen file turns out
                // to be a PDF, the cover is the only output of this annex.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_diagrama_funcional.pdf", "Diagrama Funcional");
                if ((this.radioButton_diagrama_imagem_01.Checked == true) || (this.radioButton_diagrama_imagem_02.Checked == true))
                {
                    // Either preset radio button uses `diagrama_funcional.jpeg`, which is already
                    // in the temporary report folder.
                    imagesToPdf(pasta_memodesc_temp_rel + @"diagrama_funcional.jpeg", pasta_memodesc_temp_rel + @"diagrama_funcional.pdf");
                }
                else
                {
                    // The text starts as the file name exactly as typed, and the loop below turns
                    // it into its extension.
                    string sTextoExibir1 = this.textBox_diagrama_imagem_outra.Text;

                    // Each pass removes everything up to and including the first dot, so the text
                    // after the last dot is what remains. For example, `planta.v2.pdf` becomes
                    // `v2.pdf` and then `pdf`. A name with no dot stays whole. The 9999 limit only
                    // caps the number of passes.
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    // The comparison is exact and case-sensitive. Only the text `pdf` skips
                    // conversion here; every other extension, including `PDF`, goes to
                    // `imagesToPdf`.
                    if (sTextoExibir1 != "pdf")
                    {
                        // The source path is the project folder inside `pasta_memodesc_temp`
                        // joined with the name as typed, so the text box must hold a name relative
                        // to that folder.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_diagrama_imagem_outra.Text, pasta_memodesc_temp_rel + @"diagrama_funcional.pdf");
                    }
                }
            }

            // Diagrama Unifilar
            if (this.checkBox_diagrama_unifilar_acrescentar.Checked == true)
            {
                // The single-line diagram follows the same shape as the functional diagram. The
                // only difference is that the preset choices go through `UnifilarToPdf` instead of
                // `imagesToPdf`.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_diagrama_unifilar.pdf", "Diagrama Unifilar");
                if ((this.radioButton_diagrama_unifilar_imagem_01.Checked == true) || (this.radioButton_diagrama_unifilar_imagem_02.Checked == true))
                {
                    // The preset single-line image is read from `diagrama_unifilar.jpeg` in the
                    // temporary report folder.
                    UnifilarToPdf(pasta_memodesc_temp_rel + @"diagrama_unifilar.jpeg", pasta_memodesc_temp_rel + @"diagrama_unifilar.pdf");
                }
                else
                {
                    // For a user-chosen file, the extension is found the same way as for the
                    // functional diagram: keep only the text after the last dot.
                    string sTextoExibir1 = this.textBox_diagrama_unifilar_imagem_outra.Text;

                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // A non-PDF file is converted into `diagrama_unifilar.pdf` with
                        // `imagesToPdf`, using the same path rule as above.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_diagrama_unifilar_imagem_outra.Text, pasta_memodesc_temp_rel + @"diagrama_unifilar.pdf");
                    }
                }
            }


            // Anexo 01
            if (this.checkBox_anexos_01.Checked == true)
            {
                // The cover title is whatever the user typed, and it may be empty. The cover is
                // always written when the box is checked, even if the path is empty.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_01.pdf", this.textBox_anexos_titulo_01.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_01.Text;

                // An empty path skips content conversion, so the annex is just its cover page.
                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        // Only the extension after the last dot remains. For example, `foto.jpg`
                        // becomes `jpg` and is converted below.
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // The output name is numbered to match the annex slot: `anexo01.pdf`.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_anexos_caminho_01.Text, pasta_memodesc_temp_rel + @"anexo01.pdf");
                    }
                }
            }

            // Anexo 02
            if (this.checkBox_anexos_02.Checked == true)
            {
                // Annexes 02 to 08 repeat the annex 01 steps, each with its own numbered check
                // box, title box, path box, cover file and output file.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_02.pdf", this.textBox_anexos_titulo_02.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_02.Text;

                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }

                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // Slot 02 writes `anexo02.pdf`.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_anexos_caminho_02.Text, pasta_memodesc_temp_rel + @"anexo02.pdf");
                    }
                }
            }

            // Anexo 03
            if (this.checkBox_anexos_03.Checked == true)
            {
                // Slot 03 follows the same cover, empty-path and extension rules.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_03.pdf", this.textBox_anexos_titulo_03.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_03.Text;

                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // Slot 03 writes `anexo03.pdf`.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_anexos_caminho_03.Text, pasta_memodesc_temp_rel + @"anexo03.pdf");
                    }
                }
            }

            // Anexo 04
            if (this.checkBox_anexos_04.Checked == true)
            {
                // Slot 04 follows the same cover, empty-path and extension rules.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_04.pdf", this.textBox_anexos_titulo_04.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_04.Text;

                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // Slot 04 writes `anexo04.pdf`.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_anexos_caminho_04.Text, pasta_memodesc_temp_rel + @"anexo04.pdf");
                    }
                }
            }

            // Anexo 05
            if (this.checkBox_anexos_05.Checked == true)
            {
                // Slot 05 follows the same cover, empty-path and extension rules.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_05.pdf", this.textBox_anexos_titulo_05.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_05.Text;

                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // Slot 05 writes `anexo05.pdf`.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_anexos_caminho_05.Text, pasta_memodesc_temp_rel + @"anexo05.pdf");
                    }
                }
            }

            // Anexo 06
            if (this.checkBox_anexos_06.Checked == true)
            {
                // Slot 06 follows the same cover, empty-path and extension rules.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_06.pdf", this.textBox_anexos_titulo_06.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_06.Text;

                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // Slot 06 writes `anexo06.pdf`.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_anexos_caminho_06.Text, pasta_memodesc_temp_rel + @"anexo06.pdf");
                    }
                }
            }

            // Anexo 07
            if (this.checkBox_anexos_07.Checked == true)
            {
                // Slot 07 follows the same cover, empty-path and extension rules.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_07.pdf", this.textBox_anexos_titulo_07.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_07.Text;

                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }

                    if (sTextoExibir1 != "pdf")
                    {
                        // Slot 07 writes `anexo07.pdf`.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + "/" + this.textBox_anexos_caminho_07.Text, pasta_memodesc_temp_rel + @"anexo07.pdf");
                    }
                }
            }

            // Anexo 08
            if (this.checkBox_anexos_08.Checked == true)
            {
                // Slot 08 is the last slot and follows the same rules.
                capa_anexo(pasta_memodesc_temp_rel + @"capa_anexo_08.pdf", this.textBox_anexos_titulo_08.Text);
                string sTextoExibir1 = this.textBox_anexos_caminho_08.Text;

                if (sTextoExibir1 != "")
                {
                    for (int i = 0; i < 9999; i++)
                    {
                        int pos1 = sTextoExibir1.IndexOf(".");

                        if (pos1 == -1)
                        {
                            break;
                        }
                        sTextoExibir1 = sTextoExibir1.Remove(0, pos1+1);
                    }
                    if (sTextoExibir1 != "pdf")
                    {
                        // Slot 08 writes `anexo08.pdf`. The separator here is a verbatim `"/"`,
                        // which is the same string as in the other slots.
                        imagesToPdf(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + this.textBox_anexos_caminho_08.Text, pasta_memodesc_temp_rel + @"anexo08.pdf");
                    }
                }
            }
        }
        /// <summary>
        /// `CoordenogramaToPdf` renders one chart image, plus an optional legend image on its own
        /// page, to two files: `pdfName + ".pdf"` and `pdfName + ".rtf"`. For this reason callers
        /// pass `pdfName` without an extension. An empty `legenda` means there is no legend page.
        /// </summary>
        private void CoordenogramaToPdf(string images, string legenda, string pdfName)
        {


            Document document = new Document();
            // The document uses CMYK colour, and the title in its properties is the output base
            // name.
            document.UseCmykColor = true;
            document.Info.Title = pdfName;
            document.Info.Author = "MemoDesc - EvreRen";

            // The orientation is set on the section's page setup; MigraDoc 6 refuses changes to
            // the document's DefaultPageSetup.
            Section section = document.AddSection();
            // The landscape radio button controls the page orientation, the margins and the image
            // widths further down. All three checks read the same button, so they always agree.
            if (this.radioButton_relatorio_orientacao_coordenogramas_horizontal.Checked == true)
            {
                section.PageSetup.Orientation = MigraDoc.DocumentObjectModel.Orientation.Landscape;
            }
            else
            {
                section.PageSetup.Orientation = MigraDoc.DocumentObjectModel.Orientation.Portrait;
            }

            if (this.radioButton_relatorio_orientacao_coordenogramas_horizontal.Checked == true)
            {
                // Landscape keeps a 3 cm top margin, but uses 1 cm on the other sides to leave
                // room for the 27 cm image width.
                section.PageSetup.TopMargin = "3cm";
                section.PageSetup.LeftMargin = "1cm";
                section.PageSetup.BottomMargin = "1cm";
                section.PageSetup.RightMargin = "1cm";
            }
            else
            {
                // Portrait uses 3 cm top and left margins and 2 cm bottom and right margins, the
                // same as `imagesToPdf`.
                section.PageSetup.TopMargin = "3cm";
                section.PageSetup.LeftMargin = "3cm";
                section.PageSetup.BottomMargin = "2cm";
                section.PageSetup.RightMargin = "2cm";
            }

            // An empty paragraph is added to the section first, and the image is placed after it.
            Paragraph paragraph2 = section.AddParagraph();
            MigraDoc.DocumentObjectModel.Shapes.Image image = section.AddImage(images);
            image.Left = ShapePosition.Center;
            // Loading the file with `System.Drawing` throws if the file is missing or is not a
            // readable image, so a bad path stops the method here. The image object is released at
            // once, since only the load matters.
            System.Drawing.Image imagem = System.Drawing.Image.FromFile(images);
            imagem.Dispose();

            if (this.radioButton_relatorio_orientacao_coordenogramas_horizontal.Checked == true)
            {
                // Only the width is set, to 27 cm in landscape or 16.25 cm in portrait.
                image.Width = "27cm";
            }
            else
            {
                image.Width = "16.25cm";
            }


            PdfDocumentRenderer pdfRenderer;
            RtfDocumentRenderer rtfRenderer;

            if (legenda != "")
            {
                // The page break sends the legend to a second page. `LastSection` is the same
                // section as `section`, because the document has only one.
                document.LastSection.AddPageBreak();
                MigraDoc.DocumentObjectModel.Shapes.Image image2 = section.AddImage(legenda);
                image2.Left = ShapePosition.Center;
                // The legend file is checked the same way as the chart, so a missing legend throws
                // before anything is rendered.
                System.Drawing.Image imagem2 = System.Drawing.Image.FromFile(legenda);
                imagem2.Dispose();

                if (this.radioButton_relatorio_orientacao_coordenogramas_horizontal.Checked == true)
                {
                    // The legend gets the same width rule as the chart.
                    image2.Width = "27cm";
                }
                else
                {
                    image2.Width = "16.25cm";
                }
            }

            // The PDF is rendered in memory from the finished document and then saved next to the
            // base name. Any page breaks and images must be added before this point.
            pdfRenderer = new PdfDocumentRenderer();
            pdfRenderer.Document = document;

            pdfRenderer.RenderDocument();
            pdfRenderer.PdfDocument.Save(pdfName + ".pdf");

            // The same document is rendered a second time into an RTF file with the same base
            // name.
            rtfRenderer = new RtfDocumentRenderer();

            rtfRenderer.Render(document, pdfName + ".rtf", null);
        }
        /// <summary>
        /// `imagesToPdf` writes one image on a page with portrait-style margins and saves it to
        /// `pdfName` exactly as given. Unlike `CoordenogramaToPdf`, callers pass the full name with
        /// `.pdf`, and no RTF file is produced.
        /// </summary>
        private void imagesToPdf(string images, string pdfName)
        {
            Document document = new Document();
            document.UseCmykColor = true;
            document.Info.Title = pdfName;
            document.Info.Author = "MemoDesc - EvreRen";

            Section section = document.AddSection();
            section.PageSetup.TopMargin = "3cm";
            section.PageSetup.LeftMargin = "3cm";
            section.PageSetup.BottomMargin = "2cm";
            section.PageSetup.RightMargin = "2cm";

            Paragraph paragraph2 = section.AddParagraph();
            MigraDoc.DocumentObjectModel.Shapes.Image image = section.AddImage(images);
            image.Left = ShapePosition.Center;

            // The image is opened with `System.Drawing` to read its pixel size for the scaling
            // rules below. This also throws if the file is missing or unreadable.
            System.Drawing.Image imagem = System.Drawing.Image.FromFile(images);
            // The pixel counts are compared with MigraDoc `Unit` values, which become numbers of
            // points: 16.25 cm is about 460.6 and 13 cm is about 368.5. For example, 1200×800 sets
            // the width to 16.25 cm, and 600×300 also sets the width. A 400×500 image sets the
            // height to 16.25 cm. A 300×200 image gets no size set.
            if (imagem.Width > Unit.FromCentimeter(16.25))
            {
                if (imagem.Height > Unit.FromCentimeter(16.25))
                {
                    // When both sides are over the limit, the longer side is the one set to 16.25
                    // cm. A square image has its height set.
                    if (imagem.Width > imagem.Height)
                    {
                        image.Width = "16.25cm";
                    }
                    else
                    {
                        image.Height = "16.25cm";
                    }
                }
                else
                {
                    image.Width = "16.25cm";
                }
            }
            else
            {
                // Narrow images are tested against 13 cm, but their height is set to 16.25 cm.
                if (imagem.Height > Unit.FromCentimeter(13))
                {
                    image.Height = "16.25cm";
                }
            }
            // The image is disposed once its size has been read, which releases the file before
            // rendering.
            imagem.Dispose();

            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer();
            pdfRenderer.Document = document;

            pdfRenderer.RenderDocument();
            // The rendered PDF is saved under `pdfName` as given.
            pdfRenderer.PdfDocument.Save(pdfName);
        }

    }
}
