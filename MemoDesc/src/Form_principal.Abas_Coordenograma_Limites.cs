/*
 * Keeps the main form's layout and input state in step with what the user does: it resizes and
 * repositions controls when the window changes size, enables fault-current boxes from their
 * checkboxes, fills the coordenograma adjustments panel from the relay tab, and writes transformer
 * defaults. On every tab change it first copies the chart axis limits from their text boxes and
 * recalculates, then runs the work for the tab now shown. Opening tab 4 clears, recalculates and
 * redraws the coordenograma before sizing it. State shared across these handlers includes
 * criar_novo_projeto, demo_mode, libera_ajustes_coordenograma and tempo_maximo_coordenograma.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;

namespace MemoDesc
{
    using PdfSharp.Pdf;
    using MigraDoc.DocumentObjectModel;
    using MigraDoc.DocumentObjectModel.Shapes;
    using MigraDoc.DocumentObjectModel.Shapes.Charts;
    using MigraDoc.DocumentObjectModel.Tables;
    using MigraDoc.DocumentObjectModel.Fields;
    using IO = System.IO;
    using Color = System.Drawing.Color;
    using Point = System.Drawing.Point;

    public partial class Form_principal : Form
    {
        // evento click na logo
        private void Logo_Click(object sender, EventArgs e)
        {
        }

        //redimensiona a tela principal - form_principal
        private void Form_principal_Resize(object sender, System.EventArgs e)
        {
            // Only tabs 1, 2 and 4 reposition anything on resize; on every other tab a resize does
            // nothing here.
            if (tabControl.SelectedIndex == 1)
            {
                // Tab 1 lays out its groups again for the new form size.
                posicao_grupos_rai_fornecimento();
            }
            else if (tabControl.SelectedIndex == 2)
            {
                // Tab 2 lays out its relay protection groups again for the new form size.
                posicao_grupos_protecoes_rele_cabine_primaria();
            }
            else if (tabControl.SelectedIndex == 4)
            {
                // Tab 4 sizes the coordenograma group box and centres its buttons on the new
                // width.
                acerta_grafico_rezise();
            }
        }

        //acerta o grafico quando redimensionar
        private void acerta_grafico_rezise()
        {
            // Both values start at zero and are overwritten straight away from the tab page's
            // current client size.
            int altura = 0;
            int largura = 0;

            altura = tabPage_coordenograma.Size.Height;
            largura = tabPage_coordenograma.Size.Width;

            // The extra height grows with the index chosen in comboBox_trafo_qtd, and each window
            // state has its own table of steps. The if statements do not stop at the first match,
            // so every threshold at or below the index adds its amount. With no item selected
            // (index -1) nothing is added and the group box is exactly as tall as the tab page.
            if (this.WindowState == FormWindowState.Maximized)
            {
                // Maximized example: index 4 passes the thresholds 0 and 3, so altura grows by 98
                // + 15 = 113 pixels.
                if (comboBox_trafo_qtd.SelectedIndex >= 0) altura = altura + 98;
                if (comboBox_trafo_qtd.SelectedIndex >= 3) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 5) altura = altura + 14;
                if (comboBox_trafo_qtd.SelectedIndex >= 8) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 11) altura = altura + 14;
                if (comboBox_trafo_qtd.SelectedIndex >= 14) altura = altura + 14;
                if (comboBox_trafo_qtd.SelectedIndex >= 17) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 20) altura = altura + 29;
                if (comboBox_trafo_qtd.SelectedIndex >= 23) altura = altura + 14;
                if (comboBox_trafo_qtd.SelectedIndex >= 25) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 28) altura = altura + 14;
            }
            else
            {
                // Normal-window example: index 5 passes the thresholds 0, 3, 4 and 5, so altura
                // grows by 155 + 15 + 15 + 30 = 215 pixels.
                if (comboBox_trafo_qtd.SelectedIndex >= 0) altura = altura + 155;
                if (comboBox_trafo_qtd.SelectedIndex >= 3) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 4) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 5) altura = altura + 30;
                if (comboBox_trafo_qtd.SelectedIndex >= 6) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 7) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 8) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 9) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 10) altura = altura + 15;
                // Reaching index 11 adds a single step of 170 pixels, far larger than the 15-pixel
                // steps around it.
                if (comboBox_trafo_qtd.SelectedIndex >= 11) altura = altura + 170;
                if (comboBox_trafo_qtd.SelectedIndex >= 12) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 13) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 14) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 15) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 16) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 17) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 18) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 19) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 20) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 21) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 22) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 23) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 24) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 25) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 26) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 27) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 28) altura = altura + 15;
                if (comboBox_trafo_qtd.SelectedIndex >= 29) altura = altura + 15;
            }

            // The width leaves a 30-pixel margin, while the height may exceed the tab page because
            // of the additions above.
            groupBox_coordenograma.Size = new System.Drawing.Size(largura - 30, altura);

            int pos_x;
            // The buttons are spaced around the page centre, 91 pixels to each side. With a width
            // of 1000: exibir ajustes sits at x 591, reset zoom at x 409, and the checkbox at 409
            // - 129 = 280.
            pos_x = largura / 2 + 91;
            button_coordenograma_exibir_ajustes.Location = new Point(pos_x, 5);
            pos_x = largura / 2 - 91;
            button_reset_zoom.Location = new Point(pos_x, 5);
            pos_x = largura / 2 - 91;
            // The adjustments panel shares reset zoom's x and sits at y 32, below the buttons' row
            // at y 5.
            panel_ajustes_coordenograma.Location = new Point(pos_x, 32);
            pos_x = largura / 2 - 91 - 129;
            checkBox_Coordenograma_GS_horizontal.Location = new Point(pos_x, 2);
        }

        private void timer_progressbar_Tick(object sender, System.EventArgs e)
        {
            // The timer fires once: it clears the progress bar, disables itself and puts its
            // interval back to 1000 ms for the next time it is started.
            toolStripProgressBar1.Value = 0;
            timer_progressbar.Enabled = false;
            timer_progressbar.Interval = 1000;
        }

        //atualiza o icc no fonecimento
        private void checkBox_fornecimento_icc_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each fault-current box is enabled only when its asymmetric or symmetric checkbox and
            // its fault-type checkbox are both checked. An empty box that becomes enabled gets
            // "0,00", with a comma as the decimal separator. A box that is disabled keeps whatever
            // text it already had.
            if (checkBox_icc_assimetrico.Checked && checkBox_icc_f_t_min.Checked)
            {
                textBox_icc_f_t_min_assimetrico.Enabled = true;
                if (textBox_icc_f_t_min_assimetrico.Text == "") textBox_icc_f_t_min_assimetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_f_t_min_assimetrico.Enabled = false;
            }
            if (checkBox_icc_simetrico.Checked && checkBox_icc_f_t_min.Checked)
            {
                textBox_icc_f_t_min_simetrico.Enabled = true;
                if (textBox_icc_f_t_min_simetrico.Text == "") textBox_icc_f_t_min_simetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_f_t_min_simetrico.Enabled = false;
            }
            // Same pairing for the second minimum phase-to-ground value.
            if (checkBox_icc_assimetrico.Checked && checkBox_icc_f_t_min_2.Checked)
            {
                textBox_icc_f_t_min_2_assimetrico.Enabled = true;
                if (textBox_icc_f_t_min_2_assimetrico.Text == "") textBox_icc_f_t_min_2_assimetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_f_t_min_2_assimetrico.Enabled = false;
            }
            if (checkBox_icc_simetrico.Checked && checkBox_icc_f_t_min_2.Checked)
            {
                textBox_icc_f_t_min_2_simetrico.Enabled = true;
                if (textBox_icc_f_t_min_2_simetrico.Text == "") textBox_icc_f_t_min_2_simetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_f_t_min_2_simetrico.Enabled = false;
            }
             // Same pairing for the phase-to-ground value.
             if (checkBox_icc_assimetrico.Checked && checkBox_icc_f_t.Checked)
            {
                textBox_icc_f_t_assimetrico.Enabled = true;
                if (textBox_icc_f_t_assimetrico.Text == "") textBox_icc_f_t_assimetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_f_t_assimetrico.Enabled = false;
            }
            if (checkBox_icc_simetrico.Checked && checkBox_icc_f_t.Checked)
            {
                textBox_icc_f_t_simetrico.Enabled = true;
                if (textBox_icc_f_t_simetrico.Text == "") textBox_icc_f_t_simetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_f_t_simetrico.Enabled = false;
            }
            // Same pairing for the two-phase value.
            if (checkBox_icc_assimetrico.Checked && checkBox_icc_bifasico.Checked)
            {
                textBox_icc_bifasico_assimetrico.Enabled = true;
                if (textBox_icc_bifasico_assimetrico.Text == "") textBox_icc_bifasico_assimetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_bifasico_assimetrico.Enabled = false;
            }
            if (checkBox_icc_simetrico.Checked && checkBox_icc_bifasico.Checked)
            {
                textBox_icc_bifasico_simetrico.Enabled = true;
                if (textBox_icc_bifasico_simetrico.Text == "") textBox_icc_bifasico_simetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_bifasico_simetrico.Enabled = false;
            }
            // Same pairing for the three-phase value.
            if (checkBox_icc_assimetrico.Checked && checkBox_icc_trifasico.Checked)
            {
                textBox_icc_trifasico_assimetrico.Enabled = true;
                if (textBox_icc_trifasico_assimetrico.Text == "") textBox_icc_trifasico_assimetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_trifasico_assimetrico.Enabled = false;
            }
            if (checkBox_icc_simetrico.Checked && checkBox_icc_trifasico.Checked)
            {
                textBox_icc_trifasico_simetrico.Enabled = true;
                if (textBox_icc_trifasico_simetrico.Text == "") textBox_icc_trifasico_simetrico.Text = "0,00";
            }
            else
            {
                textBox_icc_trifasico_simetrico.Enabled = false;
            }
            // The minimum current box depends on a single checkbox and gets no default text when
            // it becomes enabled.
            if (checkBox_icc_minimo.Checked)
            {
                textBox_icc_minimo.Enabled = true;
            }
            else
            {
                textBox_icc_minimo.Enabled = false;
            }
            // The recalculation runs after the defaults are written, so any "0,00" just placed in
            // a box is already present when the values are read.
            calcula_tudo();
            atualiza_textboxes();
        }

        //seleciona a tab
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // novo_projeto selects the first tab after clearing the chart limit boxes and before refilling them
            if (criar_novo_projeto) return;
            // The chart limits are copied and the values recalculated on every tab switch, before
            // any tab-specific step, so the redraw on tab 4 uses the limits currently entered.
            ajusta_limites_coordenogramas();
            // Each remaining branch moves focus to the first input of the tab now shown.
            if (tabControl.SelectedIndex == 0)
            {
                textBox_titulo.Select();
            }
            else if (tabControl.SelectedIndex == 1)
            {
                textBox_concessionaria.Select();
            }
            else if (tabControl.SelectedIndex == 2)
            {
                textBox_rele_fabricante.Select();
            }
            else if (tabControl.SelectedIndex == 3)
            {
                // Tab 3 only re-checks the parallelism selection.
                verifica_selecao_paralelismo();
            }
            else if (tabControl.SelectedIndex == 4)
            {
                // Tab 4 always opens with the adjustments panel hidden, and the button caption is
                // reset to match. Clear, calculate and draw then run in that order, and the layout
                // is sized afterwards. The coordenograma always opens on its first sub-tab.
                panel_ajustes_coordenograma.Visible = false;
				button_coordenograma_exibir_ajustes.Text = "Exibir Ajustes";
                limpa_coordenograma();
                calcula_coordenograma();
                desenha_coordenograma();
                button_coordenograma_exibir_ajustes.Select();
                acerta_grafico_rezise();
                tabControl_Coordenograma.SelectedIndex = 0;
            }
            else if (tabControl.SelectedIndex == 5)
            {
                // Results are filled first. In demo mode they are then blanked, so the demo label
                // is the only thing shown in their place.
                exibicao_resultados();
                if (demo_mode)
                {
                    textBox_resultados_rtc.Text = "";
                    textBox_resultado_exatidao_tc.Text = "";
                    textBox_resultados_ansi_fase.Text = "";
                    textBox_resultados_ansi_fase_tempo.Text = "";
                    textBox_resultados_ansi_neutro.Text = "";
                    textBox_resultados_ansi_neutro_tempo.Text = "";
                    textBox_resultados_in_demanda.Text = "";
                    textBox_resultados_in_trafo.Text = "";
                    textBox_resultados_inrush.Text = "";
                    textBox_resultados_tempo_inrush.Text = "";
                    textBox_resultados_protecoes_51_ip.Text = "";
                    textBox_resultados_protecoes_51_curva.Text = "";
                    textBox_resultados_protecoes_51_dt.Text = "";
                    textBox_resultados_protecoes_51_tdef.Text = "";
                    textBox_resultados_protecoes_51_tdef_tempo.Text = "";
                    textBox_resultados_protecoes_50_ip.Text = "";
                    textBox_resultados_protecoes_51N_ip.Text = "";
                    textBox_resultados_protecoes_51N_curva.Text = "";
                    textBox_resultados_protecoes_51N_dt.Text = "";
                    textBox_resultados_protecoes_51N_tdef.Text = "";
                    textBox_resultados_protecoes_51N_tdef_tempo.Text = "";
                    textBox_resultados_protecoes_50N_ip.Text = "";
                    textBox_resultados_protecoes_51GS_ip.Text = "";
                    textBox_resultados_protecoes_51GS_curva.Text = "";
                    textBox_resultados_protecoes_51GS_dt.Text = "";
                    textBox_resultados_protecoes_51GS_tdef.Text = "";
                    textBox_resultados_protecoes_51GS_tdef_tempo.Text = "";
                    textBox_resultados_protecoes_27_vp.Text = "";
                    textBox_resultados_protecoes_27_retardo.Text = "";
                    textBox_resultados_protecoes_59_vp.Text = "";
                    textBox_resultados_protecoes_59_retardo.Text = "";
                    textBox_resultados_protecoes_47_retardo.Text = "";
                    textBox_resultados_protecoes_79_retardo.Text = "";
                    label_resultados_demo.Visible = true;
                    textBox_resultados_rtc.Select();
                    // Demo mode forces the no-parallelism option, so the check below always hides
                    // the parallelism results group in demo.
                    radioButton_Paralelismo_Geral_SemParalelismo.Checked = true;
                }

                // Without parallelism, the results open on the first sub-tab and the parallelism
                // protections group is hidden. With parallelism, the group is shown and the
                // selected sub-tab is left as it was.
                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked)
                {
                    tabControl_Resultados.SelectedIndex = 0;
                    groupBox_Resultados_Paralelismo_Protecoes.Visible = false;
                }
                else
                {
                    groupBox_Resultados_Paralelismo_Protecoes.Visible = true;
                }
            }
            else if (tabControl.SelectedIndex == 6)
            {
                // Tabs 6, 7 and 8 only move focus to their first checkbox.
                checkBox_diagrama_funcional_acrescentar.Select();
            }
            else if (tabControl.SelectedIndex == 7)
            {
                checkBox_anexos_01.Select();
            }
            else if (tabControl.SelectedIndex == 8)
            {
                checkBox_Observacoes_acrescentar.Select();
            }
        }

        private void ajusta_limites_coordenogramas()
        {
            try
            {
            // tempo_maximo_coordenograma takes the same text as the Y maximum of the currents
            // chart.
            tempo_maximo_coordenograma = Convert.ToDouble(textBox_Coordenograma_Config_Correntes_Y_maximo.Text);

            chart_coordenograma_correntes.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Correntes_X_minimo.Text);
            chart_coordenograma_correntes.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Correntes_X_maximo.Text);
            chart_coordenograma_correntes.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Correntes_Y_minimo.Text);
            chart_coordenograma_correntes.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Correntes_Y_maximo.Text);

            chart_coordenograma_tensoes.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Tensoes_X_minimo.Text);
            chart_coordenograma_tensoes.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Tensoes_X_maximo.Text);
            chart_coordenograma_tensoes.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Tensoes_Y_minimo.Text);
            chart_coordenograma_tensoes.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Tensoes_Y_maximo.Text);

            chart_coordenograma_frequencia.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Frequencia_X_minimo.Text);
            chart_coordenograma_frequencia.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Frequencia_X_maximo.Text);
            chart_coordenograma_frequencia.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Frequencia_Y_minimo.Text);
            chart_coordenograma_frequencia.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Frequencia_Y_maximo.Text);

            chart_coordenograma_potencia.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Potencia_X_minimo.Text);
            chart_coordenograma_potencia.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Potencia_X_maximo.Text);
            chart_coordenograma_potencia.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(textBox_Coordenograma_Config_Potencia_Y_minimo.Text);
            chart_coordenograma_potencia.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(textBox_Coordenograma_Config_Potencia_Y_maximo.Text);
            }
            catch (FormatException)
            {
                // A limit box that is empty or not numeric leaves the remaining limits as they are.
            }

            // The recalculation and text-box refresh run even when the parsing stopped early.
            calcula_tudo();
            atualiza_textboxes();
        }

        //exibe/oculta os ajustes no coordenograma

        private void button_coordenograma_exibir_ajustes_Click(object sender, System.EventArgs e)
        {
            // libera_ajustes_coordenograma is "não" for the whole body and is set back to "sim" at
            // the end, in both the show and hide branches.
            libera_ajustes_coordenograma = "não";
            if (!panel_ajustes_coordenograma.Visible)
            {
                //preenche os ajustes da tela coordenograma
                comboBox_coord_51_curva.SelectedIndex = comboBox_rele_51_curva_tipo.SelectedIndex;
                // The index is copied first and the Text second, so a value typed into the relay
                // combo that matches no list item (index -1) is still carried over.
                comboBox_coord_51_ip.SelectedIndex = comboBox_rele_51_curva_ajuste.SelectedIndex;
                comboBox_coord_51_ip.Text = comboBox_rele_51_curva_ajuste.Text;
                textBox_coord_51_dt.Text = textBox_rele_51_curva_dt.Text;
                textBox_coord_51_tdef.Text = textBox_rele_51_TempoDefinido_corrente.Text;
                textBox_coord_51_tdef_ret.Text = textBox_rele_51_TempoDefinido_dt.Text;
                comboBox_coord_50_ip.SelectedIndex = comboBox_rele_50_ajuste.SelectedIndex;
                comboBox_coord_50_ip.Text = comboBox_rele_50_ajuste.Text;
                textBox_coord_50_ip.Text = textBox_rele_50_corrente.Text;
                // The 50 override text box is put at a fixed point in the panel, the spot where it
                // is shown in place of the combo when the relay's 50 current is altered.
                textBox_coord_50_ip.Location = new Point(34, 99);
                comboBox_coord_51N_curva.SelectedIndex = comboBox_rele_51N_curva_tipo.SelectedIndex;
                comboBox_coord_51N_ip.SelectedIndex = comboBox_rele_51N_curva_ajuste.SelectedIndex;
                comboBox_coord_51N_ip.Text = comboBox_rele_51N_curva_ajuste.Text;
                textBox_coord_51N_dt.Text = textBox_rele_51N_curva_dt.Text;
                textBox_coord_51N_tdef.Text = textBox_rele_51N_TempoDefinido_corrente.Text;
                textBox_coord_51N_tdef_ret.Text = textBox_rele_51N_TempoDefinido_dt.Text;
                comboBox_coord_50N_ip.SelectedIndex = comboBox_rele_50N_ajuste.SelectedIndex;
                comboBox_coord_50N_ip.Text = comboBox_rele_50N_ajuste.Text;
                textBox_coord_50N_ip.Text = textBox_rele_50N_corrente.Text;
                textBox_coord_50N_ip.Location = new Point(34, 99);

                // The 51GS settings are plain text boxes on both tabs, so only their text is
                // copied.
                textBox_coord_51GS_ip.Text = textBox_rele_51gs_curva_corrente.Text;
                textBox_coord_51GS_dt.Text = textBox_rele_51gs_curva_dt.Text;
                textBox_coord_51GS_tdef.Text = textBox_rele_51gs_TempoDefinido_corrente.Text;
                textBox_coord_51GS_tdef_ret.Text = textBox_rele_51gs_TempoDefinido_dt.Text;

                // The fuse type is copied by index and then by text, the same way as the relay
                // combos.
                comboBox_coordenograma_elo_fusivel.SelectedIndex = comboBox_elo_fusivel_tipo.SelectedIndex;
                comboBox_coordenograma_elo_fusivel.Text = comboBox_elo_fusivel_tipo.Text;

                //exibicao dos paineis com os ajustes
                if (checkBox_rele_protecoes_51_curva.Checked)
                {
                    // Each protection follows one pattern. If it is checked on the relay tab, its
                    // labels and inputs are enabled. If it is unchecked, they are disabled and the
                    // inputs are blanked, which overwrites the values copied above so a disabled
                    // section shows nothing.
                    label_coord_51_curva.Enabled = true;
                    comboBox_coord_51_curva.Enabled = true;
                    label_coord_51.Enabled = true;
                    comboBox_coord_51_ip.Enabled = true;
                    label_coord_51_dt.Enabled = true;
                    textBox_coord_51_dt.Enabled = true;
                    label_coord_51_dt_unidade.Enabled = true;
                }
                else
                {
                    label_coord_51_curva.Enabled = false;
                    comboBox_coord_51_curva.Enabled = false;
                    comboBox_coord_51_curva.Text = "";
                    label_coord_51.Enabled = false;
                    comboBox_coord_51_ip.Enabled = false;
                    comboBox_coord_51_ip.Text = "";
                    label_coord_51_dt.Enabled = false;
                    textBox_coord_51_dt.Enabled = false;
                    textBox_coord_51_dt.Text = "";
                    label_coord_51_dt_unidade.Enabled = false;
                }
                // Same pattern for the 51 definite-time settings.
                if (checkBox_rele_protecoes_51_TempoDefinido.Checked)
                {
                    label_coord_51_tempo_definido.Enabled = true;
                    label_coord_51_tdef.Enabled = true;
                    textBox_coord_51_tdef.Enabled = true;
                    label_coord_51_tdef_ip.Enabled = true;
                    label_coord_51_tdef_ret.Enabled = true;
                    textBox_coord_51_tdef_ret.Enabled = true;
                    label_coord_51_tdef_ret_unidade.Enabled = true;
                }
                else
                {
                    label_coord_51_tempo_definido.Enabled = false;
                    label_coord_51_tdef.Enabled = false;
                    textBox_coord_51_tdef.Enabled = false;
                    textBox_coord_51_tdef.Text = "";
                    label_coord_51_tdef_ip.Enabled = false;
                    label_coord_51_tdef_ret.Enabled = false;
                    textBox_coord_51_tdef_ret.Enabled = false;
                    textBox_coord_51_tdef_ret.Text = "";
                    label_coord_51_tdef_ret_unidade.Enabled = false;
                }
                // Same pattern for the 50 instantaneous setting.
                if (checkBox_rele_protecoes_50_TempoDefinido.Checked)
                {
                    label_coord_50_inst.Enabled = true;
                    label_coord_50.Enabled = true;
                    comboBox_coord_50_ip.Enabled = true;
                    //preenche o valor alterado
                    if (checkBox_rele_50_corrente_alterar.Checked)
                    {
                        // When the relay's 50 current is altered, the text box and its label
                        // replace the combo, showing the value copied from
                        // textBox_rele_50_corrente.
                        comboBox_coord_50_ip.Visible = false;
                        textBox_coord_50_ip.Visible = true;
                        label_coord_50_ip.Visible = true;
                    }
                    else
                    {
                        comboBox_coord_50_ip.Visible = true;
                        textBox_coord_50_ip.Visible = false;
                        label_coord_50_ip.Visible = false;
                    }
                }
                else
                {
                    // Unchecked 50 puts the combo back as the visible control, so the next time
                    // the panel opens it starts from the combo view.
                    label_coord_50_inst.Enabled = false;
                    label_coord_50.Enabled = false;
                    comboBox_coord_50_ip.Enabled = false;
                    comboBox_coord_50_ip.Text = "";
                    comboBox_coord_50_ip.Visible = true;
                    textBox_coord_50_ip.Visible = false;
                    label_coord_50_ip.Visible = false;
                }
                // Same pattern for the 51N curve settings.
                if (checkBox_rele_protecoes_51N_curva.Checked)
                {
                    label_coord_51N_curva.Enabled = true;
                    comboBox_coord_51N_curva.Enabled = true;
                    label_coord_51N.Enabled = true;
                    comboBox_coord_51N_ip.Enabled = true;
                    label_coord_51N_dt.Enabled = true;
                    textBox_coord_51N_dt.Enabled = true;
                    label_coord_51N_dt_unidade.Enabled = true;
                }
                else
                {
                    label_coord_51N_curva.Enabled = false;
                    comboBox_coord_51N_curva.Enabled = false;
                    comboBox_coord_51N_curva.Text = "";
                    label_coord_51N.Enabled = false;
                    comboBox_coord_51N_ip.Enabled = false;
                    comboBox_coord_51N_ip.Text = "";
                    label_coord_51N_dt.Enabled = false;
                    textBox_coord_51N_dt.Enabled = false;
                    textBox_coord_51N_dt.Text = "";
                    label_coord_51N_dt_unidade.Enabled = false;
                }
                // Same pattern for the 51N definite-time settings.
                if (checkBox_rele_protecoes_51N_TempoDefinido.Checked)
                {
                    label_coord_51N_tempo_definido.Enabled = true;
                    label_coord_51N_tdef.Enabled = true;
                    textBox_coord_51N_tdef.Enabled = true;
                    label_coord_51N_tdef_ip.Enabled = true;
                    label_coord_51N_tdef_ret.Enabled = true;
                    textBox_coord_51N_tdef_ret.Enabled = true;
                    label_coord_51N_tdef_ret_unidade.Enabled = true;
                }
                else
                {
                    label_coord_51N_tempo_definido.Enabled = false;
                    label_coord_51N_tdef.Enabled = false;
                    textBox_coord_51N_tdef.Enabled = false;
                    textBox_coord_51N_tdef.Text = "";
                    label_coord_51N_tdef_ip.Enabled = false;
                    label_coord_51N_tdef_ret.Enabled = false;
                    textBox_coord_51N_tdef_ret.Enabled = false;
                    textBox_coord_51N_tdef_ret.Text = "";
                    label_coord_51N_tdef_ret_unidade.Enabled = false;
                }
                // The 50N setting mirrors the 50 setting, including the swap between the combo and
                // the altered-current text box.
                if (checkBox_rele_protecoes_50N_TempoDefinido.Checked)
                {
                    label_coord_50N_inst.Enabled = true;
                    label_coord_50N.Enabled = true;
                    comboBox_coord_50N_ip.Enabled = true;
                    //preenche o valor alterado
                    if (checkBox_rele_50N_corrente_alterar.Checked)
                    {
                        comboBox_coord_50N_ip.Visible = false;
                        textBox_coord_50N_ip.Visible = true;
                        label_coord_50N_ip.Visible = true;
                    }
                    else
                    {
                        comboBox_coord_50N_ip.Visible = true;
                        textBox_coord_50N_ip.Visible = false;
                        label_coord_50N_ip.Visible = false;
                    }
                }
                else
                {
                    label_coord_50N_inst.Enabled = false;
                    label_coord_50N.Enabled = false;
                    comboBox_coord_50N_ip.Enabled = false;
                    comboBox_coord_50N_ip.Text = "";
                    comboBox_coord_50N_ip.Visible = true;
                    textBox_coord_50N_ip.Visible = false;
                    label_coord_50N_ip.Visible = false;
                }
                // Same pattern for the 51GS curve settings, which have no combo boxes.
                if (checkBox_rele_protecoes_51GS_curva.Checked)
                {
                    label_coord_51GS_curva.Enabled = true;
                    label_coord_51GS.Enabled = true;
                    textBox_coord_51GS_ip.Enabled = true;
                    label_coord_51GS_dt.Enabled = true;
                    textBox_coord_51GS_dt.Enabled = true;
                    label_coord_51GS_dt_unidade.Enabled = true;
                }
                else
                {
                    label_coord_51GS_curva.Enabled = false;
                    label_coord_51GS.Enabled = false;
                    textBox_coord_51GS_ip.Enabled = false;
                    textBox_coord_51GS_ip.Text = "";
                    label_coord_51GS_dt.Enabled = false;
                    textBox_coord_51GS_dt.Enabled = false;
                    textBox_coord_51GS_dt.Text = "";
                    label_coord_51GS_dt_unidade.Enabled = false;
                }
                // Same pattern for the 51GS definite-time settings.
                if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked)
                {
                    label_coord_51GS_tempo_definido.Enabled = true;
                    label_coord_51GS_tdef.Enabled = true;
                    textBox_coord_51GS_tdef.Enabled = true;
                    label_coord_51GS_tdef_ip.Enabled = true;
                    label_coord_51GS_tdef_ret.Enabled = true;
                    textBox_coord_51GS_tdef_ret.Enabled = true;
                    label_coord_51GS_tdef_ret_unidade.Enabled = true;
                }
                else
                {
                    label_coord_51GS_tempo_definido.Enabled = false;
                    label_coord_51GS_tdef.Enabled = false;
                    textBox_coord_51GS_tdef.Enabled = false;
                    textBox_coord_51GS_tdef.Text = "";
                    label_coord_51GS_tdef_ip.Enabled = false;
                    label_coord_51GS_tdef_ret.Enabled = false;
                    textBox_coord_51GS_tdef_ret.Enabled = false;
                    textBox_coord_51GS_tdef_ret.Text = "";
                    label_coord_51GS_tdef_ret_unidade.Enabled = false;
                }
                // The fuse group is only enabled or disabled; its copied values are never blanked.
                if(checkBox_elo_fusivel_possui.Checked)
                {
                	groupBox_coordenograma_elo_fusivel.Enabled=true;
                }
                else
                {
                	groupBox_coordenograma_elo_fusivel.Enabled=false;                	
                }
                //exibe
                panel_ajustes_coordenograma.Visible = true;
                // The caption always names the action the next click will perform.
                button_coordenograma_exibir_ajustes.Text = "Ocultar Ajustes";
            }
            else
            {
                // Hiding the panel copies nothing back to the relay tab.
                panel_ajustes_coordenograma.Visible = false;
                button_coordenograma_exibir_ajustes.Text = "Exibir Ajustes";
            }
            libera_ajustes_coordenograma = "sim";
        }

        //reset o zoom das curvas no coordenogramas
        private void button_reset_zoom_Click(object sender, System.EventArgs e)
        {
            // Only the currents chart has its zoom reset; the voltage, frequency and power charts
            // keep their zoom. ZoomReset(0) undoes every stored zoom step at once, not just the
            // last one.
            chart_coordenograma_correntes.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_coordenograma_correntes.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
        }

        //cor do texto da barra de status

        private void timer_statusbar_Tick(object sender, System.EventArgs e)
        {
            // Each tick swaps the status label between yellow and ActiveCaption, so the text
            // blinks at the timer's interval for as long as the timer runs.
            if (StatusLabel.ForeColor == Color.Yellow)
            {
                StatusLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            }
            else
            {
                StatusLabel.ForeColor = Color.Yellow;
            }
        }

        //seleciona todo o texto do campo - text, do evento click
        private void textBox_titulo_Click(object sender, EventArgs e)
        {
            // Clicking the title box selects its whole text, so typing replaces it.
            textBox_titulo.SelectAll();
        }

        //seleciona todo o texto do campo - text, do evento click
        private void textBox_logo_Click(object sender, EventArgs e)
        {
            // Clicking the logo box selects its whole text, so typing replaces it.
            textBox_logo.SelectAll();
        }

        //acerta impedancia ao trocar o transformador primario para oleo
        private void radioButton_transformador_oleo_01_CheckedChanged(object sender, EventArgs e)
        {
            // Oil transformer defaults: impedance 5,00, inrush factor 10,00 and inrush time 0,10.
            // Each value is written only when its "ajustar" checkbox is unchecked, so values the
            // user chose to set by hand are kept. The handler does not read Checked, so it writes
            // these values on any change of state, on or off.
            if(!checkBox_trafo_impedancia_ajustar_01.Checked)
            {
                textBox_trafo_impedancia_01.Text = "5,00";
            }
            if(!checkBox_trafo_fator_inrush_ajustar_01.Checked)
            {
            	textBox_trafo_fator_inrush_01.Text="10,00";
            }
            if(!checkBox_trafo_tempo_inrush_ajustar_01.Checked)
            {
            	textBox_trafo_tempo_inrush_01.Text="0,10";
            }
            // An empty nominal power becomes "0", so the box always holds a number after a type
            // change.
            if (textBox_trafo_potencia_nonimal_01.Text == "")
            {
                textBox_trafo_potencia_nonimal_01.Text = "0";
            }
        }

        //acerta impedancia ao trocar o transformador primario para seco
        private void radioButton_transformador_seco_01_CheckedChanged(object sender, EventArgs e)
        {
            // Dry transformer defaults differ from the oil ones only in the inrush factor, 12,00
            // instead of 10,00. The same "ajustar" checkboxes protect values set by hand.
            if(!checkBox_trafo_impedancia_ajustar_01.Checked)
            {
                textBox_trafo_impedancia_01.Text = "5,00";
            }
            if(!checkBox_trafo_fator_inrush_ajustar_01.Checked)
            {
            	textBox_trafo_fator_inrush_01.Text="12,00";
            }
            if(!checkBox_trafo_tempo_inrush_ajustar_01.Checked)
            {
            	textBox_trafo_tempo_inrush_01.Text="0,10";
            }
            // As with oil, an empty nominal power becomes "0".
            if (textBox_trafo_potencia_nonimal_01.Text == "")
            {
                textBox_trafo_potencia_nonimal_01.Text = "0";
            }
        }
    }
}
