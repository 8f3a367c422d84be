/*
 * Computes rated currents for the contracted demand and for ten synchronous and ten photovoltaic
 * generator slots, and derives voltage pickups for the paralleling protections 25, 27 and 59 from
 * the form's controls. Inputs are read straight from text and combo boxes and from potencia_*
 * fields, and results go into shared form fields (corrente_*, pickup_25, pickup_27_2, pickup_27_3,
 * pickup_59_2). The first units of 27 and 59 compute nothing; they copy their settings into the
 * standard relay controls. The three selection handlers re-run calcula_tudo and then
 * atualiza_textboxes. A parse failure either zeroes the result or, when verifica_erro_relatorio is
 * set, shows a numbered error and sets erro_relatorio.
 */
using System;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel;
using MigraDoc.Rendering;
using System.Net.Mail;
using System.Management;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        /// <summary>
        /// Fills the demand current, the ten synchronous currents, the ten photovoltaic currents
        /// and corrente_geradores_total. It reads the potencia_* fields as they stand and reads
        /// voltage, power factors and selections from the controls, so those power fields must be
        /// filled before it runs. Each of the three stages has its own try/catch, so a bad entry in
        /// one stage zeroes only that stage's currents and the others still compute.
        /// corrente_geradores_total is first assigned the synchronous sum and then incremented by
        /// the photovoltaic total. The assignment must come before the +=, or the previous run's
        /// total would accumulate.
        /// </summary>
        private void corrente_demanda_e_geradores()
        {
            //***************************************************************
            // DADOS DA DEMANDA CONTRATADA E GERADORES                                     *
            //***************************************************************

            // calcula demanda contratada
            try
            {
                corrente_demanda_contratada_geradores =
                    potencia_demanda_contratada_geradores / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
            }
            catch
            {
                // em caso de erro na conversão do texto para o valor númerico atribui valor ZERO
                corrente_demanda_contratada_geradores = 0;
            }

            // calcula corrente geradores síncronos
            try
            {
                // With the synchronous checkbox cleared, the else branch zeroes all ten slots, so
                // currents from an earlier run cannot reach the sum.
                if (checkBox_Paralelismo_Gerador_Sincrono.Checked == true)
                {
                    // gerador 1
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 0)
                    {
                        // The enclosing quantity check works by index: index n stands for n+1
                        // generators, so slot k is computed only when SelectedIndex >= k-1. With
                        // index 2, slots 1 to 3 get currents and slots 4 to 10 are set to zero.
                        // With index -1 (nothing selected), all ten are zeroed. Unit index 0
                        // treats the power as apparent power. Any other unit index also divides by
                        // the system power factor. Example: 500 at 13.8 with factor 0.92 gives 500
                        // / (23.874 × 0.92) ≈ 22.76.
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_1 =
                            potencia_gerador_1 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_1 =
                            potencia_gerador_1 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    } else
                    {
                        // The explicit zero means a slot dropped by lowering the quantity loses
                        // the current it held from an earlier run.
                        corrente_gerador_1 = 0;
                    }
                    
                    // gerador 2
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 1)
                    {
                        // Same formula as slot 1, but each slot reads its own unit combo, so
                        // generators entered in kVA and in kW can be mixed.
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_2 =
                            potencia_gerador_2 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_2 =
                            potencia_gerador_2 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_2 = 0;
                    }

                    // gerador 3
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 2)
                    {
                        // Slot 3 is active from quantity index 2 up. The same >= pattern holds
                        // down to slot 10.
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_3 =
                            potencia_gerador_3 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_3 =
                            potencia_gerador_3 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_3 = 0;
                    }

                    // gerador 4
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 3)
                    {
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_4 =
                            potencia_gerador_4 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está em kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_4 =
                            potencia_gerador_4 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_4 = 0;
                    }

                    // gerador 5
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 4)
                    {
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_5 =
                            potencia_gerador_5 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_5 =
                            potencia_gerador_5 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_5 = 0;
                    }

                    // gerador 6
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 5)
                    {
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_6 =
                            potencia_gerador_6 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_6 =
                            potencia_gerador_6 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_6 = 0;
                    }

                    // gerador 7
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 6)
                    {
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_7 =
                            potencia_gerador_7 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_7 =
                            potencia_gerador_7 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_7 = 0;
                    }

                    // gerador 8
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 7)
                    {
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_8 =
                            potencia_gerador_8 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_8 =
                            potencia_gerador_8 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_8 = 0;
                    }

                    // gerador 9
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 8)
                    {
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_9 =
                            potencia_gerador_9 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_9 =
                            potencia_gerador_9 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_9 = 0;
                    }

                    // gerador 10
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 9)
                    {
                        // Slot 10 is the last one. Any quantity index above 9 behaves as ten
                        // generators, because no further slots exist.
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.SelectedIndex == 0)
                        {
                            // potência está em kVA
                            corrente_gerador_10 =
                            potencia_gerador_10 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73);
                        }
                        else
                        {
                            // potência está me kW e utiliza-se o fator de potencia médio do sistema
                            corrente_gerador_10 =
                            potencia_gerador_10 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                            Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                        }
                    }
                    else
                    {
                        corrente_gerador_10 = 0;
                    }
                }
                else
                {
                    // não há geradores paralelisados, inicializa corrente com zero
                    corrente_gerador_1 = 0;
                    corrente_gerador_2 = 0;
                    corrente_gerador_3 = 0;
                    corrente_gerador_4 = 0;
                    corrente_gerador_5 = 0;
                    corrente_gerador_6 = 0;
                    corrente_gerador_7 = 0;
                    corrente_gerador_8 = 0;
                    corrente_gerador_9 = 0;
                    corrente_gerador_10 = 0;

                }
            }
            catch
            {
                // em caso de erro na conversão do texto para o valor númerico atribui valor ZERO
                corrente_gerador_1 = 0;
                // This catch takes any exception from the block, not only parse errors. It zeroes
                // all ten slots, including those computed before the failing one. For example, an
                // empty system power-factor box with a kW slot selected removes the whole
                // synchronous contribution from the total.
                corrente_gerador_2 = 0;
                corrente_gerador_3 = 0;
                corrente_gerador_4 = 0;
                corrente_gerador_5 = 0;
                corrente_gerador_6 = 0;
                corrente_gerador_7 = 0;
                corrente_gerador_8 = 0;
                corrente_gerador_9 = 0;
                corrente_gerador_10 = 0;
            }

            // soma corrente dos geradores síncronos
            corrente_geradores_total = corrente_gerador_1 + corrente_gerador_2 + corrente_gerador_3 + corrente_gerador_4 +
                corrente_gerador_5 + corrente_gerador_6 + corrente_gerador_7 + corrente_gerador_8 + corrente_gerador_9 + corrente_gerador_10;

            // calcula corrente geradores  fotovoltaico
            try
            {
                // Photovoltaic currents are computed only under permanent paralleling with the
                // photovoltaic checkbox set. In any other paralleling mode all ten are zeroed,
                // even with the checkbox ticked.
                if ((radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked == true) &&
                    (checkBox_Paralelismo_Gerador_Fotovoltaico.Checked == true))
                {
                            // potência dos geradores fotovoltaicos está em kW, sendo que o fator de potencia é sempre utilizado nos cálculos
                    // gerador 1
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 0)
                    {
                        // There is no unit choice here: the divisor always includes the
                        // photovoltaic power-factor box, never the system factor. Example: 100 at
                        // 13.8 and 0.95 gives 100 / (23.874 × 0.95) = 100 / 22.68 ≈ 4.41. Slot k
                        // is active when the quantity index is at least k-1, as for the
                        // synchronous slots.
                        corrente_gerador_fotovoltaico_1 =
                        potencia_gerador_fotovoltaico_1 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        // With index -1 (no quantity chosen), this zeroes slot 1, and every later
                        // slot is zeroed too.
                        corrente_gerador_fotovoltaico_1 = 0;
                    }
                    
                    // gerador 2
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 1)
                    {
                        corrente_gerador_fotovoltaico_2 =
                        potencia_gerador_fotovoltaico_2 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_2 = 0;
                    }
                    
                    // gerador 3
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 2)
                    {
                        corrente_gerador_fotovoltaico_3 =
                        potencia_gerador_fotovoltaico_3 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_3 = 0;
                    }

                    // gerador 4
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 3)
                    {
                        corrente_gerador_fotovoltaico_4 =
                        potencia_gerador_fotovoltaico_4 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_4 = 0;
                    }

                    // gerador 5
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 4)
                    {
                        corrente_gerador_fotovoltaico_5 =
                        potencia_gerador_fotovoltaico_5 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_5 = 0;
                    }

                    // gerador 6
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 5)
                    {
                        corrente_gerador_fotovoltaico_6 =
                        potencia_gerador_fotovoltaico_6 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_6 = 0;
                    }

                    // gerador 7
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 6)
                    {
                        corrente_gerador_fotovoltaico_7 =
                        potencia_gerador_fotovoltaico_7 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_7 = 0;
                    }

                    // gerador 8
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 7)
                    {
                        corrente_gerador_fotovoltaico_8 =
                        potencia_gerador_fotovoltaico_8 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_8 = 0;
                    }

                    // gerador 9
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 8)
                    {
                        corrente_gerador_fotovoltaico_9 =
                        potencia_gerador_fotovoltaico_9 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_9 = 0;
                    }

                    // gerador 10
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 9)
                    {
                        // The final slot. A quantity index above 9 still yields only these ten
                        // photovoltaic currents.
                        corrente_gerador_fotovoltaico_10 =
                        potencia_gerador_fotovoltaico_10 / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 *
                        Convert.ToDouble(textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text));
                    }
                    else
                    {
                        corrente_gerador_fotovoltaico_10 = 0;
                    }
                } else
                {
                    // não há geradores paralelisados, inicializa corrente com zero
                    corrente_gerador_fotovoltaico_1 = 0;
                    corrente_gerador_fotovoltaico_2 = 0;
                    corrente_gerador_fotovoltaico_3 = 0;
                    corrente_gerador_fotovoltaico_4 = 0;
                    corrente_gerador_fotovoltaico_5 = 0;
                    corrente_gerador_fotovoltaico_6 = 0;
                    corrente_gerador_fotovoltaico_7 = 0;
                    corrente_gerador_fotovoltaico_8 = 0;
                    corrente_gerador_fotovoltaico_9 = 0;
                    corrente_gerador_fotovoltaico_10 = 0;
                }
            }
            catch
            {
                // em caso de erro na conversão do texto para o valor númerico atribui valor ZERO
                corrente_gerador_fotovoltaico_1 = 0;
                // As in the synchronous stage, any exception zeroes all ten photovoltaic slots.
                // The synchronous currents already summed are left untouched.
                corrente_gerador_fotovoltaico_2 = 0;
                corrente_gerador_fotovoltaico_3 = 0;
                corrente_gerador_fotovoltaico_4 = 0;
                corrente_gerador_fotovoltaico_5 = 0;
                corrente_gerador_fotovoltaico_6 = 0;
                corrente_gerador_fotovoltaico_7 = 0;
                corrente_gerador_fotovoltaico_8 = 0;
                corrente_gerador_fotovoltaico_9 = 0;
                corrente_gerador_fotovoltaico_10 = 0;
            }

            // soma corrente dos geradores fotovoltaicos
            corrente_gerador_fotovoltaico_total = corrente_gerador_fotovoltaico_1 + corrente_gerador_fotovoltaico_2 +
                corrente_gerador_fotovoltaico_3 + corrente_gerador_fotovoltaico_4 + corrente_gerador_fotovoltaico_5 +
                corrente_gerador_fotovoltaico_6 + corrente_gerador_fotovoltaico_7 + corrente_gerador_fotovoltaico_8 +
                corrente_gerador_fotovoltaico_9 + corrente_gerador_fotovoltaico_10;

            // soma corrente dos geradores
            corrente_geradores_total += corrente_gerador_fotovoltaico_total;
        }

        /// <summary>
        /// Index 0 of the curve-origin combo shows the reference-time label and box. Every other
        /// index, and -1, hides them. The visibility change happens before recalculation.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_51Q_curva_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // caso a curva seja personalizada, habilita os dados de customização
            if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 0)
            {
                label_Paralelismo_ANSI_51Q_dt_referencia.Visible = true;
                textBox_Paralelismo_ANSI_51Q_dt_referencia.Visible = true;
            }
            else
            {
                label_Paralelismo_ANSI_51Q_dt_referencia.Visible = false;
                textBox_Paralelismo_ANSI_51Q_dt_referencia.Visible = false;
            }

            // Same recalculate-then-refresh pair as the two handlers below, in the same order:
            // calcula_tudo first, atualiza_textboxes second.
            calcula_tudo();

            atualiza_textboxes();
        }

        /// <summary>
        /// This handler changes no visibility. It only triggers calcula_tudo and then
        /// atualiza_textboxes.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_51Q_tdef_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();

            atualiza_textboxes();
        }

        /// <summary>
        /// Like the handler above, it only re-runs calcula_tudo and atualiza_textboxes when the
        /// selection changes.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_50Q_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();

            atualiza_textboxes();
        }

        /// <summary>
        /// Sets pickup_25 from the nominal voltage and either a typed voltage or a percentage
        /// picked in the combo. With the checkbox cleared the pickup is zero.
        /// </summary>
        private void protecoes_25()
        {
            // tensao
            double tensao_vezes_vn = 1;

            // Only FormatException is caught here. Any other exception type leaves this method.
            try
            {
                // Cleared checkbox gives pickup_25 = 0. tensao_vezes_vn starts at 1 and matters
                // only on the checked path.
                if (checkBox_Paralelismo_ANSI_25.Checked == true)
                {
                    // condições
                    {
                        // verifica se há informação a combobox
                        if (comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex < 0)
                            comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex = 0;

                        // tensão
                        if (comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex == 0)
                        {
                            // Index 0 means a typed voltage. The empty-selection case was forced
                            // to 0 just above, so no selection also counts as typed. The typed
                            // value is turned into a multiple of nominal by dividing by nominal ×
                            // 1000, because the nominal box is scaled by 1000 against the typed
                            // value.
                            tensao_vezes_vn = Convert.ToDouble(textBox_Paralelismo_ANSI_25_tensao.Text) / (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1000);
                        }
                        else
                        {
                            // Any other index k gives k percent of nominal, so index 95 gives
                            // 0.95. The combo's item order must match this index-to-percent
                            // mapping.
                            tensao_vezes_vn = comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex * 0.01;
                        }
                    }

                    // Scales back with the same × 1000, so index 0 reproduces the typed value:
                    // nominal 13.8 and typed 13800 give ratio 1.0 and pickup 13800. Index 95 gives
                    // 13.8 × 0.95 × 1000 = 13110.
                    pickup_25 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * tensao_vezes_vn * 1000;
                }
                else
                {
                    pickup_25 = 0;
                }
            }
            catch (System.FormatException)
            {
                // trat erro
                if (verifica_erro_relatorio == true)
                {
                    // On a parse failure pickup_25 keeps its previous value. The message and the
                    // erro_relatorio flag appear only when verifica_erro_relatorio is set;
                    // otherwise nothing is reported.
                    MessageBox.Show("Erro:00170 - Cálculo da Tensão da Proteção ANSI 25 da Cabine Primária)", "Ops...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // This method only sets erro_relatorio and never clears it.
                    erro_relatorio = true;
                }
            }
        }
        /// <summary>
        /// When the first paralleling 27 unit is enabled, it copies its selection, voltage and
        /// delay into the standard 27 relay controls. When the unit is disabled the standard
        /// controls are left as they are.
        /// </summary>
        private void protecoes_27_1()
        {
            // copia os dados de temporizacao da unidade paralela para a padrao
            if (checkBox_Paralelismo_ANSI_27_1.Checked == true)
            {
                // Copying happens only when the two combo indexes differ. If the indexes already
                // match, differing voltage or delay texts are not copied across.
                if (comboBox_rele_27_tensao.SelectedIndex != comboBox_Paralelismo_ANSI_27_1.SelectedIndex)
                {
                    // Copying runs one way only, from the paralleling controls to the standard
                    // ones. The index is set before the two texts.
                    comboBox_rele_27_tensao.SelectedIndex = comboBox_Paralelismo_ANSI_27_1.SelectedIndex;
                    textBox_rele_27_tensao.Text = textBox_Paralelismo_ANSI_27_1_tensao.Text;
                    textBox_rele_27_dt.Text = textBox_Paralelismo_ANSI_27_1_retardo.Text;
                }
            }
        }
        /// <summary>
        /// Computes the second undervoltage unit's pickup as nominal voltage times a factor chosen
        /// by the combo. It then warns when the result falls outside the relay's 27 limits, but
        /// only while the matching protection page is shown.
        /// </summary>
        private void protecoes_27_2()
        {
            // pickup
            double taxa_pickup = 1;

            // Only FormatException is caught here, for example empty nominal or variation text.
            // Other exception types leave the method.
            try
            {
                if (checkBox_Paralelismo_ANSI_27_2.Checked == true)
                {
                    // Index 0 derives the factor from the supply variation percent: 7 gives 1 -
                    // 0.07 = 0.93. Indexes 1 to 10 step down by 0.05, from 0.95 to 0.5. Any other
                    // index, including -1, leaves the factor at 1, so the pickup equals nominal.
                    if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 0)
                    {
                        taxa_pickup = 1 - (Convert.ToDouble(textBox_fornecimento_taxa_variacao.Text) / 100);
                    }
                    else
                    {
                        if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 1)
                        {
                            taxa_pickup = 0.95;
                        }
                        else
                        {
                            if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 2)
                            {
                                taxa_pickup = 0.9;
                            }
                            else
                            {
                                if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 3)
                                {
                                    taxa_pickup = 0.85;
                                }
                                else
                                {
                                    if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 4)
                                    {
                                        taxa_pickup = 0.8;
                                    }
                                    else
                                    {
                                        if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 5)
                                        {
                                            taxa_pickup = 0.75;
                                        }
                                        else
                                        {
                                            if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 6)
                                            {
                                                taxa_pickup = 0.7;
                                            }
                                            else
                                            {
                                                if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 7)
                                                {
                                                    taxa_pickup = 0.65;
                                                }
                                                else
                                                {
                                                    if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 8)
                                                    {
                                                        taxa_pickup = 0.6;
                                                    }
                                                    else
                                                    {
                                                        if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 9)
                                                        {
                                                            taxa_pickup = 0.55;
                                                        }
                                                        else
                                                        {
                                                            if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 10)
                                                            {
                                                                taxa_pickup = 0.5;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // There is no × 1000 here, unlike pickup_25, so pickup_27_2 stays in the
                    // nominal box's own unit. Nominal 13.8 at factor 0.93 gives 12.834, and index
                    // 4 gives 13.8 × 0.8 = 11.04.
                    pickup_27_2 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * taxa_pickup;
                }
                else
                {
                    // A zero pickup also makes the range check below skip this unit.
                    pickup_27_2 = 0;
                } // if (checkBox_Paralelismo_ANSI_27_2.Checked == true)
            }
            catch (System.FormatException)
            {
                // trat erro
                if (verifica_erro_relatorio == true)
                {
                    // On failure pickup_27_2 is left unchanged, so the range check below may
                    // compare a value from an earlier run.
                    MessageBox.Show("Erro:00121 - Cálculo da Proteção ANSI 27 (2ª Unidade) da Cabine Primária)", "Ops...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }

            // verifica os valores de ajustes do relé
            // detalhamento da cabine primária ... verifica se está disponível para os parametros do relé
            try
            {
                // The check runs only with the checkbox set and the three tab controls at indexes
                // 3, 2 and 1. The warning therefore appears only while that protection page is
                // selected, not on every calculation.
                if (
                    (checkBox_Paralelismo_ANSI_27_2.Checked == true) &&
                    (tabControl.SelectedIndex == 3) &&
                    (tabControl_Paralelismo.SelectedIndex == 2) &&
                    (tabControl_Paralelismo_Protecoes_ANSI.SelectedIndex == 1)
                    )
                {
                    // A zero pickup, whether disabled or truly computed as zero, skips the limit
                    // check.
                    if (pickup_27_2 != 0)
                    {
                        // The bounds are exclusive: a pickup equal to the start or end limit is
                        // already reported as out of range. With limits 10 and 14, 12.834 passes,
                        // while 10 and 14 both raise the warning.
                        if ((pickup_27_2 <= Convert.ToDouble(textBox_rele_primario_27_inicio.Text)) || (pickup_27_2 >= Convert.ToDouble(textBox_rele_primario_27_final.Text)))
                        {
                            // se fora do limite, exibe alerta
                            MessageBox.Show("O valor de ajuste de ANSI 27 está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch
            {
                // trat erro
                if (verifica_erro_relatorio == true)
                {
                    // This catch takes any exception, such as empty limit boxes. It reuses the
                    // pickup error code, so the message does not tell a limit failure from a
                    // pickup failure.
                    MessageBox.Show("Erro:00121 - Cálculo da Proteção ANSI 27 (2ª Unidade) da Cabine Primária)", "Ops...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
        }
        /// <summary>
        /// Works the same way as the second 27 unit, with its own checkbox, combo and error code.
        /// It is checked against the same textBox_rele_primario_27 limit boxes.
        /// </summary>
        private void protecoes_27_3()
        {
            // pickup
            double taxa_pickup = 1;

            try
            {
                if (checkBox_Paralelismo_ANSI_27_3.Checked == true)
                {
                    if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 0)
                    {
                        // Index 0 uses the same variation-percent rule as the second unit: 10
                        // percent gives 0.90.
                        taxa_pickup = 1 - (Convert.ToDouble(textBox_fornecimento_taxa_variacao.Text) / 100);
                    }
                    else
                    {
                        if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 1)
                        {
                            taxa_pickup = 0.95;
                        }
                        else
                        {
                            if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 2)
                            {
                                taxa_pickup = 0.9;
                            }
                            else
                            {
                                if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 3)
                                {
                                    taxa_pickup = 0.85;
                                }
                                else
                                {
                                    if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 4)
                                    {
                                        taxa_pickup = 0.8;
                                    }
                                    else
                                    {
                                        if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 5)
                                        {
                                            taxa_pickup = 0.75;
                                        }
                                        else
                                        {
                                            if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 6)
                                            {
                                                taxa_pickup = 0.7;
                                            }
                                            else
                                            {
                                                if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 7)
                                                {
                                                    taxa_pickup = 0.65;
                                                }
                                                else
                                                {
                                                    if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 8)
                                                    {
                                                        taxa_pickup = 0.6;
                                                    }
                                                    else
                                                    {
                                                        if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 9)
                                                        {
                                                            taxa_pickup = 0.55;
                                                        }
                                                        else
                                                        {
                                                            if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 10)
                                                            {
                                                                taxa_pickup = 0.5;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Same scaling as pickup_27_2: nominal 13.8 with index 2 gives 13.8 × 0.9 =
                    // 12.42.
                    pickup_27_3 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * taxa_pickup;
                }
                else
                {
                    pickup_27_3 = 0;
                } // if (checkBox_Paralelismo_ANSI_27_3.Checked == true)
            }
            catch (System.FormatException)
            {
                // trat erro
                if (verifica_erro_relatorio == true)
                {
                    // pickup_27_3 keeps its earlier value when parsing fails.
                    MessageBox.Show("Erro:00175 - Cálculo da Proteção ANSI 27 (3ª Unidade) da Cabine Primária)", "Ops...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }

            // verifica os valores de ajustes do relé
            // detalhamento da cabine primária ... verifica se está disponível para os parametros do relé
            try
            {
                if (
                    (checkBox_Paralelismo_ANSI_27_3.Checked == true) &&
                    (tabControl.SelectedIndex == 3) &&
                    (tabControl_Paralelismo.SelectedIndex == 2) &&
                    (tabControl_Paralelismo_Protecoes_ANSI.SelectedIndex == 1)
                    )
                {
                    // A zero pickup skips the check, as for the second unit.
                    if (pickup_27_3 != 0)
                    {
                        // The 27 limits are shared with the second unit, so both undervoltage
                        // pickups must fit inside one relay range, with endpoints counted as
                        // outside.
                        if ((pickup_27_3 <= Convert.ToDouble(textBox_rele_primario_27_inicio.Text)) || (pickup_27_3 >= Convert.ToDouble(textBox_rele_primario_27_final.Text)))
                        {
                            // se fora do limite, exibe alerta
                            MessageBox.Show("O valor de ajuste de ANSI 27 está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch
            {
                // trat erro
                if (verifica_erro_relatorio == true)
                {
                    // Same error code as the pickup failure above, raised here for any exception
                    // during the limit comparison.
                    MessageBox.Show("Erro:00175 - Cálculo da Proteção ANSI 27 (3ª Unidade) da Cabine Primária)", "Ops...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
        }
        /// <summary>
        /// Mirrors the first 27 unit for overvoltage: it copies selection, voltage and delay into
        /// the standard 59 relay controls while the checkbox is set.
        /// </summary>
        private void protecoes_59_1()
        {
            // copia os dados de temporizacao da unidade paralela para a padrao
            if (checkBox_Paralelismo_ANSI_59_1.Checked == true)
            {
                // Copying happens only when the indexes differ. Matching indexes with differing
                // texts leave the standard 59 texts unchanged.
                if (comboBox_rele_59_tensao.SelectedIndex != comboBox_Paralelismo_ANSI_59_1.SelectedIndex)
                {
                    comboBox_rele_59_tensao.SelectedIndex = comboBox_Paralelismo_ANSI_59_1.SelectedIndex;
                    textBox_rele_59_tensao.Text = textBox_Paralelismo_ANSI_59_1_tensao.Text;
                    textBox_rele_59_dt.Text = textBox_Paralelismo_ANSI_59_1_retardo.Text;
                }
            }
        }
        /// <summary>
        /// Computes the second overvoltage pickup from nominal voltage times a factor above 1. It
        /// warns against the relay's 59 limits under the same page-selection condition as the 27
        /// units.
        /// </summary>
        private void protecoes_59_2()
        {
            // pickup
            double taxa_pickup = 1;

            // Only FormatException is caught in this first stage.
            try
            {
                if (checkBox_Paralelismo_ANSI_59_2.Checked == true)
                {
                    if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 0)
                    {
                        // Index 0 adds the variation percent instead of subtracting it: 7 gives
                        // 1.07. Indexes 1 to 10 climb by 0.05, from 1.05 to 1.5. Any other index
                        // leaves the factor at 1.
                        taxa_pickup = 1 + (Convert.ToDouble(textBox_fornecimento_taxa_variacao.Text) / 100);
                    }
                    else
                    {
                        if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 1)
                        {
                            taxa_pickup = 1.05;
                        }
                        else
                        {
                            if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 2)
                            {
                                taxa_pickup = 1.1;
                            }
                            else
                            {
                                if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 3)
                                {
                                    taxa_pickup = 1.15;
                                }
                                else
                                {
                                    if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 4)
                                    {
                                        taxa_pickup = 1.2;
                                    }
                                    else
                                    {
                                        if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 5)
                                        {
                                            taxa_pickup = 1.25;
                                        }
                                        else
                                        {
                                            if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 6)
                                            {
                                                taxa_pickup = 1.3;
                                            }
                                            else
                                            {
                                                if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 7)
                                                {
                                                    taxa_pickup = 1.35;
                                                }
                                                else
                                                {
                                                    if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 8)
                                                    {
                                                        taxa_pickup = 1.4;
                                                    }
                                                    else
                                                    {
                                                        if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 9)
                                                        {
                                                            taxa_pickup = 1.45;
                                                        }
                                                        else
                                                        {
                                                            if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 10)
                                                            {
                                                                taxa_pickup = 1.5;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Nominal 13.8 × 1.07 = 14.766. Index 2 gives 13.8 × 1.1 = 15.18. As with the
                    // 27 units, there is no × 1000 scaling.
                    pickup_59_2 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * taxa_pickup;
                }
                else
                {
                    // A zero pickup also disables the limit check below.
                    pickup_59_2 = 0;
                } // if (checkBox_Paralelismo_ANSI_59_2.Checked == true)
            }
            catch (System.FormatException)
            {
                // trat erro
                if (verifica_erro_relatorio == true)
                {
                    // On failure pickup_59_2 keeps its previous value.
                    MessageBox.Show("Erro:00122 - Cálculo da Proteção ANSI 59 (2ª Unidade) da Cabine Primária)", "Ops...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }

            // verifica os valores de ajustes do relé
            // detalhamento da cabine primária ... verifica se está disponível para os parametros do relé
            try
            {
                if (
                    (checkBox_Paralelismo_ANSI_59_2.Checked == true) &&
                    (tabControl.SelectedIndex == 3) &&
                    (tabControl_Paralelismo.SelectedIndex == 2) &&
                    (tabControl_Paralelismo_Protecoes_ANSI.SelectedIndex == 1)
                    )
                {
                    if (pickup_59_2 != 0)
                    {
                        // Compared against the 59 limit boxes with exclusive bounds. With limits
                        // 14 and 16, 15.18 passes and 16 is reported.
                        if ((pickup_59_2 <= Convert.ToDouble(textBox_rele_primario_59_inicio.Text)) || (pickup_59_2 >= Convert.ToDouble(textBox_rele_primario_59_final.Text)))
                        {
                            // se fora do limite, exibe alerta
                            MessageBox.Show("O valor de ajuste de ANSI 59 está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch
            {
                // trat erro
                if (verifica_erro_relatorio == true)
                {
                    // Any exception in the comparison, for example empty limit text, reports under
                    // the same code as the pickup failure.
                    MessageBox.Show("Erro:00122 - Cálculo da Proteção ANSI 59 (2ª Unidade) da Cabine Primária)", "Ops...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
        }
    }
}
