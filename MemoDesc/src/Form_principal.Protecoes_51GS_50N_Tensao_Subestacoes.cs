/*
 * Computes relay protection settings for a primary substation and for a parallel-generation setup,
 * and handles the form events that feed those calculations. Each calculation reads text boxes and
 * combo boxes, turns the combo selection into a multiplier or a typed value, and stores the result
 * in form fields such as pickup_51GS, tdef_51GS, pickup_50N, pickup_27, pickup_59 and pickup_27_0,
 * or in the hab_* text fields. The rest of the partial class reads these fields. Range warnings
 * appear only while the matching tab is shown. On an exception, an error dialog appears, and
 * erro_relatorio is set, only when verifica_erro_relatorio is true. The combo box handlers switch
 * a manual-entry box between editable and read-only, then call calcula_tudo followed by
 * atualiza_textboxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.Rendering;
using System.Data.SQLite;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        // Define o cálculo da Proteção 51GS da Cabine Primária
        private void protecoes_51GS()
        {
            // Curve mode: if either text box fails to parse, the FormatException is caught below
            // and pickup_51GS and dt_51GS keep the values they held before this call.
            try
            {
                // When curve mode is off, this block leaves pickup_51GS and dt_51GS untouched, so
                // they keep their last values rather than dropping to zero.
                if (checkBox_rele_protecoes_51GS_curva.Checked)
                {
                    // Pickup is the supply current scaled by the field ajuste_51GS_ip, which this
                    // method reads but does not set; for example, 10 A with 0.9 gives 9 A.
                    pickup_51GS = Convert.ToDouble(textBox_fornecimento_51gs_curva_corrente.Text) * ajuste_51GS_ip;
                    // The time dial is copied directly from the relay text box, with no scaling.
                    dt_51GS = Convert.ToDouble(textBox_rele_51gs_curva_dt.Text);
                }
            }
            catch (FormatException)
            {
                // With verifica_erro_relatorio false, the failure is silent and erro_relatorio
                // stays as it was, so only a report run records the error.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00117 - Cálculo da Proteção ANSI 51GS da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }
            // This outer try has a bare catch. A failed parse of the supply values at the two
            // products below is not caught by an inner block, so it lands here and leaves
            // tdef_51GS or tdef_51GS_tempo stale.
            try
            {
                if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked)
                {
                    try
                    {
                        // Index 0 is manual entry. Dividing the typed relay current by the supply
                        // current makes the product below reproduce the typed value: relay 8,
                        // supply 10 gives 0.8, and 10 × 0.8 = 8.
                        if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 0)
                        {
                            ajuste_51GS_tdef_ip = Convert.ToDouble(textBox_rele_51gs_TempoDefinido_corrente.Text) / Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_corrente.Text);
                        }
                        else
                        {
                            // Indices 1 to 19 step down by 0.05, so index n gives 1 − 0.05n, from
                            // 0.95 down to 0.05.
                            if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 1)
                            {
                                ajuste_51GS_tdef_ip = 0.95;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 2)
                            {
                                ajuste_51GS_tdef_ip = 0.9;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 3)
                            {
                                ajuste_51GS_tdef_ip = 0.85;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 4)
                            {
                                ajuste_51GS_tdef_ip = 0.8;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 5)
                            {
                                ajuste_51GS_tdef_ip = 0.75;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 6)
                            {
                                ajuste_51GS_tdef_ip = 0.7;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 7)
                            {
                                ajuste_51GS_tdef_ip = 0.65;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 8)
                            {
                                ajuste_51GS_tdef_ip = 0.6;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 9)
                            {
                                ajuste_51GS_tdef_ip = 0.55;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 10)
                            {
                                ajuste_51GS_tdef_ip = 0.5;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 11)
                            {
                                ajuste_51GS_tdef_ip = 0.45;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 12)
                            {
                                ajuste_51GS_tdef_ip = 0.4;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 13)
                            {
                                ajuste_51GS_tdef_ip = 0.35;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 14)
                            {
                                ajuste_51GS_tdef_ip = 0.3;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 15)
                            {
                                ajuste_51GS_tdef_ip = 0.25;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 16)
                            {
                                ajuste_51GS_tdef_ip = 0.2;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 17)
                            {
                                ajuste_51GS_tdef_ip = 0.15;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 18)
                            {
                                ajuste_51GS_tdef_ip = 0.1;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 19)
                            {
                                ajuste_51GS_tdef_ip = 0.05;
                            }
                            else
                            {
                                // No selection (SelectedIndex −1) or any index above 19 gives 0.
                                // That makes tdef_51GS zero, which also skips the range checks
                                // further down.
                                ajuste_51GS_tdef_ip = 0;
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        // Only the manual-entry division can throw here. Its failure silently
                        // zeroes the multiplier and shows no message.
                        ajuste_51GS_tdef_ip = 0;
                    }
                    // Definite-time pickup = supply current × multiplier; for example, supply 10
                    // with index 3 (0.85) gives 8.5.
                    tdef_51GS = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_corrente.Text) * ajuste_51GS_tdef_ip;
                    try
                    {
                        // Index 0 is manual entry: typed relay time divided by supply time, so the
                        // product at the end reproduces the typed time. A zero supply time gives
                        // an infinite or NaN double, not an exception.
                        if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 0)
                        {
                            ajuste_51GS_tdef_tempo = Convert.ToDouble(textBox_rele_51gs_TempoDefinido_dt.Text) / Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_dt.Text);
                        }
                        else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 1)
                        {
                            // Index 1 subtracts a fixed 0.3 from the supply time. With supply 1.0
                            // the multiplier is 0.7, and the product below gives 0.7, which is the
                            // supply time minus 0.3.
                            ajuste_51GS_tdef_tempo = (Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_dt.Text) - 0.3) / Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_dt.Text);
                        }
                        else
                        {
                            // This list is shifted one place from the current list because index 1
                            // is taken above. Index n gives 1.05 − 0.05n, so index 2 is 0.95 and
                            // index 20 is 0.05.
                            if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 2)
                            {
                                ajuste_51GS_tdef_tempo = 0.95;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 3)
                            {
                                ajuste_51GS_tdef_tempo = 0.9;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 4)
                            {
                                ajuste_51GS_tdef_tempo = 0.85;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 5)
                            {
                                ajuste_51GS_tdef_tempo = 0.8;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 6)
                            {
                                ajuste_51GS_tdef_tempo = 0.75;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 7)
                            {
                                ajuste_51GS_tdef_tempo = 0.7;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 8)
                            {
                                ajuste_51GS_tdef_tempo = 0.65;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 9)
                            {
                                ajuste_51GS_tdef_tempo = 0.6;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 10)
                            {
                                ajuste_51GS_tdef_tempo = 0.55;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 11)
                            {
                                ajuste_51GS_tdef_tempo = 0.5;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 12)
                            {
                                ajuste_51GS_tdef_tempo = 0.45;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 13)
                            {
                                ajuste_51GS_tdef_tempo = 0.4;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 14)
                            {
                                ajuste_51GS_tdef_tempo = 0.35;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 15)
                            {
                                ajuste_51GS_tdef_tempo = 0.3;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 16)
                            {
                                ajuste_51GS_tdef_tempo = 0.25;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 17)
                            {
                                ajuste_51GS_tdef_tempo = 0.2;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 18)
                            {
                                ajuste_51GS_tdef_tempo = 0.15;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 19)
                            {
                                ajuste_51GS_tdef_tempo = 0.1;
                            }
                            else if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 20)
                            {
                                ajuste_51GS_tdef_tempo = 0.05;
                            }
                            else
                            {
                                // No selection, or an index above 20, gives a zero time setting.
                                ajuste_51GS_tdef_tempo = 0;
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        ajuste_51GS_tdef_tempo = 0;
                    }
                    // Time setting = supply time × time multiplier. The same supply text box was
                    // already parsed inside the inner try, but this parse can still throw to the
                    // outer catch.
                    tdef_51GS_tempo = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_dt.Text) * ajuste_51GS_tdef_tempo;
                }
            }
            catch
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00117 - Cálculo da Proteção ANSI 51GS da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }
            // Verifica se os valores foram os ajustados corretamente
            try
            {
                // Checks run only while the main tab at index 2 is selected, so recalculations
                // triggered from other tabs never show these warnings.
                if (checkBox_rele_protecoes_51GS_curva.Checked && tabControl.SelectedIndex == 2)
                {
                    // A zero pickup means no value was set, and every check for it is skipped.
                    if (pickup_51GS != 0)
                    {
                        // Both bounds are exclusive: with limits 1 and 100, a pickup of exactly 1
                        // or 100 still warns, while 50 passes.
                        if ((pickup_51GS <= Convert.ToDouble(textBox_rele_primario_gs_inicio.Text)) || (pickup_51GS >= Convert.ToDouble(textBox_rele_primario_gs_final.Text)))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 51GS está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        if (checkBox_rele_protecoes_51GS_curva.Checked)
                        {
                            // The comparisons use pickup_51N and tdef_51N as they were last
                            // stored. If both 51N modes are checked, two separate warning dialogs
                            // can appear.
                            if (checkBox_rele_protecoes_51N_curva.Checked && pickup_51GS > pickup_51N)
                            {
                                MessageBox.Show("O valor de ajuste de ANSI 51GS está maior que ajuste de ANSI 51N. Esta certo isso?", "Valor fora do comum", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            if (checkBox_rele_protecoes_51N_TempoDefinido.Checked && pickup_51GS > tdef_51N)
                            {
                                MessageBox.Show("O valor de ajuste de ANSI 51GS está maior que ajuste de ANSI 51N. Esta certo isso?", "Valor fora do comum", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }

                // The definite-time pickup is checked against the same ground-sensor range boxes
                // as the curve pickup.
                if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked && tabControl.SelectedIndex == 2)
                {
                    if (tdef_51GS != 0)
                    {
                        if ((tdef_51GS <= Convert.ToDouble(textBox_rele_primario_gs_inicio.Text)) || (tdef_51GS >= Convert.ToDouble(textBox_rele_primario_gs_final.Text)))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 51GS está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked && tabControl.SelectedIndex == 2)
                        {
                            // The definite-time 51GS value is compared with both 51N settings, in
                            // the same way as the curve value above.
                            if (checkBox_rele_protecoes_51N_curva.Checked && tdef_51GS > pickup_51N)
                            {
                                MessageBox.Show("O valor de ajuste de ANSI 51GS está maior que ajuste de ANSI 51N. Esta certo isso?", "Valor fora do comum", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            if (checkBox_rele_protecoes_51N_TempoDefinido.Checked && tdef_51GS > tdef_51N)
                            {
                                MessageBox.Show("O valor de ajuste de ANSI 51GS está maior que ajuste de ANSI 51N. Esta certo isso?", "Valor fora do comum", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            catch
            {
                // A non-numeric range or limit box ends the checks at that point and shows the
                // same error code as the calculation.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00117 - Cálculo da Proteção ANSI 51GS da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }
        }

        // Define o cálculo da Proteção 50N da Cabine Primária 
        private void protecoes_50N()
        {
            // With manual override on, an empty box leaves pickup_50N unchanged instead of zeroing
            // it.
            if (checkBox_rele_50N_corrente_alterar.Checked)
            {
                try
                {
                    if (textBox_rele_50N_corrente.Text != "")
                    {
                        pickup_50N = Convert.ToDouble(textBox_rele_50N_corrente.Text);
                    }
                }
                catch (FormatException)
                {
                    // Invalid text zeroes pickup_50N, which also turns off the range check below.
                    pickup_50N = 0;
                    if (verifica_erro_relatorio)
                    {
                        MessageBox.Show("Erro:00118 - Cálculo da Proteção ANSI 50N da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        erro_relatorio = true;
                    }
                }

            }
            else
            {
                // Without override, the value is derived from pickup_50 × ajuste_50N_ip, both read
                // here and not set. For example, 200 × 0.2 gives 40, so pickup_50 must already be
                // current.
                pickup_50N = pickup_50 * ajuste_50N_ip;
            }
            // Verifica se os valores foram os ajustados corretamente
            try
            {
                // Same pattern as 51GS: only on tab index 2, skipped when the pickup is zero, and
                // both neutral bounds are exclusive.
                if (checkBox_rele_protecoes_50N_TempoDefinido.Checked && tabControl.SelectedIndex == 2)
                {
                    if (pickup_50N != 0)
                    {
                        if ((pickup_50N <= Convert.ToDouble(textBox_rele_primario_neutro_inicio.Text)) || (pickup_50N >= Convert.ToDouble(textBox_rele_primario_neutro_final.Text)))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 50N está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00118 - Cálculo da Proteção ANSI 50N da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }
        }

        // Define o cálculo da corrente de rele do restrito de terra da subestação primária
        private void Calcula_textBoxes_rtp(object sender, EventArgs e)
        {
            // When the override is on, the whole form is recalculated before the boxes are
            // refreshed, and the box joins the tab order. When it is off, only the tab stop
            // changes and nothing is recalculated.
            if (checkBox_rele_rtp_alterar.Checked)
            {
                calcula_tudo();
                atualiza_textboxes();
                textBox_rele_rtp.TabStop = true;
            }
            else
            {
                textBox_rele_rtp.TabStop = false;
            }
        }

        // Definações das Treeviews do TabControl de Projeto
       
        // Soma contador +1 e adiciona subestação secundária ao clicar no botão "Acrescentar"
        private void button_subestacoes_secundarias_acrescentar_Click(object sender, EventArgs e)
        {
            // The counter only grows and is reset only when every secondary is cleared, so names
            // can skip numbers. After adding 1, 2 and 3 and removing 2, the next add is
            // "Secundária 4".
            contador_treeview = contador_treeview + 1;
            // New nodes always go under the first root node. ExpandAll keeps them visible.
            treeView_subestacoes_secundarias.Nodes[0].Nodes.Add("Secundária " + Convert.ToString(contador_treeview));
            treeView_subestacoes_secundarias.ExpandAll();
           
        }

        // Remove a subestação secundária selecionada no treeview
        private void button_subestacoes_secundarias_remover_Click(object sender, EventArgs e)
        {
            // Selecting the root offers to clear all secondaries. Clearing resets the counter, so
            // numbering restarts at 1.
            if (treeView_subestacoes_secundarias.SelectedNode == treeView_subestacoes_secundarias.Nodes[0])
            {
                if (MessageBox.Show("impossível remover a cabine principal. Deseja limpar todas as secundárias?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    treeView_subestacoes_secundarias.Nodes[0].Nodes.Clear();
                    contador_treeview = 0;
                }
            }
            else if (treeView_subestacoes_secundarias.SelectedNode != null)
            {
                // Remove on the root's child collection ignores nodes that are not direct
                // children. With no selection nothing is removed.
                treeView_subestacoes_secundarias.Nodes[0].Nodes.Remove(treeView_subestacoes_secundarias.SelectedNode);
            }
        }

        private void Calcula_textBoxes_rtc(object sender, EventArgs e)
        {
   
        }
 
        // Define valor de Pick UP da Proteção ANSI 27
        private void protecoes_27()
        {
            // The multiplier starts at 1, so no selection or an index above 11 gives a pickup
            // equal to the nominal voltage.
            double ajuste_proteção_27 = 1;

            try
            {
                if (checkBox_rele_protecoes_27_TempoDefinido.Checked)
                {
                    if (comboBox_rele_27_tensao.SelectedIndex == 0)
                    {
                        // Index 0 uses the supply's allowed variation: 13800 V with 5 % gives 0.95
                        // and a pickup of 13110 V.
                        ajuste_proteção_27 = 1 - Convert.ToDouble(textBox_fornecimento_taxa_variacao.Text) / 100;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 1)
                    {
                        // Indices 1 to 10 give 1 − 0.05n, from 0.95 down to 0.5.
                        ajuste_proteção_27 = 0.95;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 2)
                    {
                        ajuste_proteção_27 = 0.9;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 3)
                    {
                        ajuste_proteção_27 = 0.85;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 4)
                    {
                        ajuste_proteção_27 = 0.8;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 5)
                    {
                        ajuste_proteção_27 = 0.75;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 6)
                    {
                        ajuste_proteção_27 = 0.7;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 7)
                    {
                        ajuste_proteção_27 = 0.65;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 8)
                    {
                        ajuste_proteção_27 = 0.6;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 9)
                    {
                        ajuste_proteção_27 = 0.55;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 10)
                    {
                        ajuste_proteção_27 = 0.5;
                    }
                    else if (comboBox_rele_27_tensao.SelectedIndex == 11)
                    {
                        // Index 11 is manual entry: typed relay voltage over nominal, so the
                        // product below equals the typed voltage.
                        ajuste_proteção_27 = Convert.ToDouble(textBox_rele_27_tensao.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    pickup_27 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * ajuste_proteção_27;
                }
                else
                {
                    // A disabled protection stores 0, which the range check treats as nothing to
                    // check.
                    pickup_27 = 0;

                }
            }
            catch (FormatException)
            {
                // On a parse failure, pickup_27 keeps its previous value.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00119 - Cálculo da Proteção ANSI 27 da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }

            // Verifica se os valores foram os ajustados corretamente
            try
            {
                // Checks run from the main tab, or from tab index 3 with the nested parallelism
                // tabs at 2 and 1 and 27-1 checked. On that second path, an unchecked main 27 box
                // has already zeroed pickup_27, so nothing is checked.
                if ((checkBox_rele_protecoes_27_TempoDefinido.Checked && tabControl.SelectedIndex == 2) || (checkBox_Paralelismo_ANSI_27_1.Checked && tabControl.SelectedIndex == 3 && tabControl_Paralelismo.SelectedIndex == 2 && tabControl_Paralelismo_Protecoes_ANSI.SelectedIndex == 1))
                {
                    if (pickup_27 != 0)
                    {
                        // Exclusive bounds, as in the other range checks: a value equal to either
                        // limit triggers the warning.
                        if ((pickup_27 <= Convert.ToDouble(textBox_rele_primario_27_inicio.Text)) || (pickup_27 >= Convert.ToDouble(textBox_rele_primario_27_final.Text)))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 27 está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00119 - Cálculo da Proteção ANSI 27 da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }
        }
        
        // Define valor de Pick UP da Proteção ANSI 27-0
        private void protecoes_27_0()
        {
            // The default multiplier of 1 makes no selection, or an index above 10, give a pickup
            // equal to the auxiliary supply voltage.
            double ajuste_proteção_27_0 = 1;
            try
            {
                if (checkBox_Paralelismo_ANSI_27_0.Checked)
                {
                    if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 0)
                    {
                        // Index 0 is manual entry, so the pickup equals the typed voltage. The
                        // text box handled by the combo event below is editable only in this mode.
                        ajuste_proteção_27_0 = Convert.ToDouble(textBox_Paralelismo_ANSI_27_0_tensao.Text) / Convert.ToDouble(textBox_Paralelismo_ANSI_27_0_alimentacao.Text);
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 1)
                    {
                        // Indices 1 to 10 give 1 − 0.05n, from 0.95 down to 0.5, as in the ANSI 27
                        // list.
                        ajuste_proteção_27_0 = 0.95;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 2)
                    {
                        ajuste_proteção_27_0 = 0.9;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 3)
                    {
                        ajuste_proteção_27_0 = 0.85;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 4)
                    {
                        ajuste_proteção_27_0 = 0.8;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 5)
                    {
                        ajuste_proteção_27_0 = 0.75;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 6)
                    {
                        ajuste_proteção_27_0 = 0.7;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 7)
                    {
                        ajuste_proteção_27_0 = 0.65;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 8)
                    {
                        ajuste_proteção_27_0 = 0.6;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 9)
                    {
                        ajuste_proteção_27_0 = 0.55;
                    }
                    else if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex == 10)
                    {
                        ajuste_proteção_27_0 = 0.5;
                    }
                    // Pickup = auxiliary supply × multiplier; for example, 220 V with index 2
                    // gives 198 V.
                    pickup_27_0 = Convert.ToDouble(textBox_Paralelismo_ANSI_27_0_alimentacao.Text) * ajuste_proteção_27_0;
                }
                else
                {
                    // Unlike 27 and 59, this value is never checked against relay limits in this
                    // method.
                    pickup_27_0 = 0;
                }
            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00123 - Cálculo da Proteção ANSI 27-0 (Subtensão da Alimentação Auxiliar)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }
        }

        // Habilita a possibilidade de alterar a relação do TC de medição
        private void checkBox_Instalacao_TC_impedancia_CheckedChanged(object sender, EventArgs e)
        {                  
            // The impedance box is editable only while its checkbox is checked.
            if (checkBox_Instalacao_TC_impedancia.Checked)
                textBox_Instalacao_TC_impedancia.Enabled = true;
            else
                textBox_Instalacao_TC_impedancia.Enabled = false;
        }

        private void checkBox_Paralelismo_ANSI_27_0_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group box disables every 27-0 control inside it at once.
            if (checkBox_Paralelismo_ANSI_27_0.Checked)
            {
                groupBox_Paralelismo_ANSI_27_0.Enabled = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_27_0.Enabled = false;
            }
        }

        // Altera a forma de obter o valor ajustado da proteção ANSI 27-0
        private void comboBox_Paralelismo_ANSI_27_0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 0 uses the typed voltage, so any other index greys the box, makes it
            // read-only and removes it from the tab order.
            if (comboBox_Paralelismo_ANSI_27_0.SelectedIndex != 0)
            {
                textBox_Paralelismo_ANSI_27_0_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_27_0_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_27_0_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_27_0_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_27_0_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_27_0_tensao.TabStop = true;
            }
            // calcula_tudo runs before atualiza_textboxes so the boxes show the values for the
            // newly chosen mode.
            calcula_tudo();
            atualiza_textboxes();
        }
 
        // Define valor de Pick UP da Proteção ANSI 59
        private void protecoes_59()
        {
            // The default multiplier of 1 makes no selection, or an index above 11, give a pickup
            // equal to the nominal voltage.
            double ajuste_proteção_59 = 1;
            try
            {
                if (checkBox_rele_protecoes_59_TempoDefinido.Checked)
                {
                    if (comboBox_rele_59_tensao.SelectedIndex == 0)
                    {
                        // Index 0 adds the allowed variation: 13800 V with 5 % gives 1.05 and a
                        // pickup of 14490 V.
                        ajuste_proteção_59 = 1 + Convert.ToDouble(textBox_fornecimento_taxa_variacao.Text) / 100;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 1)
                    {
                        // Indices 1 to 10 give 1 + 0.05n, from 1.05 up to 1.5.
                        ajuste_proteção_59 = 1.05;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 2)
                    {
                        ajuste_proteção_59 = 1.1;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 3)
                    {
                        ajuste_proteção_59 = 1.15;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 4)
                    {
                        ajuste_proteção_59 = 1.2;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 5)
                    {
                        ajuste_proteção_59 = 1.25;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 6)
                    {
                        ajuste_proteção_59 = 1.3;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 7)
                    {
                        ajuste_proteção_59 = 1.35;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 8)
                    {
                        ajuste_proteção_59 = 1.4;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 9)
                    {
                        ajuste_proteção_59 = 1.45;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 10)
                    {
                        ajuste_proteção_59 = 1.5;
                    }
                    else if (comboBox_rele_59_tensao.SelectedIndex == 11)
                    {
                        // Index 11 is manual entry, so the pickup below equals the typed relay
                        // voltage.
                        ajuste_proteção_59 = Convert.ToDouble(textBox_rele_59_tensao.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    pickup_59 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * ajuste_proteção_59;
                }
                else
                {
                    // A disabled 59 stores 0, which disables its range check.
                    pickup_59 = 0;
                }
            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00120 - Cálculo da Proteção ANSI 59 da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }

            // Verifica se os valores foram os ajustados corretamente
            try
            {
                // Same two paths as ANSI 27: the main tab, or the nested parallelism tabs with
                // 59-1 checked. Both depend on pickup_59 being non-zero.
                if (((checkBox_rele_protecoes_59_TempoDefinido.Checked && tabControl.SelectedIndex == 2) || (checkBox_Paralelismo_ANSI_59_1.Checked && tabControl.SelectedIndex == 3 && tabControl_Paralelismo.SelectedIndex == 2 && tabControl_Paralelismo_Protecoes_ANSI.SelectedIndex == 1)))
                {
                    if (pickup_59 != 0)
                    {
                        // Exclusive bounds against the 59 limit boxes.
                        if ((pickup_59 <= Convert.ToDouble(textBox_rele_primario_59_inicio.Text)) || (pickup_59 >= Convert.ToDouble(textBox_rele_primario_59_final.Text)))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 59 está fora do que o relé permite. Verifique seu projeto.", "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00120 - Cálculo da Proteção ANSI 59 da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    erro_relatorio = true;
                }
            }
        }
        // Define se proteção ANSI 47 está disponível
        private void protecoes_47()
        {
            // Stores a report text instead of a flag. Only these two strings are ever assigned.
            if (checkBox_rele_protecoes_47_TempoDefinido.Checked)
            {
                hab_47 = "Habilitado";
            }
            else
            {
                hab_47 = "Não Habilitado / Não Possui";
            }
        }
 
        // Define se proteção ANSI 79 está disponível
        private void protecoes_79()
        {
            // Same two report strings as 47, driven by the 79 checkbox.
            if (checkBox_rele_protecoes_79_TempoDefinido.Checked)
            {
                hab_79 = "Habilitado";
            }
            else
            {
                hab_79 = "Não Habilitado / Não Possui";
            }
        }
 
        // Define se proteções ANSI 81 estão disponĩveis
        private void protecoes_81()
        {
            // Under- and over-frequency are set independently, so either can be enabled alone.
            if (checkBox_rele_81U_habilita.Checked)
            {
                hab_81U = "Habilitado";
            }
            else
            {
                hab_81U = "Não Habilitado / Não Possui";
            }
            if (checkBox_rele_81O_habilita.Checked)
            {
                hab_81O = "Habilitado";
            }
            else
            {
                hab_81O = "Não Habilitado / Não Possui";
            }
        }
 
        // Define se proteção ANSI 86 está disponível
        private void protecoes_86()
        {
            // Same two report strings, driven by the 86 checkbox.
            if (checkBox_rele_protecoes_86.Checked)
            {
                hab_86 = "Habilitado";
            }
            else
            {
                hab_86 = "Não Habilitado / Não Possui";
            }
        }

        // Calcula todas as proteções da opção de paralelismo
        private void calcula_paralelismo()
        {
            // The call order matters. Generator power and demand currents are computed first
            // because the protections below use them, the demand power before the current made
            // from it. 27 and 59 run here between their -1 and -2 stages, so the parallelism tab
            // sees fresh pickup_27 and pickup_59 values.
            potencia_geradores();
            demanda_contratada_geracao();
            corrente_demanda_e_geradores();
            protecoes_32_1();
            protecoes_32_2();
            protecoes_67_2();
            protecoes_67N_2();
            protecoes_25();
            protecoes_78();
            protecoes_50V();
            protecoes_51V();
            protecoes_67V();
            protecoes_27_1();
            protecoes_27();
            protecoes_27_2();
            protecoes_27_3();
            protecoes_59_1();
            protecoes_59();
            protecoes_59_2();
            protecoes_59N();
            protecoes_27_0();
            protecoes_51Q();
            protecoes_50Q();            
        }
        
        // Altera a forma de obter o valor ajustado da proteção ANSI 25
        private void comboBox_Paralelismo_ANSI_25_tensao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 makes the 25 voltage box editable for manual entry. Every other index locks
            // it before the full recalculation.
            if (comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex != 0)
            {
                textBox_Paralelismo_ANSI_25_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_25_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_25_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_25_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_25_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_25_tensao.TabStop = true;
            }
            calcula_tudo();
            atualiza_textboxes();
        }

        // Altera a forma de obter o valor ajustado da proteção ANSI 78 BLV
        private void comboBox_Paralelismo_ANSI_78_BLV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The 78 BLV box follows the same rule: editable only at index 0, then everything is
            // recalculated and redisplayed.
            if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex != 0)
            {
                textBox_Paralelismo_ANSI_78_BLV.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_78_BLV.ReadOnly = true;
                textBox_Paralelismo_ANSI_78_BLV.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_78_BLV.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_78_BLV.ReadOnly = false;
                textBox_Paralelismo_ANSI_78_BLV.TabStop = true;
            }
            calcula_tudo();
            atualiza_textboxes();
        }

        // Altera a forma de obter o valor ajustado da proteção ANSI 50V
        private void comboBox_Paralelismo_ANSI_50V_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The 50V box is editable and in the tab order only at index 0.
            if (comboBox_Paralelismo_ANSI_50V.SelectedIndex != 0)
            {
                textBox_Paralelismo_ANSI_50V.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_50V.ReadOnly = true;
                textBox_Paralelismo_ANSI_50V.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_50V.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_50V.ReadOnly = false;
                textBox_Paralelismo_ANSI_50V.TabStop = true;
            }
            calcula_tudo();
            atualiza_textboxes();
        }
        
        // Altera a forma de obter o valor ajustado da proteção ANSI 51V
        private void comboBox_Paralelismo_ANSI_51V_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The 51V box follows the same rule. The recalculation afterwards refreshes every
            // displayed value, not just 51V.
            if (comboBox_Paralelismo_ANSI_51V.SelectedIndex != 0)
            {
                textBox_Paralelismo_ANSI_51V.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_51V.ReadOnly = true;
                textBox_Paralelismo_ANSI_51V.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_51V.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_51V.ReadOnly = false;
                textBox_Paralelismo_ANSI_51V.TabStop = true;
            }
            calcula_tudo();
            atualiza_textboxes();
        }
    }
}
