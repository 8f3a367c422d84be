/*
 * Input handling for transformer rows 17 to 21 of the main form. Each row has a nominal-power box
 * and three boxes (impedance, inrush factor, inrush time) that hold fixed defaults unless their
 * ajustar checkbox is ticked. The oleo and seco radio buttons reset the unticked boxes of their
 * row to defaults; the two sets differ only in inrush factor, 10,00 against 12,00. The ajustar
 * checkboxes switch a box between locked grey and editable white, and they restore the default
 * when unticked. Leave handlers parse and reformat what was typed, or put the yellow "somente
 * números" marker in the box. Click handlers clear that marker and select the text so typing
 * replaces it.
 */
using System;
using System.Drawing;

namespace MemoDesc
{
    public partial class Form_principal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the seco defaults into each row 17 box whose ajustar checkbox is unticked: 5,00
        /// impedance, 12,00 inrush factor and 0,10 inrush time. Ticked boxes keep the user's value.
        /// The handler does not read this button's own Checked state, so it does the same work
        /// whether the button was checked or unchecked.
        /// </summary>
        private void radioButton_transformador_seco_17_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three boxes is tested on its own, so ticking one ajustar checkbox
            // protects only that value.
            if (!(this.checkBox_trafo_impedancia_ajustar_17.Checked))
            {
                this.textBox_trafo_impedancia_17.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_17.Checked))
            {
                this.textBox_trafo_fator_inrush_17.Text = "12,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_17.Checked))
            {
                this.textBox_trafo_tempo_inrush_17.Text = "0,10";
            }
            // A blank power box becomes 0 so the row never holds empty power. The text is not
            // reformatted here, so it reads 0 rather than 0,000 until the box's Leave handler
            // runs.
            if (this.textBox_trafo_potencia_nonimal_17.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_17.Text = "0";
            }
        }

        /// <summary>
        /// Clicking the power box drops the error marker and selects what is left, so the next
        /// keystrokes replace the whole value instead of being inserted into it. Focus that arrives
        /// by keyboard does not raise Click, so none of this happens then.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_17_Click(object sender, EventArgs e)
        {
            // The check is an exact match on the marker text written by the Leave handler. Editing
            // the marker in one place without the others would leave it in the box.
            if (this.textBox_trafo_potencia_nonimal_17.Text == "somente números")
            {
                // Only the text is cleared. The box stays yellow until a later Leave parses a
                // number.
                this.textBox_trafo_potencia_nonimal_17.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_17.SelectAll();
        }

        /// <summary>
        /// Validates the row 17 power value on focus loss. Unlike the other three boxes it has no
        /// ajustar checkbox, so it is parsed every time.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_17_Leave(object sender, EventArgs e)
        {
            // Blank input counts as zero rather than as an error, so the parse below always has
            // text to read.
            if (this.textBox_trafo_potencia_nonimal_17.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_17.Text = "0";
            }
            try
            {
                this.textBox_trafo_potencia_nonimal_17.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_17.Text.Trim()).ToString("#,###0.000");
                // Success restores white, which clears the yellow left by an earlier failed entry.
                this.textBox_trafo_potencia_nonimal_17.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // Unparseable text is replaced by the marker. If the user leaves again without
                // clicking, the marker itself fails to parse, so the box keeps the marker and
                // stays yellow.
                this.textBox_trafo_potencia_nonimal_17.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_17.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Same marker-clearing and select-all step as the power box, here for impedance.
        /// </summary>
        private void textBox_trafo_impedancia_17_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_impedancia_17.Text == "somente números")
            {
                this.textBox_trafo_impedancia_17.Text = "";
            }
            this.textBox_trafo_impedancia_17.SelectAll();
        }

        /// <summary>
        /// Impedance is parsed only while its ajustar box is ticked. When it is unticked the box is
        /// read-only and holds the default set by the checkbox handler, so there is nothing to
        /// check.
        /// </summary>
        private void textBox_trafo_impedancia_17_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_17.Checked)
            {
                // An emptied impedance box becomes 0 and is then shown as 0,00 by the format
                // below.
                if (this.textBox_trafo_impedancia_17.Text == "")
                {
                    this.textBox_trafo_impedancia_17.Text = "0";
                }
                try
                {
                    // Two decimals here instead of the power box's three. With comma as decimal
                    // separator, 5 becomes 5,00 and 4,567 becomes 4,57.
                    this.textBox_trafo_impedancia_17.Text = Convert.ToDouble(this.textBox_trafo_impedancia_17.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_17.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // Failure marks the box the same way as the power box. Because this only
                    // happens while it is editable, the user can click and retype at once.
                    this.textBox_trafo_impedancia_17.Text = "somente números";
                    this.textBox_trafo_impedancia_17.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Ticking makes impedance editable and white. Unticking greys it with the system control
        /// colour, locks it and writes 5,00 back, which discards whatever was typed. The default is
        /// written already in two-decimal form because no Leave formatting runs on a locked box.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_17_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_17.Checked)
            {
                this.textBox_trafo_impedancia_17.BackColor = Color.White;
                this.textBox_trafo_impedancia_17.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_17.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_17.ReadOnly = true;
                // 5,00 matches the impedance default used by both radio handlers, so unticking and
                // switching type leave the same value.
                this.textBox_trafo_impedancia_17.Text = "5,00";
            }
        }

        /// <summary>
        /// Same marker-clearing and select-all step, for the inrush factor.
        /// </summary>
        private void textBox_trafo_fator_inrush_17_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_17.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_17.Text = "";
            }
            this.textBox_trafo_fator_inrush_17.SelectAll();
        }

        /// <summary>
        /// The inrush factor is parsed only while its ajustar box is ticked, in the same way as
        /// impedance.
        /// </summary>
        private void textBox_trafo_fator_inrush_17_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_17.Checked)
            {
                if (this.textBox_trafo_fator_inrush_17.Text == "")
                {
                    this.textBox_trafo_fator_inrush_17.Text = "0";
                }
                try
                {
                    // With comma as decimal separator, 8 becomes 8,00 and 12,345 becomes 12,35
                    // under the two-decimal pattern.
                    this.textBox_trafo_fator_inrush_17.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_17.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_17.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // The yellow marker replaces the value. The row keeps no default to fall back
                    // on until the checkbox is unticked.
                    this.textBox_trafo_fator_inrush_17.Text = "somente números";
                    this.textBox_trafo_fator_inrush_17.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unticking restores the inrush factor that matches the row's radio choice: 10,00 for oleo
        /// and 12,00 for seco. If neither button is checked, both tests fail and the typed text
        /// stays, but the box is still locked.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_17_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_17.Checked)
            {
                this.textBox_trafo_fator_inrush_17.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_17.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_17.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_17.ReadOnly = true;
                if (this.radioButton_transformador_oleo_17.Checked)
                {
                    this.textBox_trafo_fator_inrush_17.Text = "10,00";
                }
                // Two separate tests rather than else-if. If both buttons were checked, seco is
                // tested last and 12,00 would stand.
                if (this.radioButton_transformador_seco_17.Checked)
                {
                    this.textBox_trafo_fator_inrush_17.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Same marker-clearing and select-all step, for the inrush time.
        /// </summary>
        private void textBox_trafo_tempo_inrush_17_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_17.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_17.Text = "";
            }
            this.textBox_trafo_tempo_inrush_17.SelectAll();
        }

        /// <summary>
        /// The inrush time is parsed only while its ajustar box is ticked.
        /// </summary>
        private void textBox_trafo_tempo_inrush_17_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_17.Checked)
            {
                if (this.textBox_trafo_tempo_inrush_17.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_17.Text = "0";
                }
                try
                {
                    // With comma as decimal separator, 0,1 becomes 0,10 and ,25 becomes 0,25,
                    // because the pattern forces a leading integer digit.
                    this.textBox_trafo_tempo_inrush_17.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_17.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_17.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // The marker stays until the user clicks the box or unticks ajustar, which
                    // writes 0,10.
                    this.textBox_trafo_tempo_inrush_17.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_17.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Toggles editability of the inrush time. Unticking writes the 0,10 default shared by both
        /// transformer types.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_17_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_17.Checked)
            {
                this.textBox_trafo_tempo_inrush_17.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_17.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_17.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_17.ReadOnly = true;
                this.textBox_trafo_tempo_inrush_17.Text = "0,10";
            }
        }

        /// <summary>
        /// Row 18 counterpart of the seco handler, with 10,00 as the inrush-factor default.
        /// Impedance and time defaults are the same for both types. Like the seco handler, it does
        /// not test its own Checked state.
        /// </summary>
        private void radioButton_transformador_oleo_18_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_18.Checked))
            {
                this.textBox_trafo_impedancia_18.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_18.Checked))
            {
                // 10,00 here against 12,00 in the seco handler is the only value that depends on
                // which radio button runs.
                this.textBox_trafo_fator_inrush_18.Text = "10,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_18.Checked))
            {
                this.textBox_trafo_tempo_inrush_18.Text = "0,10";
            }
            // Blank power becomes 0 whichever type is chosen, left unformatted until Leave.
            if (this.textBox_trafo_potencia_nonimal_18.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_18.Text = "0";
            }
        }

        /// <summary>
        /// Row 18 seco handler. It leaves ticked boxes alone and fills the unticked ones with 5,00,
        /// 12,00 and 0,10.
        /// </summary>
        private void radioButton_transformador_seco_18_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_18.Checked))
            {
                this.textBox_trafo_impedancia_18.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_18.Checked))
            {
                this.textBox_trafo_fator_inrush_18.Text = "12,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_18.Checked))
            {
                this.textBox_trafo_tempo_inrush_18.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_18.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_18.Text = "0";
            }
        }

        /// <summary>
        /// Row 18 power box click. It clears the marker by exact text match, then selects
        /// everything.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_18_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_18.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_18.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_18.SelectAll();
        }

        /// <summary>
        /// Row 18 power validation. It always runs, because the power box has no ajustar checkbox.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_18_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_18.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_18.Text = "0";
            }
            try
            {
                // Three-decimal grouped format, as in row 17: 250 becomes 250,000 with comma as
                // decimal separator.
                this.textBox_trafo_potencia_nonimal_18.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_18.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_18.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // The marker text must stay identical to the one compared in the row 18 Click
                // handler.
                this.textBox_trafo_potencia_nonimal_18.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_18.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Row 18 impedance click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_impedancia_18_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_impedancia_18.Text == "somente números")
            {
                this.textBox_trafo_impedancia_18.Text = "";
            }
            this.textBox_trafo_impedancia_18.SelectAll();
        }

        /// <summary>
        /// Row 18 impedance validation, skipped while the box is locked by its unticked checkbox.
        /// </summary>
        private void textBox_trafo_impedancia_18_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_18.Checked)
            {
                if (this.textBox_trafo_impedancia_18.Text == "")
                {
                    this.textBox_trafo_impedancia_18.Text = "0";
                }
                try
                {
                    // Parsed in the current culture and written back with two decimals.
                    this.textBox_trafo_impedancia_18.Text = Convert.ToDouble(this.textBox_trafo_impedancia_18.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_18.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_impedancia_18.Text = "somente números";
                    this.textBox_trafo_impedancia_18.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 18 impedance checkbox. Unticking locks the box and restores 5,00; ticking only
        /// unlocks and whitens it, keeping the current text.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_18_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_18.Checked)
            {
                this.textBox_trafo_impedancia_18.BackColor = Color.White;
                this.textBox_trafo_impedancia_18.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_18.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_18.ReadOnly = true;
                this.textBox_trafo_impedancia_18.Text = "5,00";
            }
        }

        /// <summary>
        /// Row 18 inrush-factor click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_fator_inrush_18_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_18.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_18.Text = "";
            }
            this.textBox_trafo_fator_inrush_18.SelectAll();
        }

        /// <summary>
        /// Row 18 inrush-factor validation, active only when its ajustar box is ticked.
        /// </summary>
        private void textBox_trafo_fator_inrush_18_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_18.Checked)
            {
                if (this.textBox_trafo_fator_inrush_18.Text == "")
                {
                    this.textBox_trafo_fator_inrush_18.Text = "0";
                }
                try
                {
                    // Reformatted to two decimals, so 11 becomes 11,00 with comma as decimal
                    // separator.
                    this.textBox_trafo_fator_inrush_18.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_18.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_18.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_fator_inrush_18.Text = "somente números";
                    this.textBox_trafo_fator_inrush_18.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 18 inrush-factor checkbox. Unticking picks 10,00 or 12,00 from the row 18 radio
        /// buttons and leaves the text unchanged if neither is checked.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_18_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_18.Checked)
            {
                this.textBox_trafo_fator_inrush_18.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_18.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_18.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_18.ReadOnly = true;
                if (this.radioButton_transformador_oleo_18.Checked)
                {
                    this.textBox_trafo_fator_inrush_18.Text = "10,00";
                }
                if (this.radioButton_transformador_seco_18.Checked)
                {
                    this.textBox_trafo_fator_inrush_18.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Row 18 inrush-time click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_tempo_inrush_18_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_18.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_18.Text = "";
            }
            this.textBox_trafo_tempo_inrush_18.SelectAll();
        }

        /// <summary>
        /// Row 18 inrush-time validation, gated by its ajustar checkbox.
        /// </summary>
        private void textBox_trafo_tempo_inrush_18_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_18.Checked)
            {
                if (this.textBox_trafo_tempo_inrush_18.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_18.Text = "0";
                }
                try
                {
                    // An emptied box becomes 0 above and is shown here as 0,00.
                    this.textBox_trafo_tempo_inrush_18.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_18.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_18.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_tempo_inrush_18.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_18.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 18 inrush-time checkbox. Unticking locks the box and restores 0,10.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_18_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_18.Checked)
            {
                this.textBox_trafo_tempo_inrush_18.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_18.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_18.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_18.ReadOnly = true;
                this.textBox_trafo_tempo_inrush_18.Text = "0,10";
            }
        }

        /// <summary>
        /// Row 19 oleo handler. It writes 5,00, 10,00 and 0,10 into the boxes whose ajustar
        /// checkbox is unticked.
        /// </summary>
        private void radioButton_transformador_oleo_19_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_19.Checked))
            {
                this.textBox_trafo_impedancia_19.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_19.Checked))
            {
                this.textBox_trafo_fator_inrush_19.Text = "10,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_19.Checked))
            {
                this.textBox_trafo_tempo_inrush_19.Text = "0,10";
            }
            // Blank power becomes 0 so that a later Leave formats a number instead of an empty
            // string.
            if (this.textBox_trafo_potencia_nonimal_19.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_19.Text = "0";
            }
        }

        /// <summary>
        /// Row 19 seco handler. It matches the oleo one except for the 12,00 inrush factor.
        /// </summary>
        private void radioButton_transformador_seco_19_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_19.Checked))
            {
                this.textBox_trafo_impedancia_19.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_19.Checked))
            {
                this.textBox_trafo_fator_inrush_19.Text = "12,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_19.Checked))
            {
                this.textBox_trafo_tempo_inrush_19.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_19.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_19.Text = "0";
            }
        }

        /// <summary>
        /// Row 19 power click. It clears the marker and selects the text for replacement.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_19_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_19.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_19.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_19.SelectAll();
        }

        /// <summary>
        /// Row 19 power validation. It runs on every focus loss.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_19_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_19.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_19.Text = "0";
            }
            try
            {
                // Grouped, three-decimal output. A previously formatted 1.500,000 parses back to
                // the same value, because group separators are accepted.
                this.textBox_trafo_potencia_nonimal_19.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_19.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_19.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // Yellow marker on any text that does not parse as a number in the current
                // culture.
                this.textBox_trafo_potencia_nonimal_19.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_19.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Row 19 impedance click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_impedancia_19_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_impedancia_19.Text == "somente números")
            {
                this.textBox_trafo_impedancia_19.Text = "";
            }
            this.textBox_trafo_impedancia_19.SelectAll();
        }

        /// <summary>
        /// Row 19 impedance validation, skipped while the box is locked.
        /// </summary>
        private void textBox_trafo_impedancia_19_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_19.Checked)
            {
                if (this.textBox_trafo_impedancia_19.Text == "")
                {
                    this.textBox_trafo_impedancia_19.Text = "0";
                }
                try
                {
                    // Two-decimal format, the same as impedance in the other rows.
                    this.textBox_trafo_impedancia_19.Text = Convert.ToDouble(this.textBox_trafo_impedancia_19.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_19.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_impedancia_19.Text = "somente números";
                    this.textBox_trafo_impedancia_19.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 19 impedance checkbox. It unlocks on tick, and on untick it locks and restores 5,00.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_19_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_19.Checked)
            {
                this.textBox_trafo_impedancia_19.BackColor = Color.White;
                this.textBox_trafo_impedancia_19.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_19.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_19.ReadOnly = true;
                this.textBox_trafo_impedancia_19.Text = "5,00";
            }
        }

        /// <summary>
        /// Row 19 inrush-factor click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_fator_inrush_19_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_19.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_19.Text = "";
            }
            this.textBox_trafo_fator_inrush_19.SelectAll();
        }

        /// <summary>
        /// Row 19 inrush-factor validation, gated by its ajustar checkbox.
        /// </summary>
        private void textBox_trafo_fator_inrush_19_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_19.Checked)
            {
                if (this.textBox_trafo_fator_inrush_19.Text == "")
                {
                    this.textBox_trafo_fator_inrush_19.Text = "0";
                }
                try
                {
                    this.textBox_trafo_fator_inrush_19.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_19.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_19.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_fator_inrush_19.Text = "somente números";
                    this.textBox_trafo_fator_inrush_19.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 19 inrush-factor checkbox. The default on untick comes from the row 19 radio
        /// buttons, and seco wins if both tests pass.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_19_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_19.Checked)
            {
                this.textBox_trafo_fator_inrush_19.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_19.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_19.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_19.ReadOnly = true;
                if (this.radioButton_transformador_oleo_19.Checked)
                {
                    this.textBox_trafo_fator_inrush_19.Text = "10,00";
                }
                if (this.radioButton_transformador_seco_19.Checked)
                {
                    this.textBox_trafo_fator_inrush_19.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Row 19 inrush-time click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_tempo_inrush_19_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_19.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_19.Text = "";
            }
            this.textBox_trafo_tempo_inrush_19.SelectAll();
        }

        /// <summary>
        /// Row 19 inrush-time validation, gated by its ajustar checkbox.
        /// </summary>
        private void textBox_trafo_tempo_inrush_19_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_19.Checked)
            {
                if (this.textBox_trafo_tempo_inrush_19.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_19.Text = "0";
                }
                try
                {
                    this.textBox_trafo_tempo_inrush_19.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_19.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_19.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_tempo_inrush_19.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_19.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 19 inrush-time checkbox. Unticking locks the box and restores 0,10.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_19_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_19.Checked)
            {
                this.textBox_trafo_tempo_inrush_19.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_19.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_19.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_19.ReadOnly = true;
                this.textBox_trafo_tempo_inrush_19.Text = "0,10";
            }
        }

        /// <summary>
        /// Row 20 oleo handler. Unticked boxes get 5,00, 10,00 and 0,10, and empty power becomes 0.
        /// </summary>
        private void radioButton_transformador_oleo_20_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_20.Checked))
            {
                this.textBox_trafo_impedancia_20.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_20.Checked))
            {
                this.textBox_trafo_fator_inrush_20.Text = "10,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_20.Checked))
            {
                this.textBox_trafo_tempo_inrush_20.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_20.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_20.Text = "0";
            }
        }

        /// <summary>
        /// Row 20 seco handler. It uses the same defaults except 12,00 for the inrush factor.
        /// </summary>
        private void radioButton_transformador_seco_20_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_20.Checked))
            {
                this.textBox_trafo_impedancia_20.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_20.Checked))
            {
                this.textBox_trafo_fator_inrush_20.Text = "12,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_20.Checked))
            {
                this.textBox_trafo_tempo_inrush_20.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_20.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_20.Text = "0";
            }
        }

        /// <summary>
        /// Row 20 power click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_20_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_20.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_20.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_20.SelectAll();
        }

        /// <summary>
        /// Row 20 power validation, not gated by any checkbox.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_20_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_20.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_20.Text = "0";
            }
            try
            {
                // Three decimals with grouping, as in the other rows' power boxes.
                this.textBox_trafo_potencia_nonimal_20.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_20.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_20.BackColor = Color.White;
            }
            catch (FormatException)
            {
                this.textBox_trafo_potencia_nonimal_20.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_20.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Row 20 impedance click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_impedancia_20_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_impedancia_20.Text == "somente números")
            {
                this.textBox_trafo_impedancia_20.Text = "";
            }
            this.textBox_trafo_impedancia_20.SelectAll();
        }

        /// <summary>
        /// Row 20 impedance validation, active only while ajustar is ticked.
        /// </summary>
        private void textBox_trafo_impedancia_20_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_20.Checked)
            {
                if (this.textBox_trafo_impedancia_20.Text == "")
                {
                    this.textBox_trafo_impedancia_20.Text = "0";
                }
                try
                {
                    this.textBox_trafo_impedancia_20.Text = Convert.ToDouble(this.textBox_trafo_impedancia_20.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_20.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_impedancia_20.Text = "somente números";
                    this.textBox_trafo_impedancia_20.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 20 impedance checkbox. Unticking discards the typed value for 5,00.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_20_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_20.Checked)
            {
                this.textBox_trafo_impedancia_20.BackColor = Color.White;
                this.textBox_trafo_impedancia_20.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_20.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_20.ReadOnly = true;
                this.textBox_trafo_impedancia_20.Text = "5,00";
            }
        }

        /// <summary>
        /// Row 20 inrush-factor click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_fator_inrush_20_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_20.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_20.Text = "";
            }
            this.textBox_trafo_fator_inrush_20.SelectAll();
        }

        /// <summary>
        /// Row 20 inrush-factor validation, gated by its ajustar checkbox.
        /// </summary>
        private void textBox_trafo_fator_inrush_20_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_20.Checked)
            {
                if (this.textBox_trafo_fator_inrush_20.Text == "")
                {
                    this.textBox_trafo_fator_inrush_20.Text = "0";
                }
                try
                {
                    this.textBox_trafo_fator_inrush_20.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_20.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_20.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_fator_inrush_20.Text = "somente números";
                    this.textBox_trafo_fator_inrush_20.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 20 inrush-factor checkbox. Unticking picks the default from the row 20 radio
        /// buttons.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_20_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_20.Checked)
            {
                this.textBox_trafo_fator_inrush_20.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_20.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_20.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_20.ReadOnly = true;
                if (this.radioButton_transformador_oleo_20.Checked)
                {
                    this.textBox_trafo_fator_inrush_20.Text = "10,00";
                }
                if (this.radioButton_transformador_seco_20.Checked)
                {
                    this.textBox_trafo_fator_inrush_20.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Row 20 inrush-time click. It clears the marker and selects the text.
        /// </summary>
        private void textBox_trafo_tempo_inrush_20_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_20.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_20.Text = "";
            }
            this.textBox_trafo_tempo_inrush_20.SelectAll();
        }

        /// <summary>
        /// Row 20 inrush-time validation, gated by its ajustar checkbox.
        /// </summary>
        private void textBox_trafo_tempo_inrush_20_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_20.Checked)
            {
                if (this.textBox_trafo_tempo_inrush_20.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_20.Text = "0";
                }
                try
                {
                    this.textBox_trafo_tempo_inrush_20.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_20.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_20.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_tempo_inrush_20.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_20.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Row 20 inrush-time checkbox. Unticking locks the box and restores 0,10.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_20_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_20.Checked)
            {
                this.textBox_trafo_tempo_inrush_20.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_20.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_20.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_20.ReadOnly = true;
                this.textBox_trafo_tempo_inrush_20.Text = "0,10";
            }
        }

        /// <summary>
        /// Row 21 oleo handler. It fills unticked boxes with 5,00, 10,00 and 0,10 and turns blank
        /// power into 0.
        /// </summary>
        private void radioButton_transformador_oleo_21_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_21.Checked))
            {
                this.textBox_trafo_impedancia_21.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_21.Checked))
            {
                this.textBox_trafo_fator_inrush_21.Text = "10,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_21.Checked))
            {
                this.textBox_trafo_tempo_inrush_21.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_21.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_21.Text = "0";
            }
        }

        /// <summary>
        /// Row 21 seco handler. It is identical except the inrush factor becomes 12,00.
        /// </summary>
        private void radioButton_transformador_seco_21_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.checkBox_trafo_impedancia_ajustar_21.Checked))
            {
                this.textBox_trafo_impedancia_21.Text = "5,00";
            }
            if (!(this.checkBox_trafo_fator_inrush_ajustar_21.Checked))
            {
                this.textBox_trafo_fator_inrush_21.Text = "12,00";
            }
            if (!(this.checkBox_trafo_tempo_inrush_ajustar_21.Checked))
            {
                this.textBox_trafo_tempo_inrush_21.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_21.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_21.Text = "0";
            }
        }

        /// <summary>
        /// Row 21 power click. The marker is cleared only on an exact match, and any other text is
        /// kept and selected so typing overwrites it.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_21_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_21.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_21.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_21.SelectAll();
        }
    }
}
