/*
 * Works out inrush-current figures for up to thirty transformers and the largest inrush time,
 * reading every input from the form's text boxes and leaving the results in shared form fields
 * rather than returning them. corrente_inrush divides each active transformer's rated power by
 * nominal voltage times 1.73 and scales it by that transformer's factor. It then merges the
 * per-slot values as comboBox_trafo_conta selects: a plain sum, only the first slot, or a sum
 * merged with a short-circuit current as 1/(1/a + 1/b). tempo_inrush scans the same active slots
 * for the largest time. Both methods treat comboBox_trafo_qtd.SelectedIndex + 1 as the number of
 * transformers in use. Both report a parse failure with a message box and set erro_relatorio only
 * when verifica_erro_relatorio is true.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using System.IO.Compression;
using System.Data.OleDb;

namespace MemoDesc
{
    /// <summary>
    /// Formulario - fulário principal do sistema de cálculos
    /// </summary>
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Leaves its result in the in_rush field and the per-slot values in in_rush_01 to
        /// in_rush_30. in_rush is used twice: first as the divisor, then overwritten with the
        /// merged result. When comboBox_trafo_conta.SelectedIndex is none of 0 to 5, no branch runs
        /// and in_rush keeps voltage times 1.73.
        /// </summary>
        private void corrente_inrush()
        { //cálculo de correntes de ionrush

            // Assigned and read only in branches 3 to 5, where it holds one chosen short-circuit
            // value, or 0 when neither checkbox is ticked.
            double somatorio_correntes_curtos;

            try
            {
                // 1.73 approximates the square root of 3, so a voltage of 13.8 gives a divisor of
                // 23.874. A voltage of 0 gives a divisor of 0; double division then yields
                // Infinity or NaN for every slot instead of throwing.
                in_rush = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73;

                //verifica correntes dos trafos
                in_rush_01 = Convert.ToDouble(textBox_trafo_potencia_nonimal_01.Text) / in_rush;
                // Slot 01 is always computed, whatever the count. With power 500, factor 8 and
                // voltage 13.8: 500 / 23.874 is about 20.94, and times 8 is about 167.5.
                in_rush_01 = in_rush_01 * Convert.ToDouble(textBox_trafo_fator_inrush_01.Text);

                // SelectedIndex k means slots 01 through k+1 are in use, so slot n is computed
                // only when SelectedIndex > n - 2. For example, index 2 computes slots 01, 02 and
                // 03.
                if (comboBox_trafo_qtd.SelectedIndex > 0)
                {
                    in_rush_02 = Convert.ToDouble(textBox_trafo_potencia_nonimal_02.Text) / in_rush;
                    in_rush_02 = in_rush_02 * Convert.ToDouble(textBox_trafo_fator_inrush_02.Text);
                }
                else
                {
                    // Unused slots are set to 0 on every call, because these are fields that keep
                    // their values between calls. Otherwise the sums in branches 1 and 3 would
                    // pick up values from an earlier, larger count.
                    in_rush_02 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 1)
                {
                    in_rush_03 = Convert.ToDouble(textBox_trafo_potencia_nonimal_03.Text) / in_rush;
                    in_rush_03 = in_rush_03 * Convert.ToDouble(textBox_trafo_fator_inrush_03.Text);
                }
                else
                {
                    in_rush_03 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 2)
                {
                    in_rush_04 = Convert.ToDouble(textBox_trafo_potencia_nonimal_04.Text) / in_rush;
                    in_rush_04 = in_rush_04 * Convert.ToDouble(textBox_trafo_fator_inrush_04.Text);
                }
                else
                {
                    in_rush_04 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 3)
                {
                    in_rush_05 = Convert.ToDouble(textBox_trafo_potencia_nonimal_05.Text) / in_rush;
                    in_rush_05 = in_rush_05 * Convert.ToDouble(textBox_trafo_fator_inrush_05.Text);
                }
                else
                {
                    in_rush_05 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 4)
                {
                    in_rush_06 = Convert.ToDouble(textBox_trafo_potencia_nonimal_06.Text) / in_rush;
                    in_rush_06 = in_rush_06 * Convert.ToDouble(textBox_trafo_fator_inrush_06.Text);
                }
                else
                {
                    in_rush_06 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 5)
                {
                    in_rush_07 = Convert.ToDouble(textBox_trafo_potencia_nonimal_07.Text) / in_rush;
                    in_rush_07 = in_rush_07 * Convert.ToDouble(textBox_trafo_fator_inrush_07.Text);
                }
                else
                {
                    in_rush_07 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 6)
                {
                    in_rush_08 = Convert.ToDouble(textBox_trafo_potencia_nonimal_08.Text) / in_rush;
                    in_rush_08 = in_rush_08 * Convert.ToDouble(textBox_trafo_fator_inrush_08.Text);
                }
                else
                {
                    in_rush_08 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 7)
                {
                    in_rush_09 = Convert.ToDouble(textBox_trafo_potencia_nonimal_09.Text) / in_rush;
                    in_rush_09 = in_rush_09 * Convert.ToDouble(textBox_trafo_fator_inrush_09.Text);
                }
                else
                {
                    in_rush_09 = 0;
                }
                // Slots 10 onward follow the same pattern, with the threshold one lower than the
                // slot number minus one.
                if (comboBox_trafo_qtd.SelectedIndex > 8)
                {
                    in_rush_10 = Convert.ToDouble(textBox_trafo_potencia_nonimal_10.Text) / in_rush;
                    in_rush_10 = in_rush_10 * Convert.ToDouble(textBox_trafo_fator_inrush_10.Text);
                }
                else
                {
                    in_rush_10 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 9)
                {
                    in_rush_11 = Convert.ToDouble(textBox_trafo_potencia_nonimal_11.Text) / in_rush;
                    in_rush_11 = in_rush_11 * Convert.ToDouble(textBox_trafo_fator_inrush_11.Text);
                }
                else
                {
                    in_rush_11 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 10)
                {
                    in_rush_12 = Convert.ToDouble(textBox_trafo_potencia_nonimal_12.Text) / in_rush;
                    in_rush_12 = in_rush_12 * Convert.ToDouble(textBox_trafo_fator_inrush_12.Text);
                }
                else
                {
                    in_rush_12 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 11)
                {
                    in_rush_13 = Convert.ToDouble(textBox_trafo_potencia_nonimal_13.Text) / in_rush;
                    in_rush_13 = in_rush_13 * Convert.ToDouble(textBox_trafo_fator_inrush_13.Text);
                }
                else
                {
                    in_rush_13 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 12)
                {
                    in_rush_14 = Convert.ToDouble(textBox_trafo_potencia_nonimal_14.Text) / in_rush;
                    in_rush_14 = in_rush_14 * Convert.ToDouble(textBox_trafo_fator_inrush_14.Text);
                }
                else
                {
                    in_rush_14 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 13)
                {
                    in_rush_15 = Convert.ToDouble(textBox_trafo_potencia_nonimal_15.Text) / in_rush;
                    in_rush_15 = in_rush_15 * Convert.ToDouble(textBox_trafo_fator_inrush_15.Text);
                }
                else
                {
                    in_rush_15 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 14)
                {
                    in_rush_16 = Convert.ToDouble(textBox_trafo_potencia_nonimal_16.Text) / in_rush;
                    in_rush_16 = in_rush_16 * Convert.ToDouble(textBox_trafo_fator_inrush_16.Text);
                }
                else
                {
                    in_rush_16 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 15)
                {
                    in_rush_17 = Convert.ToDouble(textBox_trafo_potencia_nonimal_17.Text) / in_rush;
                    in_rush_17 = in_rush_17 * Convert.ToDouble(textBox_trafo_fator_inrush_17.Text);
                }
                else
                {
                    in_rush_17 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 16)
                {
                    in_rush_18 = Convert.ToDouble(textBox_trafo_potencia_nonimal_18.Text) / in_rush;
                    in_rush_18 = in_rush_18 * Convert.ToDouble(textBox_trafo_fator_inrush_18.Text);
                }
                else
                {
                    in_rush_18 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 17)
                {
                    in_rush_19 = Convert.ToDouble(textBox_trafo_potencia_nonimal_19.Text) / in_rush;
                    in_rush_19 = in_rush_19 * Convert.ToDouble(textBox_trafo_fator_inrush_19.Text);
                }
                else
                {
                    in_rush_19 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 18)
                {
                    in_rush_20 = Convert.ToDouble(textBox_trafo_potencia_nonimal_20.Text) / in_rush;
                    in_rush_20 = in_rush_20 * Convert.ToDouble(textBox_trafo_fator_inrush_20.Text);
                }
                else
                {
                    in_rush_20 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 19)
                {
                    in_rush_21 = Convert.ToDouble(textBox_trafo_potencia_nonimal_21.Text) / in_rush;
                    in_rush_21 = in_rush_21 * Convert.ToDouble(textBox_trafo_fator_inrush_21.Text);
                }
                else
                {
                    in_rush_21 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 20)
                {
                    in_rush_22 = Convert.ToDouble(textBox_trafo_potencia_nonimal_22.Text) / in_rush;
                    in_rush_22 = in_rush_22 * Convert.ToDouble(textBox_trafo_fator_inrush_22.Text);
                }
                else
                {
                    in_rush_22 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 21)
                {
                    in_rush_23 = Convert.ToDouble(textBox_trafo_potencia_nonimal_23.Text) / in_rush;
                    in_rush_23 = in_rush_23 * Convert.ToDouble(textBox_trafo_fator_inrush_23.Text);
                }
                else
                {
                    in_rush_23 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 22)
                {
                    in_rush_24 = Convert.ToDouble(textBox_trafo_potencia_nonimal_24.Text) / in_rush;
                    in_rush_24 = in_rush_24 * Convert.ToDouble(textBox_trafo_fator_inrush_24.Text);
                }
                else
                {
                    in_rush_24 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 23)
                {
                    in_rush_25 = Convert.ToDouble(textBox_trafo_potencia_nonimal_25.Text) / in_rush;
                    in_rush_25 = in_rush_25 * Convert.ToDouble(textBox_trafo_fator_inrush_25.Text);
                }
                else
                {
                    in_rush_25 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 24)
                {
                    in_rush_26 = Convert.ToDouble(textBox_trafo_potencia_nonimal_26.Text) / in_rush;
                    in_rush_26 = in_rush_26 * Convert.ToDouble(textBox_trafo_fator_inrush_26.Text);
                }
                else
                {
                    in_rush_26 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 25)
                {
                    in_rush_27 = Convert.ToDouble(textBox_trafo_potencia_nonimal_27.Text) / in_rush;
                    in_rush_27 = in_rush_27 * Convert.ToDouble(textBox_trafo_fator_inrush_27.Text);
                }
                else
                {
                    in_rush_27 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 26)
                {
                    in_rush_28 = Convert.ToDouble(textBox_trafo_potencia_nonimal_28.Text) / in_rush;
                    in_rush_28 = in_rush_28 * Convert.ToDouble(textBox_trafo_fator_inrush_28.Text);
                }
                else
                {
                    in_rush_28 = 0;
                }
                if (comboBox_trafo_qtd.SelectedIndex > 27)
                {
                    in_rush_29 = Convert.ToDouble(textBox_trafo_potencia_nonimal_29.Text) / in_rush;
                    in_rush_29 = in_rush_29 * Convert.ToDouble(textBox_trafo_fator_inrush_29.Text);
                }
                else
                {
                    in_rush_29 = 0;
                }
                // Slot 30 needs SelectedIndex 29, so the combo box must hold at least thirty
                // entries for every slot to be usable.
                if (comboBox_trafo_qtd.SelectedIndex > 28)
                {
                    in_rush_30 = Convert.ToDouble(textBox_trafo_potencia_nonimal_30.Text) / in_rush;
                    in_rush_30 = in_rush_30 * Convert.ToDouble(textBox_trafo_fator_inrush_30.Text);
                }
                else
                {
                    in_rush_30 = 0;
                }


                //Paralelismo de correntes
                if (comboBox_trafo_conta.SelectedIndex == 0) //Somatortio de Curtos
                {
                    // Branch 0 adds in_rush_01 to the fields in_trafo_02 to in_trafo_30, not to
                    // in_rush_02 to in_rush_30. This method never assigns the in_trafo_ fields, so
                    // the total depends on whatever they hold when it runs.
                    in_rush = in_rush_01 + in_trafo_02 + in_trafo_03 + in_trafo_04 + in_trafo_05 + in_trafo_06 + in_trafo_07 + in_trafo_08 + in_trafo_09 + in_trafo_10;
                    in_rush += in_trafo_11 + in_trafo_12 + in_trafo_13 + in_trafo_14 + in_trafo_15 + in_trafo_16 + in_trafo_17 + in_trafo_18 + in_trafo_19 + in_trafo_20;
                    in_rush += in_trafo_21 + in_trafo_22 + in_trafo_23 + in_trafo_24 + in_trafo_25 + in_trafo_26 + in_trafo_27 + in_trafo_28 + in_trafo_29 + in_trafo_30;
                }
                else if (comboBox_trafo_conta.SelectedIndex == 1) //Paralelismo de Trafos
                {
                    // Branch 1 sums all thirty slots, and unused slots add 0. For example, two
                    // transformers giving 167.5 and 83.8 yield 251.3.
                    in_rush = in_rush_01 + in_rush_02 + in_rush_03 + in_rush_04 + in_rush_05 + in_rush_06 + in_rush_07 + in_rush_08 + in_rush_09 + in_rush_10;
                    in_rush += in_rush_11 + in_rush_12 + in_rush_13 + in_rush_14 + in_rush_15 + in_rush_16 + in_rush_17 + in_rush_18 + in_rush_19 + in_rush_20;
                    in_rush += in_rush_21 + in_rush_22 + in_rush_23 + in_rush_24 + in_rush_25 + in_rush_26 + in_rush_27 + in_rush_28 + in_rush_29 + in_rush_30;
                }
                else if (comboBox_trafo_conta.SelectedIndex == 2) //SIMPLIFICAÇÃO - Trafo
                {
                    // Branch 2 uses only the first slot. The other slots were still computed and
                    // stored above, but they play no part in in_rush here.
                    in_rush = in_rush_01;
                }
                else if (comboBox_trafo_conta.SelectedIndex == 3) //Paralelismo de Curtos e Trafos
                {
                    // Branch 3 builds the same thirty-slot sum as branch 1, but keeps it in
                    // in_rush_soma so it can be merged with a short-circuit current below.
                    in_rush_soma = in_rush_01 + in_rush_02 + in_rush_03 + in_rush_04 + in_rush_05 + in_rush_06 + in_rush_07 + in_rush_08 + in_rush_09 + in_rush_10;
                    in_rush_soma += in_rush_11 + in_rush_12 + in_rush_13 + in_rush_14 + in_rush_15 + in_rush_16 + in_rush_17 + in_rush_18 + in_rush_19 + in_rush_20;
                    in_rush_soma += in_rush_21 + in_rush_22 + in_rush_23 + in_rush_24 + in_rush_25 + in_rush_26 + in_rush_27 + in_rush_28 + in_rush_29 + in_rush_30;

                    // The short-circuit value is chosen as follows: with both boxes ticked, take
                    // the larger of the two texts; with one ticked, take that one; with none, take
                    // 0. On equal values the symmetric text is taken. Branches 4 and 5 repeat this
                    // exact selection.
                    if (checkBox_icc_assimetrico.Checked == true && checkBox_icc_simetrico.Checked == true)
                    {
                        //verifica corrente de curto maior
                        if (Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text) > Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                        {
                            somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                        }
                        else
                        {
                            somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                        }
                    }
                    else if (checkBox_icc_assimetrico.Checked == true && checkBox_icc_simetrico.Checked == false)
                    {
                        somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                    }
                    else if (checkBox_icc_assimetrico.Checked == false && checkBox_icc_simetrico.Checked == true)
                    {
                        somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                    }
                    else
                    {
                        // With 0 here, 1 / 0 in double arithmetic is positive infinity, so the
                        // merge below yields in_rush = 0 rather than throwing.
                        somatorio_correntes_curtos = 0;
                    }

                    // The reciprocal merge gives a result below the smaller of two positive
                    // inputs. For example, 600 and 1200: 1/600 + 1/1200 = 0.0025, so in_rush =
                    // 400. An in_rush_soma of 0 likewise drives the result to 0.
                    in_rush = 1 / ((1 / in_rush_soma) + (1 / somatorio_correntes_curtos));
                }
                else if (comboBox_trafo_conta.SelectedIndex == 4)
                {
                    //potência total em pu 
                    in_rush_soma = 10 * (pot_total_trafo / in_rush);

                    // Branch 4 ignores the per-slot values. Its in_rush_soma is 10 times
                    // pot_total_trafo divided by in_rush, which at that point still holds voltage
                    // times 1.73, since nothing in this branch reassigned it. pot_total_trafo is
                    // not set in this method.
                    if (checkBox_icc_assimetrico.Checked == true && checkBox_icc_simetrico.Checked == true)
                    {
                        //verifica corrente de curto maior
                        if (Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text) > Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                        {
                            somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                        }
                        else
                        {
                            somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                        }
                    }
                    else if (checkBox_icc_assimetrico.Checked == true && checkBox_icc_simetrico.Checked == false)
                    {
                        somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                    }
                    else if (checkBox_icc_assimetrico.Checked == false && checkBox_icc_simetrico.Checked == true)
                    {
                        somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                    }
                    else
                    {
                        somatorio_correntes_curtos = 0;
                    }
                    // Same reciprocal merge as branch 3, applied to the value derived from
                    // pot_total_trafo.
                    in_rush = 1 / ((1 / in_rush_soma) + (1 / somatorio_correntes_curtos));
                }
                else if (comboBox_trafo_conta.SelectedIndex == 5)
                {
                    //Paralelismo curto e trafos e cima
                    in_rush_soma = in_rush_01 + in_trafo_02 + in_trafo_03 + in_trafo_04 + in_trafo_05 + in_trafo_06 + in_trafo_07 + in_trafo_08 + in_trafo_09 + in_trafo_10;
                    // Like branch 0, the sum in branch 5 mixes in_rush_01 with the in_trafo_
                    // fields that this method does not set, and then merges the sum with the
                    // short-circuit value.
                    in_rush_soma += in_trafo_11 + in_trafo_12 + in_trafo_13 + in_trafo_14 + in_trafo_15 + in_trafo_16 + in_trafo_17 + in_trafo_18 + in_trafo_19 + in_trafo_20;
                    in_rush_soma += in_trafo_21 + in_trafo_22 + in_trafo_23 + in_trafo_24 + in_trafo_25 + in_trafo_26 + in_trafo_27 + in_trafo_28 + in_trafo_29 + in_trafo_30;

                    if (checkBox_icc_assimetrico.Checked == true && checkBox_icc_simetrico.Checked == true)
                    {
                        //verifica corrente de curto maior
                        if (Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text) > Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                        {
                            somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                        }
                        else
                        {
                            somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                        }
                    }
                    else if (checkBox_icc_assimetrico.Checked == true && checkBox_icc_simetrico.Checked == false)
                    {
                        somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                    }
                    else if (checkBox_icc_assimetrico.Checked == false && checkBox_icc_simetrico.Checked == true)
                    {
                        somatorio_correntes_curtos = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                    }
                    else
                    {
                        somatorio_correntes_curtos = 0;
                    }
                    // If SelectedIndex is outside 0 to 5 (for example -1 with nothing chosen),
                    // none of these branches runs and in_rush is left as the divisor.
                    in_rush = 1 / ((1 / in_rush_soma) + (1 / somatorio_correntes_curtos));
                }


            }
            catch (FormatException)
            {
                in_rush = 0;

                // Without verifica_erro_relatorio the failure is silent, and the only trace is
                // in_rush being 0.
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00104 - Falha ao gerar relatório.\n\n (Cálculo de InRush)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // erro_relatorio is only ever set to true here, never cleared, so any reset
                    // must happen outside this method.
                    erro_relatorio = true;
                }
            }
        }
        /// <summary>
        /// Stores in in_rush_tempo the largest inrush time among the slots in use, with slot 01 as
        /// the starting value.
        /// </summary>
        private void tempo_inrush()
        { //Filtra o maior tempo de inrush
            // Only the time boxes of the transformers in use, as set by comboBox_trafo_qtd, are
            // read, so unused boxes may be empty or hold old values.
            try
            {
                // Slot 01 is always read and seeds the maximum, even when its value is smaller
                // than the others.
                in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_01.Text);

                // The && short-circuits, so a box's text is parsed only when its slot is in use.
                // The strict < keeps the earlier value on ties. For example, times 0.1, 0.3 and
                // 0.2 with SelectedIndex 2 give 0.3. A winning box's text is parsed twice.
                if (comboBox_trafo_qtd.SelectedIndex > 0 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_02.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_02.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 1 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_03.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_03.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 2 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_04.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_04.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 3 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_05.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_05.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 4 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_06.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_06.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 5 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_07.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_07.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 6 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_08.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_08.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 7 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_09.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_09.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 8 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_10.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_10.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 9 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_11.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_11.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 10 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_12.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_12.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 11 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_13.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_13.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 12 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_14.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_14.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 13 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_15.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_15.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 14 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_16.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_16.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 15 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_17.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_17.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 16 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_18.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_18.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 17 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_19.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_19.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 18 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_20.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_20.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 19 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_21.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_21.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 20 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_22.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_22.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 21 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_23.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_23.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 22 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_24.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_24.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 23 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_25.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_25.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 24 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_26.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_26.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 25 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_27.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_27.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 26 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_28.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_28.Text);
                if (comboBox_trafo_qtd.SelectedIndex > 27 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_29.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_29.Text);
                // The last check needs SelectedIndex 29, the same bound as slot 30 in
                // corrente_inrush.
                if (comboBox_trafo_qtd.SelectedIndex > 28 && in_rush_tempo < Convert.ToDouble(textBox_trafo_tempo_inrush_30.Text)) in_rush_tempo = Convert.ToDouble(textBox_trafo_tempo_inrush_30.Text);
            }
            catch (FormatException)
            {
                // Unlike corrente_inrush, this handler does not reset its result. in_rush_tempo
                // keeps the largest time read before the failing box, or its value from a previous
                // call if slot 01 itself failed to parse.
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00105 - Falha ao gerar relatório.\n\n (Tempo de InRush)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Sets the same erro_relatorio field as corrente_inrush, so one flag reflects
                    // a failure in either method.
                    erro_relatorio = true;
                }
            }
        }
    }
}
