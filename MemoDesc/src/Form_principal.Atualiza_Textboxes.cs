/*
 * Refreshes the result panel of the main form from values held in form fields and from the
 * relay-setting controls: transformer ratios and accuracy, the ANSI point, demand, transformer and
 * inrush currents, and each protection function's pickup, curve and delay. Numbers move from
 * fields into text boxes, usually through a string round trip that reformats them. Some computed
 * values are also written back into relay-setting boxes unless the matching override checkbox is
 * ticked. When more than one transformer is selected, several result boxes read "por trafo" and
 * their tooltips list values per transformer up to the selected count. The whole refresh runs in
 * one try block, and a failure hides the result group boxes; when verifica_erro_relatorio is set,
 * each finished step appends a timestamped line to log_relatorio.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input comes from form fields (relacao_tp,
        /// relacao_tc, pickup_*, dt_*, tdef_*, the per-transformer arrays of suffixed fields) and
        /// from checkbox, combo box and text box state. Those fields must already hold the values
        /// to show, because nothing here computes them. The steps run in a fixed order, TC first,
        /// then the ANSI point, then protections, then atualiza_paralelismo, then the visibility
        /// switch. A failure anywhere stops the later steps.
        /// </summary>
        private void atualiza_textboxes()
        {
            // Scratch text for the tooltips of the multi-transformer branch. Each tooltip section
            // starts it again with a plain assignment before appending, so one box's list never
            // carries into the next box's tooltip.
            String _echo = "";

            // Every log append is guarded by verifica_erro_relatorio; when it is false
            // log_relatorio is never touched. Lines are appended with += and never trimmed, so the
            // log grows with each refresh. Timestamp parts are not zero-padded, so seven seconds
            // past the minute is written ":7" rather than ":07".
            if (verifica_erro_relatorio)
            {
                log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Atualizando os resultados...\n";
            }

            // One try covers every step below. The first exception skips everything after it.
            // Boxes written before the failure keep their new text, later boxes keep whatever they
            // showed before, and the catch then hides the result groups. A maintainer adding a
            // step inside this block inherits that all-or-nothing visibility.
            try
            {
                //----------------------------------  TC  ---------------------------------------
                textBox_tp.Text = Convert.ToString(relacao_tp);
                // Round trip that normalises the text: relacao_tp becomes a string, is parsed back
                // and is written again with an empty format string, which .NET treats as the
                // general "G" format. Both conversions use the current culture, so the parse
                // accepts what Convert.ToString produced. A ratio of 120.0 comes out as "120".
                textBox_tp.Text = (Convert.ToDouble(textBox_tp.Text.Trim())).ToString("");

                // With the RTP override unchecked, the relay RTP box mirrors the computed TP ratio
                // on every refresh. With it checked, the user's own entry in textBox_rele_rtp is
                // kept and is not read anywhere in this method.
                if (checkBox_rele_rtp_alterar.Checked == false)
                {
                    textBox_rele_rtp.Text = textBox_tp.Text;
                }

                // The "ok" lines mark progress. An exception jumps straight to the catch, which
                // writes the failure line, so the last "ok" entry just before that line names the
                // last section that finished. That is the only clue to where a refresh failed.
                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = RTP = ok\n";
                }

                // Override pattern for the CT ratio. Unchecked means the computed relacao_tc fills
                // the relay box and drives the result. Checked means the user-edited
                // textBox_rele_rtc drives the result and the relay box is left as typed.
                if (checkBox_rele_rtc_alterar.Checked == false)
                {
                    textBox_rele_rtc.Text = Convert.ToString(relacao_tc);
                    textBox_resultados_rtc.Text = Convert.ToString(relacao_tc * Convert.ToDouble(textBox_rele_corrente_nominal.Text)) + " / " + ((Convert.ToDouble(textBox_rele_corrente_nominal.Text.Trim())).ToString(""));
                }
                else
                {
                    // Same formula, but the ratio is parsed from the user's box. Text "40" with
                    // nominal "5" gives "200 / 5". Typing a non-number into the ratio box throws
                    // here and takes the failure path.
                    textBox_resultados_rtc.Text = Convert.ToString(Convert.ToDouble(textBox_rele_rtc.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text)) + " / " + ((Convert.ToDouble(textBox_rele_corrente_nominal.Text.Trim())).ToString(""));
                }

                // The GS ratio result is refreshed only while GS is enabled. When the box is
                // unchecked, neither GS result box is written, so both keep their earlier text.
                if (checkBox_rele_rtc_GS.Checked == true)
                {
                    // Ratio from textBox_rele_rtc_GS times the nominal, followed by " / " and the
                    // nominal. A GS ratio "10" with nominal "5" reads "50 / 5".
                    textBox_resultados_rtc_GS.Text = Convert.ToString(Convert.ToDouble(textBox_rele_rtc_GS.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text)) + " / " + ((Convert.ToDouble(textBox_rele_corrente_nominal.Text.Trim())).ToString(""));
                    // The accuracy class is copied as raw text with no parsing, so any entry,
                    // including an empty one, passes without throwing.
                    textBox_resultados_rtc_GS_exatidao.Text = textBox_rele_rtc_GS_exatidao.Text;
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = RTC = ok\n";
                }

                // Automatic mode writes the computed exatidao_tc into both the input box and the
                // result. Manual mode copies whatever the user typed in textBox_tc_exatidao to the
                // result, unparsed.
                if (radioButton_tc_automatico.Checked == true)
                {
                    textBox_tc_exatidao.Text = exatidao_tc;
                    textBox_resultado_exatidao_tc.Text = exatidao_tc;
                }
                else
                {
                    textBox_resultado_exatidao_tc.Text = textBox_tc_exatidao.Text;
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Exatidão TC = ok\n";
                }



                //--------------------------------  P_ANSI  -----------------------------------
                if (comboBox_trafo_qtd.SelectedIndex == 0)
                {
                    // SelectedIndex 0 is the single-transformer case, where the _01 fields go
                    // straight into the boxes. Every other index goes to the else branch,
                    // including -1 when nothing is selected. With -1, that branch lists only
                    // Transformador 01, because none of its ">=" checks pass.
                    textBox_resultados_ansi_fase.Text = Convert.ToString(ponto_ansi_fase_in_01);
                    // "#,##0.00" adds group separators and always two decimals. 1234.5 becomes
                    // "1,234.50" in a culture with comma grouping and point decimals, and
                    // "1.234,50" in one that swaps them. The text is not parsed again after this.
                    textBox_resultados_ansi_fase.Text = (Convert.ToDouble(textBox_resultados_ansi_fase.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_ansi_fase_tempo.Text = Convert.ToString(ponto_ansi_tempo_01);
                    // Time value of the ANSI point, round-tripped and shown with two decimals like
                    // the current above it.
                    textBox_resultados_ansi_fase_tempo.Text = (Convert.ToDouble(textBox_resultados_ansi_fase_tempo.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_ansi_neutro.Text = Convert.ToString(ponto_ansi_neutro_in_01);
                    // The neutral current comes from its own field, ponto_ansi_neutro_in_01. The
                    // neutral time below does not have one.
                    textBox_resultados_ansi_neutro.Text = (Convert.ToDouble(textBox_resultados_ansi_neutro.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_ansi_neutro_tempo.Text = Convert.ToString(ponto_ansi_tempo_01);
                    // The neutral time box is fed from ponto_ansi_tempo_01, the same field as the
                    // phase time box, so both boxes always show the same number.
                    textBox_resultados_ansi_neutro_tempo.Text = (Convert.ToDouble(textBox_resultados_ansi_neutro_tempo.Text.Trim())).ToString("#,##0.00");

                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Ponto ANSI = ok\n";
                    }

                    // corrente_nominal is a single value for the whole installation and is written
                    // the same way in both branches.
                    textBox_resultados_in_demanda.Text = Convert.ToString(corrente_nominal);
                    textBox_resultados_in_demanda.Text = (Convert.ToDouble(textBox_resultados_in_demanda.Text.Trim())).ToString("#,##0.00");

                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = In Demanda = ok\n";
                    }

                    // The single case reads in_trafo, with no numeric suffix. The multi branch
                    // lists in_trafo_01 through in_trafo_30 instead.
                    textBox_resultados_in_trafo.Text = Convert.ToString(in_trafo);
                    textBox_resultados_in_trafo.Text = (Convert.ToDouble(textBox_resultados_in_trafo.Text.Trim())).ToString("#,##0.00");

                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = In Trafo = ok\n";
                    }

                    textBox_resultados_inrush.Text = Convert.ToString(in_rush);
                    // Inrush current uses the single in_rush field in both branches, so this box
                    // never changes to "por trafo".
                    textBox_resultados_inrush.Text = (Convert.ToDouble(textBox_resultados_inrush.Text.Trim())).ToString("#,##0.00");

                    // In the single case the inrush time is copied as raw text from the first
                    // transformer's input box. It is not parsed or reformatted, so it appears
                    // exactly as typed. The multi branch takes in_rush_tempo instead.
                    textBox_resultados_tempo_inrush.Text = textBox_trafo_tempo_inrush_01.Text;

                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = InRush = ok\n";
                    }
                }
                else
                {
                    // Multi-transformer case: the box itself only says "por trafo", and the detail
                    // goes into its tooltip. SelectedIndex n means n + 1 transformers, so index 2
                    // lists Transformador 01 to 03.
                    textBox_resultados_ansi_fase.Text = "por trafo";
                    _echo = "Ponto ANSI - Fase:\n\n";
                    // "{0:#.##}" keeps at most two decimals and drops trailing zeros and the
                    // leading zero. 12.5 becomes "12.5", 0.5 becomes ".5", and 1234.5 becomes
                    // "1234.5" with no grouping. A value of exactly 0 produces an empty string, so
                    // that line reads "Transformador 01:  A". Transformer 01 is appended
                    // unconditionally.
                    _echo += "Transformador 01: " + string.Format("{0:#.##}", ponto_ansi_fase_in_01) + " A\n";

                    // The checks are cumulative, not else-if. Index 5 passes ">= 1" through ">= 5"
                    // and appends transformers 02 to 06 in that order. Each threshold k adds
                    // transformer k + 1.
                    if (comboBox_trafo_qtd.SelectedIndex >= 1)
                    {
                        _echo += "Transformador 02: " + string.Format("{0:#.##}", ponto_ansi_fase_in_02) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 2)
                    {
                        _echo += "Transformador 03: " + string.Format("{0:#.##}", ponto_ansi_fase_in_03) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 3)
                    {
                        _echo += "Transformador 04: " + string.Format("{0:#.##}", ponto_ansi_fase_in_04) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 4)
                    {
                        _echo += "Transformador 05: " + string.Format("{0:#.##}", ponto_ansi_fase_in_05) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 5)
                    {
                        _echo += "Transformador 06: " + string.Format("{0:#.##}", ponto_ansi_fase_in_06) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 6)
                    {
                        _echo += "Transformador 07: " + string.Format("{0:#.##}", ponto_ansi_fase_in_07) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 7)
                    {
                        _echo += "Transformador 08: " + string.Format("{0:#.##}", ponto_ansi_fase_in_08) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 8)
                    {
                        _echo += "Transformador 09: " + string.Format("{0:#.##}", ponto_ansi_fase_in_09) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 9)
                    {
                        _echo += "Transformador 10: " + string.Format("{0:#.##}", ponto_ansi_fase_in_10) + " A\n";
                    }

                    // The line label is always the threshold plus one. Keep the label number and
                    // the field suffix in step when editing any entry.
                    if (comboBox_trafo_qtd.SelectedIndex >= 10)
                    {
                        _echo += "Transformador 11: " + string.Format("{0:#.##}", ponto_ansi_fase_in_11) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 11)
                    {
                        _echo += "Transformador 12: " + string.Format("{0:#.##}", ponto_ansi_fase_in_12) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 12)
                    {
                        _echo += "Transformador 13: " + string.Format("{0:#.##}", ponto_ansi_fase_in_13) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 13)
                    {
                        _echo += "Transformador 14: " + string.Format("{0:#.##}", ponto_ansi_fase_in_14) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 14)
                    {
                        _echo += "Transformador 15: " + string.Format("{0:#.##}", ponto_ansi_fase_in_15) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 15)
                    {
                        _echo += "Transformador 16: " + string.Format("{0:#.##}", ponto_ansi_fase_in_16) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 16)
                    {
                        _echo += "Transformador 17: " + string.Format("{0:#.##}", ponto_ansi_fase_in_17) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 17)
                    {
                        _echo += "Transformador 18: " + string.Format("{0:#.##}", ponto_ansi_fase_in_18) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 18)
                    {
                        _echo += "Transformador 19: " + string.Format("{0:#.##}", ponto_ansi_fase_in_19) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 19)
                    {
                        _echo += "Transformador 20: " + string.Format("{0:#.##}", ponto_ansi_fase_in_20) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 20)
                    {
                        _echo += "Transformador 21: " + string.Format("{0:#.##}", ponto_ansi_fase_in_21) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 21)
                    {
                        _echo += "Transformador 22: " + string.Format("{0:#.##}", ponto_ansi_fase_in_22) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 22)
                    {
                        _echo += "Transformador 23: " + string.Format("{0:#.##}", ponto_ansi_fase_in_23) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 23)
                    {
                        _echo += "Transformador 24: " + string.Format("{0:#.##}", ponto_ansi_fase_in_24) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 24)
                    {
                        _echo += "Transformador 25: " + string.Format("{0:#.##}", ponto_ansi_fase_in_25) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 25)
                    {
                        _echo += "Transformador 26: " + string.Format("{0:#.##}", ponto_ansi_fase_in_26) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 26)
                    {
                        _echo += "Transformador 27: " + string.Format("{0:#.##}", ponto_ansi_fase_in_27) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 27)
                    {
                        _echo += "Transformador 28: " + string.Format("{0:#.##}", ponto_ansi_fase_in_28) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 28)
                    {
                        _echo += "Transformador 29: " + string.Format("{0:#.##}", ponto_ansi_fase_in_29) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 29)
                    {
                        // 29 is the highest threshold, so the list stops at 30 entries. An index
                        // above 29 would still end at Transformador 30.
                        _echo += "Transformador 30: " + string.Format("{0:#.##}", ponto_ansi_fase_in_30) + " A\n";
                    }

                    // SetToolTip replaces any tooltip already attached to this box, so each
                    // refresh shows only the current list. The string is fully built before it is
                    // attached.
                    toolTip1.SetToolTip(this.textBox_resultados_ansi_fase, _echo);


                    // Phase time list. _echo is reassigned here, which throws away the
                    // phase-current text that was just attached.
                    textBox_resultados_ansi_fase_tempo.Text = "por trafo";
                    _echo = "Ponto ANSI - Fase (tempo):\n\n";
                    // Times use the same "#.##" format with an "s" unit. A time of 0.15 prints as
                    // ".15 s".
                    _echo += "Transformador 01: " + string.Format("{0:#.##}", ponto_ansi_tempo_01) + " s\n";

                    // Same cumulative cascade, here over ponto_ansi_tempo_02 and onward.
                    if (comboBox_trafo_qtd.SelectedIndex >= 1)
                    {
                        _echo += "Transformador 02: " + string.Format("{0:#.##}", ponto_ansi_tempo_02) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 2)
                    {
                        _echo += "Transformador 03: " + string.Format("{0:#.##}", ponto_ansi_tempo_03) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 3)
                    {
                        _echo += "Transformador 04: " + string.Format("{0:#.##}", ponto_ansi_tempo_04) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 4)
                    {
                        _echo += "Transformador 05: " + string.Format("{0:#.##}", ponto_ansi_tempo_05) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 5)
                    {
                        _echo += "Transformador 06: " + string.Format("{0:#.##}", ponto_ansi_tempo_06) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 6)
                    {
                        _echo += "Transformador 07: " + string.Format("{0:#.##}", ponto_ansi_tempo_07) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 7)
                    {
                        _echo += "Transformador 08: " + string.Format("{0:#.##}", ponto_ansi_tempo_08) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 8)
                    {
                        _echo += "Transformador 09: " + string.Format("{0:#.##}", ponto_ansi_tempo_09) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 9)
                    {
                        _echo += "Transformador 10: " + string.Format("{0:#.##}", ponto_ansi_tempo_10) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 10)
                    {
                        _echo += "Transformador 11: " + string.Format("{0:#.##}", ponto_ansi_tempo_11) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 11)
                    {
                        _echo += "Transformador 12: " + string.Format("{0:#.##}", ponto_ansi_tempo_12) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 12)
                    {
                        _echo += "Transformador 13: " + string.Format("{0:#.##}", ponto_ansi_tempo_13) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 13)
                    {
                        _echo += "Transformador 14: " + string.Format("{0:#.##}", ponto_ansi_tempo_14) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 14)
                    {
                        _echo += "Transformador 15: " + string.Format("{0:#.##}", ponto_ansi_tempo_15) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 15)
                    {
                        _echo += "Transformador 16: " + string.Format("{0:#.##}", ponto_ansi_tempo_16) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 16)
                    {
                        _echo += "Transformador 17: " + string.Format("{0:#.##}", ponto_ansi_tempo_17) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 17)
                    {
                        _echo += "Transformador 18: " + string.Format("{0:#.##}", ponto_ansi_tempo_18) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 18)
                    {
                        _echo += "Transformador 19: " + string.Format("{0:#.##}", ponto_ansi_tempo_19) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 19)
                    {
                        _echo += "Transformador 20: " + string.Format("{0:#.##}", ponto_ansi_tempo_20) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 20)
                    {
                        _echo += "Transformador 21: " + string.Format("{0:#.##}", ponto_ansi_tempo_21) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 21)
                    {
                        _echo += "Transformador 22: " + string.Format("{0:#.##}", ponto_ansi_tempo_22) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 22)
                    {
                        _echo += "Transformador 23: " + string.Format("{0:#.##}", ponto_ansi_tempo_23) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 23)
                    {
                        _echo += "Transformador 24: " + string.Format("{0:#.##}", ponto_ansi_tempo_24) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 24)
                    {
                        _echo += "Transformador 25: " + string.Format("{0:#.##}", ponto_ansi_tempo_25) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 25)
                    {
                        _echo += "Transformador 26: " + string.Format("{0:#.##}", ponto_ansi_tempo_26) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 26)
                    {
                        _echo += "Transformador 27: " + string.Format("{0:#.##}", ponto_ansi_tempo_27) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 27)
                    {
                        _echo += "Transformador 28: " + string.Format("{0:#.##}", ponto_ansi_tempo_28) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 28)
                    {
                        _echo += "Transformador 29: " + string.Format("{0:#.##}", ponto_ansi_tempo_29) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 29)
                    {
                        // The last time entry, Transformador 30, needs index 29 or more.
                        _echo += "Transformador 30: " + string.Format("{0:#.##}", ponto_ansi_tempo_30) + " s\n";
                    }

                    // Attaches the phase-time list to its own box, separate from the phase-current
                    // tooltip.
                    toolTip1.SetToolTip(this.textBox_resultados_ansi_fase_tempo, _echo);


                    // Neutral current list, built from the ponto_ansi_neutro_in_NN fields with the
                    // "A" unit.
                    textBox_resultados_ansi_neutro.Text = "por trafo";
                    _echo = "Ponto ANSI - Neutro:\n\n";
                    _echo += "Transformador 01: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_01) + " A\n";

                    // Same thresholds as the phase list, so both tooltips always have the same
                    // number of entries.
                    if (comboBox_trafo_qtd.SelectedIndex >= 1)
                    {
                        _echo += "Transformador 02: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_02) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 2)
                    {
                        _echo += "Transformador 03: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_03) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 3)
                    {
                        _echo += "Transformador 04: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_04) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 4)
                    {
                        _echo += "Transformador 05: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_05) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 5)
                    {
                        _echo += "Transformador 06: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_06) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 6)
                    {
                        _echo += "Transformador 07: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_07) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 7)
                    {
                        _echo += "Transformador 08: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_08) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 8)
                    {
                        _echo += "Transformador 09: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_09) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 9)
                    {
                        _echo += "Transformador 10: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_10) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 10)
                    {
                        _echo += "Transformador 11: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_11) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 11)
                    {
                        _echo += "Transformador 12: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_12) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 12)
                    {
                        _echo += "Transformador 13: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_13) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 13)
                    {
                        _echo += "Transformador 14: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_14) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 14)
                    {
                        _echo += "Transformador 15: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_15) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 15)
                    {
                        _echo += "Transformador 16: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_16) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 16)
                    {
                        _echo += "Transformador 17: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_17) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 17)
                    {
                        _echo += "Transformador 18: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_18) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 18)
                    {
                        _echo += "Transformador 19: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_19) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 19)
                    {
                        _echo += "Transformador 20: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_20) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 20)
                    {
                        _echo += "Transformador 21: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_21) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 21)
                    {
                        _echo += "Transformador 22: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_22) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 22)
                    {
                        _echo += "Transformador 23: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_23) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 23)
                    {
                        _echo += "Transformador 24: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_24) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 24)
                    {
                        _echo += "Transformador 25: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_25) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 25)
                    {
                        _echo += "Transformador 26: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_26) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 26)
                    {
                        _echo += "Transformador 27: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_27) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 27)
                    {
                        _echo += "Transformador 28: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_28) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 28)
                    {
                        _echo += "Transformador 29: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_29) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 29)
                    {
                        _echo += "Transformador 30: " + string.Format("{0:#.##}", ponto_ansi_neutro_in_30) + " A\n";
                    }

                    // Neutral-current tooltip attached; the next section reuses _echo for the
                    // neutral time.
                    toolTip1.SetToolTip(this.textBox_resultados_ansi_neutro, _echo);


                    // Neutral time list. Every entry reads ponto_ansi_tempo_NN, the same fields as
                    // the phase-time tooltip, so the two tooltips show identical numbers under
                    // different titles.
                    textBox_resultados_ansi_neutro_tempo.Text = "por trafo";
                    _echo = "Ponto ANSI - Neutro (tempo):\n\n";
                    _echo += "Transformador 01: " + string.Format("{0:#.##}", ponto_ansi_tempo_01) + " s\n";

                    // Same cumulative cascade as the phase-time list, over ponto_ansi_tempo_02 and
                    // onward.
                    if (comboBox_trafo_qtd.SelectedIndex >= 1)
                    {
                        _echo += "Transformador 02: " + string.Format("{0:#.##}", ponto_ansi_tempo_02) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 2)
                    {
                        _echo += "Transformador 03: " + string.Format("{0:#.##}", ponto_ansi_tempo_03) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 3)
                    {
                        _echo += "Transformador 04: " + string.Format("{0:#.##}", ponto_ansi_tempo_04) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 4)
                    {
                        _echo += "Transformador 05: " + string.Format("{0:#.##}", ponto_ansi_tempo_05) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 5)
                    {
                        _echo += "Transformador 06: " + string.Format("{0:#.##}", ponto_ansi_tempo_06) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 6)
                    {
                        _echo += "Transformador 07: " + string.Format("{0:#.##}", ponto_ansi_tempo_07) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 7)
                    {
                        _echo += "Transformador 08: " + string.Format("{0:#.##}", ponto_ansi_tempo_08) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 8)
                    {
                        _echo += "Transformador 09: " + string.Format("{0:#.##}", ponto_ansi_tempo_09) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 9)
                    {
                        _echo += "Transformador 10: " + string.Format("{0:#.##}", ponto_ansi_tempo_10) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 10)
                    {
                        _echo += "Transformador 11: " + string.Format("{0:#.##}", ponto_ansi_tempo_11) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 11)
                    {
                        _echo += "Transformador 12: " + string.Format("{0:#.##}", ponto_ansi_tempo_12) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 12)
                    {
                        _echo += "Transformador 13: " + string.Format("{0:#.##}", ponto_ansi_tempo_13) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 13)
                    {
                        _echo += "Transformador 14: " + string.Format("{0:#.##}", ponto_ansi_tempo_14) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 14)
                    {
                        _echo += "Transformador 15: " + string.Format("{0:#.##}", ponto_ansi_tempo_15) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 15)
                    {
                        _echo += "Transformador 16: " + string.Format("{0:#.##}", ponto_ansi_tempo_16) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 16)
                    {
                        _echo += "Transformador 17: " + string.Format("{0:#.##}", ponto_ansi_tempo_17) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 17)
                    {
                        _echo += "Transformador 18: " + string.Format("{0:#.##}", ponto_ansi_tempo_18) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 18)
                    {
                        _echo += "Transformador 19: " + string.Format("{0:#.##}", ponto_ansi_tempo_19) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 19)
                    {
                        _echo += "Transformador 20: " + string.Format("{0:#.##}", ponto_ansi_tempo_20) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 20)
                    {
                        _echo += "Transformador 21: " + string.Format("{0:#.##}", ponto_ansi_tempo_21) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 21)
                    {
                        _echo += "Transformador 22: " + string.Format("{0:#.##}", ponto_ansi_tempo_22) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 22)
                    {
                        _echo += "Transformador 23: " + string.Format("{0:#.##}", ponto_ansi_tempo_23) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 23)
                    {
                        _echo += "Transformador 24: " + string.Format("{0:#.##}", ponto_ansi_tempo_24) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 24)
                    {
                        _echo += "Transformador 25: " + string.Format("{0:#.##}", ponto_ansi_tempo_25) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 25)
                    {
                        _echo += "Transformador 26: " + string.Format("{0:#.##}", ponto_ansi_tempo_26) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 26)
                    {
                        _echo += "Transformador 27: " + string.Format("{0:#.##}", ponto_ansi_tempo_27) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 27)
                    {
                        _echo += "Transformador 28: " + string.Format("{0:#.##}", ponto_ansi_tempo_28) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 28)
                    {
                        _echo += "Transformador 29: " + string.Format("{0:#.##}", ponto_ansi_tempo_29) + " s\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 29)
                    {
                        _echo += "Transformador 30: " + string.Format("{0:#.##}", ponto_ansi_tempo_30) + " s\n";
                    }

                    // Neutral-time tooltip attached; this is the last of the four ANSI tooltips.
                    toolTip1.SetToolTip(this.textBox_resultados_ansi_neutro_tempo, _echo);

                    // A single "Ponto ANSI = ok" covers all four tooltips. A failure inside them
                    // would not be told apart by the log.
                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Ponto ANSI = ok\n";
                    }

                    // Demand current is not split per transformer, so this matches the single
                    // branch line for line.
                    textBox_resultados_in_demanda.Text = Convert.ToString(corrente_nominal);
                    textBox_resultados_in_demanda.Text = (Convert.ToDouble(textBox_resultados_in_demanda.Text.Trim())).ToString("#,##0.00");

                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = In Demanda = ok\n";
                    }

                    // The transformer nominal current also becomes per transformer, listed from
                    // in_trafo_NN with the "A" unit.
                    textBox_resultados_in_trafo.Text = "por trafo";
                    _echo = "In Trafo:\n\n";
                    _echo += "Transformador 01: " + string.Format("{0:#.##}", in_trafo_01) + " A\n";

                    // Cumulative thresholds again; index 0 never reaches this branch, so at least
                    // 02 is added whenever the index is 1 or more.
                    if (comboBox_trafo_qtd.SelectedIndex >= 1)
                    {
                        _echo += "Transformador 02: " + string.Format("{0:#.##}", in_trafo_02) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 2)
                    {
                        _echo += "Transformador 03: " + string.Format("{0:#.##}", in_trafo_03) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 3)
                    {
                        _echo += "Transformador 04: " + string.Format("{0:#.##}", in_trafo_04) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 4)
                    {
                        _echo += "Transformador 05: " + string.Format("{0:#.##}", in_trafo_05) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 5)
                    {
                        _echo += "Transformador 06: " + string.Format("{0:#.##}", in_trafo_06) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 6)
                    {
                        _echo += "Transformador 07: " + string.Format("{0:#.##}", in_trafo_07) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 7)
                    {
                        _echo += "Transformador 08: " + string.Format("{0:#.##}", in_trafo_08) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 8)
                    {
                        _echo += "Transformador 09: " + string.Format("{0:#.##}", in_trafo_09) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 9)
                    {
                        _echo += "Transformador 10: " + string.Format("{0:#.##}", in_trafo_10) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 10)
                    {
                        _echo += "Transformador 11: " + string.Format("{0:#.##}", in_trafo_11) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 11)
                    {
                        _echo += "Transformador 12: " + string.Format("{0:#.##}", in_trafo_12) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 12)
                    {
                        _echo += "Transformador 13: " + string.Format("{0:#.##}", in_trafo_13) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 13)
                    {
                        _echo += "Transformador 14: " + string.Format("{0:#.##}", in_trafo_14) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 14)
                    {
                        _echo += "Transformador 15: " + string.Format("{0:#.##}", in_trafo_15) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 15)
                    {
                        _echo += "Transformador 16: " + string.Format("{0:#.##}", in_trafo_16) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 16)
                    {
                        _echo += "Transformador 17: " + string.Format("{0:#.##}", in_trafo_17) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 17)
                    {
                        _echo += "Transformador 18: " + string.Format("{0:#.##}", in_trafo_18) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 18)
                    {
                        _echo += "Transformador 19: " + string.Format("{0:#.##}", in_trafo_19) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 19)
                    {
                        _echo += "Transformador 20: " + string.Format("{0:#.##}", in_trafo_20) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 20)
                    {
                        _echo += "Transformador 21: " + string.Format("{0:#.##}", in_trafo_21) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 21)
                    {
                        _echo += "Transformador 22: " + string.Format("{0:#.##}", in_trafo_22) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 22)
                    {
                        _echo += "Transformador 23: " + string.Format("{0:#.##}", in_trafo_23) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 23)
                    {
                        _echo += "Transformador 24: " + string.Format("{0:#.##}", in_trafo_24) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 24)
                    {
                        _echo += "Transformador 25: " + string.Format("{0:#.##}", in_trafo_25) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 25)
                    {
                        _echo += "Transformador 26: " + string.Format("{0:#.##}", in_trafo_26) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 26)
                    {
                        _echo += "Transformador 27: " + string.Format("{0:#.##}", in_trafo_27) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 27)
                    {
                        _echo += "Transformador 28: " + string.Format("{0:#.##}", in_trafo_28) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 28)
                    {
                        _echo += "Transformador 29: " + string.Format("{0:#.##}", in_trafo_29) + " A\n";
                    }

                    if (comboBox_trafo_qtd.SelectedIndex >= 29)
                    {
                        // Thirtieth and last entry; there are no fields beyond in_trafo_30.
                        _echo += "Transformador 30: " + string.Format("{0:#.##}", in_trafo_30) + " A\n";
                    }

                    // Attaches the transformer-current list to its box.
                    toolTip1.SetToolTip(this.textBox_resultados_in_trafo, _echo);

                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = In Trafo = ok\n";
                    }

                    textBox_resultados_inrush.Text = Convert.ToString(in_rush);
                    // Inrush current stays a single formatted value even with several
                    // transformers.
                    textBox_resultados_inrush.Text = (Convert.ToDouble(textBox_resultados_inrush.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_tempo_inrush.Text = Convert.ToString(in_rush_tempo);
                    // Unlike the single case, the time comes from in_rush_tempo and is
                    // round-tripped into "#,##0.00". For example, 0.1 shows as "0.10".
                    textBox_resultados_tempo_inrush.Text = (Convert.ToDouble(textBox_resultados_tempo_inrush.Text.Trim())).ToString("#,##0.00");

                    if (verifica_erro_relatorio)
                    {
                        log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = InRush = ok\n";
                    }
                }



                //-------------------  PROTEÇÕES  ----------------------------------
                if (checkBox_rele_protecoes_51_curva.Checked == true)
                {
                    // Protection section. When the 51 curve is enabled, the computed pickup_51
                    // always overwrites the relay box. 51 has no override checkbox here, unlike 50
                    // and 50N, so a hand-typed value does not survive a refresh.
                    textBox_rele_51_curva_corrente.Text = Convert.ToString(pickup_51);
                    textBox_rele_51_curva_corrente.Text = (Convert.ToDouble(textBox_rele_51_curva_corrente.Text.Trim())).ToString("#,##0.00");

                    // The result copies the relay box text that was just formatted, so both boxes
                    // show the same string.
                    textBox_resultados_protecoes_51_ip.Text = textBox_rele_51_curva_corrente.Text;
                    // The curve type is the combo box's visible text, copied as is.
                    textBox_resultados_protecoes_51_curva.Text = comboBox_rele_51_curva_tipo.Text;
                    textBox_resultados_protecoes_51_dt.Text = Convert.ToString(dt_51);
                    // The dial or time multiplier dt_51 is shown with two decimals. 0.1 becomes
                    // "0.10".
                    textBox_resultados_protecoes_51_dt.Text = (Convert.ToDouble(textBox_resultados_protecoes_51_dt.Text.Trim())).ToString("#,##0.00");
                }
                else
                {
                    // Disabled 51 curve: all three result boxes are cleared so no stale setting is
                    // shown.
                    textBox_resultados_protecoes_51_ip.Text = "";
                    textBox_resultados_protecoes_51_curva.Text = "";
                    textBox_resultados_protecoes_51_dt.Text = "";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 51 - Curva = ok\n";
                }

                if (checkBox_rele_protecoes_51_TempoDefinido.Checked == true)
                {
                    // Definite-time pickup tdef_51, round-tripped into the two-decimal format.
                    textBox_resultados_protecoes_51_tdef.Text = Convert.ToString(tdef_51);
                    textBox_resultados_protecoes_51_tdef.Text = (Convert.ToDouble(textBox_resultados_protecoes_51_tdef.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_protecoes_51_tdef_tempo.Text = Convert.ToString(tdef_51_tempo);
                    // Definite-time delay tdef_51_tempo, same formatting.
                    textBox_resultados_protecoes_51_tdef_tempo.Text = (Convert.ToDouble(textBox_resultados_protecoes_51_tdef_tempo.Text.Trim())).ToString("#,##0.00");
                }
                else
                {
                    // With definite time disabled, both boxes show the literal "Maximo" instead of
                    // a number.
                    textBox_resultados_protecoes_51_tdef.Text = "Maximo";
                    textBox_resultados_protecoes_51_tdef_tempo.Text = "Maximo";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 51 - Temp. Def. = ok\n";
                }

                if (checkBox_rele_protecoes_50_TempoDefinido.Checked == true)
                {
                    // Without the override, the computed pickup_50 replaces the relay box content.
                    // With the override, the user's entry stays.
                    if (checkBox_rele_50_corrente_alterar.Checked == false)
                    {
                        textBox_rele_50_corrente.Text = Convert.ToString(pickup_50);
                        textBox_rele_50_corrente.Text = (Convert.ToDouble(textBox_rele_50_corrente.Text.Trim())).ToString("#,##0.00");
                    }

                    // The result copies the relay box as text. An overridden entry appears
                    // unparsed, so malformed text shows up here without throwing.
                    textBox_resultados_protecoes_50_ip.Text = textBox_rele_50_corrente.Text;
                }
                else
                {
                    // Disabled 50 clears only its pickup result. There is no delay result for 50
                    // in this method.
                    textBox_resultados_protecoes_50_ip.Text = "";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 50 = ok\n";
                }

                if (checkBox_rele_protecoes_51N_curva.Checked == true)
                {
                    // 51N follows the 51 pattern: pickup_51N always overwrites the relay box when
                    // the curve is enabled.
                    textBox_rele_51N_curva_corrente.Text = Convert.ToString(pickup_51N);
                    textBox_rele_51N_curva_corrente.Text = (Convert.ToDouble(textBox_rele_51N_curva_corrente.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_protecoes_51N_ip.Text = textBox_rele_51N_curva_corrente.Text;
                    // Curve type for 51N comes from its own combo box.
                    textBox_resultados_protecoes_51N_curva.Text = comboBox_rele_51N_curva_tipo.Text;
                    textBox_resultados_protecoes_51N_dt.Text = Convert.ToString(dt_51N);
                    // dt_51N is round-tripped into two decimals.
                    textBox_resultados_protecoes_51N_dt.Text = (Convert.ToDouble(textBox_resultados_protecoes_51N_dt.Text.Trim())).ToString("#,##0.00");
                }
                else
                {
                    // Disabled 51N curve clears its three result boxes.
                    textBox_resultados_protecoes_51N_ip.Text = "";
                    textBox_resultados_protecoes_51N_curva.Text = "";
                    textBox_resultados_protecoes_51N_dt.Text = "";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 51N - Curva = ok\n";
                }

                if (checkBox_rele_protecoes_51N_TempoDefinido.Checked == true)
                {
                    // Definite-time pickup for 51N from tdef_51N.
                    textBox_resultados_protecoes_51N_tdef.Text = Convert.ToString(tdef_51N);
                    textBox_resultados_protecoes_51N_tdef.Text = (Convert.ToDouble(textBox_resultados_protecoes_51N_tdef.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_protecoes_51N_tdef_tempo.Text = Convert.ToString(tdef_51N_tempo);
                    textBox_resultados_protecoes_51N_tdef_tempo.Text = (Convert.ToDouble(textBox_resultados_protecoes_51N_tdef_tempo.Text.Trim())).ToString("#,##0.00");
                }
                else
                {
                    // Definite time for 51N disabled: both boxes read "Maximo".
                    textBox_resultados_protecoes_51N_tdef.Text = "Maximo";
                    textBox_resultados_protecoes_51N_tdef_tempo.Text = "Maximo";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 51N - Temp. Def. = ok\n";
                }

                if (checkBox_rele_protecoes_50N_TempoDefinido.Checked == true)
                {
                    // 50N has an override checkbox like 50. Unchecked means pickup_50N rewrites
                    // the relay box.
                    if (checkBox_rele_50N_corrente_alterar.Checked == false)
                    {
                        textBox_rele_50N_corrente.Text = Convert.ToString(pickup_50N);
                        textBox_rele_50N_corrente.Text = (Convert.ToDouble(textBox_rele_50N_corrente.Text.Trim())).ToString("#,##0.00");
                    }

                    // The result mirrors the relay box text, whether it was computed or typed.
                    textBox_resultados_protecoes_50N_ip.Text = textBox_rele_50N_corrente.Text;
                }
                else
                {
                    textBox_resultados_protecoes_50N_ip.Text = "";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 50N = ok\n";
                }

                if (checkBox_rele_protecoes_51GS_curva.Checked == true)
                {
                    // 51GS pickup comes from pickup_51GS and always rewrites the relay box while
                    // the curve is enabled.
                    textBox_rele_51gs_curva_corrente.Text = Convert.ToString(pickup_51GS);
                    textBox_rele_51gs_curva_corrente.Text = (Convert.ToDouble(textBox_rele_51gs_curva_corrente.Text.Trim())).ToString("#,##0.00");

                    textBox_resultados_protecoes_51GS_ip.Text = textBox_rele_51gs_curva_corrente.Text;
                    // Unlike 51 and 51N, the 51GS delay is copied as raw text from the relay box
                    // rather than taken from a computed field.
                    textBox_resultados_protecoes_51GS_dt.Text = textBox_rele_51gs_curva_dt.Text;
                    // Curve type from the 51GS combo box.
                    textBox_resultados_protecoes_51GS_curva.Text = comboBox_rele_51gs_curva_tipo.Text;
                }
                else
                {
                    // Disabled 51GS curve clears its three result boxes.
                    textBox_resultados_protecoes_51GS_ip.Text = "";
                    textBox_resultados_protecoes_51GS_dt.Text = "";
                    textBox_resultados_protecoes_51GS_curva.Text = "";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 51GS - Curva = ok\n";
                }

                if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked == true)
                {
                    // Here the relay box is filled straight from the field with ToString, without
                    // the string round trip. Both paths end in "#,##0.00" under the same culture,
                    // so the relay and result boxes match.
                    textBox_rele_51gs_TempoDefinido_corrente.Text = tdef_51GS.ToString("#,##0.00");
                    textBox_resultados_protecoes_51GS_tdef.Text = Convert.ToString(tdef_51GS);
                    textBox_resultados_protecoes_51GS_tdef.Text = (Convert.ToDouble(textBox_resultados_protecoes_51GS_tdef.Text.Trim())).ToString("#,##0.00");

                    // The delay is handled the same way: the relay box gets tdef_51GS_tempo
                    // directly and the result box gets the round-tripped copy.
                    textBox_rele_51gs_TempoDefinido_dt.Text = tdef_51GS_tempo.ToString("#,##0.00");
                    textBox_resultados_protecoes_51GS_tdef_tempo.Text = Convert.ToString(tdef_51GS_tempo);
                    textBox_resultados_protecoes_51GS_tdef_tempo.Text = (Convert.ToDouble(textBox_resultados_protecoes_51GS_tdef_tempo.Text.Trim())).ToString("#,##0.00");
                }
                else
                {
                    // Definite time for 51GS disabled: "Maximo" in both result boxes, and the
                    // relay boxes are not touched.
                    textBox_resultados_protecoes_51GS_tdef.Text = "Maximo";
                    textBox_resultados_protecoes_51GS_tdef_tempo.Text = "Maximo";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 51GS - Temp. Def. = ok\n";
                }

                if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true)
                {
                    // The relay box is rewritten only when its text differs from pickup_27
                    // formatted as "#,##0.00" and the override is off. With pickup_27 96.0 and the
                    // box reading "96.00", nothing is written. With "95.00" and the override
                    // unchecked, the box becomes "96.00". The comparison is on strings, so a
                    // culture with other separators counts as a difference.
                    if (textBox_rele_27_tensao.Text != Convert.ToDouble(pickup_27).ToString("#,##0.00"))
                    {
                        if (checkBox_rele_27_tensao_alterar.Checked == false)
                        {
                            textBox_rele_27_tensao.Text = Convert.ToString(pickup_27);
                            textBox_rele_27_tensao.Text = (Convert.ToDouble(textBox_rele_27_tensao.Text.Trim())).ToString("#,##0.00");
                        }
                    }

                    // Pickup voltage result mirrors the relay box text; an overridden value is
                    // shown as typed.
                    textBox_resultados_protecoes_27_vp.Text = textBox_rele_27_tensao.Text;
                    // The delay is copied as raw text from textBox_rele_27_dt, unparsed.
                    textBox_resultados_protecoes_27_retardo.Text = textBox_rele_27_dt.Text;
                }
                else
                {
                    // Disabled 27 clears both the voltage and delay results.
                    textBox_resultados_protecoes_27_vp.Text = "";
                    textBox_resultados_protecoes_27_retardo.Text = "";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 27 = ok\n";
                }

                if (checkBox_Paralelismo_ANSI_27_0.Checked == true)
                {
                    // Only the setting box is written for 27_0, and only while its checkbox is
                    // ticked. Unchecked leaves the box untouched, and no result box is filled.
                    textBox_Paralelismo_ANSI_27_0_tensao.Text = Convert.ToDouble(pickup_27_0).ToString("#,##0.00");
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 27_0 = ok\n";
                }

                if (checkBox_rele_protecoes_59_TempoDefinido.Checked == true)
                {
                    // Same guarded rewrite as ANSI 27, using pickup_59 and its own override
                    // checkbox.
                    if (textBox_rele_59_tensao.Text != Convert.ToDouble(pickup_59).ToString("#,##0.00"))
                    {
                        if (checkBox_rele_59_tensao_alterar.Checked == false)
                        {
                            textBox_rele_59_tensao.Text = Convert.ToString(pickup_59);
                            textBox_rele_59_tensao.Text = (Convert.ToDouble(textBox_rele_59_tensao.Text.Trim())).ToString("#,##0.00");
                        }
                    }

                    // Result voltage mirrors the relay box; the delay below is copied as raw text.
                    textBox_resultados_protecoes_59_vp.Text = textBox_rele_59_tensao.Text;
                    textBox_resultados_protecoes_59_retardo.Text = textBox_rele_59_dt.Text;
                }
                else
                {
                    // Disabled 59 clears both results.
                    textBox_resultados_protecoes_59_vp.Text = "";
                    textBox_resultados_protecoes_59_retardo.Text = "";
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 59 = ok\n";
                }

                if (checkBox_rele_protecoes_47_TempoDefinido.Checked == true)
                {
                    // Enabled 47 turns the label into the "Retardo" caption and shows the delay
                    // box with its unit.
                    label_resultados_protecoes_47_retardo.Text = "Retardo";
                    textBox_resultados_protecoes_47_retardo.Visible = true;
                    textBox_resultados_protecoes_47_retardo.Text = textBox_rele_47_dt.Text;
                    label_resultados_protecoes_47_retardo_unidade.Visible = true;
                }
                else
                {
                    // Disabled 47 replaces the caption with the hab_47 text and hides the delay
                    // box and unit. The delay box keeps its old text while hidden.
                    label_resultados_protecoes_47_retardo.Text = hab_47;
                    textBox_resultados_protecoes_47_retardo.Visible = false;
                    label_resultados_protecoes_47_retardo_unidade.Visible = false;
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 47 = ok\n";
                }

                if (checkBox_rele_protecoes_79_TempoDefinido.Checked == true)
                {
                    // 79 follows the 47 pattern: "Retardo" caption and a visible delay copied from
                    // textBox_rele_79_dt.
                    label_resultados_protecoes_79_retardo.Text = "Retardo";
                    textBox_resultados_protecoes_79_retardo.Visible = true;
                    textBox_resultados_protecoes_79_retardo.Text = textBox_rele_79_dt.Text;
                    label_resultados_protecoes_79_retardo_unidade.Visible = true;
                }
                else
                {
                    // Disabled 79 shows the hab_79 text in the caption and hides the delay
                    // controls.
                    label_resultados_protecoes_79_retardo.Text = hab_79;
                    textBox_resultados_protecoes_79_retardo.Visible = false;
                    label_resultados_protecoes_79_retardo_unidade.Visible = false;
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 79 = ok\n";
                }

                if (checkBox_rele_81U_habilita.Checked == true)
                {
                    textBox_resultados_protecoes_81U_frequencia.Visible = true;
                    // Enabled 81U: the frequency is copied as raw text from the relay box, and the
                    // unit label reads "Hz".
                    textBox_resultados_protecoes_81U_frequencia.Text = textBox_rele_81U_frequencia.Text;
                    label_resultados_protecoes_81U_frequencia_unidade.Text = "Hz";
                    // Puts the unit label back beside the frequency box at x = 112. The disabled
                    // branch moves it to x = 66.
                    label_resultados_protecoes_81U_frequencia_unidade.Location = new Point(112, 223);
                    label_resultados_protecoes_81U_retardo.Visible = true;
                    textBox_resultados_protecoes_81U_retardo.Visible = true;
                    // The 81U delay is also copied verbatim from the relay box.
                    textBox_resultados_protecoes_81U_retardo.Text = textBox_rele_81U_retardo.Text;
                    label_resultados_protecoes_81U_retardo_unidade.Visible = true;
                }
                else
                {
                    textBox_resultados_protecoes_81U_frequencia.Visible = false;
                    textBox_resultados_protecoes_81U_frequencia.Text = "";
                    // Disabled 81U: the frequency box is hidden and emptied, and the unit label
                    // takes the hab_81U text instead of "Hz".
                    label_resultados_protecoes_81U_frequencia_unidade.Text = hab_81U;
                    // Moves the label 46 pixels left, from 112 to 66, into the space the hidden
                    // frequency box used. Both positions must change together if the layout moves.
                    label_resultados_protecoes_81U_frequencia_unidade.Location = new Point(66, 223);
                    label_resultados_protecoes_81U_retardo.Visible = false;
                    textBox_resultados_protecoes_81U_retardo.Visible = false;
                    // The delay box is emptied as well as hidden, so re-enabling starts from the
                    // relay box value on the next refresh.
                    textBox_resultados_protecoes_81U_retardo.Text = "";
                    label_resultados_protecoes_81U_retardo_unidade.Visible = false;
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 81U = ok\n";
                }

                if (checkBox_rele_81O_habilita.Checked == true)
                {
                    textBox_resultados_protecoes_81O_frequencia.Visible = true;
                    // 81O mirrors 81U: frequency copied as text and the unit label set to "Hz".
                    textBox_resultados_protecoes_81O_frequencia.Text = textBox_rele_81O_frequencia.Text;
                    label_resultados_protecoes_81O_frequencia_unidade.Text = "Hz";
                    // The 81O unit label sits at x = 435 when enabled.
                    label_resultados_protecoes_81O_frequencia_unidade.Location = new Point(435, 223);
                    label_resultados_protecoes_81O_retardo.Visible = true;
                    textBox_resultados_protecoes_81O_retardo.Visible = true;
                    textBox_resultados_protecoes_81O_retardo.Text = textBox_rele_81O_retardo.Text;
                    label_resultados_protecoes_81O_retardo_unidade.Visible = true;
                }
                else
                {
                    textBox_resultados_protecoes_81O_frequencia.Visible = false;
                    textBox_resultados_protecoes_81O_frequencia.Text = "";
                    // Disabled 81O: the label shows hab_81O.
                    label_resultados_protecoes_81O_frequencia_unidade.Text = hab_81O;
                    // The label shifts the same 46 pixels, from 435 to 389, into the hidden
                    // frequency box's place.
                    label_resultados_protecoes_81O_frequencia_unidade.Location = new Point(389, 223);
                    label_resultados_protecoes_81O_retardo.Visible = false;
                    textBox_resultados_protecoes_81O_retardo.Visible = false;
                    // Delay cleared and hidden, like 81U.
                    textBox_resultados_protecoes_81O_retardo.Text = "";
                    label_resultados_protecoes_81O_retardo_unidade.Visible = false;
                }

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 81O = ok\n";
                }

                // 86 has no checkbox in this method. Its result label always takes hab_86 as it
                // stands.
                label_resultados_protecoes_86_habilita.Text = hab_86;

                if (verifica_erro_relatorio)
                {
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 86 = ok\n";
                }

                // atualiza_paralelismo runs inside the same try, after the protection boxes and
                // the 27_0 setting are filled. An exception from it also takes the catch path and
                // hides every result group.
                atualiza_paralelismo();

                if (verifica_erro_relatorio)
                {
                    // The entry after atualiza_paralelismo reuses the text "ANSI 59 = ok", so that
                    // text appears twice in one refresh. The second occurrence marks that
                    // atualiza_paralelismo returned.
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = ANSI 59 = ok\n";
                }

                // Reached only when every step succeeded. It undoes the catch's state, so the
                // warning label from an earlier failed refresh goes away and the four result
                // groups reappear.
                label_resultados_revisar.Visible = false;
                groupBox_resultados_tc.Visible = true;
                groupBox_resultados_p_ansi.Visible = true;
                groupBox_resultados_nominais.Visible = true;
                groupBox_resultados_protecoes.Visible = true;

                if (verifica_erro_relatorio)
                {
                    // The closing line of a successful refresh. The failure line in the catch
                    // never follows it within one run.
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Fim da atualização dos resultados\n";
                }
            }
            catch
            {
                // The bare catch takes every exception type and does not rethrow or keep the
                // exception. It hides the four result groups so a partly updated panel is not
                // shown, and it displays the label asking for a review.
                groupBox_resultados_tc.Visible = false;
                groupBox_resultados_p_ansi.Visible = false;
                groupBox_resultados_nominais.Visible = false;
                groupBox_resultados_protecoes.Visible = false;
                label_resultados_revisar.Visible = true;

                if (verifica_erro_relatorio)
                {
                    // The only failure entry. Its row of asterisks makes it easy to spot among the
                    // "ok" lines, and the "ok" line just before it identifies the last section
                    // that finished.
                    log_relatorio += DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Falha ao atualizar os resultados * * * * * * * * * *\n";
                }
            }
        }
    }
}
