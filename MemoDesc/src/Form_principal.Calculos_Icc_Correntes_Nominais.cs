/*
 * Event handlers and helpers of the main form compute short-circuit (Icc) results and the
 * supply-tab values, reading text boxes and writing results back to text boxes or shared fields.
 * In impedance mode, leaving any of six input boxes reruns calcula_icc_impedancias, which derives
 * base current and impedance and then five fault currents. calcula_icc_maximo then scans whichever
 * result boxes are ticked for the largest and smallest values. The supply helpers report parse
 * failures through a message box and the erro_relatorio flag, but only while
 * verifica_erro_relatorio is true. calcula_potencia_trafo must run before
 * calcula_corrente_nominal_trafo, because the latter divides the pot_trafo_XX fields and
 * pot_total_trafo that the former fills.
 */
using System;
using System.Security.Policy;
using System.Windows.Forms;
using System.Management;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /*
         * Funçoes - Calculo da Icc
         * 
         */
        #region

        private void radioButton_icc_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio button that is currently checked decides the branch, so the handler
            // does nothing when neither is checked. The impedance branch enables its group, fills
            // empty defaults and resets the fault-type ticks. The current branch only swaps which
            // group is editable.
            if (this.radioButton_icc_impedancia.Checked)
            {
                this.groupBox_icc_impedancia.Enabled = true;
                this.groupBox_icc_corrente.Enabled   = false;

                if (this.textBox_icc_sb.Text == "")
                {
                    this.textBox_icc_sb.Text = "100,00";
                }

                double tensao_nominal;
                // The base voltage is copied only when its box is empty and the supply nominal
                // voltage parses. It is scaled by 1000, so a supply value of 13.8 becomes 13800.
                if ((this.textBox_icc_vb.Text == "") && double.TryParse(this.textBox_fornecimento_tensao_nominal.Text, out tensao_nominal))
                {
                    this.textBox_icc_vb.Text = Convert.ToString(tensao_nominal * 1000.0);
                }

                // Every switch to impedance mode restores the same selection: three-phase,
                // phase-to-phase, phase-to-ground and symmetric on; both minimum variants and
                // asymmetric off. Any earlier manual choice is overwritten.
                this.checkBox_icc_trifasico.Checked = true;
                this.checkBox_icc_bifasico.Checked  = true;
                this.checkBox_icc_f_t.Checked       = true;
                this.checkBox_icc_f_t_min.Checked   = false;
                this.checkBox_icc_f_t_min_2.Checked = false;
                this.checkBox_icc_simetrico.Checked = true;

                // calcula_icc_maximo skips empty boxes, so clearing these results keeps stale
                // values out of the max and min scans until they are filled again.
                this.textBox_icc_f_t_min_2_simetrico.Clear();
                this.checkBox_icc_assimetrico.Checked = false;

                this.textBox_icc_trifasico_assimetrico.Clear();
                this.textBox_icc_bifasico_assimetrico.Clear();
                this.textBox_icc_f_t_assimetrico.Clear();
                this.textBox_icc_f_t_min_2_assimetrico.Clear();
                this.textBox_icc_f_t_min_assimetrico.Clear();

            }
            else if (this.radioButton_icc_corrente.Checked)
            {
                // Values already in either group are left as they are; only editability changes.
                this.groupBox_icc_impedancia.Enabled = false;
                this.groupBox_icc_corrente.Enabled = true;
            }
        }
        /// <summary>
        /// Each of the six Leave handlers reruns the whole calculation, so every output reflects
        /// all current inputs, not just the box that lost focus.
        /// </summary>
        private void textBox_icc_sb_Leave(object sender, EventArgs e)
        {
            calcula_icc_impedancias();
        }
        private void textBox_icc_vb_Leave(object sender, EventArgs e)
        {
            calcula_icc_impedancias();
        }
        private void textBox_icc_r1_Leave(object sender, EventArgs e)
        {
            calcula_icc_impedancias();
        }
        private void textBox_icc_x1_Leave(object sender, EventArgs e)
        {
            calcula_icc_impedancias();
        }
        private void textBox_icc_r0_Leave(object sender, EventArgs e)
        {
            calcula_icc_impedancias();
        }
        private void textBox_icc_x0_Leave(object sender, EventArgs e)
        {
            calcula_icc_impedancias();
        }

        /// <summary>
        /// The steps run in order and share one try block. Any exception stops the remaining steps
        /// and is swallowed, so boxes written before the failure keep their new values and later
        /// ones keep their old text. For example, valid sb and vb with an empty r1 update only ib
        /// and zb.
        /// </summary>
        private void calcula_icc_impedancias()
        {
            try
            {
                double s, v;
                double ib;

                // s is multiplied by 10^6 wherever it is used, and v is used as entered. With s =
                // 100 and v = 13800, ib = 100e6 / (1.7320508 × 13800) ≈ 4183.70.
                s  = Convert.ToDouble(this.textBox_icc_sb.Text);
                v = Convert.ToDouble(this.textBox_icc_vb.Text);

                ib = (s * 1000000) / (Math.Sqrt(3) * v);
                this.textBox_icc_ib.Text = Convert.ToString(ib);

                double zb;

                // With the same inputs, zb = 13800² / 100e6 = 190,440,000 / 100,000,000 = 1.9044.
                zb = Math.Pow(v, 2) / (s * 1000000);
                this.textBox_icc_zb.Text = Convert.ToString(zb);

                double r_1, x_1, mod_z1, ang_z1;

                r_1 = Convert.ToDouble(this.textBox_icc_r1.Text);
                x_1 = Convert.ToDouble(this.textBox_icc_x1.Text);

                // This is the magnitude of r1 + j·x1; for r1 = 0.3 and x1 = 0.4 it gives 0.5. If
                // r1 and x1 are both 0, the double division on the next step is 0/0. That yields
                // NaN rather than an exception, so NaN is written instead of the catch being
                // reached.
                mod_z1 = Math.Sqrt(Math.Pow(r_1, 2) + Math.Pow(x_1, 2));
                this.textBox_icc_z1_mod.Text = Convert.ToString(mod_z1);

                // The angle comes from Acos of r/|Z|, converted to degrees. Acos returns 0 to 180,
                // so the sign of x1 does not change the result. For r1 = 0.3 and |Z1| = 0.5,
                // Acos(0.6) gives 53.13°.
                ang_z1 = (180 * Math.Acos(r_1 / mod_z1)) / Math.PI;
                this.textBox_icc_z1_ang.Text = Convert.ToString(ang_z1);

                double r_0, x_0, mod_z0, ang_z0;

                r_0 = Convert.ToDouble(this.textBox_icc_r0.Text);
                x_0 = Convert.ToDouble(this.textBox_icc_x0.Text);

                // The zero-sequence magnitude and angle use the same formulas as the
                // positive-sequence pair above. They read r0 and x0, which must both parse, or the
                // catch skips everything after.
                mod_z0 = Math.Sqrt(Math.Pow(r_0, 2) + Math.Pow(x_0, 2));
                this.textBox_icc_z0_mod.Text = Convert.ToString(mod_z0);

                ang_z0 = (180 * Math.Acos(r_0 / mod_z0)) / Math.PI;
                this.textBox_icc_z0_ang.Text = Convert.ToString(ang_z0);

                double mod_2z1_z0, ang_2z1_z0;

                // This is the magnitude of 2·Z1 + Z0, built by adding the real and imaginary parts
                // separately. It is the denominator of the itmin result below.
                mod_2z1_z0 = Math.Sqrt(Math.Pow((2 * r_1 + r_0), 2) + Math.Pow((2 * x_1 + x_0), 2));
                ang_2z1_z0 = (180 * Math.Acos((2 * r_1 + r_0) / mod_2z1_z0)) / Math.PI;

                double r_f_au;
                double r_f, mod_2z0_1_3Zf, ang_2z0_1_3Zf;
                double mod_2z0_1_3Zf_au, ang_2z0_1_3Zf_au;
                double itrif, ibif, itmin, itbif, itmin_2bif;

                r_f_au = 40;
                // The expression equals r_f_au × s × 10^6 / v², which is r_f_au / zb. With zb =
                // 1.9044 and r_f_au = 40, r_f ≈ 21.00. That value is added three times to the real
                // part only.
                r_f = r_f_au * s / (Math.Pow(v, 2)) * 1000000;

                // This magnitude of 2·Z1 + Z0 + 3·r_f uses the first r_f_au value. It feeds itbif.
                mod_2z0_1_3Zf = Math.Sqrt(Math.Pow((2 * r_1 + r_0 + 3 * r_f), 2) + Math.Pow((2 * x_1 + x_0), 2));
                ang_2z0_1_3Zf = (180 * Math.Atan((2 * r_1 + r_0 + 3 * r_f) / (2 * x_1 + x_0))) / Math.PI;

                r_f_au = 100;
                // r_f is recomputed with r_f_au = 100, which gives about 52.51 for zb = 1.9044.
                // This overwrites the earlier r_f, so the first denominator must be computed
                // before this line.
                r_f = r_f_au * s / (Math.Pow(v, 2)) * 1000000;

                // This second magnitude uses the larger r_f and feeds itmin_2bif.
                mod_2z0_1_3Zf_au = Math.Sqrt(Math.Pow((2 * r_1 + r_0 + 3 * r_f), 2) + Math.Pow((2 * x_1 + x_0), 2));
                ang_2z0_1_3Zf_au = (180 * Math.Atan((2 * r_1 + r_0 + 3 * r_f) / (2 * x_1 + x_0))) / Math.PI;

                // itrif = ib · √3 · 1.099505 / |Z1|. With ib ≈ 4183.70 and |Z1| = 0.5, this gives
                // about 15934.86. Only the displayed text is rounded to 2 decimals.
                itrif = (1 / mod_z1) * ib * Math.Sqrt(3) * 1.099505;
                this.textBox_icc_trifasico_simetrico.Text = Convert.ToString(Math.Round(itrif, 2));

                // This uses the unrounded itrif: 15934.86 × 0.866025 ≈ 13799.99 for the example
                // above.
                ibif = Math.Sqrt(3) / 2 * itrif; 
                this.textBox_icc_bifasico_simetrico.Text = Convert.ToString(Math.Round(ibif, 2));

                // itmin is three times ib · √3 · 1.099505 divided by |2Z1 + Z0|. It is written to
                // the f_t box, not to an f_t_min box.
                itmin = 3 / (mod_2z1_z0) * ib * Math.Sqrt(3) * 1.099505;
                this.textBox_icc_f_t_simetrico.Text = Convert.ToString(Math.Round(itmin, 2));

                // This has no √3 factor, unlike the two results above. itbif, which uses the
                // 40-based denominator, is written to the f_t_min_2 box.
                itbif = 3 * ib / mod_2z0_1_3Zf * 1.099505;
                this.textBox_icc_f_t_min_2_simetrico.Text = Convert.ToString(Math.Round(itbif, 2));

                // itmin_2bif uses the 100-based denominator and the separate constant 1.040136. It
                // is written to the f_t_min box, so the result names and box names do not pair up
                // one-to-one.
                itmin_2bif = 3 * ib / mod_2z0_1_3Zf_au * 1.040136;
                this.textBox_icc_f_t_min_simetrico.Text = Convert.ToString(Math.Round(itmin_2bif, 2));
            }
            catch
            {

            }
        }
        private void calcula_icc_maximo()
        {
            // Starting at 0 means negative values never win and the maximum shows 0 when nothing
            // qualifies.
            double icc_aux = 0;

            if (this.checkBox_icc_maximo.Checked)
            {
                this.textBox_icc_maximo.Enabled = true;
            }
            else
            { 
                this.textBox_icc_maximo.Enabled = false;
                
                // The asymmetric and symmetric scans feed the same running value, so the result is
                // the largest across both sets.
                if (this.checkBox_icc_assimetrico.Checked)
                {
                    if ((this.checkBox_icc_f_t_min.Checked) && (this.textBox_icc_f_t_min_assimetrico.Text != ""))
                    {
                        // The comparison is strict, so on equal values the first one stays; the
                        // displayed number is the same either way.
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_f_t_min_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t_min_2.Checked) && (this.textBox_icc_f_t_min_2_assimetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_f_t_min_2_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_2_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t.Checked) && (this.textBox_icc_f_t_assimetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_f_t_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_bifasico.Checked) && (this.textBox_icc_bifasico_assimetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_bifasico_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_bifasico_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_trifasico.Checked) && (this.textBox_icc_trifasico_assimetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_trifasico_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_trifasico_assimetrico.Text);
                    }
                }

                // This runs even when the asymmetric scan already raised icc_aux, so symmetric
                // values only replace it if larger. For example, checked values 12.5 (asymmetric)
                // and 8.3 (symmetric) give 12.5.
                if (this.checkBox_icc_simetrico.Checked)
                {
                    if ((this.checkBox_icc_f_t_min.Checked) && (this.textBox_icc_f_t_min_simetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_f_t_min_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_simetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t_min_2.Checked) && (this.textBox_icc_f_t_min_2_simetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_f_t_min_2_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_2_simetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t.Checked) && (this.textBox_icc_f_t_simetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_f_t_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_simetrico.Text);
                    }
                    if ((this.checkBox_icc_bifasico.Checked) && (this.textBox_icc_bifasico_simetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_bifasico_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_bifasico_simetrico.Text);
                    }
                    if ((this.checkBox_icc_trifasico.Checked) && (this.textBox_icc_trifasico_simetrico.Text != ""))
                    {
                        if (icc_aux < Convert.ToDouble(this.textBox_icc_trifasico_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_trifasico_simetrico.Text);
                    }
                }
                // The result is written even when it is still 0, so an earlier value in the box is
                // replaced.
                textBox_icc_maximo.Text = Convert.ToString(icc_aux);
            }
            // The minimum branch does not depend on the maximum branch; it resets icc_aux before
            // scanning.
            if (this.checkBox_icc_minimo.Checked)
            {
                this.textBox_icc_minimo.Enabled = true;
            }
            else
            {
                this.textBox_icc_minimo.Enabled = false;

                // The minimum search starts above every current, whether the maximum was found or
                // typed by the user, so it takes the smallest of the checked ones.
                icc_aux = double.MaxValue;
                // This scan mirrors the maximum one with the comparison reversed. The boxes are
                // visited in the opposite order, which does not change the smallest value found.
                if (this.checkBox_icc_assimetrico.Checked)
                {
                    if ((this.checkBox_icc_trifasico.Checked) && (this.textBox_icc_trifasico_assimetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_trifasico_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_trifasico_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_bifasico.Checked) && (this.textBox_icc_bifasico_assimetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_bifasico_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_bifasico_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t.Checked) && (this.textBox_icc_f_t_assimetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_f_t_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t_min_2.Checked) && (this.textBox_icc_f_t_min_2_assimetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_f_t_min_2_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_2_assimetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t_min.Checked) && (this.textBox_icc_f_t_min_assimetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_f_t_min_assimetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_assimetrico.Text);
                    }
                }

                // With checked values 12.5 and 8.3, the minimum becomes 8.3.
                if (this.checkBox_icc_simetrico.Checked)
                {
                    if ((this.checkBox_icc_trifasico.Checked) && (this.textBox_icc_trifasico_simetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_trifasico_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_trifasico_simetrico.Text);
                    }
                    if ((this.checkBox_icc_bifasico.Checked) && (this.textBox_icc_bifasico_simetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_bifasico_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_bifasico_simetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t.Checked) && (this.textBox_icc_f_t_simetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_f_t_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_simetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t_min_2.Checked) && (this.textBox_icc_f_t_min_2_simetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_f_t_min_2_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_2_simetrico.Text);
                    }
                    if ((this.checkBox_icc_f_t_min.Checked) && (this.textBox_icc_f_t_min_simetrico.Text != ""))
                    {
                        if (icc_aux > Convert.ToDouble(this.textBox_icc_f_t_min_simetrico.Text)) icc_aux = Convert.ToDouble(this.textBox_icc_f_t_min_simetrico.Text);
                    }
                }
                // When nothing qualifies, the minimum is 0.
                textBox_icc_minimo.Text = Convert.ToString(icc_aux == double.MaxValue ? 0 : icc_aux);
            } 
        }

        #endregion
        
        /*
         * 
         * Funções da Aba "Fornecimento"
         * 
         */
        #region 

        private void tc_alimentador()
        {
            
            // When the TC checkbox is clear, the ratio box keeps whatever it held.
            if (checkBox_fornecimento_TC.Checked)
            {
                // The ratio is primary / secondary, so 600 and 5 give 120. A secondary of 0 does
                // not throw, because double division gives Infinity, which is then shown.
                try
                {
                    double tc_alimentador;

                    tc_alimentador = Convert.ToDouble(textBox_fornecimento_TC_primario.Text) / Convert.ToDouble(textBox_fornecimento_TC_secundario.Text);
                    textBox_fornecimento_TC_relacao.Text = Convert.ToString(tc_alimentador);
                }
                catch
                {
                    // This catch takes any exception, so a parse failure in either box clears the
                    // ratio instead of leaving an old value.
                    this.textBox_fornecimento_TC_relacao.Text = "";
                    // verifica_erro_relatorio switches error reporting on. Only then does a
                    // failure show the message and set erro_relatorio, which nothing here clears
                    // again. With the switch off, failures stay silent.
                    if (verifica_erro_relatorio == true)
                    {
                        MessageBox.Show("Erro:00100 - Falha ao gerar relatório.\n\n (Cálculo do TC do Alimentador)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        erro_relatorio = true;
                    }
                }
            }
           
        }
        /// <summary>
        /// in_demanda_prevista = nominal voltage × 1.73 × power factor, and corrente_nominal =
        /// contracted demand / that product. For 13.8, 0.92 and 500: 13.8 × 1.73 × 0.92 ≈ 21.964,
        /// and 500 / 21.964 ≈ 22.76.
        /// </summary>
        private void corrente_nominal_demanda()
        {
            try
            {
                in_demanda_prevista = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * (1.73 *  Convert.ToDouble(textBox_fornecimento_fator_potencia.Text));
                corrente_nominal = Convert.ToDouble(this.textBox_fornecimento_demanda_contratada.Text) / in_demanda_prevista;
            }
            catch (FormatException)
            {
                // Both fields are zeroed together, so neither keeps a value from an earlier
                // successful run.
                in_demanda_prevista = 0;
                corrente_nominal = 0;
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00101 - Falha ao gerar relatório.\n\n (Corrente Nominal de Demanda)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    erro_relatorio = true;
                }
            }
        }
        /// <summary>
        /// SelectedIndex k reads transformers 01 through k+1, and every higher slot is set to 0.
        /// Index 2 reads 01–03 and zeroes 04–30. Index -1 (no selection) zeroes all 30. Index 29
        /// and above read all 30.
        /// </summary>
        private void calcula_potencia_trafo()
        {
            try
            {
                // Slot 01 is read for any selection, including index 0, which is why this test is
                // >= 0 while the later ones use >.
                if (this.comboBox_trafo_qtd.SelectedIndex >=0)
                {
                    pot_trafo_01 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_01.Text);
                }
                else { pot_trafo_01 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 0)
                {
                    pot_trafo_02 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_02.Text);
                }
                else { pot_trafo_02 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 1)
                {
                    pot_trafo_03 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_03.Text);
                }
                else { pot_trafo_03 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 2)
                {
                    pot_trafo_04 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_04.Text);
                }
                else { pot_trafo_04 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 3)
                {
                    pot_trafo_05 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_05.Text);
                }
                else { pot_trafo_05 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 4)
                {
                    pot_trafo_06 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_06.Text);
                }
                else { pot_trafo_06 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 5)
                {
                    pot_trafo_07 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_07.Text);
                }
                else { pot_trafo_07 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 6)
                {
                    pot_trafo_08 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_08.Text);
                }
                else { pot_trafo_08 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 7)
                {
                    pot_trafo_09 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_09.Text);
                }
                else { pot_trafo_09 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 8)
                {
                    pot_trafo_10 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_10.Text);
                }
                else { pot_trafo_10 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 9)
                {
                    pot_trafo_11 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_11.Text);
                }
                else { pot_trafo_11 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 10)
                {
                    pot_trafo_12 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_12.Text);
                }
                else { pot_trafo_12 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 11)
                {
                    pot_trafo_13 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_13.Text);
                }
                else { pot_trafo_13 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 12)
                {
                    pot_trafo_14 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_14.Text);
                }
                else { pot_trafo_14 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 13)
                {
                    pot_trafo_15 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_15.Text);
                }
                else { pot_trafo_15 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 14)
                {
                    pot_trafo_16 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_16.Text);
                }
                else { pot_trafo_16 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 15)
                {
                    pot_trafo_17 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_17.Text);
                }
                else { pot_trafo_17 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 16)
                {
                    pot_trafo_18 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_18.Text);
                }
                else { pot_trafo_18 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 17)
                {
                    pot_trafo_19 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_19.Text);
                }
                else { pot_trafo_19 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 18)
                {
                    pot_trafo_20 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_20.Text);
                }
                else { pot_trafo_20 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 19)
                {
                    pot_trafo_21 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_21.Text);
                }
                else { pot_trafo_21 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 20)
                {
                    pot_trafo_22 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_22.Text);
                }
                else { pot_trafo_22 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 21)
                {
                    pot_trafo_23 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_23.Text);
                }
                else { pot_trafo_23 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 22)
                {
                    pot_trafo_24 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_24.Text);
                }
                else { pot_trafo_24 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 23)
                {
                    pot_trafo_25 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_25.Text);
                }
                else { pot_trafo_25 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 24)
                {
                    pot_trafo_26 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_26.Text);
                }
                else { pot_trafo_26 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 25)
                {
                    pot_trafo_27 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_27.Text);
                }
                else { pot_trafo_27 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 26)
                {
                    pot_trafo_28 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_28.Text);
                }
                else { pot_trafo_28 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 27)
                {
                    pot_trafo_29 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_29.Text);
                }
                else { pot_trafo_29 = 0; }
                if (this.comboBox_trafo_qtd.SelectedIndex > 28)
                {
                    pot_trafo_30 = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_30.Text);
                }
                else { pot_trafo_30 = 0; }

                // Unused slots were set to 0 above, so the sum counts only the selected
                // transformers. For slots 300, 300 and 500, the total is 1100.
                pot_total_trafo = pot_trafo_01 + pot_trafo_02 + pot_trafo_03 + pot_trafo_04 + pot_trafo_05 + pot_trafo_06 + pot_trafo_07 + pot_trafo_08 + pot_trafo_09 +
                                  pot_trafo_10 + pot_trafo_11 + pot_trafo_12 + pot_trafo_13 + pot_trafo_14 + pot_trafo_15 + pot_trafo_16 + pot_trafo_17 + pot_trafo_18 +
                                  pot_trafo_19 + pot_trafo_20 + pot_trafo_21 + pot_trafo_22 + pot_trafo_23 + pot_trafo_24 + pot_trafo_25 + pot_trafo_26 + pot_trafo_27 + 
                                  pot_trafo_28 + pot_trafo_29 + pot_trafo_30;
            }
            catch (FormatException)
            {
                
                // Only the total is reset. Slots assigned before the failing box keep their new
                // values, and slots after it keep their values from an earlier run.
                pot_total_trafo = 0;
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00102 - Falha ao gerar relatório.\n\n (Cálculo da Potência dos Trafos)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    erro_relatorio = true;
                }
            }
        }
        /// <summary>
        /// This method reads pot_trafo_01…30 and pot_total_trafo, so calcula_potencia_trafo must
        /// run first for the results to match the current boxes. in_trafo first holds the divisor
        /// and is then overwritten with the total current.
        /// </summary>
        private void calcula_corrente_nominal_trafo()
        {
            try
            {
                // With a nominal voltage of 13.8, the divisor is 13.8 × 1.73 = 23.874. This is the
                // only conversion in the method, so it is the only source of the caught
                // FormatException.
                in_trafo = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * (1.73);

                if (comboBox_trafo_qtd.SelectedIndex >= 0)
                {
                    // Each slot's current is its power divided by the shared divisor, for example
                    // 300 / 23.874 ≈ 12.57. Slots are gated by the same index rule as
                    // calcula_potencia_trafo, so unselected slots become 0.
                    in_trafo_01 = pot_trafo_01 / in_trafo;
                }
                else { in_trafo_01 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 0)
                {
                    in_trafo_02 = pot_trafo_02 / in_trafo;
                }
                else { in_trafo_02 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 1)
                {
                    in_trafo_03 = pot_trafo_03 / in_trafo;
                }
                else { in_trafo_03 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 2)
                {
                    in_trafo_04 = pot_trafo_04 / in_trafo;
                }
                else { in_trafo_04 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 3)
                {
                    in_trafo_05 = pot_trafo_05 / in_trafo;
                }
                else { in_trafo_05 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 4)
                {
                    in_trafo_06 = pot_trafo_06 / in_trafo;
                }
                else { in_trafo_06 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 5)
                {
                    in_trafo_07 = pot_trafo_07 / in_trafo;
                }
                else { in_trafo_07 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 6)
                {
                    in_trafo_08 = pot_trafo_08 / in_trafo;
                }
                else { in_trafo_08 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 7)
                {
                    in_trafo_09 = pot_trafo_09 / in_trafo;
                }
                else { in_trafo_09 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 8)
                {
                    in_trafo_10 = pot_trafo_10 / in_trafo;
                }
                else { in_trafo_10 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 9)
                {
                    in_trafo_11 = pot_trafo_11 / in_trafo;
                }
                else { in_trafo_11 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 10)
                {
                    in_trafo_12 = pot_trafo_12 / in_trafo;
                }
                else { in_trafo_12 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 11)
                {
                    in_trafo_13 = pot_trafo_13 / in_trafo;
                }
                else { in_trafo_13 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 12)
                {
                    in_trafo_14 = pot_trafo_14 / in_trafo;
                }
                else { in_trafo_14 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 13)
                {
                    in_trafo_15 = pot_trafo_15 /in_trafo;
                }
                else { in_trafo_15 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 14)
                {
                    in_trafo_16 = pot_trafo_16 / in_trafo;
                }
                else { in_trafo_16 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 15)
                {
                    in_trafo_17 = pot_trafo_17 / in_trafo;
                }
                else { in_trafo_17 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 16)
                {
                    in_trafo_18 = pot_trafo_18 / in_trafo;
                }
                else { in_trafo_18 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 17)
                {
                    in_trafo_19 = pot_trafo_19 / in_trafo;
                }
                else { in_trafo_19 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 18)
                {
                    in_trafo_20 = pot_trafo_20 / in_trafo;
                }
                else { in_trafo_20 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 19)
                {
                    in_trafo_21 = pot_trafo_21 / in_trafo;
                }
                else { in_trafo_21 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 20)
                {
                    in_trafo_22 = pot_trafo_22 / in_trafo;
                }
                else { in_trafo_22 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 21)
                {
                    in_trafo_23 = pot_trafo_23 / in_trafo;
                }
                else { in_trafo_23 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 22)
                {
                    in_trafo_24 = pot_trafo_24 / in_trafo;
                }
                else { in_trafo_24 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 23)
                {
                    in_trafo_25 = pot_trafo_25 / in_trafo;
                }
                else { in_trafo_25 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 24)
                {
                    in_trafo_26 = pot_trafo_26 / in_trafo;
                }
                else { in_trafo_26 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 25)
                {
                    in_trafo_27 = pot_trafo_27 / in_trafo;
                }
                else { in_trafo_27 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 26)
                {
                    in_trafo_28 = pot_trafo_28 / in_trafo;
                }
                else { in_trafo_28 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 27)
                {
                    in_trafo_29 = pot_trafo_29 / in_trafo;
                }
                else { in_trafo_29 = 0; }
                if (comboBox_trafo_qtd.SelectedIndex > 28)
                {
                    in_trafo_30 = pot_trafo_30 / in_trafo;
                }
                else { in_trafo_30 = 0; }
                
                // in_trafo now changes from the divisor to the total current: 1100 / 23.874 ≈
                // 46.08. Any later code reading in_trafo gets this total, not the divisor.
                in_trafo = pot_total_trafo / in_trafo;
            }
            catch (FormatException)
            {
                // The exception comes from the voltage conversion before any slot is assigned, so
                // the per-transformer currents keep their previous values while in_trafo becomes
                // 0.
                in_trafo = 0;
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00103 - Falha ao gerar relatório.\n\n (Cálculo da Corrente Nominal dos Trafos)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    erro_relatorio = true;
                }
            }
        }



        #endregion

    }
}
