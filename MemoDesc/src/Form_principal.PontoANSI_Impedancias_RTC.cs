using System;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using MigraDoc.RtfRendering;
using PdfSharp;
using PdfSharp.Pdf;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Walks the thirty slots in order, from suffix _01 to _30, and writes three per-slot
        /// fields for each. The non-suffixed ponto_ansi_tempo, ponto_ansi_fase_in and
        /// ponto_ansi_neutro_in fields serve as scratch shared by every iteration. After a clean
        /// run they hold the values of slot 30. If any slot's text fails to parse, the catch block
        /// zeroes every slot, including slots already computed, so the results are all or nothing.
        /// </summary>
        private void ponto_ansi()
        {
            // icc and RTPC_text are overwritten at the top of every iteration, so values never
            // leak from one slot to the next.
            double icc=0;
            string RTPC_text="";
            try
            {
                // Each slot is handled independently, and a blank slot does not stop the loop.
                // Only a parse failure ends it early, by jumping to the catch block.
                for (int i = 0; i < 30; i++)
                {
                    // Index i maps to the controls and fields with suffix i+1, so i = 0 reads
                    // textBox_trafo_impedancia_01 and in_trafo_01. The chain covers exactly 0 to
                    // 29, matching the loop bound.
                    if (i == 0)
                    {
                        RTPC_text = textBox_trafo_impedancia_01.Text;
                        icc = in_trafo_01;
                    }
                    else if (i == 1)
                    {
                        RTPC_text = textBox_trafo_impedancia_02.Text;
                        icc = in_trafo_02;
                    }
                    else if (i == 2)
                    {
                        RTPC_text = textBox_trafo_impedancia_03.Text;
                        icc = in_trafo_03;
                    }
                    else if (i == 3)
                    {
                        RTPC_text = textBox_trafo_impedancia_04.Text;
                        icc = in_trafo_04;
                    }
                    else if (i == 4)
                    {
                        RTPC_text = textBox_trafo_impedancia_05.Text;
                        icc = in_trafo_05;
                    }
                    else if (i == 5)
                    {
                        RTPC_text = textBox_trafo_impedancia_06.Text;
                        icc = in_trafo_06;
                    }
                    else if (i == 6)
                    {
                        RTPC_text = textBox_trafo_impedancia_07.Text;
                        icc = in_trafo_07;
                    }
                    else if (i == 7)
                    {
                        RTPC_text = textBox_trafo_impedancia_08.Text;
                        icc = in_trafo_08;
                    }
                    else if (i == 8)
                    {
                        RTPC_text = textBox_trafo_impedancia_09.Text;
                        icc = in_trafo_09;
                    }
                    else if (i == 9)
                    {
                        RTPC_text = textBox_trafo_impedancia_10.Text;
                        icc = in_trafo_10;
                    }
                    else if (i == 10)
                    {
                        RTPC_text = textBox_trafo_impedancia_11.Text;
                        icc = in_trafo_11;
                    }
                    else if (i == 11)
                    {
                        RTPC_text = textBox_trafo_impedancia_12.Text;
                        icc = in_trafo_12;
                    }
                    else if (i == 12)
                    {
                        RTPC_text = textBox_trafo_impedancia_13.Text;
                        icc = in_trafo_13;
                    }
                    else if (i == 13)
                    {
                        RTPC_text = textBox_trafo_impedancia_14.Text;
                        icc = in_trafo_14;
                    }
                    else if (i == 14)
                    {
                        RTPC_text = textBox_trafo_impedancia_15.Text;
                        icc = in_trafo_15;
                    }
                    else if (i == 15)
                    {
                        RTPC_text = textBox_trafo_impedancia_16.Text;
                        icc = in_trafo_16;
                    }
                    else if (i == 16)
                    {
                        RTPC_text = textBox_trafo_impedancia_17.Text;
                        icc = in_trafo_17;
                    }
                    else if (i == 17)
                    {
                        RTPC_text = textBox_trafo_impedancia_18.Text;
                        icc = in_trafo_18;
                    }
                    else if (i == 18)
                    {
                        RTPC_text = textBox_trafo_impedancia_19.Text;
                        icc = in_trafo_19;
                    }
                    else if (i == 19)
                    {
                        RTPC_text = textBox_trafo_impedancia_20.Text;
                        icc = in_trafo_20;
                    }
                    else if (i == 20)
                    {
                        RTPC_text = textBox_trafo_impedancia_21.Text;
                        icc = in_trafo_21;
                    }
                    else if (i == 21)
                    {
                        RTPC_text = textBox_trafo_impedancia_22.Text;
                        icc = in_trafo_22;
                    }
                    else if (i == 22)
                    {
                        RTPC_text = textBox_trafo_impedancia_23.Text;
                        icc = in_trafo_23;
                    }
                    else if (i == 23)
                    {
                        RTPC_text = textBox_trafo_impedancia_24.Text;
                        icc = in_trafo_24;
                    }
                    else if (i == 24)
                    {
                        RTPC_text = textBox_trafo_impedancia_25.Text;
                        icc = in_trafo_25;
                    }
                    else if (i == 25)
                    {
                        RTPC_text = textBox_trafo_impedancia_26.Text;
                        icc = in_trafo_26;
                    }
                    else if (i == 26)
                    {
                        RTPC_text = textBox_trafo_impedancia_27.Text;
                        icc = in_trafo_27;
                    }
                    else if (i == 27)
                    {
                        RTPC_text = textBox_trafo_impedancia_28.Text;
                        icc = in_trafo_28;
                    }
                    else if (i == 28)
                    {
                        RTPC_text = textBox_trafo_impedancia_29.Text;
                        icc = in_trafo_29;
                    }
                    else if (i == 29)
                    {
                        RTPC_text = textBox_trafo_impedancia_30.Text;
                        icc = in_trafo_30;
                    }

                    if (RTPC_text != "")
                    {
                        // Index 0 uses a stepped time table. Any other index, including -1 when
                        // nothing is selected, uses the quadratic formula in the else branch.
                        if (comboBox_trafo_ponto_ansi.SelectedIndex == 0)
                        {
                            // The steps are checked from the highest down, so the first match
                            // wins. A value of 7 or more gives 5, [6, 7) gives 4, [5, 6) gives 3,
                            // and anything below 5, including 0 or negatives, gives 2. For
                            // example, text 8 gives time 5.
                            if (Convert.ToDouble(RTPC_text) >= 7)
                            {
                                ponto_ansi_tempo = 5;
                                // The current is scaled by 100 divided by the impedance. With icc
                                // = 100 and text 8, the result is 100 × (100 / 8) = 1250. With
                                // text 4, it is 100 × 25 = 2500. A text of 0 gives an infinite
                                // result, or NaN when icc is also 0, because double division by
                                // zero does not throw.
                                ponto_ansi_fase_in = icc*(100/Convert.ToDouble(RTPC_text));
                            }
                            else if (Convert.ToDouble(RTPC_text) >= 6)
                            {
                                ponto_ansi_tempo = 4;
                                ponto_ansi_fase_in = icc * (100 / Convert.ToDouble(RTPC_text));
                            }
                            else if (Convert.ToDouble(RTPC_text) >= 5)
                            {
                                ponto_ansi_tempo = 3;
                                ponto_ansi_fase_in = icc * (100 / Convert.ToDouble(RTPC_text));
                            }
                            else
                            {
                                // The fallback step also catches values at or below zero, so the
                                // time never goes below 2 in this mode.
                                ponto_ansi_tempo = 2;
                                ponto_ansi_fase_in = icc * (100 / Convert.ToDouble(RTPC_text));
                            }
                        }
                        else
                        {
                            // The time grows with the square of the parsed value. Text 8 gives 8 ×
                            // 8 / 8 = 8, and text 4 gives 4 × 4 / 8 = 2. The current formula is
                            // the same one used by the stepped branches.
                            ponto_ansi_tempo = Convert.ToDouble(RTPC_text) * Convert.ToDouble(RTPC_text) / 8;
                            ponto_ansi_fase_in = icc * (100 / Convert.ToDouble(RTPC_text));
                        }
                        // The divisor 1.73205 is √3 to five decimals. For example, 1250 / 1.73205
                        // ≈ 721.7. This runs for both modes, so the neutral value always follows
                        // the phase value just computed.
                        ponto_ansi_neutro_in = ponto_ansi_fase_in / 1.73205;
                    }
                    else
                    {
                        // Zeroing here keeps an unused slot from inheriting the previous slot's
                        // scratch values in the copy step below.
                        ponto_ansi_tempo =0;
                        ponto_ansi_fase_in = 0;
                        ponto_ansi_neutro_in = 0;
                    }
                    // The results are copied from the scratch fields into the slot's own fields,
                    // using the same i to suffix+1 mapping as the selection chain above. This must
                    // come after the computation and inside the loop, or each slot would receive
                    // another slot's values.
                    if (i == 0)
                    {
                        ponto_ansi_tempo_01 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_01 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_01 = ponto_ansi_neutro_in;
                    }
                    else if (i == 1)
                    {
                        ponto_ansi_tempo_02 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_02 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_02 = ponto_ansi_neutro_in;
                    }
                    else if (i == 2)
                    {
                        ponto_ansi_tempo_03 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_03 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_03 = ponto_ansi_neutro_in;
                    }
                    else if (i == 3)
                    {
                        ponto_ansi_tempo_04 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_04 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_04 = ponto_ansi_neutro_in;
                    }
                    else if (i == 4)
                    {
                        ponto_ansi_tempo_05 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_05 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_05 = ponto_ansi_neutro_in;
                    }
                    else if (i == 5)
                    {
                        ponto_ansi_tempo_06 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_06 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_06 = ponto_ansi_neutro_in;
                    }
                    else if (i == 6)
                    {
                        ponto_ansi_tempo_07 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_07 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_07 = ponto_ansi_neutro_in;
                    }
                    else if (i == 7)
                    {
                        ponto_ansi_tempo_08 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_08 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_08 = ponto_ansi_neutro_in;
                    }
                    else if (i == 8)
                    {
                        ponto_ansi_tempo_09 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_09 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_09 = ponto_ansi_neutro_in;
                    }
                    else if (i == 9)
                    {
                        ponto_ansi_tempo_10 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_10 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_10 = ponto_ansi_neutro_in;
                    }
                    else if (i == 10)
                    {
                        ponto_ansi_tempo_11 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_11 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_11 = ponto_ansi_neutro_in;
                    }
                    else if (i == 11)
                    {
                        ponto_ansi_tempo_12 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_12 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_12 = ponto_ansi_neutro_in;
                    }
                    else if (i == 12)
                    {
                        ponto_ansi_tempo_13 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_13 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_13 = ponto_ansi_neutro_in;
                    }
                    else if (i == 13)
                    {
                        ponto_ansi_tempo_14 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_14 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_14 = ponto_ansi_neutro_in;
                    }
                    else if (i == 14)
                    {
                        ponto_ansi_tempo_15 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_15 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_15 = ponto_ansi_neutro_in;
                    }
                    else if (i == 15)
                    {
                        ponto_ansi_tempo_16 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_16 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_16 = ponto_ansi_neutro_in;
                    }
                    else if (i == 16)
                    {
                        ponto_ansi_tempo_17 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_17 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_17 = ponto_ansi_neutro_in;
                    }
                    else if (i == 17)
                    {
                        ponto_ansi_tempo_18 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_18 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_18 = ponto_ansi_neutro_in;
                    }
                    else if (i == 18)
                    {
                        ponto_ansi_tempo_19 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_19 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_19 = ponto_ansi_neutro_in;
                    }
                    else if (i == 19)
                    {
                        ponto_ansi_tempo_20 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_20 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_20 = ponto_ansi_neutro_in;
                    }
                    else if (i == 20)
                    {
                        ponto_ansi_tempo_21 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_21 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_21 = ponto_ansi_neutro_in;
                    }
                    else if (i == 21)
                    {
                        ponto_ansi_tempo_22 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_22 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_22 = ponto_ansi_neutro_in;
                    }
                    else if (i == 22)
                    {
                        ponto_ansi_tempo_23 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_23 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_23 = ponto_ansi_neutro_in;
                    }
                    else if (i == 23)
                    {
                        ponto_ansi_tempo_24 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_24 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_24 = ponto_ansi_neutro_in;
                    }
                    else if (i == 24)
                    {
                        ponto_ansi_tempo_25 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_25 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_25 = ponto_ansi_neutro_in;
                    }
                    else if (i == 25)
                    {
                        ponto_ansi_tempo_26 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_26 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_26 = ponto_ansi_neutro_in;
                    }
                    else if (i == 26)
                    {
                        ponto_ansi_tempo_27 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_27 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_27 = ponto_ansi_neutro_in;
                    }
                    else if (i == 27)
                    {
                        ponto_ansi_tempo_28 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_28 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_28 = ponto_ansi_neutro_in;
                    }
                    else if (i == 28)
                    {
                        ponto_ansi_tempo_29 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_29 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_29 = ponto_ansi_neutro_in;
                    }
                    else if (i == 29)
                    {
                        ponto_ansi_tempo_30 = ponto_ansi_tempo;
                        ponto_ansi_fase_in_30 = ponto_ansi_fase_in;
                        ponto_ansi_neutro_in_30 = ponto_ansi_neutro_in;
                    }
                }
            }
            catch (FormatException)
            {
                // Only a FormatException is caught here. The scratch fields are cleared along with
                // every per-slot field, so after a failure nothing downstream sees partial results
                // from the slots processed before the bad one.
                ponto_ansi_tempo = 0;
                ponto_ansi_fase_in = 0;
                ponto_ansi_neutro_in = 0;

                ponto_ansi_tempo_01 = 0;
                ponto_ansi_fase_in_01 = 0;
                ponto_ansi_neutro_in_01 = 0;

                ponto_ansi_tempo_02 = 0;
                ponto_ansi_fase_in_02 = 0;
                ponto_ansi_neutro_in_02 = 0;

                ponto_ansi_tempo_03 = 0;
                ponto_ansi_fase_in_03 = 0;
                ponto_ansi_neutro_in_03 = 0;

                ponto_ansi_tempo_04 = 0;
                ponto_ansi_fase_in_04 = 0;
                ponto_ansi_neutro_in_04 = 0;

                ponto_ansi_tempo_05 = 0;
                ponto_ansi_fase_in_05 = 0;
                ponto_ansi_neutro_in_05 = 0;

                ponto_ansi_tempo_06 = 0;
                ponto_ansi_fase_in_06 = 0;
                ponto_ansi_neutro_in_06 = 0;

                ponto_ansi_tempo_07 = 0;
                ponto_ansi_fase_in_07 = 0;
                ponto_ansi_neutro_in_07 = 0;

                ponto_ansi_tempo_08 = 0;
                ponto_ansi_fase_in_08 = 0;
                ponto_ansi_neutro_in_08 = 0;

                ponto_ansi_tempo_09 = 0;
                ponto_ansi_fase_in_09 = 0;
                ponto_ansi_neutro_in_09 = 0;

                ponto_ansi_tempo_10 = 0;
                ponto_ansi_fase_in_10 = 0;
                ponto_ansi_neutro_in_10 = 0;

                ponto_ansi_tempo_11 = 0;
                ponto_ansi_fase_in_11 = 0;
                ponto_ansi_neutro_in_11 = 0;

                ponto_ansi_tempo_12 = 0;
                ponto_ansi_fase_in_12 = 0;
                ponto_ansi_neutro_in_12 = 0;

                ponto_ansi_tempo_13 = 0;
                ponto_ansi_fase_in_13 = 0;
                ponto_ansi_neutro_in_13 = 0;

                ponto_ansi_tempo_14 = 0;
                ponto_ansi_fase_in_14 = 0;
                ponto_ansi_neutro_in_14 = 0;

                ponto_ansi_tempo_15 = 0;
                ponto_ansi_fase_in_15 = 0;
                ponto_ansi_neutro_in_15 = 0;

                ponto_ansi_tempo_16 = 0;
                ponto_ansi_fase_in_16 = 0;
                ponto_ansi_neutro_in_16 = 0;

                ponto_ansi_tempo_17 = 0;
                ponto_ansi_fase_in_17 = 0;
                ponto_ansi_neutro_in_17 = 0;

                ponto_ansi_tempo_18 = 0;
                ponto_ansi_fase_in_18 = 0;
                ponto_ansi_neutro_in_18 = 0;

                ponto_ansi_tempo_19 = 0;
                ponto_ansi_fase_in_19 = 0;
                ponto_ansi_neutro_in_19 = 0;

                ponto_ansi_tempo_20 = 0;
                ponto_ansi_fase_in_20 = 0;
                ponto_ansi_neutro_in_20 = 0;

                ponto_ansi_tempo_21 = 0;
                ponto_ansi_fase_in_21 = 0;
                ponto_ansi_neutro_in_21 = 0;

                ponto_ansi_tempo_22 = 0;
                ponto_ansi_fase_in_22 = 0;
                ponto_ansi_neutro_in_22 = 0;

                ponto_ansi_tempo_23 = 0;
                ponto_ansi_fase_in_23 = 0;
                ponto_ansi_neutro_in_23 = 0;

                ponto_ansi_tempo_24 = 0;
                ponto_ansi_fase_in_24 = 0;
                ponto_ansi_neutro_in_24 = 0;

                ponto_ansi_tempo_25 = 0;
                ponto_ansi_fase_in_25 = 0;
                ponto_ansi_neutro_in_25 = 0;

                ponto_ansi_tempo_26 = 0;
                ponto_ansi_fase_in_26 = 0;
                ponto_ansi_neutro_in_26 = 0;

                ponto_ansi_tempo_27 = 0;
                ponto_ansi_fase_in_27 = 0;
                ponto_ansi_neutro_in_27 = 0;

                ponto_ansi_tempo_28 = 0;
                ponto_ansi_fase_in_28 = 0;
                ponto_ansi_neutro_in_28 = 0;

                ponto_ansi_tempo_20 = 0;
                ponto_ansi_fase_in_20 = 0;
                ponto_ansi_neutro_in_20 = 0;

                ponto_ansi_tempo_29 = 0;
                ponto_ansi_fase_in_29 = 0;
                ponto_ansi_neutro_in_29 = 0;

                ponto_ansi_tempo_30 = 0;
                ponto_ansi_fase_in_30 = 0;
                ponto_ansi_neutro_in_30 = 0;

                // When verifica_erro_relatorio is false, the failure is silent and the only trace
                // is the zeroed fields. When it is true, the user sees error 00106 and
                // erro_relatorio is raised for the report code to check.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00106 - Falha ao gerar relatório.\n\n (Cálculo do Ponto ANSI)", "Ops...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
        }

        /// <summary>
        /// Adds up the wiring, relay and CT impedances into z_total. It reads carga_tc and
        /// res_carga_nominal_tc as they stand when called. Each field is assigned only after its
        /// whole expression has parsed. On a FormatException, the fields before the failing one
        /// already hold new values, while that field, the later ones and z_total keep whatever they
        /// held before.
        /// </summary>
        private void impedancias()
        {
            try
            {
                // This is the distance text times 0.0200, divided by the gauge text. For example,
                // distance 10 and gauge 2.5 give 0.02 × 10 / 2.5 = 0.08. A gauge of 0 gives
                // infinity, or NaN if the distance is also 0, rather than an exception.
                z_fiacao = 0.0200*Convert.ToDouble(textBox_tc_distancia_fio.Text)/
                           Convert.ToDouble(textBox_tc_bitola_fio.Text);
                // The neutral impedance is weighted three times. Phase 0.1 and neutral 0.2 give
                // 0.1 + 3 × 0.2 = 0.7.
                z_rele_critico = Convert.ToDouble(textBox_rele_impedancia_fase.Text) +
                                 3*Convert.ToDouble(textBox_rele_impedancia_neutro.Text);
                // The checkbox chooses between a typed CT impedance and one derived from fields
                // set elsewhere. When the box is unchecked, the text box is not parsed at all, so
                // invalid text there causes no error.
                if (checkBox_Instalacao_TC_impedancia.Checked)
                {
                    ztc = Convert.ToDouble(textBox_Instalacao_TC_impedancia.Text);
                }
                else
                {
                    // Both factors are form fields, not text boxes, so this branch cannot throw a
                    // FormatException. If they were never assigned, they are 0, and ztc becomes 0.
                    ztc = carga_tc*res_carga_nominal_tc;
                }
                // The total is a plain sum. With the examples above and ztc = 0.5, it is 0.08 +
                // 0.7 + 0.5 = 1.28.
                z_total = z_fiacao + z_rele_critico + ztc;
            }
            catch (FormatException)
            {
                // This reports error 00107 only when verifica_erro_relatorio is set. Otherwise the
                // partial update described above happens silently.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00107 - Falha ao gerar relatório.\n\n (Cálculo das Impedâncias)", "Ops...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
        }

        /// <summary>
        /// Chooses a three-phase current from the enabled inputs. Unless a manual ratio is
        /// requested, it raises that current to a floor and maps it onto a ladder of primary values
        /// divided by the relay's nominal current. It then checks the chosen ratio against the
        /// current and warns once through erro_relacao_tc. It writes relacao_tc, and it can also
        /// change the visibility of button_rele_rtc_atencao.
        /// </summary>
        private void relacao_tc_calc()
        {
            try
            {
                // This local holds the current used for both the ratio ladder and the final check,
                // after any flooring below.
                double corrente_icc_trifasica;
                // The three-phase checkbox takes precedence. The maximum-current input is
                // considered only when it is unchecked.
                if (checkBox_icc_trifasico.Checked)
                {
                    // When both variants are enabled, the larger one is used. On a tie, the
                    // comparison is false and the symmetric value is taken, which is numerically
                    // the same.
                    if (checkBox_icc_assimetrico.Checked && checkBox_icc_simetrico.Checked)
                    {
                        if (Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text) >
                            Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                        {
                            corrente_icc_trifasica =
                                Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                        }
                        else
                        {
                            corrente_icc_trifasica = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                        }
                    }
                    else if (checkBox_icc_assimetrico.Checked && !checkBox_icc_simetrico.Checked)
                    {
                        corrente_icc_trifasica = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                    }
                    else if (!checkBox_icc_assimetrico.Checked && checkBox_icc_simetrico.Checked)
                    {
                        corrente_icc_trifasica = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                    }
                    else
                    {
                        // The three-phase box is checked but neither variant is. The current
                        // becomes 0 and, in automatic mode, is then lifted to the floor below.
                        corrente_icc_trifasica = 0;
                    }
                }
                else if (checkBox_icc_maximo.Checked)
                {
                    // This is reached only when the three-phase box is unchecked and the maximum
                    // box is checked.
                    corrente_icc_trifasica = Convert.ToDouble(textBox_icc_maximo.Text);
                }
                else
                {
                    // With no source enabled, the current starts at 0. No text box is parsed for
                    // it.
                    corrente_icc_trifasica = 0;
                }

                // In manual mode, the floor, the warning button and the ladder are all skipped,
                // and the typed ratio is used directly. The button keeps whatever visibility it
                // had.
                if (!checkBox_rele_rtc_alterar.Checked)
                {
                    // divisao_RTC scales every threshold below, so it shifts the whole ladder at
                    // once.
                    double divisao_RTC = Convert.ToDouble(textBox_rele_rtc_divisao.Text);
                    // The current is lifted to corrente_nominal × divisao_RTC and the warning
                    // button is shown. For example, with corrente_nominal 100 and divisao_RTC 20,
                    // the floor is 2000, so an input of 1500 becomes 2000 and the button appears.
                    if (corrente_icc_trifasica < corrente_nominal*divisao_RTC)
                    {
                        corrente_icc_trifasica = corrente_nominal*divisao_RTC;
                        // The button is a visible flag that the floor was applied. The else branch
                        // hides it again, so it reflects only the latest calculation.
                        button_rele_rtc_atencao.Visible = true;
                    }
                    else
                    {
                        button_rele_rtc_atencao.Visible = false;
                    }
                    // The ladder checks from the top down with strict "greater than", so each band
                    // picks the next step above current / divisao_RTC. With divisao_RTC 20, a
                    // current of 7000 fails every test down to 300 × 20 = 6000 and gives 400
                    // divided by the nominal text, which is 80 for a nominal of 5. A current of
                    // exactly 6000 is not greater than 6000, so it drops to the 250 step and gives
                    // 300 / 5 = 60.
                    if (corrente_icc_trifasica > 10000*divisao_RTC)
                    {
                        // Above 10000 × divisao_RTC, the ratio is set to 0. That makes the
                        // saturation test below true for any positive current, so the error dialog
                        // fires if it has not already.
                        relacao_tc = 00;
                    }
                    else if (corrente_icc_trifasica > 8000*divisao_RTC)
                    {
                        // Every step divides a fixed primary value by the parsed relay nominal
                        // current. That text is re-parsed at each step, so a bad value raises a
                        // FormatException only when a step is actually reached.
                        relacao_tc = 10000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 6000*divisao_RTC)
                    {
                        relacao_tc = 8000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 5000*divisao_RTC)
                    {
                        relacao_tc = 6000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 4000*divisao_RTC)
                    {
                        relacao_tc = 5000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 3000*divisao_RTC)
                    {
                        relacao_tc = 4000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 2500*divisao_RTC)
                    {
                        relacao_tc = 3000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 2000*divisao_RTC)
                    {
                        relacao_tc = 2500.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 1500*divisao_RTC)
                    {
                        relacao_tc = 2000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 1200*divisao_RTC)
                    {
                        relacao_tc = 1500.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 1000*divisao_RTC)
                    {
                        relacao_tc = 1200.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 800*divisao_RTC)
                    {
                        relacao_tc = 1000.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 600*divisao_RTC)
                    {
                        relacao_tc = 800.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 500*divisao_RTC)
                    {
                        relacao_tc = 600.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 400*divisao_RTC)
                    {
                        relacao_tc = 500.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 300*divisao_RTC)
                    {
                        relacao_tc = 400.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 250*divisao_RTC)
                    {
                        relacao_tc = 300.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 200*divisao_RTC)
                    {
                        relacao_tc = 250.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 150*divisao_RTC)
                    {
                        relacao_tc = 200.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 100*divisao_RTC)
                    {
                        relacao_tc = 150.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 75*divisao_RTC)
                    {
                        relacao_tc = 100.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 60*divisao_RTC)
                    {
                        relacao_tc = 75.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 50*divisao_RTC)
                    {
                        relacao_tc = 60.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 40*divisao_RTC)
                    {
                        relacao_tc = 50.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 30*divisao_RTC)
                    {
                        relacao_tc = 40.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 25*divisao_RTC)
                    {
                        relacao_tc = 30.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 20*divisao_RTC)
                    {
                        relacao_tc = 25.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 15*divisao_RTC)
                    {
                        relacao_tc = 20.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 10*divisao_RTC)
                    {
                        relacao_tc = 15.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else if (corrente_icc_trifasica > 5*divisao_RTC)
                    {
                        relacao_tc = 10.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                    else
                    {
                        // This is the bottom step, for any current up to 5 × divisao_RTC, which
                        // includes a floored value when corrente_nominal is 5 or less.
                        relacao_tc = 5.0/Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    }
                }
                else
                {
                    // The typed value is taken as the ratio itself, with no division by the
                    // nominal current. It is still checked against the current below.
                    relacao_tc = Convert.ToDouble(textBox_rele_rtc.Text);
                }

                // The ratio times the nominal current times 20 must reach the current. In the 7000
                // example, 80 × 5 × 20 = 8000 ≥ 7000, so it passes. With divisao_RTC equal to 20,
                // each ladder step clears this check by construction, except the top step, which
                // returns 0.
                if (relacao_tc*Convert.ToDouble(textBox_rele_corrente_nominal.Text)*20 < corrente_icc_trifasica)
                {
                    // The dialog appears only while erro_relacao_tc is false, and this method only
                    // ever sets the flag. While it stays true, later failures here are silent.
                    if (!erro_relacao_tc)
                    {
                        erro_relacao_tc = true;
                        MessageBox.Show("Erro:00124 - Problemas no Cálculo de Relação do TC.\n\n" +
                                        "\"Corrente de Saturação\" menor que \"Corrente ICC Trifásica\"\n\n"+
                                        "Sugestão: Aumentar a Relação de TC",
                            "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    
                }
            }

            catch (FormatException)
            {
                // On a FormatException, relacao_tc keeps its previous value, but the warning
                // button may already have been changed by the floor step. Error 00108 is shown
                // only when verifica_erro_relatorio is set.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00108 - Falha ao gerar relatório.\n\n (Cálculo da Relação do TC da Cabine Primária)",
                        "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
        }
    }
}
