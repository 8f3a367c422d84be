/*
 * Computes protection pickups from form inputs into shared form fields, draws the
 * directional-protection polar chart, and handles several form events. The voltage elements (78,
 * 50V, 51V, 67V) multiply the nominal supply voltage by a per-unit factor chosen in a combo box.
 * The negative-sequence current elements (51Q curve and definite time, 50Q) multiply a base
 * current, picked from several current fields, by an adjustment factor. A FormatException from a
 * text box is caught; when verifica_erro_relatorio is true it shows a numbered message and sets
 * erro_relatorio. The event handlers redraw coordination charts, show or hide dependent controls,
 * drag a settings panel while the mouse button is held, and measure the time gap between two
 * clicked chart points.
 */
using System;

using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using System.Management;
using System.Windows.Forms;


namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region "protecoes"

        #region "protecoes" - 78

        /// <summary>
        /// Cáalculo parâmetros proteção 78
        /// </summary>
        private void protecoes_78()
        {
            // Starts at 1 so that, if the box is checked but no combo index below matches (for
            // example −1 with nothing selected), pickup_78 ends up equal to the full nominal
            // voltage.
            double tensao_base = 1;

            try
            {
                // Pickup = nominal × tensao_base. Indices 0–3 divide a typed voltage by the
                // nominal, so the later multiply gives that voltage back (12000 / 13800 = 0.8696,
                // × 13800 = 12000). Index 0 reads this element's own box, and indices 1–3 read the
                // voltage boxes of the 27 stages 1–3. Indices 4–13 are fixed factors 0.95 − 0.05 ×
                // (index − 4): index 6 gives 0.85, so 13800 V becomes 11730 V.
                if (checkBox_Paralelismo_ANSI_78.Checked == true)
                {
                    //tensão
                    if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 0)
                    {
                        //Rel + danificado
                        tensao_base = Convert.ToDouble(textBox_Paralelismo_ANSI_78_BLV.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 1)
                    {
                        //Equipamentos
                        tensao_base = Convert.ToDouble(textBox_Paralelismo_ANSI_27_1_tensao.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 2)
                    {
                        //Equipamentos sensíveis
                        tensao_base = Convert.ToDouble(textBox_Paralelismo_ANSI_27_2_tensao.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 3)
                    {
                        //Partida em emergência
                        tensao_base = Convert.ToDouble(textBox_Paralelismo_ANSI_27_3_tensao.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 4)
                    {
                        //95%
                        tensao_base = 0.95;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 5)
                    {
                        //90%
                        tensao_base = 0.9;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 6)
                    {
                        //85%
                        tensao_base = 0.85;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 7)
                    {
                        //80%
                        tensao_base = 0.8;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 8)
                    {
                        //75%
                        tensao_base = 0.75;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 9)
                    {
                        //70%
                        tensao_base = 0.7;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 10)
                    {
                        //65%
                        tensao_base = 0.65;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 11)
                    {
                        //60%
                        tensao_base = 0.6;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 12)
                    {
                        //55%
                        tensao_base = 0.55;
                    }
                    else if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 13)
                    {
                        //50%
                        tensao_base = 0.5;
                    };

                    // pickup_78 is written only after every parse has succeeded, so a
                    // FormatException keeps the value from the previous run.
                    pickup_78 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * tensao_base;

                }
                else
                {
                    // A disabled element reports a zero pickup, and its combo and text boxes are
                    // not parsed, so it can raise no error.
                    pickup_78 = 0;
                }

            }
            catch (FormatException)
            {
                // With verifica_erro_relatorio false the exception is swallowed silently and
                // erro_relatorio is left as it was. The message and the flag appear only when
                // checking is turned on.
                if (verifica_erro_relatorio == true)
                {
                    // Each voltage method has its own error number, so the message identifies
                    // which element failed to parse.
                    System.Windows.Forms.MessageBox.Show("Erro:00171 - Cálculo da Tensão da Proteção ANSI 78 da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                };

            }

        }

        #endregion

        #region "protecoes" - 50V

        /// <summary>
        /// Cáalculo parâmetros proteção 50V
        /// </summary>
        private void protecoes_50V()
        {
            // Starts at 1: if no combo index matches, pickup_50V equals the nominal voltage.
            double tensao_base = 1;

            try
            {
                // Index 0 divides this element's own voltage box by the nominal, so the final
                // product returns the typed voltage. Indices 1–10 map to 1 − 0.05 × index (index 4
                // gives 0.80, so a 13800 V nominal yields 11040 V).
                if (checkBox_Paralelismo_ANSI_50V.Checked == true)
                {
                    //tensão
                    if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 0)
                    {
                        //Rel + danificado
                        tensao_base = Convert.ToDouble(textBox_Paralelismo_ANSI_50V.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text); ;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 1)
                    {
                        //95%
                        tensao_base = 0.95;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 2)
                    {
                        //90%
                        tensao_base = 0.9;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 3)
                    {
                        //85%
                        tensao_base = 0.85;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 4)
                    {
                        //80%
                        tensao_base = 0.8;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 5)
                    {
                        //75%
                        tensao_base = 0.75;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 6)
                    {
                        //70%
                        tensao_base = 0.7;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 7)
                    {
                        //65%
                        tensao_base = 0.65;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 8)
                    {
                        //60%
                        tensao_base = 0.6;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 9)
                    {
                        //55%
                        tensao_base = 0.55;
                    }
                    else if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 10)
                    {
                        //50%
                        tensao_base = 0.5;
                    }

                    // Assigned only after all parses succeed, so a parse error keeps the earlier
                    // pickup_50V.
                    pickup_50V = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * tensao_base;

                }
                else
                {
                    // The unchecked element is zeroed without reading any text box.
                    pickup_50V = 0;
                }

            }
            catch (FormatException)
            {
                // The error is reported, and erro_relatorio set, only when verifica_erro_relatorio
                // is true. Otherwise the failure is silent.
                if (verifica_erro_relatorio == true)
                {
                    System.Windows.Forms.MessageBox.Show("Erro:00172 - Cálculo da Tensão da Proteção ANSI 50V da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                };

            }


        }

        #endregion

        #region "protecoes" - 51V

        /// <summary>
        /// Cáalculo parâmetros proteção 51V
        /// </summary>
        private void protecoes_51V()
        {
            // Default factor 1, used when no combo index matches, which makes pickup_51V equal the
            // nominal voltage.
            double tensao_base = 1;


            try
            {
                // Same mapping as 50V: index 0 uses this element's own box divided by the nominal,
                // and indices 1–10 give 1 − 0.05 × index (index 10 gives 0.5, so 13800 V becomes
                // 6900 V).
                if (checkBox_Paralelismo_ANSI_51V.Checked == true)
                {
                    //tensão
                    if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 0)
                    {
                        //Rel + danificado
                        tensao_base = Convert.ToDouble(textBox_Paralelismo_ANSI_51V.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text); ;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 1)
                    {
                        //95%
                        tensao_base = 0.95;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 2)
                    {
                        //90%
                        tensao_base = 0.9;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 3)
                    {
                        //85%
                        tensao_base = 0.85;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 4)
                    {
                        //80%
                        tensao_base = 0.8;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 5)
                    {
                        //75%
                        tensao_base = 0.75;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 6)
                    {
                        //70%
                        tensao_base = 0.7;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 7)
                    {
                        //65%
                        tensao_base = 0.65;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 8)
                    {
                        //60%
                        tensao_base = 0.6;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 9)
                    {
                        //55%
                        tensao_base = 0.55;
                    }
                    else if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 10)
                    {
                        //50%
                        tensao_base = 0.5;
                    }
                    // Written only after all parses succeed. A FormatException leaves the previous
                    // pickup_51V.
                    pickup_51V = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * tensao_base;

                }
                else
                {
                    // Disabled means a zero pickup, with no parsing.
                    pickup_51V = 0;
                }

            }
            catch (FormatException)
            {
                // The message and erro_relatorio = true happen only when verifica_erro_relatorio
                // is true.
                if (verifica_erro_relatorio == true)
                {
                    System.Windows.Forms.MessageBox.Show("Erro:00173 - Cálculo da Tensão da Proteção ANSI 51V da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                };

            }

        }

        #endregion

        #region "protecoes" - 67V

        /// <summary>
        /// Cáalculo parâmetros proteção 67V
        /// </summary>
        private void protecoes_67V()
        {
            // Default factor 1 for an unmatched combo index, so pickup_67V then equals the nominal
            // voltage.
            double tensao_base = 1;


            try
            {
                // Index 0 takes the typed voltage from this element's box, because dividing by the
                // nominal and multiplying back returns it. Indices 1–10 give 1 − 0.05 × index
                // (index 2 gives 0.90, so 13800 V becomes 12420 V).
                if (checkBox_Paralelismo_ANSI_67V.Checked == true)
                {
                    //tensão
                    if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 0)
                    {
                        //Rel + danificado
                        tensao_base = Convert.ToDouble(textBox_Paralelismo_ANSI_67V.Text) / Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 1)
                    {
                        //95%
                        tensao_base = 0.95;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 2)
                    {
                        //90%
                        tensao_base = 0.9;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 3)
                    {
                        //85%
                        tensao_base = 0.85;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 4)
                    {
                        //80%
                        tensao_base = 0.8;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 5)
                    {
                        //75%
                        tensao_base = 0.75;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 6)
                    {
                        //70%
                        tensao_base = 0.7;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 7)
                    {
                        //65%
                        tensao_base = 0.65;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 8)
                    {
                        //60%
                        tensao_base = 0.6;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 9)
                    {
                        //55%
                        tensao_base = 0.55;
                    }
                    else if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 10)
                    {
                        //50%
                        tensao_base = 0.5;
                    }
                    // Reached only when every parse succeeded, otherwise pickup_67V keeps its
                    // prior value.
                    pickup_67V = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * tensao_base;

                }
                else
                {
                    // Disabled gives a zero pickup, and no text box is read.
                    pickup_67V = 0;
                }

            }
            catch (FormatException)
            {
                // The error is surfaced only when verifica_erro_relatorio is true, and then
                // erro_relatorio is set.
                if (verifica_erro_relatorio == true)
                {
                    System.Windows.Forms.MessageBox.Show("Erro:00174 - Cálculo da Tensão da Proteção ANSI 67V da Cabine Primária)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                };

            }

        }

        #endregion

        #region "protecoes" - 51Q
        /// <summary>
        /// Cáalculo parâmetros proteção 51Q
        /// </summary>
        private void protecoes_51Q()
        {


            //cálculo proteções - Início
            try
            {
                // Unlike the voltage methods, an unchecked box does not reset anything here:
                // pickup_51Q, dt_51Q and corrente_base_51Q_curva keep their earlier values.
                if (checkBox_Paralelismo_ANSI_51Q_curva.Checked == true)
                {
                    // Base current by origin index: 0 is 10% of corrente_geradores_total, 1
                    // corrente_nominal, 2 in_trafo, 3 corrente_demanda_contratada_geradores, 4
                    // corrente_geradores_total, 5 in_rush, and anything else 0. Example: a 200 A
                    // generator total with index 0 gives 20 A.
                    if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 0)
                    {
                        corrente_base_51Q_curva = 0.1 * corrente_geradores_total;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 1)
                    {
                        corrente_base_51Q_curva = corrente_nominal;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 2)
                    {
                        corrente_base_51Q_curva = in_trafo;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 3)
                    {
                        corrente_base_51Q_curva = corrente_demanda_contratada_geradores;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 4)
                    {
                        corrente_base_51Q_curva = corrente_geradores_total;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 5)
                    {
                        corrente_base_51Q_curva = in_rush;
                    }
                    else
                    {
                        corrente_base_51Q_curva = 0.0;
                    }

                    // The base is scaled by ajuste_51Q_ip, which this method uses as it stands and
                    // does not parse. A 20 A base with a factor of 1.5 gives a 30 A pickup.
                    pickup_51Q = corrente_base_51Q_curva * ajuste_51Q_ip;

                    // The reference time is recomputed only for origin index 0. For any other
                    // origin, dt_51Q_referencia keeps its previous value.
                    if (comboBox_Paralelismo_ANSI_51Q_curva_origem.SelectedIndex == 0)
                    {
                        double alfa_51, beta_51, delta_51, k_51;
                        double tx_referencia = 60;

                        // If any of these four parses fails, the rest of the block, including the
                        // dt_51Q read below, is skipped.
                        alfa_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_curva_alfa.Text);
                        beta_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_curva_beta.Text);
                        delta_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_curva_delta.Text);
                        k_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_curva_k.Text);
                        double I1_circ_int = 2;

                        // The curve time is k / (I^α − β) + δ, evaluated at I = 2, and 60 is
                        // divided by it. Example: k = 0.14, α = 0.02, β = 1, δ = 0 gives 2^0.02 −
                        // 1 = 0.01396, 0.14 / 0.01396 = 10.03, and 60 / 10.03 ≈ 5.98. That
                        // multiplier would stretch the curve to 60 at twice pickup.
                        dt_51Q_referencia = tx_referencia / ((k_51 / (Math.Pow(I1_circ_int, alfa_51) - beta_51)) + delta_51);
                    }

                    // Read last, so it is updated only when the curve constants (when index 0)
                    // parsed without error.
                    dt_51Q = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_dt.Text);

                }//fim se habilita     


            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio == true)
                {
                    System.Windows.Forms.MessageBox.Show("Erro:00146 - Cálculo da Proteção ANSI 51Q)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                };

            }

            // This is a separate try, so a parse failure in the curve stage above does not stop
            // the definite-time stage from being computed.
            try
            {
                // When unchecked, pickup_51Q_tdef, tempo_51Q_tdef and corrente_base_51Q_tdef keep
                // their earlier values.
                if (checkBox_Paralelismo_ANSI_51Q_tdef.Checked == true)
                {
                    // Same origin-to-base mapping as the curve stage, but read from this stage's
                    // own combo box, so the two stages can use different bases.
                    if (comboBox_Paralelismo_ANSI_51Q_tdef_origem.SelectedIndex == 0)
                    {
                        corrente_base_51Q_tdef = 0.1 * corrente_geradores_total;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_tdef_origem.SelectedIndex == 1)
                    {
                        corrente_base_51Q_tdef = corrente_nominal;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_tdef_origem.SelectedIndex == 2)
                    {
                        corrente_base_51Q_tdef = in_trafo;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_tdef_origem.SelectedIndex == 3)
                    {
                        corrente_base_51Q_tdef = corrente_demanda_contratada_geradores;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_tdef_origem.SelectedIndex == 4)
                    {
                        corrente_base_51Q_tdef = corrente_geradores_total;
                    }
                    else if (comboBox_Paralelismo_ANSI_51Q_tdef_origem.SelectedIndex == 5)
                    {
                        corrente_base_51Q_tdef = in_rush;
                    }
                    else
                    {
                        corrente_base_51Q_tdef = 0.0;
                    }

                    // The pickup is the base current times ajuste_51Q_tdef, which is taken as
                    // already held. A 300 A base with a factor of 2 gives 600 A.
                    pickup_51Q_tdef = corrente_base_51Q_tdef * ajuste_51Q_tdef;
                    // The only parse in this block. A failure leaves tempo_51Q_tdef unchanged, but
                    // the pickup above has already been updated.
                    tempo_51Q_tdef = Convert.ToDouble(textBox_Paralelismo_ANSI_51Q_tdef_tempo.Text);

                }

            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio == true)
                {
                    // Uses the same error number as the curve stage, so the message alone does not
                    // tell which 51Q stage failed.
                    System.Windows.Forms.MessageBox.Show("Erro:00146 - Cálculo da Proteção ANSI 51Q)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                };

            }
        }

        #endregion

        #region "protecoes" - 50Q
        /// <summary>
        /// Cáalculo parâmetros proteção 50Q
        /// </summary>
        private void protecoes_50Q()
        {

            //cálculo proteções - Início
            try
            {
                // When unchecked, pickup_50Q and corrente_base_51Q_inst are left as they were.
                if (checkBox_Paralelismo_ANSI_50Q.Checked == true)
                {
                    // Same six-way base selection as 51Q, with anything outside 0–5 giving 0 A.
                    // The result is stored in corrente_base_51Q_inst.
                    if (comboBox_Paralelismo_ANSI_50Q_origem.SelectedIndex == 0)
                    {
                        corrente_base_51Q_inst = 0.1 * corrente_geradores_total;
                    }
                    else if (comboBox_Paralelismo_ANSI_50Q_origem.SelectedIndex == 1)
                    {
                        corrente_base_51Q_inst = corrente_nominal;
                    }
                    else if (comboBox_Paralelismo_ANSI_50Q_origem.SelectedIndex == 2)
                    {
                        corrente_base_51Q_inst = in_trafo;
                    }
                    else if (comboBox_Paralelismo_ANSI_50Q_origem.SelectedIndex == 3)
                    {
                        corrente_base_51Q_inst = corrente_demanda_contratada_geradores;
                    }
                    else if (comboBox_Paralelismo_ANSI_50Q_origem.SelectedIndex == 4)
                    {
                        corrente_base_51Q_inst = corrente_geradores_total;
                    }
                    else if (comboBox_Paralelismo_ANSI_50Q_origem.SelectedIndex == 5)
                    {
                        corrente_base_51Q_inst = in_rush;
                    }
                    else
                    {
                        corrente_base_51Q_inst = 0.0;
                    }


                    // Instantaneous pickup = base × ajuste_50Q. With origin index 4 and 150 A of
                    // generators, a factor of 4 gives 600 A.
                    pickup_50Q = corrente_base_51Q_inst * ajuste_50Q;
                }//fim se habilita     


            }
            catch (FormatException)
            {
                if (verifica_erro_relatorio == true)
                {
                    System.Windows.Forms.MessageBox.Show("Erro:00147 - Cálculo da Proteção ANSI 50Q)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    erro_relatorio = true;
                };

            }
        }

        #endregion

        #region "Alteração histograma 67 1"
        /// <summary>
        /// Quando clica no radiobutton dos valores para ANSI 67,exibe o histograma correspondente.
        /// </summary>
        private void radioButton_paralelismo_representacao_67(object sender, EventArgs e)
        {
            // Radius of every plotted point. The AMT line uses half of it for its middle point.
            double raio_rosal = 10;

            //Representação polar da área de atuação, do ângulo AMT e dos limites da proteção direcional.
            try
            {
                double angulo_inicial_circulo;
                double angulo_sentido_horario;
                double angulo_sentido_horario_int;
                double angulo_sentido_horario_abe;

                // The clear option empties all three series and then leaves each with a single
                // point at (0, 0).
                if (radioButton_paralelismo_representacao_limpar.Checked == true)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        chart_paralelismo_representacao_direcional.Series[i].Points.Clear();
                        chart_paralelismo_representacao_direcional.Series[i].Points.AddXY(0, 0);
                    }
                }
                else
                {
                    /// 67_2
                    if (radioButton_paralelismo_representacao_67_2.Checked == true)
                    {
                        // The AMT angle is parsed before any series is cleared. A bad value goes
                        // to the empty catch and the previous drawing stays as it was.
                        angulo_inicial_circulo = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_amt_tdef.Text);
                    }
                    else if (radioButton_paralelismo_representacao_67N_2.Checked == true)
                    {
                        angulo_inicial_circulo = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_amt_tdef.Text);
                    }
                    else if (radioButton_paralelismo_representacao_67_1.Checked == true)
                    {
                        angulo_inicial_circulo = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_amt_tdef.Text);
                    }
                    else if (radioButton_paralelismo_representacao_67N_1.Checked == true)
                    {
                        angulo_inicial_circulo = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_amt_tdef.Text);
                    }
                    else if (radioButton_paralelismo_representacao_32_1.Checked == true)
                    {
                        // For the 32 elements the angle comes from the direction combo: index 0
                        // gives 0°, and any other index gives 180°.
                        if (comboBox_ANSI_32_1_direcao.SelectedIndex == 0)
                        {
                            angulo_inicial_circulo = 0;
                        }
                        else
                        {
                            angulo_inicial_circulo = 180;
                        }
                    }
                    else if (radioButton_paralelismo_representacao_32_2.Checked == true)
                    {
                        if (comboBox_ANSI_32_2_direcao.SelectedIndex == 0)
                        {
                            angulo_inicial_circulo = 0;
                        }
                        else
                        {
                            angulo_inicial_circulo = 180;
                        }
                    }
                    else
                    {
                        // If none of the listed options is checked, the area is drawn around 0°.
                        angulo_inicial_circulo = 0;
                    }

                    // The angle is normalized with a single pass each way: −30 becomes 330 and 400
                    // becomes 40. A value below −360 or above 720 is left outside 0–360.
                    if (angulo_inicial_circulo < 0)
                    {
                        angulo_sentido_horario = angulo_inicial_circulo + 360;
                    }
                    else
                    {
                        angulo_sentido_horario = angulo_inicial_circulo;
                    }

                    if (angulo_sentido_horario > 360)
                    {
                        angulo_sentido_horario = angulo_sentido_horario - 360;
                    }
                    // The operating area spans ±90° around the AMT. These two ends bound the arc
                    // and are the red limit line.
                    angulo_sentido_horario_int = angulo_sentido_horario + 90;
                    angulo_sentido_horario_abe = angulo_sentido_horario - 90;

                    for (int i = 0; i < 3; i++)
                    {
                        // All three series are cleared even for the 32 options, so the green AMT
                        // line simply disappears when it is not redrawn below.
                        chart_paralelismo_representacao_direcional.Series[i].Points.Clear();
                    }

                    chart_paralelismo_representacao_direcional.Series[0].BorderWidth = 5;
                    chart_paralelismo_representacao_direcional.Series[0].Color = Color.Blue;
                    // The arc is sampled every 1°: 91 points from the AMT up to +90, then 90
                    // points from −90 up to just below the AMT. The arc uses the same 90 − k
                    // as the AMT and limit lines.
                    for (double k = angulo_sentido_horario; k <= angulo_sentido_horario_int; k++)
                        chart_paralelismo_representacao_direcional.Series[0].Points.AddXY(-(k - 90), raio_rosal);
                    for (double k = angulo_sentido_horario_abe; k < angulo_sentido_horario; k++)
                        chart_paralelismo_representacao_direcional.Series[0].Points.AddXY(-(k - 90), raio_rosal);
                    // The label sits on the first arc point, which is at the AMT itself.
                    chart_paralelismo_representacao_direcional.Series[0].Points[0].Label = "Área de Atuação";

                    /// Linhas Internas
                    if ((radioButton_paralelismo_representacao_67_2.Checked == true) || (radioButton_paralelismo_representacao_67N_2.Checked == true) || (radioButton_paralelismo_representacao_67_1.Checked == true) || (radioButton_paralelismo_representacao_67N_1.Checked == true))
                    {
                        chart_paralelismo_representacao_direcional.Series[1].BorderWidth = 5;
                        chart_paralelismo_representacao_direcional.Series[1].Color = Color.Green;
                        chart_paralelismo_representacao_direcional.Series[1].Points.AddXY(0, 0);
                        chart_paralelismo_representacao_direcional.Series[1].Points.AddXY(-(angulo_sentido_horario - 90), raio_rosal / 2);
                        chart_paralelismo_representacao_direcional.Series[1].Points.AddXY(-(angulo_sentido_horario - 90), raio_rosal);
                        // The label shows the angle as typed, before normalization, so −30 is
                        // labeled −30° while it is drawn at 330.
                        chart_paralelismo_representacao_direcional.Series[1].Points[1].Label = "AMT=" + Convert.ToString(angulo_inicial_circulo) + "°";
                    }

                    chart_paralelismo_representacao_direcional.Series[2].BorderWidth = 5;
                    chart_paralelismo_representacao_direcional.Series[2].Color = Color.Red;
                    // The two ends use the same 90 − k mapping. With AMT 45 the ends are at 90 −
                    // 135 = −45 and 90 − (−45) = 135.
                    chart_paralelismo_representacao_direcional.Series[2].Points.AddXY(-(angulo_sentido_horario_int - 90), raio_rosal);
                    chart_paralelismo_representacao_direcional.Series[2].Points.AddXY(-(angulo_sentido_horario_abe - 90), raio_rosal);
                }
            }
            catch
            {
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Limits are adjusted for any tab. Each of tabs 0–3 then runs its own clear, calculate and
        /// draw sequence in that order, and any other index gets only the limit adjustment.
        /// </summary>
        private void tabControl_Coordenograma_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            ajusta_limites_coordenogramas();
            // Clearing comes before calculating and drawing so the new curves do not pile onto the
            // ones already plotted.
            if (tabControl_Coordenograma.SelectedIndex == 0)
            {
                limpa_coordenograma();
                calcula_coordenograma();
                desenha_coordenograma();
            }
            else if (tabControl_Coordenograma.SelectedIndex == 1)
            {
                limpa_coordenograma_tensoes();
                calcula_coordenograma_tensoes();
                desenha_coordenograma_tensoes();
            }
            else if (tabControl_Coordenograma.SelectedIndex == 2)
            {
                limpa_coordenograma_frequencia();
                calcula_coordenograma_frequencia();
                desenha_coordenograma_frequencia();
            }
            else if (tabControl_Coordenograma.SelectedIndex == 3)
            {
                limpa_coordenograma_potencia();
                calcula_coordenograma_potencia();
                desenha_coordenograma_potencia();
            }

        }

        /// <summary>
        /// The GS ratio and accuracy inputs become editable, and their result labels and boxes
        /// visible, together with the checkbox. Unchecking reverses all six.
        /// </summary>
        private void checkBox_rele_rtc_GS_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox_rele_rtc_GS.Checked == true)
            {
                textBox_rele_rtc_GS.Enabled = true;
                textBox_rele_rtc_GS_exatidao.Enabled = true;
                label_resultados_rtc_GS.Visible = true;
                textBox_resultados_rtc_GS.Visible = true;
                label_resultados_rtc_GS_exatidao.Visible = true;
                textBox_resultados_rtc_GS_exatidao.Visible = true;
                
            }
            else
            {
                textBox_rele_rtc_GS.Enabled = false;
                textBox_rele_rtc_GS_exatidao.Enabled = false;
                label_resultados_rtc_GS.Visible = false;
                textBox_resultados_rtc_GS.Visible = false;
                label_resultados_rtc_GS_exatidao.Visible = false;
                textBox_resultados_rtc_GS_exatidao.Visible = false;
            }
        }

        /// <summary>
        /// Starts a drag. The flag makes MouseMove follow the pointer until MouseUp clears it.
        /// </summary>
        private void button_coordenograma_ajustes_mover_MouseDown(object sender, MouseEventArgs e)
        {
            mover_ajustes = true;
        }

        /// <summary>
        /// Moves nothing unless a drag is in progress.
        /// </summary>
        private void button_coordenograma_ajustes_mover_MouseMove(object sender, MouseEventArgs e)
        {
            if (mover_ajustes == true)
            {
                // The screen position of the pointer is converted to the tab page's client
                // coordinates.
                Point pt = tabPage_Coordenograma_correntes.PointToClient(new Point(MousePosition.X, MousePosition.Y));
                // Fixed offsets keep the panel at the same spot under the pointer: a pointer at
                // (400, 200) puts the panel at (256, 187).
                panel_ajustes_coordenograma.Location = new Point(pt.X - 144, pt.Y - 13);

            }
        }

        /// <summary>
        /// Ends the drag, so later moves without a pressed button leave the panel in place.
        /// </summary>
        private void button_coordenograma_ajustes_mover_MouseUp(object sender, MouseEventArgs e)
        {
            mover_ajustes = false;
        }

        /// <summary>
        /// Any change in the GS orientation option rebuilds the current chart with the same clear,
        /// calculate and draw sequence as its tab.
        /// </summary>
        private void checkBox_Coordenograma_GS_horizontal_CheckedChanged(object sender, EventArgs e)
        {

            limpa_coordenograma();
            calcula_coordenograma();
            desenha_coordenograma();

        }

        /// <summary>
        /// The click position is converted to chart coordinates and hit-tested. Only a data point
        /// hit records values or recomputes the gap.
        /// </summary>
        private void chart1_Click(object sender, EventArgs e)
        {
            double delta_s = 0;

            Point pt = chart_coordenograma_correntes.PointToClient(new Point(MousePosition.X, MousePosition.Y));
            var hitResult = chart_coordenograma_correntes.HitTest(pt.X, pt.Y);
            // see what was hit
            if (hitResult.ChartElementType == ChartElementType.DataPoint)
            {
                // data point was hit
                if (radioButton_coord_ponto_1.Checked)
                {
                    // The radio button is unchecked after capture so later clicks do not overwrite
                    // point 1. Its text then shows the series name, and its boxes hold X (current)
                    // and Y (time) to three decimals.
                    radioButton_coord_ponto_1.Checked = false;
                    radioButton_coord_ponto_1.Text = hitResult.Series.Name;
                    textBox_coord_ponto_1_A.Text = string.Format("{0:0.000}", chart_coordenograma_correntes.Series[hitResult.Series.Name].Points[hitResult.PointIndex].XValue);
                    textBox_coord_ponto_1_s.Text = string.Format("{0:0.000}", chart_coordenograma_correntes.Series[hitResult.Series.Name].Points[hitResult.PointIndex].YValues[0]);
                }
                // This is a separate if, not an else, so a click is also captured as point 2 if
                // that button is checked at the same time.
                if (radioButton_coord_ponto_2.Checked)
                {
                    radioButton_coord_ponto_2.Checked = false;
                    radioButton_coord_ponto_2.Text = hitResult.Series.Name;
                    textBox_coord_ponto_2_A.Text = string.Format("{0:0.000}", chart_coordenograma_correntes.Series[hitResult.Series.Name].Points[hitResult.PointIndex].XValue);
                    textBox_coord_ponto_2_s.Text = string.Format("{0:0.000}", chart_coordenograma_correntes.Series[hitResult.Series.Name].Points[hitResult.PointIndex].YValues[0]);
                }

                // The gap is recomputed only when both time boxes hold text. The text formatted
                // above is parsed back in the same culture. Times 0.250 and 1.100 give 0.850.
                if(textBox_coord_ponto_1_s.Text != "" && textBox_coord_ponto_2_s.Text != "")
                {
                    delta_s = Convert.ToDouble(textBox_coord_ponto_2_s.Text) - Convert.ToDouble(textBox_coord_ponto_1_s.Text);
                    // Taking the absolute value makes the result independent of which point was
                    // picked first.
                    if (delta_s < 0) delta_s *= -1;
                    textBox_coord_pontos_calc.Text = string.Format("{0:0.000}", delta_s);
                }
            }

            // Anula as linhas marcadoras
            chart_coordenograma_correntes.ChartAreas[0].CursorX.SetCursorPosition(-2000);
            // Both cursors are moved to these fixed positions after every click, whether or not a
            // point was hit.
            chart_coordenograma_correntes.ChartAreas[0].CursorY.SetCursorPosition(-20000);
        }

        private void tabControl_VisibleChanged(object sender, EventArgs e)
        {
            // The transformer tab control is set up only when the control becomes visible, not
            // when it is hidden.
            if (tabControl.Visible == true)
            {
                controle_tabControl_transformadores();
            }

        }

        private void textBox_diagrama_imagem_outra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is carriage return, so the typed path is checked only when Enter is
            // pressed, not on each keystroke.
            if (e.KeyChar == 13)
            {
                teste_imagem_arquivo(textBox_diagrama_imagem_outra.Text);
            }
        }

        private void textBox_diagrama_unifilar_imagem_outra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter-only check for the single-line diagram image path.
            if (e.KeyChar == 13)
            {
                teste_imagem_arquivo(textBox_diagrama_unifilar_imagem_outra.Text);
            }
        }

        private void comboBox_trafo_conta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo options 0 and 2 of the counting mode need more than one transformer (quantity
            // index above 0). Then the user is reminded to put the largest unit in tab 1, and the
            // reminder label is shown.
            if (comboBox_trafo_qtd.SelectedIndex > 0 && (comboBox_trafo_conta.SelectedIndex == 0 || comboBox_trafo_conta.SelectedIndex == 2))
            {
                System.Windows.Forms.MessageBox.Show("Lembre-se de colocar o transformador de maior potência na aba de transformador 1.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                label_transformadores_maior_potencia.Visible = true;
            }
            else if (comboBox_trafo_qtd.SelectedIndex == 0 && (comboBox_trafo_conta.SelectedIndex == 0 || comboBox_trafo_conta.SelectedIndex == 2))
            {
                System.Windows.Forms.MessageBox.Show("Esta opção não é válida para somente 1 Transformador. Favor escolher as opções a seguir:\n     -InRush Total\n     -InRush Real,", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // With a single transformer, the choice is forced back to option 1. This
                // assignment raises SelectedIndexChanged again, and that run falls into the last
                // branch and hides the label.
                comboBox_trafo_conta.SelectedIndex = 1;
                label_transformadores_maior_potencia.Visible = false;
            }
            else
            {
                label_transformadores_maior_potencia.Visible = false;
            }
        }

        private void textBox_diagrama_imagem_outra_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_TP_quantidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 offers only the open-delta connection and selects it. The warning appears
            // whenever the no-paralleling option is not checked.
            if (comboBox_TP_quantidade.SelectedIndex == 0)
            {
                radioButton_TP_ligacao_estrela.Visible = false;
                radioButton_TP_ligacao_delta.Visible = false;
                radioButton_TP_ligacao_delta_aberto.Visible = true;
                radioButton_TP_ligacao_delta_aberto.Checked = true;
                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false)
                {
                    System.Windows.Forms.MessageBox.Show("Seu projeto possui paralelismo,\nnão é recomendado utilizar 2 TPs!", "! ! ! Atenção ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (comboBox_TP_quantidade.SelectedIndex == 1)
            {
                // Index 1 offers star and delta and selects star, which also clears any open-delta
                // selection left in the same group.
                radioButton_TP_ligacao_estrela.Visible = true;
                radioButton_TP_ligacao_delta.Visible = true;
                radioButton_TP_ligacao_delta_aberto.Visible = false;
                radioButton_TP_ligacao_estrela.Checked = true;
            }
            else
            {
                // Any other index hides all three connection options but leaves their checked
                // state unchanged.
                radioButton_TP_ligacao_estrela.Visible = false;
                radioButton_TP_ligacao_delta.Visible = false;
                radioButton_TP_ligacao_delta_aberto.Visible = false;
            }
        }

        private void radioButton_rele_tensao_acoplado_CheckedChanged(object sender, EventArgs e)
        {

            
            // CheckedChanged fires both when the button is checked and when it is unchecked, so
            // these six controls are hidden in either case.
            label_rele_tensao_fabricante.Visible = false;
            comboBox_rele_tensao_fabricante.Visible = false;
            textBox_rele_tensao_fabricante.Visible = false;
            label_rele_tensao_modelo.Visible = false;
            comboBox_rele_tensao_modelo.Visible = false;
            textBox_rele_tensao_modelo.Visible = false;
        }

        private void radioButton_rele_tensao_auxiliar_CheckedChanged(object sender, EventArgs e)
        {
            // The label and combo boxes are always shown. The free-text boxes appear only when the
            // matching combo text is exactly "Outro", and this handler never hides them.
            label_rele_tensao_fabricante.Visible = true;
            comboBox_rele_tensao_fabricante.Visible = true;
            if (comboBox_rele_tensao_fabricante.Text == "Outro") textBox_rele_tensao_fabricante.Visible = true;
            label_rele_tensao_modelo.Visible = true;
            comboBox_rele_tensao_modelo.Visible = true;
            if (comboBox_rele_tensao_modelo.Text == "Outro") textBox_rele_tensao_modelo.Visible = true;
        }

    }
}
