/*
 * Computes relay pickup settings for protection functions 59N, 32 (two stages), 67 and 67N (two
 * stages each) from the form's combo boxes, checkboxes and text boxes. Each method first picks a
 * base quantity (a voltage, power or current) from a combo box, then scales it by a ratio and
 * writes the result into form fields shared with the rest of the class. The 67N methods read
 * pickups that the 67 methods write, so the order of calls decides whether they see fresh or
 * earlier values. Parse failures are reported only when verifica_erro_relatorio is set; that path
 * also raises erro_relatorio.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using MigraDoc;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Fields;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Proteções - 59N
        /// <summary>
        /// Sets pickup_59N to a base voltage times a ratio when the 59N checkbox is on, and to 0
        /// when it is off.
        /// </summary>
        private void protecoes_59N()
        {
            // The ratio stays 1 when the percentage combo has no matching index, such as -1 for no
            // selection.
            double proporcao_ajuste_59N = 1;
            // A base of 1 keeps the products and the custom ratio finite when the base combo has
            // no matching index. In that case the custom ratio equals the typed voltage itself.
            double tensao_base_paralelismo_ANSI_59N = 1;
            try
            {
                if (checkBox_Paralelismo_ANSI_59N.Checked)
                {
                    #region tensão base para calculo
                    // Index 0 gives three times the phase-to-neutral voltage. Index 1 gives the
                    // nominal line voltage as typed. Index 2 gives the phase-to-neutral voltage,
                    // using 1.73205 as the square root of 3.
                    if (comboBox_Paralelismo_ANSI_59N_base.SelectedIndex == 0)
                    {
                        // Example: 13800 typed gives 13800 / 1.73205 ≈ 7967.44, times 3 ≈ 23902.3.
                        tensao_base_paralelismo_ANSI_59N = (3 * (Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) / 1.73205));
                    }
                    else if (comboBox_Paralelismo_ANSI_59N_base.SelectedIndex == 1)
                    {
                        tensao_base_paralelismo_ANSI_59N = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    else if (comboBox_Paralelismo_ANSI_59N_base.SelectedIndex == 2)
                    {
                        // Example: 13800 typed gives ≈ 7967.44.
                        tensao_base_paralelismo_ANSI_59N = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) / 1.73205;
                    }
                    #endregion

                    #region Percentual tensão
                    if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 0)//personalizado
                    {
                        // The typed voltage is divided by the base, and the base multiplies it
                        // back on the pickup line. The custom pickup therefore equals the typed
                        // voltage whatever base is chosen. Example: 3000 over 7967.44 is about
                        // 0.3765, and 7967.44 × 0.3765 = 3000.
                        proporcao_ajuste_59N = (Convert.ToDouble(textBox_Paralelismo_ANSI_59N_tensao.Text) / tensao_base_paralelismo_ANSI_59N);
                    }
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 1)
                        proporcao_ajuste_59N = 1;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 2)
                        proporcao_ajuste_59N = 0.95;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 3)
                        proporcao_ajuste_59N = 0.9;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 4)
                        proporcao_ajuste_59N = 0.85;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 5)
                        proporcao_ajuste_59N = 0.8;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 6)
                        proporcao_ajuste_59N = 0.75;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 7)
                        proporcao_ajuste_59N = 0.7;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 8)
                        proporcao_ajuste_59N = 0.65;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 9)
                        proporcao_ajuste_59N = 0.6;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 10)
                        proporcao_ajuste_59N = 0.55;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 11)
                        proporcao_ajuste_59N = 0.5;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 12)
                        proporcao_ajuste_59N = 0.45;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 13)
                        proporcao_ajuste_59N = 0.4;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 14)
                        proporcao_ajuste_59N = 0.35;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 15)
                        proporcao_ajuste_59N = 0.3;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 16)
                        proporcao_ajuste_59N = 0.25;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 17)
                        proporcao_ajuste_59N = 0.2;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 18)
                        proporcao_ajuste_59N = 0.15;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 19)
                        proporcao_ajuste_59N = 0.1;
                    else if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 20)
                        proporcao_ajuste_59N = 0.05;
                    #endregion

                    // Indexes 1 to 20 map to ratio 1 − 0.05 × (index − 1), so index 1 gives 100%
                    // and index 20 gives 5%. Example: phase base 7967.44 with index 3 (0.9) gives
                    // about 7170.7.
                    pickup_59N = tensao_base_paralelismo_ANSI_59N * proporcao_ajuste_59N;
                }
                else
                {
                    // With the function off, the pickup is explicitly zero rather than left at an
                    // earlier value.
                    pickup_59N = 0;
                }
            }
            catch (FormatException)
            {
                // On a parse failure, pickup_59N keeps whatever value it held before this call.
                // The message box and the error flag appear only when verifica_erro_relatorio is
                // true; otherwise the failure is silent.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00148 - Cálculo da Proteção ANSI 59N da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }

        }
        #endregion


        #region Proteções - 32_1
        /// <summary>
        /// Two independent steps. The first stores a base power in the field potencia_base_32_1.
        /// The second multiplies that base by the wp ratio into pickup_32_1. The second step reads
        /// the field, so a failed or skipped first step leaves the earlier base in use.
        /// </summary>
        private void protecoes_32_1()
        {
            // Stays 1 when the wp combo is at index 0 or outside 1 to 30, so the pickup then
            // equals the base power.
            double wp_32_1 = 1;

            //calculo do pickup baseado em calculos
            #region Calculo parâmetros
            try
            {
                // Index 0 parses the contracted demand text box. Indexes 1 and 3 copy transformer
                // and generator totals held in other fields. Index 2 copies the contracted
                // injection demand only when its checkbox is on. Index 4 derives a power from the
                // CT ratio. Any other index leaves the base unchanged.
                if (comboBox_ANSI_32_1_calculo_origem.SelectedIndex == 0)
                {
                    potencia_base_32_1 = Convert.ToDouble(textBox_fornecimento_demanda_contratada.Text);
                }
                else if (comboBox_ANSI_32_1_calculo_origem.SelectedIndex == 1)
                {
                    potencia_base_32_1 = pot_total_trafo;
                }
                else if (comboBox_ANSI_32_1_calculo_origem.SelectedIndex == 2)
                {
                    if (checkBox_paralelismo_DemandaContratada.Checked)
                    {
                        potencia_base_32_1 = potencia_demanda_contratada_geradores;
                    }
                    else
                    {
                        // Only a warning is shown here. potencia_base_32_1 is not assigned, so the
                        // pickup below is still computed from whatever base the field held before.
                        MessageBox.Show("Ativar o \"Demanda Contratada de Injeção\" na guia \"Geral\" e especificar o valor de contrato.", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (comboBox_ANSI_32_1_calculo_origem.SelectedIndex == 3)
                {
                    potencia_base_32_1 = potencia_geradores_total;
                }
                else if (comboBox_ANSI_32_1_calculo_origem.SelectedIndex == 4)
                {
                    // Multiplies CT ratio by relay nominal current, giving a primary current, then
                    // by line voltage and 1.73 as √3, as in three-phase power √3·V·I. Example:
                    // ratio 40, relay 5 A and 13800 V give 200 A and 200 × 13800 × 1.73 =
                    // 4,774,800.
                    potencia_base_32_1 = relacao_tc * Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73;
                }
            }
            catch
            {
                // This catch takes every exception type, unlike the others in this class, which
                // only catch FormatException.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00140 - Cálculo da Proteção ANSI 32_1)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion

            // Kept as a separate try, so a failure while choosing the base does not stop the
            // pickup from being recomputed from the field's current value.
            try
            {
                //calculo da proporção de wp
                if (checkBox_Paralelismo_ANSI_32_1.Checked)
                {
                    #region Percentual de ajuste baseado no parâmetro wp
                    // Index n from 1 to 30 maps to 0.05 × n, covering 5% to 150% in 5% steps.
                    // Index 20 is exactly 1.
                    if (comboBox_ANSI_32_1_wp.SelectedIndex == 1)
                        wp_32_1 = 0.05;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 2)
                        wp_32_1 = 0.1;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 3)
                        wp_32_1 = 0.15;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 4)
                        wp_32_1 = 0.2;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 5)
                        wp_32_1 = 0.25;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 6)
                        wp_32_1 = 0.3;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 7)
                        wp_32_1 = 0.35;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 8)
                        wp_32_1 = 0.4;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 9)
                        wp_32_1 = 0.45;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 10)
                        wp_32_1 = 0.5;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 11)
                        wp_32_1 = 0.55;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 12)
                        wp_32_1 = 0.6;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 13)
                        wp_32_1 = 0.65;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 14)
                        wp_32_1 = 0.7;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 15)
                        wp_32_1 = 0.75;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 16)
                        wp_32_1 = 0.8;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 17)
                        wp_32_1 = 0.85;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 18)
                        wp_32_1 = 0.9;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 19)
                        wp_32_1 = 0.95;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 20)
                        wp_32_1 = 1;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 21)
                        wp_32_1 = 1.05;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 22)
                        wp_32_1 = 1.1;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 23)
                        wp_32_1 = 1.15;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 24)
                        wp_32_1 = 1.2;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 25)
                        wp_32_1 = 1.25;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 26)
                        wp_32_1 = 1.3;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 27)
                        wp_32_1 = 1.35;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 28)
                        wp_32_1 = 1.4;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 29)
                        wp_32_1 = 1.45;
                    else if (comboBox_ANSI_32_1_wp.SelectedIndex == 30)
                        wp_32_1 = 1.5;

                    #endregion

                    // Example: base 4,774,800 with index 24 (1.2) gives 5,729,760.
                    pickup_32_1 = potencia_base_32_1 * wp_32_1;
                }
                else
                {
                    // With the function off, the pickup is forced to 0 rather than kept.
                    pickup_32_1 = 0;
                }
            }
            catch (FormatException)
            {
                // Reports only when verifica_erro_relatorio is true, and raises erro_relatorio for
                // the caller to check.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00119 - Cálculo da Proteção ANSI 27 da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }

        }
        #endregion
        
        #region Proteções - 32_2
        /// <summary>
        /// Repeats the 32_1 calculation with the second-stage controls, writing potencia_base_32_2
        /// and pickup_32_2. The two stages share no state, so either can run first.
        /// </summary>
        private void protecoes_32_2()
        {
            double wp_32_2 = 1;
            //calculo do pickup baseado em calculos
            #region Calculo parâmetros
            try
            {
                // Same mapping as the first stage: contracted demand text, transformer total,
                // contracted injection demand, generator total, or CT-derived power. Unmatched
                // indexes leave the base as it was.
                if (comboBox_ANSI_32_2_calculo_origem.SelectedIndex == 0)
                {
                    potencia_base_32_2 = Convert.ToDouble(textBox_fornecimento_demanda_contratada.Text);
                }
                else if (comboBox_ANSI_32_2_calculo_origem.SelectedIndex == 1)
                {
                    potencia_base_32_2 = pot_total_trafo;
                }
                else if (comboBox_ANSI_32_2_calculo_origem.SelectedIndex == 2)
                {
                    // When the injection-demand checkbox is off, only the warning appears, and the
                    // earlier potencia_base_32_2 value is kept.
                    if (checkBox_paralelismo_DemandaContratada.Checked)
                    {
                        potencia_base_32_2 = potencia_demanda_contratada_geradores;
                    }
                    else
                    {
                        MessageBox.Show("Ativar o \"Demanda Contratada de Injeção\" na guia \"Geral\" e especificar o valor de contrato.", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (comboBox_ANSI_32_2_calculo_origem.SelectedIndex == 3)
                {
                    potencia_base_32_2 = potencia_geradores_total;
                }
                else if (comboBox_ANSI_32_2_calculo_origem.SelectedIndex == 4)
                {
                    potencia_base_32_2 = relacao_tc * Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73;
                }
            }
            catch
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00141 - Cálculo da Proteção ANSI 32_2)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion

            try
            {
                //calculo da proporção de wp
                if (checkBox_Paralelismo_ANSI_32_2.Checked)
                {
                    #region Percentual de ajuste baseado no parâmetro wp
                    // Index n from 1 to 30 gives 0.05 × n. Index 0 or no selection keeps the ratio
                    // at 1.
                    if (comboBox_ANSI_32_2_wp.SelectedIndex == 1)
                        wp_32_2 = 0.05;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 2)
                        wp_32_2 = 0.1;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 3)
                        wp_32_2 = 0.15;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 4)
                        wp_32_2 = 0.2;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 5)
                        wp_32_2 = 0.25;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 6)
                        wp_32_2 = 0.3;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 7)
                        wp_32_2 = 0.35;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 8)
                        wp_32_2 = 0.4;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 9)
                        wp_32_2 = 0.45;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 10)
                        wp_32_2 = 0.5;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 11)
                        wp_32_2 = 0.55;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 12)
                        wp_32_2 = 0.6;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 13)
                        wp_32_2 = 0.65;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 14)
                        wp_32_2 = 0.7;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 15)
                        wp_32_2 = 0.75;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 16)
                        wp_32_2 = 0.8;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 17)
                        wp_32_2 = 0.85;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 18)
                        wp_32_2 = 0.9;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 19)
                        wp_32_2 = 0.95;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 20)
                        wp_32_2 = 1;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 21)
                        wp_32_2 = 1.05;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 22)
                        wp_32_2 = 1.1;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 23)
                        wp_32_2 = 1.15;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 24)
                        wp_32_2 = 1.2;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 25)
                        wp_32_2 = 1.25;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 26)
                        wp_32_2 = 1.3;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 27)
                        wp_32_2 = 1.35;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 28)
                        wp_32_2 = 1.4;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 29)
                        wp_32_2 = 1.45;
                    else if (comboBox_ANSI_32_2_wp.SelectedIndex == 30)
                        wp_32_2 = 1.5;

                    #endregion

                    // Uses the field value even if the first try failed, so a parse error there
                    // leaves the previous base in this product.
                    pickup_32_2 = potencia_base_32_2 * wp_32_2;
                }
                else
                {
                    pickup_32_2 = 0;
                }
            }
            catch (FormatException)
            {
                // A FormatException here leaves pickup_32_2 unchanged from its earlier value.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00119 - Cálculo da Proteção ANSI 27 da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }

        }
        #endregion
        
        #region Proteções - 67_2
        /// <summary>
        /// Computes two independent results, each from its own base current: a curve pickup with
        /// its dial value, and a definite-time pickup with its delay. Each has a separate try, so a
        /// parse error in one does not block the other.
        /// </summary>
        private void protecoes_67_2()
        {
            #region Corrente Pickup
            try
            {
                // Each base is a current already held in a field (nominal, transformer, contracted
                // generator demand, generator total, inrush). An unmatched index sets the base to
                // 0 rather than keeping an older value.
                if (comboBox_ANSI_67_2_curva_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67_2 = corrente_nominal;
                }
                else if (comboBox_ANSI_67_2_curva_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67_2 = in_trafo;
                }
                else if (comboBox_ANSI_67_2_curva_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67_2 = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_ANSI_67_2_curva_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67_2 = corrente_geradores_total;
                }
                else if (comboBox_ANSI_67_2_curva_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67_2 = in_rush;
                }
                else
                {
                    corrente_base_67_2 = 0;
                }
                // Unlike 59N and 32, an unchecked box assigns nothing. pickup_67_2 and dt_67_2
                // keep their previous values.
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
                {
                    // ajuste_67_2_ip is read as a field, so its value comes from outside this
                    // method.
                    pickup_67_2 = corrente_base_67_2 * ajuste_67_2_ip;
                    // The pickup is already stored before this parse, so a bad dial text updates
                    // the pickup but not dt_67_2.
                    dt_67_2 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_dt.Text);
                }
            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00143 - Cálculo da Proteção ANSI 67_2)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
            #region Temp definido
            try
            {
                // Same base choices as the curve stage, but from a separate combo, so the two
                // stages may use different bases.
                if (comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67_2_tdef = corrente_nominal;
                }
                else if (comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67_2_tdef = in_trafo;
                }
                else if (comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67_2_tdef = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67_2_tdef = corrente_geradores_total;
                }
                else if (comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67_2_tdef = in_rush;
                }
                else
                {
                    corrente_base_67_2_tdef = 0;
                }
                if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                {
                    // Index 0 means the setting is in amperes. It is converted in place to a
                    // percentage of the base, rounded to two decimals. Example: 300 A on a 200 A
                    // base becomes 150.00. Any other index uses the field's value as it stands.
                    if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 0)//A
                    {
                        // The field is overwritten, so each call in ampere mode treats whatever
                        // the field holds on entry as amperes. With a base of 0, the double
                        // division gives infinity or NaN instead of throwing.
                        ajuste_67_2_tdef = ajuste_67_2_tdef / corrente_base_67_2_tdef * 100;
                        ajuste_67_2_tdef = Math.Round(ajuste_67_2_tdef, 2);
                    }
                    // pickup_tdef_67_2 is the value protecoes_67N_2 reads for its definite-time
                    // base at index 5.
                    pickup_tdef_67_2 = corrente_base_67_2_tdef * ajuste_67_2_tdef;
                    // As with the curve stage, a bad delay text throws after the pickup is already
                    // stored, leaving tdef_67_2_tempo at its old value.
                    tdef_67_2_tempo = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_tdef_retardo.Text);
                }

            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00143 - Cálculo da Proteção ANSI 67_2)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
        }
        #endregion

        #region Proteções - 67N_2
        /// <summary>
        /// Follows the same two-stage scheme as protecoes_67_2, with two extra base choices that
        /// reuse other functions' results. For those to be current, protecoes_67_2 and
        /// protecoes_67N_1 must run before this method; otherwise their earlier values are used.
        /// </summary>
        private void protecoes_67N_2()
        {
            #region Corrente Pickup
            try
            {
                if (comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67N_2 = corrente_nominal;
                }
                else if (comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67N_2 = in_trafo;
                }
                else if (comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67N_2 = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67N_2 = corrente_geradores_total;
                }
                else if (comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67N_2 = in_rush;
                }
                else if (comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex == 5)
                {
                    // Index 5 takes the phase curve pickup written by protecoes_67_2.
                    corrente_base_67N_2 = pickup_67_2;
                }
                else if (comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex == 6)
                {
                    // Index 6 takes pickup_51N, which protecoes_67N_1 writes when its curve
                    // checkbox is on.
                    corrente_base_67N_2 = pickup_51N;
                }
                else
                {
                    corrente_base_67N_2 = 0;
                }
                // An unchecked box assigns nothing, so pickup_67N_2 and dt_67N_2 keep their
                // previous values.
                if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
                {
                    pickup_67N_2 = corrente_base_67N_2 * ajuste_67N_2_ip;
                    dt_67N_2 = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_dt.Text);
                }
            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00145 - Cálculo da Proteção ANSI 67N_2)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
            #region Temp definido
            try
            {
                if (comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67N_2_tdef = corrente_nominal;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67N_2_tdef = in_trafo;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67N_2_tdef = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67N_2_tdef = corrente_geradores_total;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67N_2_tdef = in_rush;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex == 5)
                {
                    // Index 5 takes the phase definite-time pickup from protecoes_67_2.
                    corrente_base_67N_2_tdef = pickup_tdef_67_2;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex == 6)
                {
                    // The curve setting takes precedence when both 51N checkboxes are on. With
                    // neither on, the base is 0.
                    if (checkBox_rele_protecoes_51N_curva.Checked)
                        corrente_base_67N_2_tdef = pickup_51N;
                    else if (checkBox_rele_protecoes_51N_TempoDefinido.Checked)
                        corrente_base_67N_2_tdef = tdef_51N;
                    else
                        corrente_base_67N_2_tdef = 0;
                }
                else
                {
                    corrente_base_67N_2_tdef = 0;
                }
                // Nothing is assigned when unchecked. The combo below selects whether the setting
                // is in amperes (index 0) or already a percentage.
                if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                {
                    if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 0)//A
                    {
                        // In-place ampere-to-percent conversion rounded to two decimals. Example:
                        // 60 A on a 40 A base becomes 150.00. A zero base yields infinity or NaN.
                        ajuste_67N_2_tdef = ajuste_67N_2_tdef / corrente_base_67N_2_tdef * 100;
                        ajuste_67N_2_tdef = Math.Round(ajuste_67N_2_tdef, 2);
                    }
                    // Computed even if the base fell through to 0, which then makes this pickup 0
                    // (or NaN after a zero-base conversion).
                    pickup_tdef_67N_2 = corrente_base_67N_2_tdef * ajuste_67N_2_tdef;
                    tdef_67N_2_tempo = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_tdef_retardo.Text);
                }

            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00145 - Cálculo da Proteção ANSI 67N_2)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
        }
        #endregion

        #region Proteções - 67_1
        /// <summary>
        /// Same two-stage scheme as protecoes_67_2, but the results go into the 51 fields
        /// (pickup_51, dt_51, tdef_51, tdef_51_tempo), which protecoes_67N_1 reads. So this method
        /// should run before protecoes_67N_1 when both are refreshed.
        /// </summary>
        private void protecoes_67_1()
        {
            #region Corrente Pickup
            try
            {
                // Besides the five field-held currents, index 5 derives a primary current from the
                // CT ratio and the relay nominal current text.
                if (comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67_1 = corrente_nominal;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67_1 = in_trafo;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67_1 = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67_1 = corrente_geradores_total;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67_1 = in_rush;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex == 5)
                {
                    // Example: CT ratio 40 and 5 A relay nominal give 200 A. Non-numeric text
                    // throws FormatException, skipping both the base and the pickup update.
                    corrente_base_67_1 = relacao_tc * Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                }
                else
                {
                    corrente_base_67_1 = 0;
                }
                if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
                {
                    // Overwrites pickup_51, the value protecoes_67N_1 uses as its base at index 5
                    // and protecoes_67N_2 reaches indirectly through pickup_51N.
                    pickup_51 = corrente_base_67_1 * ajuste_51_ip;
                    dt_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_dt.Text);
                }
            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00142 - Cálculo da Proteção ANSI 67_1)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
            #region Temp definido
            try
            {
                // Offers only the five field-held currents; the CT-derived option of the curve
                // stage is not available here, and other indexes give 0.
                if (comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67_1_tdef = corrente_nominal;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67_1_tdef = in_trafo;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67_1_tdef = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67_1_tdef = corrente_geradores_total;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67_1_tdef = in_rush;
                }
                else
                {
                    corrente_base_67_1_tdef = 0;
                }
                if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                {
                    if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 0)//A
                    {
                        // In-place conversion from amperes to a percentage of the base, rounded to
                        // two decimals. Example: 500 A on 200 A becomes 250.00. Repeated calls
                        // reconvert the already-converted value.
                        ajuste_67_1_tdef = ajuste_67_1_tdef / corrente_base_67_1_tdef * 100;
                        ajuste_67_1_tdef = Math.Round(ajuste_67_1_tdef, 2);
                    }
                    // tdef_51 is read by protecoes_67N_1 as its definite-time base at index 5.
                    tdef_51 = corrente_base_67_1_tdef * ajuste_67_1_tdef;
                    tdef_51_tempo = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_tdef_retardo.Text);
                }
            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00142 - Cálculo da Proteção ANSI 67_1)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
        }
        #endregion

        #region Proteções - 67N_1
        /// <summary>
        /// Ground counterpart of protecoes_67_1. It writes pickup_51N, dt_51N, tdef_51N and
        /// tdef_51N_tempo, which protecoes_67N_2 reads at its index 6. Its own index 5 bases reuse
        /// the 51 results from protecoes_67_1.
        /// </summary>
        private void protecoes_67N_1()
        {
            #region Corrente Pickup
            try
            {
                if (comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67N_1 = corrente_nominal;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67N_1 = in_trafo;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67N_1 = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67N_1 = corrente_geradores_total;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67N_1 = in_rush;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex == 5)
                {
                    // Index 5 uses the phase curve pickup, so this base follows whatever pickup_51
                    // held when the method runs.
                    corrente_base_67N_1 = pickup_51;
                }
                else
                {
                    corrente_base_67N_1 = 0;
                }
                // When unchecked, pickup_51N keeps its earlier value, and protecoes_67N_2 at index
                // 6 can still read it.
                if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
                {
                    // ajuste_51N_ip is a field set outside this method; the product uses it as it
                    // stands.
                    pickup_51N = corrente_base_67N_1 * ajuste_51N_ip;
                    dt_51N = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_dt.Text);
                }
            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00144 - Cálculo da Proteção ANSI 67N_1)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
            #region Temp definido
            try
            {
                if (comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex == 0)
                {
                    corrente_base_67N_1_tdef = corrente_nominal;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex == 1)
                {
                    corrente_base_67N_1_tdef = in_trafo;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex == 2)
                {
                    corrente_base_67N_1_tdef = corrente_demanda_contratada_geradores;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex == 3)
                {
                    corrente_base_67N_1_tdef = corrente_geradores_total;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex == 4)
                {
                    corrente_base_67N_1_tdef = in_rush;
                }
                else if (comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex == 5)
                {
                    // Index 5 uses the phase definite-time pickup from protecoes_67_1.
                    corrente_base_67N_1_tdef = tdef_51;
                }
                else
                {
                    corrente_base_67N_1_tdef = 0;
                }
                // Nothing is assigned when unchecked, so tdef_51N and its delay keep prior values.
                if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
                {
                    if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 0)//A
                    {
                        // Converts an ampere setting into a percentage of the base, rounded to two
                        // decimals. Example: 20 A on a 200 A base becomes 10.00. A zero base gives
                        // infinity or NaN.
                        ajuste_67N_1_tdef = ajuste_67N_1_tdef / corrente_base_67N_1_tdef * 100;
                        ajuste_67N_1_tdef = Math.Round(ajuste_67N_1_tdef, 2);
                    }
                    // tdef_51N is the fallback base protecoes_67N_2 uses at index 6 when the 51N
                    // curve checkbox is off and the definite-time one is on.
                    tdef_51N = corrente_base_67N_1_tdef * ajuste_67N_1_tdef;
                    tdef_51N_tempo = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_tdef_retardo.Text);
                }
            }
            catch (FormatException)
            {
                // Curve and definite-time failures share error code 00144, so the message does not
                // tell which stage failed.
                if (verifica_erro_relatorio)
                {
                    MessageBox.Show("Erro:00144 - Cálculo da Proteção ANSI 67N_1)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                }
            }
            #endregion
        }
        #endregion
    }
}
