using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Método Event:  textBox_Paralelismo_ANSI_25_tensao_Leave

        private void textBox_Paralelismo_ANSI_25_tensao_Leave(object sender, EventArgs e)
        {
            if (this.textBox_Paralelismo_ANSI_25_tensao.Text == "")
            {
                this.textBox_Paralelismo_ANSI_25_tensao.Text = "0";
            }

            // White is set before parsing, so a box left yellow by an earlier failure is cleared
            // once the new text parses; on failure the catch turns it yellow again.
            try
            {
                this.textBox_Paralelismo_ANSI_25_tensao.BackColor = System.Drawing.Color.White;
                // Trim only affects parsing. A text of only spaces passes the empty check above,
                // trims to nothing and fails with FormatException.
                this.textBox_Paralelismo_ANSI_25_tensao.Text = Convert.ToDouble(this.textBox_Paralelismo_ANSI_25_tensao.Text.Trim()).ToString("#,##0.00");
            }
            catch (FormatException)
            {
                if (this.textBox_Paralelismo_ANSI_25_tensao.Text != "")
                {
                    // The message overwrites what was typed, so the input is lost. Leaving the box
                    // again without editing tries to parse the message and fails the same way.
                    this.textBox_Paralelismo_ANSI_25_tensao.Text = "somente números";
                }
                else
                {
                    this.textBox_Paralelismo_ANSI_25_tensao.Text = "fora do ajuste";
                }
                // Yellow is the only visual mark of an invalid value in these handlers; no other
                // state records the failure.
                this.textBox_Paralelismo_ANSI_25_tensao.BackColor = System.Drawing.Color.Yellow;
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_25_angulo_Leave

        /// <summary>
        /// Same blank-to-zero, parse and two-decimal format as the voltage handler above, applied
        /// to the ANSI 25 angle. For example "30" becomes "30.00", and a negative value such as
        /// "-5" becomes "-5.00", because no sign or range is checked.
        /// </summary>
        private void textBox_Paralelismo_ANSI_25_angulo_Leave(object sender, EventArgs e)
        {
            if (textBox_Paralelismo_ANSI_25_angulo.Text == "")
            {
                textBox_Paralelismo_ANSI_25_angulo.Text = "0";
            }

            try
            {
                textBox_Paralelismo_ANSI_25_angulo.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_25_angulo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_25_angulo.Text.Trim()).ToString("#,##0.00");
            }
            catch (FormatException)
            {
                if (textBox_Paralelismo_ANSI_25_angulo.Text != "")
                {
                    textBox_Paralelismo_ANSI_25_angulo.Text = "somente números";
                }
                else
                {
                    textBox_Paralelismo_ANSI_25_angulo.Text = "fora do ajuste";
                }
                textBox_Paralelismo_ANSI_25_angulo.BackColor = System.Drawing.Color.Yellow;
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_25_frequencia_Leave

        /// <summary>
        /// Same handling for the ANSI 25 frequency: "60" becomes "60.00". No range is checked here,
        /// so any value that parses is accepted and turned white.
        /// </summary>
        private void textBox_Paralelismo_ANSI_25_frequencia_Leave(object sender, EventArgs e)
        {
            if (textBox_Paralelismo_ANSI_25_frequencia.Text == "")
            {
                textBox_Paralelismo_ANSI_25_frequencia.Text = "0";
            }

            try
            {
                textBox_Paralelismo_ANSI_25_frequencia.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_25_frequencia.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_25_frequencia.Text.Trim()).ToString("#,##0.00");
            }
            catch (FormatException)
            {
                if (textBox_Paralelismo_ANSI_25_frequencia.Text != "")
                {
                    textBox_Paralelismo_ANSI_25_frequencia.Text = "somente números";
                }
                else
                {
                    textBox_Paralelismo_ANSI_25_frequencia.Text = "fora do ajuste";
                }
                textBox_Paralelismo_ANSI_25_frequencia.BackColor = System.Drawing.Color.Yellow;
            }
        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_25_linha_viva_CheckedChanged

        /// <summary>
        /// Checking the live-line option enables its group and makes sure the combo inside has a
        /// selection. Unchecking only disables the group and keeps whatever was selected, so
        /// re-checking restores it.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_25_linha_viva_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_25_linha_viva.Checked)
            {
                groupBox_Paralelismo_ANSI_25_linha_viva.Enabled = true;
                // SelectedIndex -1 means nothing is selected. Assigning 0 raises that combo's
                // SelectedIndexChanged and needs at least one item in the list, otherwise
                // ArgumentOutOfRangeException is thrown.
                if (comboBox_Paralelismo_ANSI_25_linha_viva.SelectedIndex == -1)
                    comboBox_Paralelismo_ANSI_25_linha_viva.SelectedIndex = 0;
            }
            else
            {
                groupBox_Paralelismo_ANSI_25_linha_viva.Enabled = false;
            }
        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_27_1_CheckedChanged

        /// <summary>
        /// While checked, the first paralleling 27 stage becomes the place where the relay's 27
        /// pickup and delay are edited. The relay 27 group and its definite-time checkbox are
        /// disabled, and the 27 result labels and textboxes are hidden. Unchecking re-enables and
        /// shows them again.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_27_1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_27_1.Checked)
            {
                groupBox_Paralelismo_ANSI_27_1.Enabled = true;

                // Values are copied from the relay only when it is already set to definite time.
                // Otherwise the definite-time checkbox is checked instead, which raises its own
                // CheckedChanged handler, and no copy happens in this call.
                if (checkBox_rele_protecoes_27_TempoDefinido.Checked)
                {
                    // Assigning SelectedIndex raises
                    // comboBox_Paralelismo_ANSI_27_1_SelectedIndexChanged when the index differs.
                    // That handler writes the same index back to the relay combo and copies the
                    // voltage, and the next line copies the voltage again regardless.
                    comboBox_Paralelismo_ANSI_27_1.SelectedIndex = comboBox_rele_27_tensao.SelectedIndex;
                    textBox_Paralelismo_ANSI_27_1_tensao.Text = textBox_rele_27_tensao.Text;
                    // The delay is copied as text from textBox_rele_27_dt, with no parsing or
                    // reformatting.
                    textBox_Paralelismo_ANSI_27_1_retardo.Text = textBox_rele_27_dt.Text;
                }
                else
                {
                    checkBox_rele_protecoes_27_TempoDefinido.Checked = true;
                }
                // The checkbox is locked only after the copy or the check above. This keeps the
                // relay on definite time for as long as this stage is enabled.
                checkBox_rele_protecoes_27_TempoDefinido.Enabled = false;
                groupBox_rele_27.Enabled = false;
                // The relay's own 27 results are hidden because the stage's settings now stand in
                // for them.
                label_resultados_protecoes_27.Visible = false;
                label_resultados_protecoes_27_vp.Visible = false;
                textBox_resultados_protecoes_27_vp.Visible = false;
                label_resultados_protecoes_27_vp_unidade.Visible = false;
                label_resultados_protecoes_27_retardo.Visible = false;
                textBox_resultados_protecoes_27_retardo.Visible = false;
                label_resultados_protecoes_27_retardo_unidade.Visible = false;
            }
            else
            {
                // Unchecking gives control back to the relay 27 group. The definite-time checkbox
                // is re-enabled but not unchecked, so it stays checked until the user changes it.
                groupBox_Paralelismo_ANSI_27_1.Enabled = false;
                groupBox_rele_27.Enabled = true;
                checkBox_rele_protecoes_27_TempoDefinido.Enabled = true;
                label_resultados_protecoes_27.Visible = true;
                label_resultados_protecoes_27_vp.Visible = true;
                textBox_resultados_protecoes_27_vp.Visible = true;
                label_resultados_protecoes_27_vp_unidade.Visible = true;
                label_resultados_protecoes_27_retardo.Visible = true;
                textBox_resultados_protecoes_27_retardo.Visible = true;
                label_resultados_protecoes_27_retardo_unidade.Visible = true;
            }
        }

        #endregion

        #region Método Event:  comboBox_Paralelismo_ANSI_27_1_SelectedIndexChanged

        /// <summary>
        /// Keeps the relay's 27 pickup choice in step with this stage's combo and sets whether the
        /// voltage may be typed. Unlike the second and third stages, it does not call calcula_tudo
        /// here.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_27_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The relay combo is set first and its text is read afterwards. Any update the relay
            // combo's own handler makes to textBox_rele_27_tensao is therefore what gets copied on
            // the next line.
            comboBox_rele_27_tensao.SelectedIndex = comboBox_Paralelismo_ANSI_27_1.SelectedIndex;
            textBox_Paralelismo_ANSI_27_1_tensao.Text = this.textBox_rele_27_tensao.Text;

            // Only index 11 leaves the voltage editable. Every other index makes it read-only,
            // grey (SystemColors.Control) and skipped by Tab, because the value then comes from
            // the relay field copied above.
            if (comboBox_Paralelismo_ANSI_27_1.SelectedIndex != 11)
            {
                textBox_Paralelismo_ANSI_27_1_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_27_1_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_27_1_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_27_1_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_27_1_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_27_1_tensao.TabStop = true;
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_27_1_tensão_Leave

        /// <summary>
        /// Acts only while checkBox_rele_27_tensao_alterar is checked. Otherwise the typed text
        /// stays as it is, unformatted, not validated and not copied to the relay.
        /// </summary>
        private void textBox_Paralelismo_ANSI_27_1_tensão_Leave(object sender, EventArgs e)
        {
            if (checkBox_rele_27_tensao_alterar.Checked)
            {
                // The relay field is validated, not this one. Its final text and colour are
                // mirrored back at the end, so both boxes always end the call showing the same
                // thing.
                this.textBox_rele_27_tensao.Text = this.textBox_Paralelismo_ANSI_27_1_tensao.Text;
                if (this.textBox_rele_27_tensao.Text == "")
                {
                    this.textBox_rele_27_tensao.Text = "0";
                }

                try
                {
                    this.textBox_rele_27_tensao.BackColor = System.Drawing.Color.White;
                    // The range check is inclusive, using the relay's 27 start and end limits.
                    // With limits 20 and 90, an entry of 15 becomes "fora do ajuste" in yellow,
                    // while 90 passes and becomes "90.00". A non-numeric limit box also throws
                    // FormatException and lands in the catch.
                    if (Convert.ToDouble(this.textBox_rele_27_tensao.Text) >= Convert.ToDouble(this.textBox_rele_primario_27_inicio.Text) &&
                        Convert.ToDouble(this.textBox_rele_27_tensao.Text) <= Convert.ToDouble(this.textBox_rele_primario_27_final.Text))
                    {
                        this.textBox_rele_27_tensao.BackColor = System.Drawing.Color.White;
                        this.textBox_rele_27_tensao.Text = Convert.ToDouble(this.textBox_rele_27_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                    else
                    {
                        this.textBox_rele_27_tensao.BackColor = System.Drawing.Color.Yellow;
                        // An out-of-range entry is replaced by the message, so the typed number is
                        // not kept in either box.
                        this.textBox_rele_27_tensao.Text = "fora do ajuste";
                    }
                }
                catch (FormatException)
                {
                    // The message also depends on textBox_rele_primario_fase_inicio. While that
                    // box is empty, every parse failure shows "fora do ajuste" instead of "somente
                    // números".
                    if (this.textBox_rele_primario_fase_inicio.Text != "" && this.textBox_rele_27_tensao.Text != "")
                    {
                        this.textBox_rele_27_tensao.Text = "somente números";
                    }
                    else
                    {
                        this.textBox_rele_27_tensao.Text = "fora do ajuste";
                    }
                    this.textBox_rele_27_tensao.BackColor = System.Drawing.Color.Yellow;
                }
                // The colour is copied before the text, so the paralelismo box shows the same
                // yellow or white state as the relay field.
                this.textBox_Paralelismo_ANSI_27_1_tensao.BackColor = this.textBox_rele_27_tensao.BackColor;
                this.textBox_Paralelismo_ANSI_27_1_tensao.Text = this.textBox_rele_27_tensao.Text;
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_27_1_retardo_Leave

        /// <summary>
        /// Delay for the first 27 stage: blank becomes 0, two decimals, no range check. Here white
        /// is set only after a successful parse, and every failure shows "somente números". The
        /// value stays in this box and is not written to textBox_rele_27_dt.
        /// </summary>
        private void textBox_Paralelismo_ANSI_27_1_retardo_Leave(object sender, EventArgs e)
        {
            if (this.textBox_Paralelismo_ANSI_27_1_retardo.Text == "")
            {
                this.textBox_Paralelismo_ANSI_27_1_retardo.Text = "0";
            }

            try
            {
                this.textBox_Paralelismo_ANSI_27_1_retardo.Text = Convert.ToDouble(this.textBox_Paralelismo_ANSI_27_1_retardo.Text.Trim()).ToString("#,##0.00");
                this.textBox_Paralelismo_ANSI_27_1_retardo.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                this.textBox_Paralelismo_ANSI_27_1_retardo.Text = "somente números";
                this.textBox_Paralelismo_ANSI_27_1_retardo.BackColor = System.Drawing.Color.Yellow;
            }
        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_59_1_CheckedChanged

        /// <summary>
        /// This mirrors the 27_1 handler for overvoltage: the pickup index, voltage and delay are
        /// copied from the relay's 59.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_59_1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_59_1.Checked)
            {
                groupBox_Paralelismo_ANSI_59_1.Enabled = true;

                if (checkBox_rele_protecoes_59_TempoDefinido.Checked)
                {
                    comboBox_Paralelismo_ANSI_59_1.SelectedIndex = comboBox_rele_59_tensao.SelectedIndex;
                    textBox_Paralelismo_ANSI_59_1_tensao.Text = textBox_rele_59_tensao.Text;
                    textBox_Paralelismo_ANSI_59_1_retardo.Text = textBox_rele_59_dt.Text;
                }
                else
                {
                    // When the relay's 59 is not on definite time, it is switched to it instead of
                    // copying. The values are copied only when this handler runs with that
                    // checkbox already checked.
                    checkBox_rele_protecoes_59_TempoDefinido.Checked = true;
                }
                // Locked after the copy or check, so the relay's 59 stays on definite time while
                // this stage is enabled.
                checkBox_rele_protecoes_59_TempoDefinido.Enabled = false;
                groupBox_rele_59.Enabled = false;
                label_resultados_protecoes_59.Visible = false;
                label_resultados_protecoes_59_vp.Visible = false;
                textBox_resultados_protecoes_59_vp.Visible = false;
                label_resultados_protecoes_59_vp_unidade.Visible = false;
                label_resultados_protecoes_59_retardo.Visible = false;
                textBox_resultados_protecoes_59_retardo.Visible = false;
                label_resultados_protecoes_59_retardo_unidade.Visible = false;
            }
            else
            {
                // Unchecking restores the relay 59 group and its results. The definite-time
                // checkbox is re-enabled but left checked.
                groupBox_Paralelismo_ANSI_59_1.Enabled = false;
                groupBox_rele_59.Enabled = true;
                checkBox_rele_protecoes_59_TempoDefinido.Enabled = true;
                label_resultados_protecoes_59.Visible = true;
                label_resultados_protecoes_59_vp.Visible = true;
                textBox_resultados_protecoes_59_vp.Visible = true;
                label_resultados_protecoes_59_vp_unidade.Visible = true;
                label_resultados_protecoes_59_retardo.Visible = true;
                textBox_resultados_protecoes_59_retardo.Visible = true;
                label_resultados_protecoes_59_retardo_unidade.Visible = true;
            }
        }

        #endregion

        #region Método Event:  comboBox_Paralelismo_ANSI_59_1_SelectedIndexChanged

        /// <summary>
        /// Mirror of the 27_1 combo handler for the relay's 59. The relay combo is set before its
        /// voltage text is read back, and only index 11 leaves the voltage editable.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_59_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_rele_59_tensao.SelectedIndex = comboBox_Paralelismo_ANSI_59_1.SelectedIndex;
            textBox_Paralelismo_ANSI_59_1_tensao.Text = textBox_rele_59_tensao.Text;

            if (comboBox_Paralelismo_ANSI_59_1.SelectedIndex != 11)
            {
                textBox_Paralelismo_ANSI_59_1_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_59_1_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_59_1_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_59_1_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_59_1_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_59_1_tensao.TabStop = true;
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_59_1_tensão_Leave

        /// <summary>
        /// Acts only while checkBox_rele_59_tensao_alterar is checked. The entry is validated in
        /// textBox_rele_59_tensao, then its text and colour are copied back to this box.
        /// </summary>
        private void textBox_Paralelismo_ANSI_59_1_tensão_Leave(object sender, EventArgs e)
        {
            if (checkBox_rele_59_tensao_alterar.Checked)
            {
                this.textBox_rele_59_tensao.Text = this.textBox_Paralelismo_ANSI_59_1_tensao.Text;
                if (this.textBox_rele_59_tensao.Text == "")
                {
                    this.textBox_rele_59_tensao.Text = "0";
                }

                try
                {
                    this.textBox_rele_59_tensao.BackColor = System.Drawing.Color.White;
                    // The inclusive range uses the relay's 59 start and end limits. A value equal
                    // to either limit passes and is formatted to two decimals, while anything
                    // outside is replaced by "fora do ajuste".
                    if (Convert.ToDouble(this.textBox_rele_59_tensao.Text) >= Convert.ToDouble(this.textBox_rele_primario_59_inicio.Text) &&
                        Convert.ToDouble(this.textBox_rele_59_tensao.Text) <= Convert.ToDouble(this.textBox_rele_primario_59_final.Text))
                    {
                        this.textBox_rele_59_tensao.BackColor = System.Drawing.Color.White;
                        this.textBox_rele_59_tensao.Text = Convert.ToDouble(this.textBox_rele_59_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                    else
                    {
                        this.textBox_rele_59_tensao.BackColor = System.Drawing.Color.Yellow;
                        this.textBox_rele_59_tensao.Text = "fora do ajuste";
                    }
                }
                catch (FormatException)
                {
                    // As in the 27 voltage handler, an empty textBox_rele_primario_fase_inicio
                    // turns every parse failure into "fora do ajuste".
                    if (this.textBox_rele_primario_fase_inicio.Text != "" && this.textBox_rele_59_tensao.Text != "")
                    {
                        this.textBox_rele_59_tensao.Text = "somente números";
                    }
                    else
                    {
                        this.textBox_rele_59_tensao.Text = "fora do ajuste";
                    }
                    this.textBox_rele_59_tensao.BackColor = System.Drawing.Color.Yellow;
                }
                // Colour and text are mirrored back so both boxes stay identical after leaving.
                this.textBox_Paralelismo_ANSI_59_1_tensao.BackColor = this.textBox_rele_59_tensao.BackColor;
                this.textBox_Paralelismo_ANSI_59_1_tensao.Text = this.textBox_rele_59_tensao.Text;
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_59_1_retardo_Leave

        /// <summary>
        /// Delay for the first 59 stage, same rules as the 27_1 delay. Blank becomes "0.00", a
        /// number gets two decimals, and anything else shows "somente números" in yellow.
        /// </summary>
        private void textBox_Paralelismo_ANSI_59_1_retardo_Leave(object sender, EventArgs e)
        {
            if (this.textBox_Paralelismo_ANSI_59_1_retardo.Text == "")
            {
                this.textBox_Paralelismo_ANSI_59_1_retardo.Text = "0";
            }

            try
            {
                this.textBox_Paralelismo_ANSI_59_1_retardo.Text = Convert.ToDouble(this.textBox_Paralelismo_ANSI_59_1_retardo.Text.Trim()).ToString("#,##0.00");
                this.textBox_Paralelismo_ANSI_59_1_retardo.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                this.textBox_Paralelismo_ANSI_59_1_retardo.Text = "somente números";
                this.textBox_Paralelismo_ANSI_59_1_retardo.BackColor = System.Drawing.Color.Yellow;
            }
        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_27_2_CheckedChanged

        /// <summary>
        /// Checking the second 27 stage also checks the first, which runs the 27_1 handler and
        /// locks the relay's 27 group. Assigning Checked=true when it is already true raises no
        /// event. Unchecking this stage leaves the first one on.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_27_2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_27_2.Checked)
            {
                groupBox_Paralelismo_ANSI_27_2.Enabled = true;
                checkBox_Paralelismo_ANSI_27_1.Checked = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_27_2.Enabled = false;
            }
        }

        #endregion

        #region Método Event:  comboBox_Paralelismo_ANSI_27_2_SelectedIndexChanged

        /// <summary>
        /// Toggles whether the second 27 voltage may be typed; only index 11 makes it editable.
        /// This combo is not mirrored to the relay. calcula_tudo runs first and atualiza_textboxes
        /// after it, on every change.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_27_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex != 11)
            {
                textBox_Paralelismo_ANSI_27_2_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_27_2_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_27_2_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_27_2_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_27_2_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_27_2_tensao.TabStop = true;
            }

            calcula_tudo();
            atualiza_textboxes();
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_27_2_tensão_Leave

        /// <summary>
        /// Validates the second 27 voltage only when index 11 makes it editable, since other
        /// indices leave it read-only. It uses the relay's 27 limits like the first stage but
        /// writes nothing to the relay. For example, with limits 20 and 90, "50" becomes "50.00"
        /// and "95" becomes "fora do ajuste".
        /// </summary>
        private void
            textBox_Paralelismo_ANSI_27_2_tensão_Leave(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 11)
            {
                if (textBox_Paralelismo_ANSI_27_2_tensao.Text == "")
                {
                    textBox_Paralelismo_ANSI_27_2_tensao.Text = "0";
                }

                try
                {
                    textBox_Paralelismo_ANSI_27_2_tensao.BackColor = System.Drawing.Color.White;
                    if (Convert.ToDouble(textBox_Paralelismo_ANSI_27_2_tensao.Text) >=
                        Convert.ToDouble(this.textBox_rele_primario_27_inicio.Text) &&
                        Convert.ToDouble(textBox_Paralelismo_ANSI_27_2_tensao.Text) <=
                        Convert.ToDouble(this.textBox_rele_primario_27_final.Text))
                    {
                        textBox_Paralelismo_ANSI_27_2_tensao.BackColor = System.Drawing.Color.White;
                        textBox_Paralelismo_ANSI_27_2_tensao.Text =
                            Convert.ToDouble(textBox_Paralelismo_ANSI_27_2_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                    else
                    {
                        textBox_Paralelismo_ANSI_27_2_tensao.BackColor = System.Drawing.Color.Yellow;
                        textBox_Paralelismo_ANSI_27_2_tensao.Text = "fora do ajuste";
                    }
                }
                catch (FormatException)
                {
                    // While textBox_rele_primario_fase_inicio is empty, a parse failure reads
                    // "fora do ajuste" rather than "somente números".
                    if (this.textBox_rele_primario_fase_inicio.Text != "" &&
                        textBox_Paralelismo_ANSI_27_2_tensao.Text != "")
                    {
                        textBox_Paralelismo_ANSI_27_2_tensao.Text = "somente números";
                    }
                    else
                    {
                        textBox_Paralelismo_ANSI_27_2_tensao.Text = "fora do ajuste";
                    }
                    textBox_Paralelismo_ANSI_27_2_tensao.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_27_2_retardo_Leave

        /// <summary>
        /// Delay for the second 27 stage: blank becomes 0, two decimals, no range. White is set
        /// only after a successful parse, and any failure shows "somente números".
        /// </summary>
        private void textBox_Paralelismo_ANSI_27_2_retardo_Leave(object sender, EventArgs e)
        {
            if (this.textBox_Paralelismo_ANSI_27_2_retardo.Text == "")
            {
                this.textBox_Paralelismo_ANSI_27_2_retardo.Text = "0";
            }

            try
            {
                this.textBox_Paralelismo_ANSI_27_2_retardo.Text =
                    Convert.ToDouble(this.textBox_Paralelismo_ANSI_27_2_retardo.Text.Trim()).ToString("#,##0.00");
                this.textBox_Paralelismo_ANSI_27_2_retardo.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                this.textBox_Paralelismo_ANSI_27_2_retardo.Text = "somente números";
                this.textBox_Paralelismo_ANSI_27_2_retardo.BackColor = System.Drawing.Color.Yellow;
            }

        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_27_3_CheckedChanged

        /// <summary>
        /// Only enables or disables the third 27 group. Unlike the second stage, it does not check
        /// the first stage.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_27_3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_27_3.Checked)
            {
                groupBox_Paralelismo_ANSI_27_3.Enabled = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_27_3.Enabled = false;
            }
        }

        #endregion

        #region Método Event:  comboBox_Paralelismo_ANSI_27_3_SelectedIndexChanged

        /// <summary>
        /// Same editability switch as the second stage, with index 11 editable. calcula_tudo and
        /// then atualiza_textboxes run after each change.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_27_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex != 11)
            {
                textBox_Paralelismo_ANSI_27_3_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_27_3_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_27_3_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_27_3_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_27_3_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_27_3_tensao.TabStop = true;
            }

            calcula_tudo();
            atualiza_textboxes();
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_27_3_tensao_Leave

        /// <summary>
        /// Validates the third 27 voltage only at index 11, against the relay's 27 start and end
        /// limits, both inclusive. Other indices skip validation because the box is read-only
        /// there.
        /// </summary>
        private void textBox_Paralelismo_ANSI_27_3_tensao_Leave(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_27_3.SelectedIndex == 11)
            {
                if (textBox_Paralelismo_ANSI_27_3_tensao.Text == "")
                {
                    textBox_Paralelismo_ANSI_27_3_tensao.Text = "0";
                }

                try
                {
                    textBox_Paralelismo_ANSI_27_3_tensao.BackColor = System.Drawing.Color.White;
                    if (Convert.ToDouble(textBox_Paralelismo_ANSI_27_3_tensao.Text) >=
                        Convert.ToDouble(this.textBox_rele_primario_27_inicio.Text) &&
                        Convert.ToDouble(textBox_Paralelismo_ANSI_27_3_tensao.Text) <=
                        Convert.ToDouble(this.textBox_rele_primario_27_final.Text))
                    {
                        textBox_Paralelismo_ANSI_27_3_tensao.BackColor = System.Drawing.Color.White;
                        textBox_Paralelismo_ANSI_27_3_tensao.Text =
                            Convert.ToDouble(textBox_Paralelismo_ANSI_27_3_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                    else
                    {
                        textBox_Paralelismo_ANSI_27_3_tensao.BackColor = System.Drawing.Color.Yellow;
                        textBox_Paralelismo_ANSI_27_3_tensao.Text = "fora do ajuste";
                    }
                }
                catch (FormatException)
                {
                    // An empty textBox_rele_primario_fase_inicio makes every parse failure read
                    // "fora do ajuste".
                    if (this.textBox_rele_primario_fase_inicio.Text != "" &&
                        textBox_Paralelismo_ANSI_27_3_tensao.Text != "")
                    {
                        textBox_Paralelismo_ANSI_27_3_tensao.Text = "somente números";
                    }
                    else
                    {
                        textBox_Paralelismo_ANSI_27_3_tensao.Text = "fora do ajuste";
                    }
                    textBox_Paralelismo_ANSI_27_3_tensao.BackColor = System.Drawing.Color.Yellow;
                }
            }

        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_27_3_retardo_Leave

        /// <summary>
        /// Delay for the third 27 stage: blank becomes "0.00", numbers get two decimals, and
        /// anything else becomes "somente números" in yellow.
        /// </summary>
        private void textBox_Paralelismo_ANSI_27_3_retardo_Leave(object sender, EventArgs e)
        {
            if (this.textBox_Paralelismo_ANSI_27_3_retardo.Text == "")
            {
                this.textBox_Paralelismo_ANSI_27_3_retardo.Text = "0";
            }

            try
            {
                this.textBox_Paralelismo_ANSI_27_3_retardo.Text =
                    Convert.ToDouble(this.textBox_Paralelismo_ANSI_27_3_retardo.Text.Trim()).ToString("#,##0.00");
                this.textBox_Paralelismo_ANSI_27_3_retardo.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                this.textBox_Paralelismo_ANSI_27_3_retardo.Text = "somente números";
                this.textBox_Paralelismo_ANSI_27_3_retardo.BackColor = System.Drawing.Color.Yellow;
            }

        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_59_2_CheckedChanged

        /// <summary>
        /// Checking the second 59 stage also checks the first, which runs the 59_1 handler and
        /// locks the relay's 59 group. Unchecking it leaves the first stage checked.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_59_2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_59_2.Checked)
            {
                groupBox_Paralelismo_ANSI_59_2.Enabled = true;
                checkBox_Paralelismo_ANSI_59_1.Checked = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_59_2.Enabled = false;
            }
        }

        #endregion

        #region Método Event:  comboBox_Paralelismo_ANSI_59_2_SelectedIndexChanged

        /// <summary>
        /// Only index 11 makes the second 59 voltage editable. calcula_tudo and then
        /// atualiza_textboxes run after each change.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_59_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex != 11)
            {
                textBox_Paralelismo_ANSI_59_2_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_59_2_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_59_2_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_59_2_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_59_2_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_59_2_tensao.TabStop = true;
            }

            calcula_tudo();
            atualiza_textboxes();
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_59_2_tensão_Leave

        /// <summary>
        /// Validates the second 59 voltage only at index 11, against the relay's 59 start and end
        /// limits, both inclusive. With limits 100 and 130, "120" becomes "120.00" and "140"
        /// becomes "fora do ajuste" in yellow.
        /// </summary>
        private void
            textBox_Paralelismo_ANSI_59_2_tensão_Leave(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 11)
            {
                if (textBox_Paralelismo_ANSI_59_2_tensao.Text == "")
                {
                    textBox_Paralelismo_ANSI_59_2_tensao.Text = "0";
                }

                try
                {
                    textBox_Paralelismo_ANSI_59_2_tensao.BackColor = System.Drawing.Color.White;
                    if (Convert.ToDouble(textBox_Paralelismo_ANSI_59_2_tensao.Text) >=
                        Convert.ToDouble(this.textBox_rele_primario_59_inicio.Text) &&
                        Convert.ToDouble(textBox_Paralelismo_ANSI_59_2_tensao.Text) <=
                        Convert.ToDouble(this.textBox_rele_primario_59_final.Text))
                    {
                        textBox_Paralelismo_ANSI_59_2_tensao.BackColor = System.Drawing.Color.White;
                        textBox_Paralelismo_ANSI_59_2_tensao.Text =
                            Convert.ToDouble(textBox_Paralelismo_ANSI_59_2_tensao.Text.Trim()).ToString("#,##0.00");
                    }
                    else
                    {
                        textBox_Paralelismo_ANSI_59_2_tensao.BackColor = System.Drawing.Color.Yellow;
                        textBox_Paralelismo_ANSI_59_2_tensao.Text = "fora do ajuste";
                    }
                }
                catch (FormatException)
                {
                    // While textBox_rele_primario_fase_inicio is empty, a parse failure reads
                    // "fora do ajuste".
                    if (this.textBox_rele_primario_fase_inicio.Text != "" &&
                        textBox_Paralelismo_ANSI_59_2_tensao.Text != "")
                    {
                        textBox_Paralelismo_ANSI_59_2_tensao.Text = "somente números";
                    }
                    else
                    {
                        textBox_Paralelismo_ANSI_59_2_tensao.Text = "fora do ajuste";
                    }
                    textBox_Paralelismo_ANSI_59_2_tensao.BackColor = System.Drawing.Color.Yellow;
                }
            }

        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_59_2_retardo_Leave

        /// <summary>
        /// Delay for the second 59 stage, with the same blank-to-zero and two-decimal rules as the
        /// other delay handlers.
        /// </summary>
        private void textBox_Paralelismo_ANSI_59_2_retardo_Leave(object sender, EventArgs e)
        {
            if (this.textBox_Paralelismo_ANSI_59_2_retardo.Text == "")
            {
                this.textBox_Paralelismo_ANSI_59_2_retardo.Text = "0";
            }

            try
            {
                this.textBox_Paralelismo_ANSI_59_2_retardo.Text =
                    Convert.ToDouble(this.textBox_Paralelismo_ANSI_59_2_retardo.Text.Trim()).ToString("#,##0.00");
                this.textBox_Paralelismo_ANSI_59_2_retardo.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                this.textBox_Paralelismo_ANSI_59_2_retardo.Text = "somente números";
                this.textBox_Paralelismo_ANSI_59_2_retardo.BackColor = System.Drawing.Color.Yellow;
            }

        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_59N_CheckedChanged

        /// <summary>
        /// Only enables or disables the 59N group; no other stage is changed.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_59N_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_59N.Checked)
            {
                groupBox_Paralelismo_ANSI_59N.Enabled = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_59N.Enabled = false;
            }
        }

        #endregion

        #region Método Event:  comboBox_Paralelismo_ANSI_59N_SelectedIndexChanged

        /// <summary>
        /// Reversed compared with the 27 and 59 combos: here index 0 is the editable case, and
        /// every other index makes the voltage read-only and skips it in the Tab order. The
        /// recalculation calls follow in the same order as elsewhere.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_59N_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_59N.SelectedIndex != 0)
            {
                textBox_Paralelismo_ANSI_59N_tensao.BackColor = System.Drawing.SystemColors.Control;
                textBox_Paralelismo_ANSI_59N_tensao.ReadOnly = true;
                textBox_Paralelismo_ANSI_59N_tensao.TabStop = false;
            }
            else
            {
                textBox_Paralelismo_ANSI_59N_tensao.BackColor = System.Drawing.Color.White;
                textBox_Paralelismo_ANSI_59N_tensao.ReadOnly = false;
                textBox_Paralelismo_ANSI_59N_tensao.TabStop = true;
            }

            calcula_tudo();
            atualiza_textboxes();
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_59N_tensão_Leave

        /// <summary>
        /// Validates the 59N voltage only at index 0. There is no range check, and the format keeps
        /// three decimals: under a dot-decimal culture, 0.5 becomes "0.500" and 12345.6789 becomes
        /// "12,345.679".
        /// </summary>
        private void textBox_Paralelismo_ANSI_59N_tensão_Leave(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 0)
            {
                if (textBox_Paralelismo_ANSI_59N_tensao.Text == "")
                {
                    textBox_Paralelismo_ANSI_59N_tensao.Text = "0";
                }

                try
                {
                    textBox_Paralelismo_ANSI_59N_tensao.BackColor = System.Drawing.Color.White;
                    textBox_Paralelismo_ANSI_59N_tensao.Text =
                        Convert.ToDouble(textBox_Paralelismo_ANSI_59N_tensao.Text.Trim()).ToString("#,###0.000");
                }
                catch (FormatException)
                {
                    // The message depends on textBox_rele_primario_fase_inicio as in the other
                    // voltage handlers: empty there means "fora do ajuste".
                    if (this.textBox_rele_primario_fase_inicio.Text != "" &&
                        textBox_Paralelismo_ANSI_59N_tensao.Text != "")
                    {
                        textBox_Paralelismo_ANSI_59N_tensao.Text = "somente números";
                    }
                    else
                    {
                        textBox_Paralelismo_ANSI_59N_tensao.Text = "fora do ajuste";
                    }
                    textBox_Paralelismo_ANSI_59N_tensao.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }

        #endregion

        #region Método Event:  textBox_Paralelismo_ANSI_59N_retardo_Leave

        /// <summary>
        /// The 59N delay keeps two decimals, unlike the 59N voltage above. Blank becomes "0.00",
        /// and any failure shows "somente números".
        /// </summary>
        private void textBox_Paralelismo_ANSI_59N_retardo_Leave(object sender, EventArgs e)
        {
            if (this.textBox_Paralelismo_ANSI_59N_retardo.Text == "")
            {
                this.textBox_Paralelismo_ANSI_59N_retardo.Text = "0";
            }

            try
            {
                this.textBox_Paralelismo_ANSI_59N_retardo.Text =
                    Convert.ToDouble(this.textBox_Paralelismo_ANSI_59N_retardo.Text.Trim()).ToString("#,##0.00");
                this.textBox_Paralelismo_ANSI_59N_retardo.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                this.textBox_Paralelismo_ANSI_59N_retardo.Text = "somente números";
                this.textBox_Paralelismo_ANSI_59N_retardo.BackColor = System.Drawing.Color.Yellow;
            }

        }

        #endregion

        #region Método Event:  checkBox_Paralelismo_ANSI_32_1_CheckedChanged

        /// <summary>
        /// Only enables or disables the first 32 group.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_32_1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_32_1.Checked)
            {
                groupBox_Paralelismo_ANSI_32_1.Enabled = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_32_1.Enabled = false;
            }
        }

        #endregion

        #region Método Event:  comboBox_ANSI_32_1_calculo_origem_SelectedIndexChanged

        /// <summary>
        /// Changing this selection only triggers calcula_tudo followed by atualiza_textboxes; no
        /// control is locked or unlocked here.
        /// </summary>
        private void comboBox_ANSI_32_1_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }

        #endregion

        #region Método Event:  comboBox_ANSI_32_1_wp_SelectedIndexChanged

        /// <summary>
        /// Index 0 makes textBox_ANSI_32_1_wp editable, the same orientation as the 59N combo.
        /// Other indices make it read-only, grey and skipped by Tab, and calcula_tudo and
        /// atualiza_textboxes run afterwards.
        /// </summary>
        private void comboBox_ANSI_32_1_wp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ANSI_32_1_wp.SelectedIndex == 0)
            {
                textBox_ANSI_32_1_wp.BackColor = System.Drawing.Color.White;
                textBox_ANSI_32_1_wp.ReadOnly = false;
                textBox_ANSI_32_1_wp.TabStop = true;
            }
            else
            {
                textBox_ANSI_32_1_wp.BackColor = System.Drawing.SystemColors.Control;
                textBox_ANSI_32_1_wp.ReadOnly = true;
                textBox_ANSI_32_1_wp.TabStop = false;
            }

            calcula_tudo();
            atualiza_textboxes();
        }

        #endregion

    }
}
