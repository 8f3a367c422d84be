/*
 * Mirrors the parallel-operation inputs of the main form into read-only result boxes and brings
 * the pickup fields back to their computed values. It reads generator power totals, the total
 * generator current and protection pickups, all held as fields that this method does not write.
 * The method runs top to bottom. It first fills the transformer and generator summary, unless the
 * no-parallelism option is selected. It then handles each protection function in turn: when the
 * function is checked, it may overwrite the editable pickup box with the computed pickup and then
 * copies the box into the result box; when unchecked, it blanks the result box. A timestamped
 * "ANSI 27 = ok" line is appended to the report log after the 27-2 and 27-3 blocks when no error
 * flag is set.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all of its effect is on control texts and on
        /// log_relatorio. Numbers are formatted and parsed with the current culture, so grouping
        /// and decimal separators follow the machine's regional settings. Inside each protection
        /// block, the input box is corrected before it is copied, so the result box always shows
        /// the corrected value and never the stale one.
        /// </summary>
        private void atualiza_paralelismo()
        {
            // With the no-parallelism option selected, this whole summary block is skipped, and
            // the TP and generator result boxes keep whatever text they last held; they are not
            // cleared.
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                // TP ratio and accuracy are copied as raw text with no parsing, so any text the
                // user typed, including an empty string, reaches the result boxes unchanged.
                textBox_resultados_paralelismo_TP_relacao.Text = textBox_tp.Text;
                textBox_resultados_paralelismo_TP_exatidao.Text = textBox_tp_exatidao.Text;

                // Geradores fotovoltaicos
                if (checkBox_Paralelismo_Gerador_Fotovoltaico.Checked)
                {
                    // The ten photovoltaic totals are shown only when the photovoltaic option is
                    // checked; with it unchecked these boxes are left untouched. The format
                    // "#,###0.000" gives group separators, at least one integer digit and three
                    // decimals: 1234.5 becomes "1,234.500" under a culture that uses comma
                    // grouping and a dot decimal, and 0 becomes "0.000".
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_1.Text = potencia_gerador_fotovoltaico_1.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_2.Text = potencia_gerador_fotovoltaico_2.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_3.Text = potencia_gerador_fotovoltaico_3.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_4.Text = potencia_gerador_fotovoltaico_4.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_5.Text = potencia_gerador_fotovoltaico_5.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_6.Text = potencia_gerador_fotovoltaico_6.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_7.Text = potencia_gerador_fotovoltaico_7.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_8.Text = potencia_gerador_fotovoltaico_8.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_9.Text = potencia_gerador_fotovoltaico_9.ToString("#,###0.000");
                    textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_10.Text = potencia_gerador_fotovoltaico_10.ToString("#,###0.000");
                }

                // Picks the unit of the total generator power. This first branch needs
                // non-permanent parallelism, no photovoltaic, synchronous generators checked and
                // all five synchronous power combos at index 0, which the trailing comment marks
                // as kVA. If even one combo differs, or any other condition fails, control falls
                // through to the later branches.
                if (!radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked && !checkBox_Paralelismo_Gerador_Fotovoltaico.Checked && checkBox_Paralelismo_Gerador_Sincrono.Checked && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.SelectedIndex == 0 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.SelectedIndex == 0 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.SelectedIndex == 0 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.SelectedIndex == 0 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.SelectedIndex == 0) // kVA
                {
                    // Only the synchronous kVA total is shown here; photovoltaic power is not
                    // added, because this branch requires the photovoltaic option to be unchecked.
                    double valor = geradores_kva;
                    textBox_resultados_paralelismo_geradores_PotenciaTotal.Text = valor.ToString("#,###0.000");
                    label_resultados_paralelismo_geradores_PotenciaTotal_unidade.Text = "kVA";
                }
                else if (!radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked && !checkBox_Paralelismo_Gerador_Fotovoltaico.Checked && checkBox_Paralelismo_Gerador_Sincrono.Checked && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.SelectedIndex == 1) // kW
                {
                    // Same conditions as the branch above, but with all five combos at index 1,
                    // marked kW, so only the synchronous kW total is shown.
                    double valor = geradores_kw;
                    textBox_resultados_paralelismo_geradores_PotenciaTotal.Text = valor.ToString("#,###0.000");
                    label_resultados_paralelismo_geradores_PotenciaTotal_unidade.Text = "kW";
                }
                else if (radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked && checkBox_Paralelismo_Gerador_Fotovoltaico.Checked && checkBox_Paralelismo_Gerador_Sincrono.Checked && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.SelectedIndex == 1 && comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.SelectedIndex == 1) // kW
                {
                    // Permanent parallelism with both photovoltaic and synchronous generators, and
                    // all combos in kW, lets the two powers be summed in one unit. For example,
                    // geradores_kw = 300 and geradores_fotovoltaicos_potencia = 75 give "375.000"
                    // with unit "kW". With photovoltaic checked but non-permanent parallelism,
                    // this branch does not match and the else branch is used.
                    double valor = geradores_kw + geradores_fotovoltaicos_potencia;
                    textBox_resultados_paralelismo_geradores_PotenciaTotal.Text = valor.ToString("#,###0.000");
                    label_resultados_paralelismo_geradores_PotenciaTotal_unidade.Text = "kW";
                }
                else // kVA + kW
                {
                    // Fallback for every remaining combination: mixed combo units, the synchronous
                    // option unchecked, or photovoltaic with non-permanent parallelism. Since kVA
                    // and kW cannot be added, both figures are shown side by side. Photovoltaic
                    // power is added to the kW part whether or not the photovoltaic option is
                    // checked.
                    double valor_kva = geradores_kva;
                    double valor_kw = geradores_kw + geradores_fotovoltaicos_potencia;
                    // The units are written into the text itself, so the unit label is blanked on
                    // the next line. For example, kva = 500, kw = 0 and photovoltaic = 75 give
                    // "500.000 kVA     +     75.000 kW".
                    textBox_resultados_paralelismo_geradores_PotenciaTotal.Text = valor_kva.ToString("#,###0.000") + " kVA     +     " + valor_kw.ToString("#,###0.000") + " kW";
                    label_resultados_paralelismo_geradores_PotenciaTotal_unidade.Text = "";
                }
                // The total generator current is written in every branch above, with the same
                // three-decimal format.
                textBox_resultados_paralelismo_geradores_CorrenteTotal.Text = corrente_geradores_total.ToString("#,###0.000");
            }

            // PROTEÇÕES ANSI 27-1
            if (checkBox_Paralelismo_ANSI_27_1.Checked)
            {
                // Under-voltage stage 1 has no computed pickup, so the voltage and delay typed by
                // the user are copied as they stand.
                textBox_resultados_protecoes_paralelismo_27_1_vp.Text = textBox_Paralelismo_ANSI_27_1_tensao.Text;
                // The delay also goes into textBox_rele_27_dt. The unchecked branch below does not
                // clear that box, so it keeps the last delay copied while stage 1 was enabled.
                textBox_rele_27_dt.Text = textBox_Paralelismo_ANSI_27_1_retardo.Text;
                textBox_resultados_protecoes_paralelismo_27_1_retardo.Text = textBox_Paralelismo_ANSI_27_1_retardo.Text;
            } 
            else
            {
                // Blanking rather than leaving the old values keeps a disabled protection from
                // showing stale settings in the results.
                textBox_resultados_protecoes_paralelismo_27_1_vp.Text = "";
                textBox_resultados_protecoes_paralelismo_27_1_retardo.Text = "";
            }
            
            // PROTEÇÕES ANSI 59-1
            if (checkBox_Paralelismo_ANSI_59_1.Checked)
            {
                // Over-voltage stage 1 follows the same pattern as 27-1: the input is copied
                // directly, and the delay also goes into textBox_rele_59_dt, which is not cleared
                // when the stage is unchecked.
                textBox_resultados_protecoes_paralelismo_59_1_vp.Text = textBox_Paralelismo_ANSI_59_1_tensao.Text;
                textBox_rele_59_dt.Text = textBox_Paralelismo_ANSI_59_1_retardo.Text;
                textBox_resultados_protecoes_paralelismo_59_1_retardo.Text = textBox_Paralelismo_ANSI_59_1_retardo.Text;
            } 
            else
            {
                textBox_resultados_protecoes_paralelismo_59_1_vp.Text = "";
                textBox_resultados_protecoes_paralelismo_59_1_retardo.Text = "";
            }
            
            // PROTEÇÃO ANSI 27-2(OFR VBA)
            if (checkBox_Paralelismo_ANSI_27_2.Checked)
            {
                // tensão
                if (textBox_Paralelismo_ANSI_27_2_tensao.Text != Convert.ToDouble(pickup_27_2).ToString("#,##0.00"))
                {
                    // The comparison above uses the same "#,##0.00" format as the text that is
                    // written, so a box already showing the computed pickup is left alone and no
                    // rewrite happens. The rewrite happens only when the text differs and the
                    // curve combo is not at index 11.
                    if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex != 11)    // Deixa a tensao personalizada caso o tipo de curva seja a PERSONALIZADA.
                    {
                        // Two steps: the pickup is first written as its default string and then
                        // parsed back and formatted with two decimals. The parse reads text just
                        // produced from a double under the same culture, so it does not fail. For
                        // example, pickup_27_2 = 0.8 gives "0.8" and then "0.80".
                        textBox_Paralelismo_ANSI_27_2_tensao.Text = Convert.ToString(pickup_27_2);
                        textBox_Paralelismo_ANSI_27_2_tensao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_27_2_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                }
                // Only the voltage has a computed pickup; the delay is always the user's text,
                // copied as typed.
                textBox_resultados_protecoes_paralelismo_27_2_vp.Text = textBox_Paralelismo_ANSI_27_2_tensao.Text;
                textBox_resultados_protecoes_paralelismo_27_2_retardo.Text = textBox_Paralelismo_ANSI_27_2_retardo.Text;
            }
            else
            {
                // Both 27-2 result boxes are blanked when the stage is disabled, which keeps a
                // disabled stage out of the results.
                textBox_resultados_protecoes_paralelismo_27_2_vp.Text = "";
                textBox_resultados_protecoes_paralelismo_27_2_retardo.Text = "";
            }

            // Verificação de erros
            if (verifica_erro_relatorio == true)    // Se não tiver ocorrido problema
            {
                // Appended whenever verifica_erro_relatorio is true, whether or not any
                // under-voltage stage is checked. The date and time parts are concatenated without
                // zero-padding, so single-digit values appear as one digit. Each entry ends with
                // "\n", and the log keeps growing on every call, since nothing here clears it.
                log_relatorio = log_relatorio + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 27 = ok\n";

            }

            // PROTEÇÃO ANSI 59-2(OFR VBA)
            if (checkBox_Paralelismo_ANSI_59_2.Checked)
            {
                // tensão
                if (textBox_Paralelismo_ANSI_59_2_tensao.Text != Convert.ToDouble(pickup_59_2).ToString("#,##0.00"))
                {
                    // Over-voltage stage 2 repeats the 27-2 logic with pickup_59_2. The box is
                    // rewritten only when its text differs from the two-decimal pickup and the
                    // combo is not at the custom index named in the comment.
                    if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex != 11)    // Deixa a tensao personalizada caso o tipo de curva seja a PERSONALIZADA.
                    {
                        // Writing the default string and then reformatting it leaves the box
                        // holding pickup_59_2 with exactly two decimals, so on the next call the
                        // comparison above matches and no rewrite takes place.
                        textBox_Paralelismo_ANSI_59_2_tensao.Text = Convert.ToString(pickup_59_2);
                        textBox_Paralelismo_ANSI_59_2_tensao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_59_2_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                }
                textBox_resultados_protecoes_paralelismo_59_2_vp.Text = textBox_Paralelismo_ANSI_59_2_tensao.Text;
                textBox_resultados_protecoes_paralelismo_59_2_retardo.Text = textBox_Paralelismo_ANSI_59_2_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_59_2_vp.Text = "";
                textBox_resultados_protecoes_paralelismo_59_2_retardo.Text = "";
            }

            // PROTEÇÃO ANSI 27-3(OFR VBA)
            if (checkBox_Paralelismo_ANSI_27_3.Checked)
            {
                // tensão
                if (textBox_Paralelismo_ANSI_27_3_tensao.Text != Convert.ToDouble(pickup_27_3).ToString("#,##0.00"))
                {
                    // Under-voltage stage 3 uses the same index 11 as the custom choice, as stages
                    // 27-2 and 59-2 do. Other protections below use index 0 instead.
                    if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex != 11)    // Deixa a tensao personalizada caso o tipo de curva seja a PERSONALIZADA.
                    {
                        // Same round trip as in 27-2: the default string is parsed back in the
                        // current culture and formatted to two decimals, for example 0.7 → "0.7" →
                        // "0.70".
                        textBox_Paralelismo_ANSI_27_3_tensao.Text = Convert.ToString(pickup_27_3);
                        textBox_Paralelismo_ANSI_27_3_tensao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_27_3_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                }
                textBox_resultados_protecoes_paralelismo_27_3_vp.Text = textBox_Paralelismo_ANSI_27_3_tensao.Text;
                textBox_resultados_protecoes_paralelismo_27_3_retardo.Text = textBox_Paralelismo_ANSI_27_3_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_27_3_vp.Text = "";
                textBox_resultados_protecoes_paralelismo_27_3_retardo.Text = "";
            }

            // Verificação de erros
            if (verifica_erro_relatorio == true)    // Se não tiver ocorrido problema
            {
                // This second log line has the same text and condition as the one after 27-2, so a
                // call with no error flag adds two "ANSI 27 = ok" entries, each with its own
                // timestamp taken from DateTime.Now.
                log_relatorio = log_relatorio + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 27 = ok\n";

            }

            // PROTEÇÃO ANSI 59N
            if (checkBox_Paralelismo_ANSI_59N.Checked)
            {
                // Neutral over-voltage compares and formats with three decimals ("#,###0.000")
                // instead of two. The input box therefore holds, for example, "12.000" rather than
                // "12.00".
                if (textBox_Paralelismo_ANSI_59N_tensao.Text != Convert.ToDouble(pickup_59N).ToString("#,###0.000"))
                {
                    // For 59N the custom choice is index 0 of the combo, not index 11 as in the 27
                    // and 59 stages.
                    if (comboBox_Paralelismo_ANSI_59N.SelectedIndex != 0)    // Deixa a tensao personalizada caso o tipo de curva seja a PERSONALIZADA.
                    {
                        // Same round trip as the other stages, but with three decimals: pickup_59N
                        // = 5.5 becomes "5.5" and then "5.500".
                        textBox_Paralelismo_ANSI_59N_tensao.Text = Convert.ToString(pickup_59N);
                        textBox_Paralelismo_ANSI_59N_tensao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_59N_tensao.Text.Trim()).ToString("#,###0.000");
                    }
                }
                // The result boxes receive the input box's text after the correction, so they show
                // the computed pickup unless the custom option kept the user's value.
                textBox_resultados_protecoes_paralelismo_59N_vp.Text = textBox_Paralelismo_ANSI_59N_tensao.Text;
                textBox_resultados_protecoes_paralelismo_59N_retardo.Text = textBox_Paralelismo_ANSI_59N_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_59N_vp.Text = "";
                textBox_resultados_protecoes_paralelismo_59N_retardo.Text = "";
            }

            // PROTEÇÃO ANSI 25(OFR VBA)
            if (checkBox_Paralelismo_ANSI_25.Checked)
            {
                // tensão
                if (textBox_Paralelismo_ANSI_25_tensao.Text != Convert.ToDouble(pickup_25).ToString())
                {
                    // This stage has no custom-option check, so the box is always brought to
                    // pickup_25. The comparison uses the default double string while the written
                    // text has two decimals. For example, pickup_25 = 10 gives "10" in the test
                    // and "10.00" in the box, so the test differs again on the next call and the
                    // box is rewritten with the same text.
                    textBox_Paralelismo_ANSI_25_tensao.Text = Convert.ToString(string.Format("{0:0.00}", pickup_25));
                }

                // Voltage, angle and frequency for the synchronism check are copied to their
                // result boxes; only the voltage has been corrected above, and angle and frequency
                // are copied as typed.
                textBox_resultados_protecoes_paralelismo_25_tensao.Text = textBox_Paralelismo_ANSI_25_tensao.Text;
                textBox_resultados_protecoes_paralelismo_25_angulo.Text = textBox_Paralelismo_ANSI_25_angulo.Text;
                textBox_resultados_protecoes_paralelismo_25_frequencia.Text = textBox_Paralelismo_ANSI_25_frequencia.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_25_tensao.Text = "";
                textBox_resultados_protecoes_paralelismo_25_angulo.Text = "";
                textBox_resultados_protecoes_paralelismo_25_frequencia.Text = "";
            }

            // PROTEÇÃO ANSI 78
            if (checkBox_Paralelismo_ANSI_78.Checked)
            {
                // The angle is copied first and is never corrected. Only the BLV value below has a
                // computed pickup.
                textBox_resultados_protecoes_paralelismo_78_angulo.Text = textBox_Paralelismo_ANSI_78_angulo.Text;

                // BLV
                if (textBox_Paralelismo_ANSI_78_BLV.Text != Convert.ToDouble(pickup_78).ToString())
                {
                    // The comparison and the write both use the default double string with no
                    // fixed decimals, so 0.7 is shown as "0.7". Index 0 keeps a user-entered BLV.
                    if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex != 0)    // Deixa o BLV personalizado caso o tipo de curva seja a PERSONALIZADA.
                    {
                        textBox_Paralelismo_ANSI_78_BLV.Text = Convert.ToString(pickup_78);
                    }
                }
                // The result shows the BLV input box after any correction, so with a non-custom
                // combo it equals Convert.ToString(pickup_78).
                textBox_resultados_protecoes_paralelismo_78_BLV.Text = textBox_Paralelismo_ANSI_78_BLV.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_78_angulo.Text = "";
                textBox_resultados_protecoes_paralelismo_78_BLV.Text = "";
            }

            // PROTEÇÃO ANSI 81-1
            if (checkBox_Paralelismo_ANSI_81_1.Checked)
            {
                // Subfrequência
                textBox_resultados_protecoes_paralelismo_81U_1_frequencia.Text = textBox_Paralelismo_ANSI_81U_1_frequencia.Text;
                // Stage 1 frequency settings have no computed pickups: under-frequency and
                // over-frequency values and delays are copied as typed, in pairs.
                textBox_resultados_protecoes_paralelismo_81U_1_retardo.Text = textBox_Paralelismo_ANSI_81U_1_retardo.Text;

                // Sobrefrequência
                textBox_resultados_protecoes_paralelismo_81O_1_frequencia.Text = textBox_Paralelismo_ANSI_81O_1_frequencia.Text;
                textBox_resultados_protecoes_paralelismo_81O_1_retardo.Text = textBox_Paralelismo_ANSI_81O_1_retardo.Text;
            }
            else
            {
                // All four stage 1 frequency result boxes are blanked together, since one checkbox
                // controls both the under and the over side.
                textBox_resultados_protecoes_paralelismo_81U_1_frequencia.Text = "";
                textBox_resultados_protecoes_paralelismo_81U_1_retardo.Text = "";

                textBox_resultados_protecoes_paralelismo_81O_1_frequencia.Text = "";
                textBox_resultados_protecoes_paralelismo_81O_1_retardo.Text = "";
            }

            // PROTEÇÃO ANSI 81-2
            if (checkBox_Paralelismo_ANSI_81_2.Checked)
            {
                // Subfrequência
                textBox_resultados_protecoes_paralelismo_81U_2_frequencia.Text = textBox_Paralelismo_ANSI_81U_2_frequencia.Text;
                // Stage 2 follows the same pattern as stage 1, with its own four input and result
                // boxes.
                textBox_resultados_protecoes_paralelismo_81U_2_retardo.Text = textBox_Paralelismo_ANSI_81U_2_retardo.Text;

                // Sobrefrequência
                textBox_resultados_protecoes_paralelismo_81O_2_frequencia.Text = textBox_Paralelismo_ANSI_81O_2_frequencia.Text;
                textBox_resultados_protecoes_paralelismo_81O_2_retardo.Text = textBox_Paralelismo_ANSI_81O_2_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_81U_2_frequencia.Text = "";
                textBox_resultados_protecoes_paralelismo_81U_2_retardo.Text = "";

                textBox_resultados_protecoes_paralelismo_81O_2_frequencia.Text = "";
                textBox_resultados_protecoes_paralelismo_81O_2_retardo.Text = "";
            }

            // PROTEÇÃO ANSI 81-3
            if (checkBox_Paralelismo_ANSI_81_3.Checked)
            {
                // Subfrequência
                textBox_resultados_protecoes_paralelismo_81U_3_frequencia.Text = textBox_Paralelismo_ANSI_81U_3_frequencia.Text;
                // Stage 3 has only an under-frequency side, so it has only two result boxes to
                // fill or blank.
                textBox_resultados_protecoes_paralelismo_81U_3_retardo.Text = textBox_Paralelismo_ANSI_81U_3_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_81U_3_frequencia.Text = "";
                textBox_resultados_protecoes_paralelismo_81U_3_retardo.Text = "";
            }

            // PROTEÇÃO ANSI 81_ROCOF_1
            if (checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked)
            {
                // Subfrequência
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_variacao.Text = textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text;
                // Rate-of-change stage 1 copies the variation and delay for the falling and the
                // rising side as typed; no value is corrected.
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_retardo.Text = textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text;

                // Sobrefrequência
                textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_variacao.Text = textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text;
                textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_retardo.Text = textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_variacao.Text = "";
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_retardo.Text = "";

                textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_variacao.Text = "";
                textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_retardo.Text = "";
            }

            // PROTEÇÃO ANSI 81_ROCOF_2
            if (checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked)
            {
                // Subfrequência
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_variacao.Text = textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text;
                // Rate-of-change stage 2 mirrors stage 1 with its own boxes.
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_retardo.Text = textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text;

                // Sobrefrequência
                textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_variacao.Text = textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text;
                textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_retardo.Text = textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_variacao.Text = "";
                textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_retardo.Text = "";

                textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_variacao.Text = "";
                textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_retardo.Text = "";
            }

            // PROTEÇÃO ANSI 50V
            if (checkBox_Paralelismo_ANSI_50V.Checked)
            {
                // Voltage-controlled overcurrent: the comparison and the write both use the
                // default double string, so no fixed decimal count is applied. Index 0 keeps a
                // user-entered current.
                if (textBox_Paralelismo_ANSI_50V.Text != Convert.ToDouble(pickup_50V).ToString())
                {
                    if (comboBox_Paralelismo_ANSI_50V.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                    {
                        // Under a culture with a decimal comma, pickup_50V = 1.5 is written as
                        // "1,5"; the box shows whatever the current culture produces.
                        textBox_Paralelismo_ANSI_50V.Text = Convert.ToString(pickup_50V);
                    }
                }
                textBox_resultados_protecoes_paralelismo_50V.Text = textBox_Paralelismo_ANSI_50V.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_50V.Text = "";
            }

            // PROTEÇÃO ANSI 51V
            if (checkBox_Paralelismo_ANSI_51V.Checked)
            {
                // Voltage-restrained overcurrent uses the same unformatted comparison and write as
                // 50V, with pickup_51V.
                if (textBox_Paralelismo_ANSI_51V.Text != Convert.ToDouble(pickup_51V).ToString())
                {
                    if (comboBox_Paralelismo_ANSI_51V.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                    {
                        textBox_Paralelismo_ANSI_51V.Text = Convert.ToString(pickup_51V);
                    }
                }
                textBox_resultados_protecoes_paralelismo_51V.Text = textBox_Paralelismo_ANSI_51V.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_51V.Text = "";
            }

            // PROTEÇÃO ANSI 67V
            if (checkBox_Paralelismo_ANSI_67V.Checked)
            {
                // Directional voltage element uses the same unformatted pattern with pickup_67V;
                // index 0 is the custom choice.
                if (textBox_Paralelismo_ANSI_67V.Text != Convert.ToDouble(pickup_67V).ToString())
                {
                    if (comboBox_Paralelismo_ANSI_67V.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                    {
                        textBox_Paralelismo_ANSI_67V.Text = Convert.ToString(pickup_67V);
                    }
                }
                textBox_resultados_protecoes_paralelismo_67V.Text = textBox_Paralelismo_ANSI_67V.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67V.Text = "";
            }

            // PROTEÇÃO ANSI 32_1
            if (checkBox_Paralelismo_ANSI_32_1.Checked)
            {
                // Unlike the blocks above, there is no comparison here: whenever the combo is not
                // at index 0, the box is overwritten with pickup_32_1, formatted with three
                // decimals, on every call.
                if (comboBox_ANSI_32_1_wp.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                {
                    // "#,###0.000" means a pickup of 1500 is shown as "1,500.000" under comma
                    // grouping. The result box below copies exactly this text.
                    textBox_ANSI_32_1_wp.Text = pickup_32_1.ToString("#,###0.000");
                }
                textBox_resultados_protecoes_paralelismo_32_1_wp.Text = textBox_ANSI_32_1_wp.Text;
                textBox_resultados_protecoes_paralelismo_32_1_retardo.Text = textBox_ANSI_32_1_retardo.Text;
                // The direction comes from the combo's displayed text, so the result shows the
                // selected item's caption and not its index.
                textBox_resultados_protecoes_paralelismo_32_1_direcao.Text = comboBox_ANSI_32_1_direcao.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_32_1_wp.Text = "";
                textBox_resultados_protecoes_paralelismo_32_1_retardo.Text = "";
                textBox_resultados_protecoes_paralelismo_32_1_direcao.Text = "";
            }

            // PROTEÇÃO ANSI 32_2
            if (checkBox_Paralelismo_ANSI_32_2.Checked)
            {
                // Reverse power stage 2 follows the stage 1 pattern: an unconditional overwrite
                // with three decimals unless the combo is at index 0.
                if (comboBox_ANSI_32_2_wp.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                {
                    textBox_ANSI_32_2_wp.Text = pickup_32_2.ToString("#,###0.000");
                }
                textBox_resultados_protecoes_paralelismo_32_2_wp.Text = textBox_ANSI_32_2_wp.Text;
                textBox_resultados_protecoes_paralelismo_32_2_retardo.Text = textBox_ANSI_32_2_retardo.Text;
                textBox_resultados_protecoes_paralelismo_32_2_direcao.Text = comboBox_ANSI_32_2_direcao.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_32_2_wp.Text = "";
                textBox_resultados_protecoes_paralelismo_32_2_retardo.Text = "";
                textBox_resultados_protecoes_paralelismo_32_2_direcao.Text = "";
            }

            // PROTEÇÃO ANSI 67_2(curva)
            if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
            {
                // There is no comparison before the overwrite: with a non-custom combo, the pickup
                // box is set from pickup_67_2 and rounded to two decimals on every call.
                if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                {
                    // The round trip goes through the default string and then the current
                    // culture's parse, so pickup_67_2 = 2.345 becomes "2.345" and then "2.35"
                    // after rounding to two decimals.
                    textBox_Paralelismo_ANSI_67_2_ip.Text = Convert.ToString(pickup_67_2);
                    textBox_Paralelismo_ANSI_67_2_ip.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_ip.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67_2_ip.Text = textBox_Paralelismo_ANSI_67_2_ip.Text;
                textBox_resultados_protecoes_paralelismo_67_2_curva.Text = comboBox_Paralelismo_ANSI_67_2_curva.Text;
                // Curve name and time dial are copied as displayed; only the current pickup is
                // corrected.
                textBox_resultados_protecoes_paralelismo_67_2_dt.Text = textBox_Paralelismo_ANSI_67_2_dt.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67_2_ip.Text = "";
                textBox_resultados_protecoes_paralelismo_67_2_curva.Text = "";
                textBox_resultados_protecoes_paralelismo_67_2_dt.Text = "";
            }

            // PROTEÇÃO ANSI 67_2 tdef
            if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
            {
                // The definite-time pickup is handled like the curve pickup but uses
                // pickup_tdef_67_2, with its delay copied from the separate retardo box into the
                // "tempo" result.
                if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de tdef seja a PERSONALIZADA.
                {
                    textBox_Paralelismo_ANSI_67_2_tdef.Text = Convert.ToString(pickup_tdef_67_2);
                    textBox_Paralelismo_ANSI_67_2_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_tdef.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67_2_tdef.Text = textBox_Paralelismo_ANSI_67_2_tdef.Text;
                textBox_resultados_protecoes_paralelismo_67_2_tdef_tempo.Text = textBox_Paralelismo_ANSI_67_2_tdef_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67_2_tdef.Text = "";
                textBox_resultados_protecoes_paralelismo_67_2_tdef_tempo.Text = "";
            }

            // Direction is shared by the curve and definite-time elements of 67-2, so it is shown
            // if either is checked and blanked only when both are off.
            if (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
            {
                textBox_resultados_protecoes_paralelismo_67_2_dir.Text = comboBox_Paralelismo_ANSI_67_2_direcao.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67_2_dir.Text = "";
            }

            // PROTEÇÃO ANSI 67N_2(curva)
            if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
            {
                // Neutral directional stage 2 repeats the 67-2 pattern with pickup_67N_2, using an
                // unconditional overwrite and two decimals when the combo is not at index 0.
                if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                {
                    textBox_Paralelismo_ANSI_67N_2_ip.Text = Convert.ToString(pickup_67N_2);
                    textBox_Paralelismo_ANSI_67N_2_ip.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_ip.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67N_2_ip.Text = textBox_Paralelismo_ANSI_67N_2_ip.Text;
                textBox_resultados_protecoes_paralelismo_67N_2_curva.Text = comboBox_Paralelismo_ANSI_67N_2_curva.Text;
                textBox_resultados_protecoes_paralelismo_67N_2_dt.Text = textBox_Paralelismo_ANSI_67N_2_dt.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67N_2_ip.Text = "";
                textBox_resultados_protecoes_paralelismo_67N_2_curva.Text = "";
                textBox_resultados_protecoes_paralelismo_67N_2_dt.Text = "";
            }

            // PROTEÇÃO ANSI 67N_2 tdef
            if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
            {
                // The definite-time pickup for 67N-2 comes from pickup_tdef_67N_2, and its delay
                // is copied from the retardo input.
                if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de tdef seja a PERSONALIZADA.
                {
                    textBox_Paralelismo_ANSI_67N_2_tdef.Text = Convert.ToString(pickup_tdef_67N_2);
                    textBox_Paralelismo_ANSI_67N_2_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_tdef.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67N_2_tdef.Text = textBox_Paralelismo_ANSI_67N_2_tdef.Text;
                textBox_resultados_protecoes_paralelismo_67N_2_tdef_tempo.Text = textBox_Paralelismo_ANSI_67N_2_tdef_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67N_2_tdef.Text = "";
                textBox_resultados_protecoes_paralelismo_67N_2_tdef_tempo.Text = "";
            }

            // As with 67-2, the 67N-2 direction result is tied to either of its two elements being
            // enabled.
            if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
            {
                textBox_resultados_protecoes_paralelismo_67N_2_dir.Text = comboBox_Paralelismo_ANSI_67N_2_direcao.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67N_2_dir.Text = "";
            }

            // PROTEÇÃO ANSI 67_1(curva)
            if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
            {
                // Stage 1 directional phase pickup is taken from pickup_51, not from a dedicated
                // 67_1 field.
                if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                {
                    // pickup_51 = 4 gives "4" and then "4.00" under a dot-decimal culture; the
                    // result box below receives the formatted text.
                    textBox_Paralelismo_ANSI_67_1_ip.Text = Convert.ToString(pickup_51);
                    textBox_Paralelismo_ANSI_67_1_ip.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_ip.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67_1_ip.Text = textBox_Paralelismo_ANSI_67_1_ip.Text;
                textBox_resultados_protecoes_paralelismo_67_1_curva.Text = comboBox_Paralelismo_ANSI_67_1_curva.Text;
                textBox_resultados_protecoes_paralelismo_67_1_dt.Text = textBox_Paralelismo_ANSI_67_1_dt.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67_1_ip.Text = "";
                textBox_resultados_protecoes_paralelismo_67_1_curva.Text = "";
                textBox_resultados_protecoes_paralelismo_67_1_dt.Text = "";
            }

            // PROTEÇÃO ANSI 67_1 tdef
            if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
            {
                if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de tdef seja a PERSONALIZADA.
                {
                    // The stage 1 definite-time value is taken from tdef_51 and rounded to two
                    // decimals like the other pickups.
                    textBox_Paralelismo_ANSI_67_1_tdef.Text = Convert.ToString(tdef_51);
                    textBox_Paralelismo_ANSI_67_1_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_tdef.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67_1_tdef.Text = textBox_Paralelismo_ANSI_67_1_tdef.Text;
                textBox_resultados_protecoes_paralelismo_67_1_tdef_tempo.Text = textBox_Paralelismo_ANSI_67_1_tdef_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67_1_tdef.Text = "";
                textBox_resultados_protecoes_paralelismo_67_1_tdef_tempo.Text = "";
            }

            // The direction for 67-1 is shown when either the curve or the definite-time element
            // is enabled.
            if (checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
            {
                textBox_resultados_protecoes_paralelismo_67_1_dir.Text = comboBox_Paralelismo_ANSI_67_1_direcao.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67_1_dir.Text = "";
            }

            // PROTEÇÃO ANSI 67N_1(curva)
            if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
            {
                if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de curva seja a PERSONALIZADA.
                {
                    // The stage 1 neutral pickup is taken from pickup_51N, and its definite-time
                    // value below from tdef_51N, each with the same two-decimal round trip.
                    textBox_Paralelismo_ANSI_67N_1_ip.Text = Convert.ToString(pickup_51N);
                    textBox_Paralelismo_ANSI_67N_1_ip.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_ip.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67N_1_ip.Text = textBox_Paralelismo_ANSI_67N_1_ip.Text;
                textBox_resultados_protecoes_paralelismo_67N_1_curva.Text = comboBox_Paralelismo_ANSI_67N_1_curva.Text;
                textBox_resultados_protecoes_paralelismo_67N_1_dt.Text = textBox_Paralelismo_ANSI_67N_1_dt.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67N_1_ip.Text = "";
                textBox_resultados_protecoes_paralelismo_67N_1_curva.Text = "";
                textBox_resultados_protecoes_paralelismo_67N_1_dt.Text = "";
            }

            // PROTEÇÃO ANSI 67N_1 tdef
            if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
            {
                if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de tdef seja a PERSONALIZADA.
                {
                    textBox_Paralelismo_ANSI_67N_1_tdef.Text = Convert.ToString(tdef_51N);
                    textBox_Paralelismo_ANSI_67N_1_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_tdef.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_67N_1_tdef.Text = textBox_Paralelismo_ANSI_67N_1_tdef.Text;
                textBox_resultados_protecoes_paralelismo_67N_1_tdef_tempo.Text = textBox_Paralelismo_ANSI_67N_1_tdef_retardo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67N_1_tdef.Text = "";
                textBox_resultados_protecoes_paralelismo_67N_1_tdef_tempo.Text = "";
            }

            // Direction for 67N-1 uses the same either-element rule as the other directional
            // stages.
            if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
            {
                textBox_resultados_protecoes_paralelismo_67N_1_dir.Text = comboBox_Paralelismo_ANSI_67N_1_direcao.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_67N_1_dir.Text = "";
            }
            
            if (checkBox_Paralelismo_ANSI_50V.Checked)
            {
                textBox_resultados_protecoes_paralelismo_50V.Text = textBox_Paralelismo_ANSI_50V.Text;
            }
            if (checkBox_Paralelismo_ANSI_51V.Checked)
            {
                textBox_resultados_protecoes_paralelismo_51V.Text = textBox_Paralelismo_ANSI_51V.Text;
            }
            if (checkBox_Paralelismo_ANSI_67V.Checked)
            {
                textBox_resultados_protecoes_paralelismo_67V.Text = textBox_Paralelismo_ANSI_67V.Text;
            }

            // PROTEÇÃO ANSI 51Q(curva)
            if (checkBox_Paralelismo_ANSI_51Q_curva.Checked)
            {
                // With a non-custom combo, two boxes are overwritten here: the negative-sequence
                // current pickup and the reference time from dt_51Q_referencia, both rounded to
                // two decimals.
                if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de tdef seja a PERSONALIZADA.
                {
                    textBox_Paralelismo_ANSI_51Q_ip.Text = Convert.ToString(pickup_51Q);
                    textBox_Paralelismo_ANSI_51Q_ip.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_ip.Text.Trim()).ToString("#,##0.00");
                    // The reference time is only corrected here and is not copied to any result
                    // box in this method.
                    textBox_Paralelismo_ANSI_51Q_dt_referencia.Text = Convert.ToString(dt_51Q_referencia);
                    textBox_Paralelismo_ANSI_51Q_dt_referencia.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_dt_referencia.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_51Q_ip.Text = textBox_Paralelismo_ANSI_51Q_ip.Text;
                textBox_resultados_protecoes_paralelismo_51Q_curva.Text = comboBox_Paralelismo_ANSI_51Q_curva.Text;
                // The time dial comes from textBox_Paralelismo_ANSI_51Q_dt as typed, while the
                // reference time above is a separate box.
                textBox_resultados_protecoes_paralelismo_51Q_dt.Text = textBox_Paralelismo_ANSI_51Q_dt.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_51Q_ip.Text = "";
                textBox_resultados_protecoes_paralelismo_51Q_curva.Text = "";
                textBox_resultados_protecoes_paralelismo_51Q_dt.Text = "";
            }

            // PROTEÇÃO ANSI 51Q tdef
            if (checkBox_Paralelismo_ANSI_51Q_tdef.Checked)
            {
                // The definite-time negative-sequence pickup comes from pickup_51Q_tdef. Its time
                // is read from the box named "tempo", where the other stages use a box named
                // "retardo".
                if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de tdef seja a PERSONALIZADA.
                {
                    textBox_Paralelismo_ANSI_51Q_tdef.Text = Convert.ToString(pickup_51Q_tdef);
                    textBox_Paralelismo_ANSI_51Q_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_tdef.Text.Trim()).ToString("#,##0.00");
                }
                textBox_resultados_protecoes_paralelismo_51Q_tdef.Text = textBox_Paralelismo_ANSI_51Q_tdef.Text;
                textBox_resultados_protecoes_paralelismo_51Q_tdef_tempo.Text = textBox_Paralelismo_ANSI_51Q_tdef_tempo.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_51Q_tdef.Text = "";
                textBox_resultados_protecoes_paralelismo_51Q_tdef_tempo.Text = "";
            }

            // PROTEÇÃO ANSI 50Q
            if (checkBox_Paralelismo_ANSI_50Q.Checked)
            {
                // Instantaneous negative-sequence current: the same two-decimal overwrite from
                // pickup_50Q unless the combo is at index 0; only the pickup has a result box.
                if (comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex != 0)    // Deixa a corrente personalizada caso o tipo de tdef seja a PERSONALIZADA.
                {
                    textBox_Paralelismo_ANSI_50Q_ip.Text = Convert.ToString(pickup_50Q);
                    textBox_Paralelismo_ANSI_50Q_ip.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_50Q_ip.Text.Trim()).ToString("#,##0.00");
                }
                // This is the last block. Since every block above either fills or blanks its own
                // boxes, the order among protections does not matter, and only the
                // correction-before-copy order inside each block does.
                textBox_resultados_protecoes_paralelismo_50Q_ip.Text = textBox_Paralelismo_ANSI_50Q_ip.Text;
            }
            else
            {
                textBox_resultados_protecoes_paralelismo_50Q_ip.Text = "";
            }
        }
    }
}
