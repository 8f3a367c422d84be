using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MemoDesc.Properties;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace MemoDesc
{
    public partial class Form_principal
    {
        /// <summary>
        /// Joins the parts of the report in the order the code implies: the images anexos() reads
        /// from pasta_memodesc_temp_rel, the document (pdf()), the annexes (anexos()), then every
        /// PDF of this run merged, in the order written, into the file the report window shows.
        /// </summary>
        private void abrir_relatorio()
        {
            // Correntes: the separated charts the report combo asked for, each with its legend.
            calcula_coordenograma();
            if (gerar_graficos_separados)
            {
                salva_coordenograma("coord_fase", true, false, false, false);
                salva_coordenograma("coord_neutro", false, true, false, false);
            }
            if (gerar_graficos_separados && gerar_graficos_separados_geracao)
            {
                salva_coordenograma("coord_paralelismo_fase", false, false, true, false);
                salva_coordenograma("coord_paralelismo_neutro", false, false, false, true);
            }
            if (!gerar_graficos_separados && gerar_graficos_separados_geracao)
            {
                salva_coordenograma("coord", true, true, false, false);
                salva_coordenograma("coord_paralelismo", false, false, true, true);
            }
            // The whole chart is drawn last, as the Coordenograma tab draws it, so the window is
            // left showing it. abrir_grafico puts back the entries the charts above hid;
            // calcula_coordenograma then sets the directional, motor and transformer ones.
            abrir_grafico(true, true, false, false);
            limpa_coordenograma();
            calcula_coordenograma();
            desenha_coordenograma();
            if (!gerar_graficos_separados && !gerar_graficos_separados_geracao)
            {
                salva_correntes("coord");
            }

            // Tensões, frequência e potência, drawn as their Coordenograma sub-tabs draw them.
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked || checkBox_rele_protecoes_59_TempoDefinido.Checked)
            {
                limpa_coordenograma_tensoes();
                calcula_coordenograma_tensoes();
                desenha_coordenograma_tensoes();
                chart_coordenograma_tensoes.SaveImage(pasta_memodesc_temp_rel + "coord_tensoes.png", ChartImageFormat.Png);
            }
            if (checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                limpa_coordenograma_frequencia();
                calcula_coordenograma_frequencia();
                desenha_coordenograma_frequencia();
                chart_coordenograma_frequencia.SaveImage(pasta_memodesc_temp_rel + "coord_frequencia.png", ChartImageFormat.Png);
            }
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                if (checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked)
                {
                    limpa_coordenograma_potencia();
                    calcula_coordenograma_potencia();
                    desenha_coordenograma_potencia();
                    chart_coordenograma_potencia.SaveImage(pasta_memodesc_temp_rel + "coord_potencia.png", ChartImageFormat.Png);
                }

                // Regiões de atuação dos direcionais, one image per enabled function.
                salva_direcional(radioButton_paralelismo_representacao_67_1, checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked, "dir_67_1");
                salva_direcional(radioButton_paralelismo_representacao_67_2, checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked, "dir_67_2");
                salva_direcional(radioButton_paralelismo_representacao_67N_1, checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked, "dir_67N_1");
                salva_direcional(radioButton_paralelismo_representacao_67N_2, checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked, "dir_67N_2");
                salva_direcional(radioButton_paralelismo_representacao_32_1, checkBox_Paralelismo_ANSI_32_1.Checked, "dir_32_1");
                salva_direcional(radioButton_paralelismo_representacao_32_2, checkBox_Paralelismo_ANSI_32_2.Checked, "dir_32_2");
            }

            // Diagramas: the built-in pictures the radio buttons choose.
            if (checkBox_diagrama_funcional_acrescentar.Checked && (radioButton_diagrama_imagem_01.Checked || radioButton_diagrama_imagem_02.Checked))
            {
                (radioButton_diagrama_imagem_01.Checked ? Resources.diagrama_funcional_01 : Resources.diagrama_funcional_02).Save(pasta_memodesc_temp_rel + "diagrama_funcional.jpeg", ImageFormat.Jpeg);
            }
            if (checkBox_diagrama_unifilar_acrescentar.Checked && (radioButton_diagrama_unifilar_imagem_01.Checked || radioButton_diagrama_unifilar_imagem_02.Checked))
            {
                (radioButton_diagrama_unifilar_imagem_01.Checked ? Resources.diagrama_unifilar_01 : Resources.diagrama_unifilar_02).Save(pasta_memodesc_temp_rel + "diagrama_unifilar.jpeg", ImageFormat.Jpeg);
            }

            pdf();
            anexos();

            // MemoDesc.pdf, then each annex cover and content in the order anexos() wrote them.
            // Files older than MemoDesc.pdf are left from an earlier run and are not joined.
            // anexos() leaves a PDF attachment or diagram in the project folder: its pages follow
            // its cover.
            Dictionary<string, string> anexos_pdf = new Dictionary<string, string>
            {
                { "capa_anexo_diagrama_funcional.pdf", radioButton_diagrama_imagem_01.Checked || radioButton_diagrama_imagem_02.Checked ? "" : textBox_diagrama_imagem_outra.Text },
                { "capa_anexo_diagrama_unifilar.pdf", radioButton_diagrama_unifilar_imagem_01.Checked || radioButton_diagrama_unifilar_imagem_02.Checked ? "" : textBox_diagrama_unifilar_imagem_outra.Text },
                { "capa_anexo_01.pdf", textBox_anexos_caminho_01.Text },
                { "capa_anexo_02.pdf", textBox_anexos_caminho_02.Text },
                { "capa_anexo_03.pdf", textBox_anexos_caminho_03.Text },
                { "capa_anexo_04.pdf", textBox_anexos_caminho_04.Text },
                { "capa_anexo_05.pdf", textBox_anexos_caminho_05.Text },
                { "capa_anexo_06.pdf", textBox_anexos_caminho_06.Text },
                { "capa_anexo_07.pdf", textBox_anexos_caminho_07.Text },
                { "capa_anexo_08.pdf", textBox_anexos_caminho_08.Text },
            };
            PdfDocument memorial = new PdfDocument();
            foreach (string arquivo in Directory.GetFiles(pasta_memodesc_temp_rel, "*.pdf").Where(a => File.GetLastWriteTimeUtc(a) >= File.GetLastWriteTimeUtc(pasta_memodesc_temp_rel + "MemoDesc.pdf")).OrderBy(File.GetLastWriteTimeUtc))
            {
                List<string> partes = new List<string> { arquivo };
                string anexo;
                if (anexos_pdf.TryGetValue(Path.GetFileName(arquivo), out anexo) && anexo.EndsWith(".pdf"))
                {
                    partes.Add(pasta_memodesc_temp + nome_projeto_tmdx + "/" + anexo);
                }
                foreach (string parte in partes)
                {
                    foreach (PdfPage pagina in PdfReader.Open(parte, PdfDocumentOpenMode.Import).Pages)
                    {
                        memorial.AddPage(pagina);
                    }
                }
            }
            memorial.Save(pasta_memodesc_temp_rel + "Memorial Descritivo.pdf");

            Form_relatorio relatorio = new Form_relatorio();
            relatorio.ShowDialog();
        }

        /// <summary>
        /// Draws only the chosen curves of the current chart, lists them in the legend
        /// (abrir_grafico) and saves the chart as nome.png and nome_legenda.png.
        /// </summary>
        private void salva_coordenograma(string nome, bool fase, bool neutro, bool paralelismo_fase, bool paralelismo_neutro)
        {
            limpa_coordenograma();
            desenha_coordenograma_comum();
            if (fase || paralelismo_fase) desenha_coordenograma_fase_concessionaria();
            if (fase) desenha_coordenograma_fase();
            if (neutro || paralelismo_neutro) desenha_coordenograma_neutro_gs_concessionaria();
            if (neutro) desenha_coordenograma_neutro_gs();
            if (paralelismo_fase) desenha_coordenograma_paralelismo_fase();
            if (paralelismo_neutro) desenha_coordenograma_paralelismo_neutro();
            abrir_grafico(fase, neutro, paralelismo_fase, paralelismo_neutro);
            salva_correntes(nome);
        }

        /// <summary>
        /// Saves the current chart as nome.png and, with its chart area hidden, its legend as
        /// nome_legenda.png.
        /// </summary>
        private void salva_correntes(string nome)
        {
            chart_coordenograma_correntes.SaveImage(pasta_memodesc_temp_rel + nome + ".png", ChartImageFormat.Png);
            chart_coordenograma_correntes.ChartAreas[0].Visible = false;
            chart_coordenograma_correntes.SaveImage(pasta_memodesc_temp_rel + nome + "_legenda.png", ChartImageFormat.Png);
            chart_coordenograma_correntes.ChartAreas[0].Visible = true;
        }

        /// <summary>
        /// Draws the trip region of one directional function, as its radio button on the
        /// paralleling tab does, and saves it as nome.png when the function is enabled.
        /// </summary>
        private void salva_direcional(RadioButton funcao, bool habilitada, string nome)
        {
            if (habilitada)
            {
                funcao.Checked = true;
                radioButton_paralelismo_representacao_67(funcao, EventArgs.Empty);
                chart_paralelismo_representacao_direcional.SaveImage(pasta_memodesc_temp_rel + nome + ".png", ChartImageFormat.Png);
            }
        }
    }
}
