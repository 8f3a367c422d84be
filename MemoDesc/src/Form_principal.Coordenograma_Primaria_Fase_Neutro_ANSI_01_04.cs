/*
 * Builds the point tables that the primary-side coordination chart plots for the utility's
 * protection: phase, neutral and ground-sensitive relay curves, plus small fixed tables for
 * inrush, demand current and four pairs of ANSI phase and neutral points. Each method reads
 * settings from form controls or form fields and writes current and time pairs into a form-level
 * two-column array, with current in column 0 and time in column 1. The phase and neutral methods
 * first pick either the 50/51 settings or the 67 parallelism settings. They then sweep a growing
 * multiple of the pickup current and cap the resulting times at the definite-time and
 * instantaneous levels. The ground-sensitive method can read the neutral table in its horizontal
 * mode, so the neutral table has to be filled before it. Every method catches any exception and
 * overwrites its whole table with zeros.
 */
using System;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Curva Coordenograma Primaria

        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Corrente de Fase)
        /// </summary>
        private void calcula_coordenograma_primaria_fase()
        {
            // Multiple of the pickup current for rows 1 onward. It starts just above 1 because,
            // with beta equal to 1, a multiple of exactly 1 would make the formula's denominator
            // zero. It grows only after each row from row 1, so row 1 uses 1.001 and row 2 uses
            // 1.011. While i is under 100, row n uses 1.001 + 0.01 × (n − 1).
            double passo = 1.001;
            double tempo = 0;
            double corrente = 0;

            // Text that is not a number, or an index outside a grid or the table, jumps to the
            // catch. The catch then zeroes every row, including rows already written.
            try
            {
                //##### TABELA RELÉ POP
                double ip_51 = 0;
                // Time multiplier of the inverse curve. It scales both the formula term and the
                // delta term, and it also scales the grid times for table-based curves.
                double tempopop_51 = 0;
                // k defaults to 1 and alfa, beta and delta default to 0. They keep these values
                // when the curve is off or when the selected curve type is above
                // curva_personalizada.
                double k_rele_51 = 1;
                double alfa_rele_51 = 0;
                double beta_rele_51 = 0;
                double delta_rele_51 = 0;
                // The 99999 defaults stand for functions that are switched off. The caps in the
                // loop compare currents against these values, so they only alter rows whose
                // current exceeds 99999.
                double ip_50_51_TEMPO_DEFINIDO = 99999;
                double dt_50_51_TEMPO_DEFINIDO = 99999;
                double t_50 = 99999;

                // Local copy of the field, read once. Besides being the instantaneous time, it is
                // the floor applied to every row's time at the end of each pass.
                double tempo_atuacao_50 = this.tempo_atuacao_50;
                // True when parallelism is off, or when it is on but neither 67 function is
                // enabled. The same test is repeated three times in the loop to choose between the
                // 50/51 values and the 67 values.
                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67_1_curva.Checked && !checkBox_Paralelismo_ANSI_67_1_tdef.Checked))
                {
                    if (checkBox_rele_protecoes_51_curva.Checked)
                    {
                        ip_51 = Convert.ToDouble(textBox_rele_51_curva_corrente.Text);
                        tempopop_51 = Convert.ToDouble(textBox_rele_51_curva_dt.Text);

                        // Only curve types up to curva_personalizada read k, alfa, beta and delta
                        // from the text boxes; higher indexes leave the defaults set above.
                        if (comboBox_rele_51_curva_tipo.SelectedIndex <= this.curva_personalizada)
                        {
                            k_rele_51 = Convert.ToDouble(textBox_rele_51_curva_k.Text);
                            alfa_rele_51 = Convert.ToDouble(textBox_rele_51_curva_alfa.Text);
                            beta_rele_51 = Convert.ToDouble(textBox_rele_51_curva_beta.Text);
                            delta_rele_51 = Convert.ToDouble(textBox_rele_51_curva_delta.Text);
                        }
                    }

                    if (checkBox_rele_protecoes_51_TempoDefinido.Checked)
                    {
                        ip_50_51_TEMPO_DEFINIDO = Convert.ToDouble(textBox_rele_51_TempoDefinido_corrente.Text);
                        dt_50_51_TEMPO_DEFINIDO = Convert.ToDouble(textBox_rele_51_TempoDefinido_dt.Text);
                    }

                    if (checkBox_rele_protecoes_50_TempoDefinido.Checked)
                    {
                        // Only the pickup current of the instantaneous function is read here; its
                        // time comes from tempo_atuacao_50.
                        t_50 = Convert.ToDouble(textBox_rele_50_corrente.Text);
                    }
                }
                else
                {
                    // Parallel mode fills the same variables from the 67 controls. t_50 is never
                    // read in this branch and stays at 99999.
                    if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
                    {
                        ip_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_ip.Text);
                        tempopop_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_dt.Text);

                        if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex <= this.curva_personalizada)
                        {
                            k_rele_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_curva_k.Text);
                            alfa_rele_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_curva_alfa.Text);
                            beta_rele_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_curva_beta.Text);
                            delta_rele_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_curva_delta.Text);
                        }
                    }

                    if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                    {
                        ip_50_51_TEMPO_DEFINIDO = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_tdef.Text);
                        dt_50_51_TEMPO_DEFINIDO = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_tdef_retardo.Text);
                    }
                }

                // Each pass writes row i of tab_primaria_fase. Row 0 is the starting point at the
                // chart's maximum time, and rows from 1 follow the curve toward higher currents.
                for (int i = 0; i < qtd_pontos_coordenograma; i++)
                {
                    if (i == 0)
                    {
                        if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67_1_curva.Checked && !checkBox_Paralelismo_ANSI_67_1_tdef.Checked))
                        {
                            // With only the definite-time 51 function on, the line starts at its
                            // pickup at the chart's maximum time. That gives a vertical entry down
                            // to the definite-time step.
                            if (checkBox_rele_protecoes_51_TempoDefinido.Checked && !checkBox_rele_protecoes_51_curva.Checked)
                            {
                                corrente = ip_50_51_TEMPO_DEFINIDO;
                                tempo = tempo_maximo_coordenograma;
                            }
                            else if (checkBox_rele_protecoes_50_TempoDefinido.Checked && !checkBox_rele_protecoes_51_TempoDefinido.Checked && !checkBox_rele_protecoes_51_curva.Checked)
                            {
                                // Only the instantaneous function is on, so the line starts at its
                                // pickup at the top of the chart.
                                corrente = t_50;
                                tempo = tempo_maximo_coordenograma;
                            }
                            else
                            {
                                // Covers the curve-on case, and also the case where nothing is on.
                                // In the latter ip_51 is 0, so row 0 starts at current 0.
                                if (comboBox_rele_51_curva_tipo.SelectedIndex <= this.curva_personalizada)
                                {
                                    corrente = ip_51;
                                }
                                else
                                {
                                    // Grid-based curve types start at the pickup times the current
                                    // multiple in grid row 0, since i is 0 here.
                                    corrente = ip_51 * Convert.ToDouble(this.dataGridView_rele_51_tabela_curvas.Rows[i].Cells[0].Value);
                                }
                                tempo = tempo_maximo_coordenograma;
                            }
                        }
                        else
                        {
                            if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked && !checkBox_Paralelismo_ANSI_67_1_curva.Checked)
                            {
                                corrente = ip_50_51_TEMPO_DEFINIDO;
                                tempo = tempo_maximo_coordenograma;
                            }
                            else
                            {
                                if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex <= this.curva_personalizada)
                                {
                                    corrente = ip_51;
                                }
                                else
                                {
                                    corrente = ip_51 * Convert.ToDouble(this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Rows[i].Cells[0].Value);
                                }
                                tempo = tempo_maximo_coordenograma;
                            }
                        }
                    }
                    else
                    {
                        if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67_1_curva.Checked && !checkBox_Paralelismo_ANSI_67_1_tdef.Checked))
                        {
                            if (checkBox_rele_protecoes_51_curva.Checked)
                            {
                                // The formula is used for indexes up to one past
                                // curva_personalizada; higher indexes read their points from the
                                // curve grid instead.
                                if (comboBox_rele_51_curva_tipo.SelectedIndex <= this.curva_personalizada + 1)
                                {
                                    corrente = ip_51 * passo;
                                    // Inverse-time formula with passo as the multiple of pickup.
                                    // Example: k = 0.14, alfa = 0.02, beta = 1, delta = 0 and
                                    // tempopop_51 = 0.1 at a multiple of 2 gives 2^0.02 − 1 ≈
                                    // 0.01396, and 0.14 × 0.1 / 0.01396 ≈ 1.0 s.
                                    tempo = (k_rele_51 * tempopop_51 / (Math.Pow(passo, alfa_rele_51) - beta_rele_51)) + (delta_rele_51 * tempopop_51);
                                }
                                else
                                {
                                    // Row i takes grid row i − 1, so table row 1 reuses grid row
                                    // 0's current multiple but with the grid's time. Column 0 is
                                    // the current multiple of ip_51, and column 1 multiplies
                                    // tempopop_51.
                                    if (i < this.dataGridView_rele_51_tabela_curvas.RowCount)
                                    {
                                        corrente = ip_51 * Convert.ToDouble(this.dataGridView_rele_51_tabela_curvas.Rows[i - 1].Cells[0].Value);
                                        tempo = tempopop_51 * Convert.ToDouble(this.dataGridView_rele_51_tabela_curvas.Rows[i - 1].Cells[1].Value);
                                    }
                                    else
                                    {
                                        // Past the end of the grid, every remaining table row
                                        // repeats the last grid point. The table therefore still
                                        // fills all qtd_pontos_coordenograma rows.
                                        corrente = ip_51 * Convert.ToDouble(this.dataGridView_rele_51_tabela_curvas.Rows[this.dataGridView_rele_51_tabela_curvas.RowCount - 1].Cells[0].Value);
                                        tempo = tempopop_51 * Convert.ToDouble(this.dataGridView_rele_51_tabela_curvas.Rows[this.dataGridView_rele_51_tabela_curvas.RowCount - 1].Cells[1].Value);
                                    }
                                }
                            }
                            else if (checkBox_rele_protecoes_51_TempoDefinido.Checked)
                            {
                                // Without an inverse curve, every row after row 0 is the
                                // definite-time point, so rows 0 and 1 form a vertical line at the
                                // pickup.
                                corrente = ip_50_51_TEMPO_DEFINIDO;
                                tempo = dt_50_51_TEMPO_DEFINIDO;
                            }
                            else if (checkBox_rele_protecoes_50_TempoDefinido.Checked)
                            {
                                // Only the instantaneous function is on, so every row sits at its
                                // pickup and time.
                                corrente = t_50;
                                tempo = tempo_atuacao_50;
                            }
                        }
                        else
                        {
                            // Same choice as above, but using the 67 settings and the 67 curve
                            // grid.
                            if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
                            {
                                if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex <= this.curva_personalizada + 1)
                                {
                                    corrente = ip_51 * passo;
                                    tempo = (k_rele_51 * tempopop_51 / (Math.Pow(passo, alfa_rele_51) - beta_rele_51)) + (delta_rele_51 * tempopop_51);
                                }
                                else
                                {
                                    if (i < this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.RowCount)
                                    {
                                        corrente = ip_51 * Convert.ToDouble(this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Rows[i - 1].Cells[0].Value);
                                        tempo = tempopop_51 * Convert.ToDouble(this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Rows[i - 1].Cells[1].Value);
                                    }
                                    else
                                    {
                                        corrente = ip_51 * Convert.ToDouble(this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Rows[this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.RowCount - 1].Cells[0].Value);
                                        tempo = tempopop_51 * Convert.ToDouble(this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Rows[this.dataGridView_Paralelismo_ANSI_67_1_tabela_curva.RowCount - 1].Cells[1].Value);
                                    }
                                }
                            }
                            else
                            {
                                // In this branch either 67 function is on. With the curve off, the
                                // definite-time 67 checkbox is necessarily checked, so these
                                // values were read from its text boxes.
                                corrente = ip_50_51_TEMPO_DEFINIDO;
                                tempo = dt_50_51_TEMPO_DEFINIDO;
                            }

                        }

                        // Definite-time cap: once the current passes the definite-time pickup, any
                        // slower curve time drops to the definite-time delay. This makes the step
                        // in the curve. Example: with pickup 400 and delay 0.5 s, a row at 450 and
                        // 1.2 s is stored at 0.5 s.
                        if (corrente > ip_50_51_TEMPO_DEFINIDO)
                        {
                            if (tempo > dt_50_51_TEMPO_DEFINIDO)
                            {
                                tempo = dt_50_51_TEMPO_DEFINIDO;
                            }
                        }

                        // The instantaneous cap applies only on the 50/51 side; on the 67 side
                        // t_50 is never read.
                        if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67_1_curva.Checked && !checkBox_Paralelismo_ANSI_67_1_tdef.Checked))
                        {
                            // Indexes 998 and 999 close the curve when the instantaneous function
                            // is on. Both are pinned to its pickup. Row 999 always gets
                            // tempo_atuacao_50, while 998 gets it only if row 997 already sat at
                            // the pickup.
                            if (i >= 998)
                            {
                                if (this.checkBox_rele_protecoes_50_TempoDefinido.Checked)
                                {
                                    corrente = t_50;
                                    if (tab_primaria_fase[i - 1, 0] == corrente)
                                    {
                                        tempo = tempo_atuacao_50;
                                    }
                                    if (i == 999)
                                    {
                                        tempo = tempo_atuacao_50;
                                    }
                                }
                            }
                            else
                            {
                                // Below index 998, currents are limited to the instantaneous
                                // pickup. The first row to reach it keeps its curve time. Later
                                // rows, whose previous row already sits at t_50, drop to
                                // tempo_atuacao_50, which draws a vertical segment at that
                                // current.
                                if (corrente > t_50)
                                {
                                    corrente = t_50;
                                    if (tempo > tempo_atuacao_50)
                                    {
                                        if (tab_primaria_fase[i - 1, 0] == corrente)
                                        {
                                            tempo = tempo_atuacao_50;
                                        }
                                        if (i == 999)
                                        {
                                            tempo = tempo_atuacao_50;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Floor on every row, including row 0 and the 67 side: no point is stored with
                    // a time below tempo_atuacao_50.
                    if (tempo < tempo_atuacao_50) tempo = tempo_atuacao_50;
                    tab_primaria_fase[i, 0] = corrente;
                    tab_primaria_fase[i, 1] = tempo;

                    // passo grows after rows 1 and later, based on the current just stored, which
                    // may already be capped. Below index 100 the step is always 0.01. From 100 on
                    // it is 0.01 under 1, 0.02 from 1 to 10, 0.03 from 10 to 100, 0.05 from 100 to
                    // 1000 and 0.5 above. Example: row 150 at 250 makes the next multiple 0.05
                    // larger.
                    if (i >= 1)
                    {
                        if (corrente < (1))
                        {
                            passo = passo + 0.01;
                        }
                        else if (corrente < (10))
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + 0.02;
                            }
                        }
                        else if (corrente < (100))
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + 0.03;
                            }
                        }
                        else if (corrente < (1000))
                        {
                            if (i < 100)
                            {
                                passo = passo + 0.01;
                            }
                            else
                            {
                                passo = passo + 0.05;
                            }
                        }
                        else
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + .5;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure discards the partial results, and every row becomes current 0 and
                // time 0.
                for (int i = 0; i < qtd_pontos_coordenograma; i++)
                {
                    tempo = 0;
                    corrente = 0;
                    tab_primaria_fase[i, 0] = corrente;
                    tab_primaria_fase[i, 1] = tempo;
                }
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Corrente de Neutro)
        /// </summary>
        private void calcula_coordenograma_primaria_neutro()
        {
            // Same sweep and stepping as the phase method, writing to tab_primaria_neutro and
            // using the 51N, 50N and 67N controls. There is no grid-based curve option here.
            double passo = 1.001;
            double tempo = 0;
            double corrente = 0;

            // Non-numeric text in any read box jumps to the catch, which zeroes the whole neutral
            // table.
            try
            {
                //##### TABELA RELÉ 51N
                double Ip_51n = 0;
                double Tempopop_51n = 0;
                // Defaults as in the phase method: k is 1, the other curve constants are 0, and
                // 99999 marks the definite-time and instantaneous functions as off.
                double K_rele_51n = 1;
                double alfa_rele_51n = 0;
                double beta_rele_51n = 0;
                double delta_rele_51n = 0;
                double Ip_50_51n_TEMPO_DEFINIDO = 99999;
                double Dt_50_51n_TEMPO_DEFINIDO = 99999;
                double t_50_51n = 99999;

                // Local copy of the instantaneous time, also used as the floor for every row.
                double tempo_atuacao_50N = this.tempo_atuacao_50;
                // True when parallelism is off or no 67N function is enabled; this chooses the
                // 51N/50N values over the 67N values.
                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67N_1_curva.Checked && !checkBox_Paralelismo_ANSI_67N_1_tdef.Checked))
                {
                    // All four curve constants are read whenever the curve is on, because no curve
                    // type selection limits them here.
                    if (checkBox_rele_protecoes_51N_curva.Checked)
                    {
                        Ip_51n = Convert.ToDouble(textBox_rele_51N_curva_corrente.Text);
                        Tempopop_51n = Convert.ToDouble(textBox_rele_51N_curva_dt.Text);
                        K_rele_51n = Convert.ToDouble(textBox_rele_51N_curva_k.Text);
                        alfa_rele_51n = Convert.ToDouble(textBox_rele_51N_curva_alfa.Text);
                        beta_rele_51n = Convert.ToDouble(textBox_rele_51N_curva_beta.Text);
                        delta_rele_51n = Convert.ToDouble(textBox_rele_51N_curva_delta.Text);
                    }

                    if (checkBox_rele_protecoes_51N_TempoDefinido.Checked)
                    {
                        Ip_50_51n_TEMPO_DEFINIDO = Convert.ToDouble(textBox_rele_51N_TempoDefinido_corrente.Text);
                        Dt_50_51n_TEMPO_DEFINIDO = Convert.ToDouble(textBox_rele_51N_TempoDefinido_dt.Text);
                    }

                    if (checkBox_rele_protecoes_50N_TempoDefinido.Checked)
                    {
                        t_50_51n = Convert.ToDouble(textBox_rele_50N_corrente.Text);
                    }
                }
                else
                {
                    // Parallel mode reads the same variables from the 67N controls. t_50_51n stays
                    // at 99999 in this branch.
                    if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
                    {
                        Ip_51n = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_ip.Text);
                        Tempopop_51n = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_dt.Text);
                        K_rele_51n = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_curva_k.Text);
                        alfa_rele_51n = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_curva_alfa.Text);
                        beta_rele_51n = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_curva_beta.Text);
                        delta_rele_51n = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_curva_delta.Text);
                    }

                    if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
                    {
                        Ip_50_51n_TEMPO_DEFINIDO = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_tdef.Text);
                        Dt_50_51n_TEMPO_DEFINIDO = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_tdef_retardo.Text);
                    }
                }

                // Row 0 is the starting point at maximum time. Rows from 1 follow the inverse
                // curve, or repeat a fixed point when there is no curve.
                for (int i = 0; i < qtd_pontos_coordenograma; i++)
                {
                    if (i == 0)
                    {
                        if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67N_1_curva.Checked && !checkBox_Paralelismo_ANSI_67N_1_tdef.Checked))
                        {
                            // Definite-time 51N alone starts a vertical line at its pickup from
                            // the top of the chart.
                            if (checkBox_rele_protecoes_51N_TempoDefinido.Checked && !checkBox_rele_protecoes_51N_curva.Checked)
                            {
                                corrente = Ip_50_51n_TEMPO_DEFINIDO;
                                tempo = tempo_maximo_coordenograma;
                            }
                            else if (checkBox_rele_protecoes_50N_TempoDefinido.Checked && !checkBox_rele_protecoes_51N_TempoDefinido.Checked && !checkBox_rele_protecoes_51N_curva.Checked)
                            {
                                // The instantaneous 50N alone starts at its pickup at the top of
                                // the chart.
                                corrente = t_50_51n;
                                tempo = tempo_maximo_coordenograma;
                            }
                            else
                            {
                                // Covers the curve-on case and the case with nothing on. In the
                                // latter Ip_51n is 0, so row 0 starts at current 0.
                                corrente = Ip_51n;
                                tempo = tempo_maximo_coordenograma;
                            }
                        }
                        else
                        {
                            // Same start-point choice on the 67N side: definite time alone starts
                            // at its pickup, otherwise at the curve pickup.
                            if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked && !checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
                            {
                                corrente = Ip_50_51n_TEMPO_DEFINIDO;
                                tempo = tempo_maximo_coordenograma;
                            }
                            else
                            {
                                corrente = Ip_51n;
                                tempo = tempo_maximo_coordenograma;
                            }
                        }
                    }
                    else
                    {
                        if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67N_1_curva.Checked && !checkBox_Paralelismo_ANSI_67N_1_tdef.Checked))
                        {
                            // The curve takes priority over the definite-time and instantaneous
                            // points when several are on. Those are applied afterwards as caps.
                            if (checkBox_rele_protecoes_51N_curva.Checked)
                            {
                                corrente = Ip_51n * passo;
                                // Same inverse-time formula as the phase curve, with passo as the
                                // multiple of Ip_51n and Tempopop_51n scaling both terms.
                                tempo = (K_rele_51n * Tempopop_51n / (Math.Pow(passo, alfa_rele_51n) - beta_rele_51n)) + (delta_rele_51n * Tempopop_51n);
                            }
                            else if (checkBox_rele_protecoes_51N_TempoDefinido.Checked)
                            {
                                // Without a curve, each row repeats the definite-time point,
                                // giving a vertical line from row 0.
                                corrente = Ip_50_51n_TEMPO_DEFINIDO;
                                tempo = Dt_50_51n_TEMPO_DEFINIDO;
                            }
                            else if (checkBox_rele_protecoes_50N_TempoDefinido.Checked)
                            {
                                // Only the instantaneous function is on, so every row sits at its
                                // pickup and time.
                                corrente = t_50_51n;
                                tempo = tempo_atuacao_50N;
                            }
                        }
                        else
                        {
                            if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
                            {
                                corrente = Ip_51n * passo;
                                tempo = (K_rele_51n * Tempopop_51n / (Math.Pow(passo, alfa_rele_51n) - beta_rele_51n)) + (delta_rele_51n * Tempopop_51n);
                            }
                            else
                            {
                                corrente = Ip_50_51n_TEMPO_DEFINIDO;
                                tempo = Dt_50_51n_TEMPO_DEFINIDO;
                            }
                        }

                        // Definite-time cap: beyond its pickup, any slower time drops to the
                        // definite-time delay.
                        if (corrente > Ip_50_51n_TEMPO_DEFINIDO)
                        {
                            if (tempo > Dt_50_51n_TEMPO_DEFINIDO)
                            {
                                tempo = Dt_50_51n_TEMPO_DEFINIDO;
                            }
                        }

                        if (radioButton_Paralelismo_Geral_SemParalelismo.Checked || (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && !checkBox_Paralelismo_ANSI_67N_1_curva.Checked && !checkBox_Paralelismo_ANSI_67N_1_tdef.Checked))
                        {
                            // Indexes 998 and 999 are pinned to the 50N pickup when that function
                            // is on. Row 999 always takes its time, which closes the curve with a
                            // vertical drop.
                            if (i >= 998)
                            {
                                if (this.checkBox_rele_protecoes_50N_TempoDefinido.Checked)
                                {
                                    corrente = t_50_51n;
                                    if (tab_primaria_neutro[i - 1, 0] == corrente)
                                    {
                                        tempo = tempo_atuacao_50N;
                                    }
                                    if (i == 999)
                                    {
                                        tempo = tempo_atuacao_50N;
                                    }
                                }
                            }
                            else
                            {
                                // Below index 998, currents are capped at the 50N pickup. Rows
                                // after the first capped one drop to tempo_atuacao_50N, drawing a
                                // vertical segment.
                                if (corrente > t_50_51n)
                                {
                                    corrente = t_50_51n;
                                    if (tempo > tempo_atuacao_50N)
                                    {
                                        if (tab_primaria_neutro[i - 1, 0] == corrente)
                                        {
                                            tempo = tempo_atuacao_50N;
                                        }
                                        if (i == 999)
                                        {
                                            tempo = tempo_atuacao_50N;
                                        }
                                    }
                                }
                            }
                        }
                        else if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && (checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked))
                        {
                            // On the 67N side there is no instantaneous cap. Instead, when 67N
                            // definite time is on, indexes 998 and 999 are pinned to its pickup
                            // and delay to close the curve at the step.
                            if (i >= 998)
                            {
                                if (this.checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
                                {
                                    corrente = Ip_50_51n_TEMPO_DEFINIDO;
                                    if (tab_primaria_neutro[i - 1, 0] == corrente)
                                    {
                                        tempo = Dt_50_51n_TEMPO_DEFINIDO;
                                    }
                                    if (i == 999)
                                    {
                                        tempo = Dt_50_51n_TEMPO_DEFINIDO;
                                    }
                                }
                            }
                        }
                    }

                    // Floor on every row: no neutral point is stored with a time below
                    // tempo_atuacao_50N.
                    if (tempo < tempo_atuacao_50N) tempo = tempo_atuacao_50N;
                    tab_primaria_neutro[i, 0] = corrente;
                    tab_primaria_neutro[i, 1] = tempo;

                    // Same stepping as the phase table. The step is 0.01 below index 100, and from
                    // 100 on it grows with the current just stored.
                    if (i >= 1)
                    {
                        if (corrente < (1))
                        {
                            passo = passo + 0.01;
                        }
                        else if (corrente < (10))
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + 0.02;
                            }
                        }
                        else if (corrente < (100))
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + 0.03;
                            }
                        }
                        else if (corrente < (1000))
                        {
                            if (i < 100)
                            {
                                passo = passo + 0.01;
                            }
                            else
                            {
                                passo = passo + 0.05;
                            }
                        }
                        else
                        {
                            if (i < 100)
                            {
                                passo = passo + 0.01;
                            }
                            else
                            {
                                passo = passo + 0.5;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure leaves the whole neutral table at zeros.
                for (int i = 0; i < qtd_pontos_coordenograma; i++)
                {
                    tempo = 0;
                    corrente = 0;
                    tab_primaria_neutro[i, 0] = corrente;
                    tab_primaria_neutro[i, 1] = tempo;
                }
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Corrente GS)
        /// </summary>
        private void calcula_coordenograma_primaria_gs()
        {
            // Ground-sensitive table. Only the 51GS settings are read: there is no parallel-mode
            // alternative and no instantaneous cap or time floor.
            double passo = 1.001;
            double tempo = 0;
            double corrente = 0;
            try
            {
                // k defaults to 1 and the other curve constants to 0, and they are read only when
                // the GS curve is on.
                double Ip_GS = 0, Tempopop_GS = 0, K_rele_GS = 1, alfa_rele_GS = 0, beta_rele_GS = 0, delta_rele_GS = 0;
                // 99999 marks definite time as off. The cap in the loop then only affects currents
                // above 99999.
                double Ip_GS_TEMPO_DEFINIDO = 99999, Dt_GS_TEMPO_DEFINIDO = 99999;

                if (checkBox_rele_protecoes_51GS_curva.Checked)
                {
                    Ip_GS = Convert.ToDouble(textBox_rele_51gs_curva_corrente.Text);
                    Tempopop_GS = Convert.ToDouble(textBox_rele_51gs_curva_dt.Text);
                    K_rele_GS = Convert.ToDouble(textBox_rele_51gs_curva_k.Text);
                    alfa_rele_GS = Convert.ToDouble(textBox_rele_51gs_curva_alfa.Text);
                    beta_rele_GS = Convert.ToDouble(textBox_rele_51gs_curva_beta.Text);
                    delta_rele_GS = Convert.ToDouble(textBox_rele_51gs_curva_delta.Text);
                }

                if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked)
                {
                    Ip_GS_TEMPO_DEFINIDO = Convert.ToDouble(textBox_rele_51gs_TempoDefinido_corrente.Text);
                    Dt_GS_TEMPO_DEFINIDO = Convert.ToDouble(textBox_rele_51gs_TempoDefinido_dt.Text);
                }

                // Row 0 is the start point, and rows from 1 follow the curve or repeat the
                // definite-time point.
                for (int i = 0; i < qtd_pontos_coordenograma; i++)
                {
                    if (i == 0)
                    {
                        // With the curve on, the line starts at its pickup at the chart's maximum
                        // time.
                        if (checkBox_rele_protecoes_51GS_curva.Checked)
                        {
                            corrente = Ip_GS;
                            tempo = tempo_maximo_coordenograma;
                        }
                        else
                        {
                            corrente = Ip_GS_TEMPO_DEFINIDO;
                            // In horizontal mode without a curve, row 0 already sits at the
                            // definite-time delay, so the line starts flat instead of vertical.
                            if (checkBox_Coordenograma_GS_horizontal.Checked)
                            {
                                tempo = Dt_GS_TEMPO_DEFINIDO;
                            }
                            else
                            {
                                tempo = tempo_maximo_coordenograma;
                            }
                        }
                    }
                    else
                    {
                        // If neither GS function is on, no branch assigns, and each row repeats
                        // the previous row's values.
                        if (checkBox_rele_protecoes_51GS_curva.Checked)
                        {
                            corrente = Ip_GS * passo;
                            tempo = (K_rele_GS * Tempopop_GS / (Math.Pow(passo, alfa_rele_GS) - beta_rele_GS)) + (delta_rele_GS * Tempopop_GS);
                        }
                        else if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked)
                        {
                            corrente = Ip_GS_TEMPO_DEFINIDO;
                            tempo = Dt_GS_TEMPO_DEFINIDO;
                        }

                        // Horizontal mode: the row's current becomes that of the first neutral row
                        // whose time is at or below the GS delay. The flat GS line thus runs from
                        // its pickup to where it meets the neutral curve. This reads
                        // tab_primaria_neutro, so the neutral method must run first. If no row
                        // qualifies, the current stays at the GS pickup.
                        if (checkBox_Coordenograma_GS_horizontal.Checked && !checkBox_rele_protecoes_51GS_curva.Checked && checkBox_rele_protecoes_51GS_TempoDefinido.Checked)
                        {
                            for (int u = 0; u < 1000; u++)
                            {
                                if (tempo >= tab_primaria_neutro[u, 1])
                                {
                                    corrente = tab_primaria_neutro[u, 0];
                                    break;
                                }
                            }
                            // The time is set to the delay after the scan, whether or not a match
                            // was found.
                            tempo = Dt_GS_TEMPO_DEFINIDO;
                        }
                        else
                        {
                            // Outside horizontal mode, the usual definite-time cap applies: beyond
                            // its pickup, slower curve times drop to the delay.
                            if (corrente > Ip_GS_TEMPO_DEFINIDO)
                            {
                                if (tempo > Dt_GS_TEMPO_DEFINIDO)
                                {
                                    tempo = Dt_GS_TEMPO_DEFINIDO;
                                }
                            }
                        }
                    }

                    // Zero times become 0.01, so no GS row is stored with time 0. Unlike the phase
                    // and neutral tables, there is no floor at tempo_atuacao_50.
                    if (tempo == 0) tempo = 0.01;
                    tab_primaria_gs[i, 0] = corrente;
                    tab_primaria_gs[i, 1] = tempo;

                    // Same stepping as the phase and neutral tables. Below a current of 1, both
                    // branches add 0.01.
                    if (i >= 1)
                    {
                        if (corrente < (1))
                        {
                            if (i < 100)
                            {
                                passo = passo + 0.01;
                            }
                            else
                            {
                                passo = passo + 0.01;
                            }
                        }
                        else if (corrente < (10))
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + 0.02;
                            }
                        }
                        else if (corrente < (100))
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + 0.03;
                            }
                        }
                        else if (corrente < (1000))
                        {
                            if (i < 100)
                            {
                                passo = passo + 0.01;
                            }
                            else
                            {
                                passo = passo + 0.05;
                            }
                        }
                        else
                        {
                            if (i < 100)
                            {
                                passo = passo + .01;
                            }
                            else
                            {
                                passo = passo + .5;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure leaves the whole GS table at zeros.
                for (int i = 0; i < qtd_pontos_coordenograma; i++)
                {
                    tempo = 0;
                    corrente = 0;
                    tab_primaria_gs[i, 0] = corrente;
                    tab_primaria_gs[i, 1] = tempo;
                }
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Corrente de Inrush)
        /// </summary>
        private void calcula_coordenograma_primaria_inrush()
        {
            // i and t hold the inrush current and time here, not a loop index.
            double i, t;

            try
            {
                // The values come from form fields that are read directly, with no parsing.
                i = this.in_rush;
                t = in_rush_tempo;

                // Two identical rows give the plot a one-point table at the inrush current and
                // time.
                this.tab_concessionaria_primaria_inrush[0, 0] = i;
                tab_concessionaria_primaria_inrush[0, 1] = t;
                tab_concessionaria_primaria_inrush[1, 0] = i;
                tab_concessionaria_primaria_inrush[1, 1] = t;
            }
            catch
            {
                // On any exception both rows become zero.
                t = 0;
                i = 0;
                tab_concessionaria_primaria_inrush[0, 0] = i;
                tab_concessionaria_primaria_inrush[0, 1] = t;
                tab_concessionaria_primaria_inrush[1, 0] = i;
                tab_concessionaria_primaria_inrush[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Corrente de Demanda IN)
        /// </summary>
        private void calcula_coordenograma_primária_in()
        {
            // i is the demand current and t the bottom time of the vertical line, not a loop
            // index.
            double i;
            double t;

            try
            {
                // The demand current is parsed from the results text box, and non-numeric text
                // goes to the catch.
                i = Convert.ToDouble(this.textBox_resultados_in_demanda.Text);
                t = 0.001;

                // Three rows at the same current, with times tempo_maximo_coordenograma, 0.1 and
                // 0.001, form a vertical line at the demand current running down the chart.
                this.tab_concessionaria_in[0, 0] = i;
                tab_concessionaria_in[0, 1] = tempo_maximo_coordenograma;

                tab_concessionaria_in[1, 0] = i;
                tab_concessionaria_in[1, 1] = 0.1;

                tab_concessionaria_in[2, 0] = i;
                tab_concessionaria_in[2, 1] = t;
            }
            catch
            {
                // On failure all three rows become zero, including row 0's time, which is
                // tempo_maximo_coordenograma on success.
                t = 0;
                i = 0;
                tab_concessionaria_in[0, 0] = i;
                tab_concessionaria_in[0, 1] = t;

                tab_concessionaria_in[1, 0] = i;
                tab_concessionaria_in[1, 1] = t;

                tab_concessionaria_in[2, 0] = i;
                tab_concessionaria_in[2, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 01)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_01()
        {
            // Phase ANSI point 01: ponto_ansi_fase_in_01 and ponto_ansi_tempo_01 are written to
            // two identical rows, giving a one-point table like the inrush one.
            double i, t;
            try
            {
                i = this.ponto_ansi_fase_in_01;
                t = ponto_ansi_tempo_01;

                this.tab_concessionaria_primaria_ansi_fase_01[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_01[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_01[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_01[1, 1] = t;
            }
            catch
            {
                // On any exception both rows become zero.
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_fase_01[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_01[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_01[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_01[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 01)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_01()
        {
            // The neutral point 01 shares ponto_ansi_tempo_01 with the phase point and differs
            // only in its current, ponto_ansi_neutro_in_01.
            double i, t;
            try
            {
                i = this.ponto_ansi_neutro_in_01;
                t = ponto_ansi_tempo_01;

                this.tab_concessionaria_primaria_ansi_neutro_01[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_01[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_01[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_01[1, 1] = t;
            }
            catch
            {
                // On any exception both rows become zero.
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_neutro_01[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_01[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_01[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_01[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 02)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_02()
        {
            // Phase ANSI point 02 uses ponto_ansi_fase_in_02 with ponto_ansi_tempo_02, again in
            // two identical rows.
            double i, t;
            try
            {
                i = this.ponto_ansi_fase_in_02;
                t = ponto_ansi_tempo_02;

                this.tab_concessionaria_primaria_ansi_fase_02[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_02[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_02[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_02[1, 1] = t;
            }
            catch
            {
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_fase_02[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_02[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_02[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_02[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 02)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_02()
        {
            // The neutral point 02 shares ponto_ansi_tempo_02 with the phase point 02 and uses
            // ponto_ansi_neutro_in_02 for its current.
            double i, t;
            try
            {
                i = this.ponto_ansi_neutro_in_02;
                t = ponto_ansi_tempo_02;

                this.tab_concessionaria_primaria_ansi_neutro_02[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_02[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_02[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_02[1, 1] = t;
            }
            catch
            {
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_neutro_02[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_02[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_02[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_02[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 03)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_03()
        {
            // Phase ANSI point 03 uses ponto_ansi_fase_in_03 with ponto_ansi_tempo_03 in two
            // identical rows.
            double i, t;
            try
            {
                i = this.ponto_ansi_fase_in_03;
                t = ponto_ansi_tempo_03;

                this.tab_concessionaria_primaria_ansi_fase_03[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_03[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_03[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_03[1, 1] = t;
            }
            catch
            {
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_fase_03[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_03[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_03[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_03[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 03)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_03()
        {
            // The neutral point 03 shares ponto_ansi_tempo_03 with the phase point 03 and uses
            // ponto_ansi_neutro_in_03 for its current.
            double i, t;
            try
            {
                i = this.ponto_ansi_neutro_in_03;
                t = ponto_ansi_tempo_03;

                this.tab_concessionaria_primaria_ansi_neutro_03[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_03[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_03[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_03[1, 1] = t;
            }
            catch
            {
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_neutro_03[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_03[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_03[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_03[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 04)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_04()
        {
            // Phase ANSI point 04 uses ponto_ansi_fase_in_04 with ponto_ansi_tempo_04 in two
            // identical rows.
            double i, t;
            try
            {
                i = this.ponto_ansi_fase_in_04;
                t = ponto_ansi_tempo_04;

                this.tab_concessionaria_primaria_ansi_fase_04[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_04[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_04[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_04[1, 1] = t;
            }
            catch
            {
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_fase_04[0, 0] = i;
                tab_concessionaria_primaria_ansi_fase_04[0, 1] = t;
                tab_concessionaria_primaria_ansi_fase_04[1, 0] = i;
                tab_concessionaria_primaria_ansi_fase_04[1, 1] = t;
            }
        }
        /// <summary>
        /// Calcula a tabela utilizada para gerar as curvas primárias do lado da concessionária (Parametros União 04)
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_04()
        {
            // The neutral point 04 shares ponto_ansi_tempo_04 with the phase point 04 and uses
            // ponto_ansi_neutro_in_04 for its current.
            double i, t;
            try
            {
                i = this.ponto_ansi_neutro_in_04;
                t = ponto_ansi_tempo_04;

                this.tab_concessionaria_primaria_ansi_neutro_04[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_04[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_04[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_04[1, 1] = t;
            }
            catch
            {
                // On any exception both rows become zero, as in the other point tables.
                t = 0;
                i = 0;
                tab_concessionaria_primaria_ansi_neutro_04[0, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_04[0, 1] = t;
                tab_concessionaria_primaria_ansi_neutro_04[1, 0] = i;
                tab_concessionaria_primaria_ansi_neutro_04[1, 1] = t;
            }
        }
        #endregion
    }
}
