/*
 * Event handlers that keep the numeric input boxes of the form's four numbered transformer units
 * in a consistent, formatted state. Each editable box follows the same cycle: clicking clears the
 * "somente números" placeholder and selects the text, and leaving parses the text with the current
 * culture, rewrites it in a fixed number format on white, or puts the placeholder back on yellow
 * when parsing fails. The impedance, inrush factor and inrush time boxes are tied to an adjust
 * checkbox: unchecked, the box is read-only, greyed and reset to a fixed default, and its Leave
 * handler does nothing. For units 02 to 04 the oil and dry radio buttons reapply those defaults to
 * every box whose checkbox is clear, and only the inrush factor default differs between the two
 * types. The handlers keep no state of their own; everything they read and write is control
 * properties such as Text, BackColor, ReadOnly and Checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Trafo 

        #region Calculo
        /// <summary>
        /// Runs on every click, not just the first: only the exact placeholder text is cleared, so
        /// a real value stays and is merely selected.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_01_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive; any other text, including a valid
            // number, is left in place.
            if (textBox_trafo_potencia_nonimal_01.Text == "somente números")
                textBox_trafo_potencia_nonimal_01.Text = "";
            // Selecting everything means the next keystroke replaces the whole value instead of
            // inserting into it.
            textBox_trafo_potencia_nonimal_01.SelectAll();
        }

        /// <summary>
        /// Normalises the nominal power box when focus moves away; the box ends up either as a
        /// number with three decimals on white or as the placeholder on yellow.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_01_Leave(object sender, EventArgs e)
        {
            // An empty box counts as zero, so leaving it blank yields 0 shown with three decimals,
            // not an error. Text holding only spaces is not equal to "" and skips this step; once
            // trimmed it is empty, fails to parse and ends up as the placeholder.
            if (textBox_trafo_potencia_nonimal_01.Text == "") textBox_trafo_potencia_nonimal_01.Text = "0";
            try
            {
                textBox_trafo_potencia_nonimal_01.Text = (Convert.ToDouble(textBox_trafo_potencia_nonimal_01.Text.Trim())).ToString("#,###0.000");
                // White clears any yellow left from an earlier failed entry.
                textBox_trafo_potencia_nonimal_01.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                // Only FormatException is caught here. Leaving while the placeholder is still
                // shown parses "somente números" again, so the box stays yellow until a number is
                // entered.
                textBox_trafo_potencia_nonimal_01.Text = "somente números";
                textBox_trafo_potencia_nonimal_01.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Same click behaviour as the power box, for impedance; the box may be read-only while its
        /// adjust checkbox is clear.
        /// </summary>
        private void textBox_trafo_impedancia_01_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_01.Text == "somente números")
                textBox_trafo_impedancia_01.Text = "";
            textBox_trafo_impedancia_01.SelectAll();
        }

        /// <summary>
        /// Impedance is formatted with two decimals, unlike the three used for power; for example
        /// 5,5 becomes "5,50" under a comma-decimal culture.
        /// </summary>
        private void textBox_trafo_impedancia_01_Leave(object sender, EventArgs e)
        {
            // With the adjust checkbox clear the box is read-only and holds the fixed default, so
            // nothing is parsed or recoloured.
            if (checkBox_trafo_impedancia_ajustar_01.Checked)
            {
                if (textBox_trafo_impedancia_01.Text == "") textBox_trafo_impedancia_01.Text = "0";

                try
                {
                    textBox_trafo_impedancia_01.Text = (Convert.ToDouble(textBox_trafo_impedancia_01.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_impedancia_01.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_impedancia_01.Text = "somente números";
                    textBox_trafo_impedancia_01.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Switches impedance between user-entered and fixed. Checking only unlocks the box and
        /// keeps its current text, which was last set to the default when it was unchecked;
        /// unchecking locks it and overwrites any user value.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_01_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_01.Checked)
            {
                textBox_trafo_impedancia_01.BackColor = Color.White;
                textBox_trafo_impedancia_01.ReadOnly = false;
            }
            else
            {
                // SystemColors.Control greys the box and also replaces a yellow error colour,
                // since the text is reset just after.
                textBox_trafo_impedancia_01.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_01.ReadOnly = true;
                // The default is written literally with a comma decimal separator, so it matches
                // the Leave output only under a culture whose decimal separator is a comma. The
                // same "5,00" is used for both transformer types.
                textBox_trafo_impedancia_01.Text = "5,00";
            }
        }

        /// <summary>
        /// Click handler for the inrush factor box, with the same placeholder rule as the other
        /// boxes.
        /// </summary>
        private void textBox_trafo_fator_inrush_01_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_01.Text == "somente números")
                textBox_trafo_fator_inrush_01.Text = "";
            textBox_trafo_fator_inrush_01.SelectAll();
        }

        /// <summary>
        /// Validates the inrush factor only while its adjust checkbox is checked; the steps and
        /// two-decimal format match impedance, so an empty box becomes 0 shown with two decimals.
        /// </summary>
        private void textBox_trafo_fator_inrush_01_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_01.Checked)
            {
                if (textBox_trafo_fator_inrush_01.Text == "") textBox_trafo_fator_inrush_01.Text = "0";

                try
                {
                    textBox_trafo_fator_inrush_01.Text = (Convert.ToDouble(textBox_trafo_fator_inrush_01.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_01.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_fator_inrush_01.Text = "somente números";
                    textBox_trafo_fator_inrush_01.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Locks or unlocks the inrush factor box. Unlike the impedance default, the value restored
        /// on unchecking depends on the unit's transformer type radio buttons.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_01_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_01.Checked)
            {
                textBox_trafo_fator_inrush_01.BackColor = Color.White;
                textBox_trafo_fator_inrush_01.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_01.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_01.ReadOnly = true;
                // Oil type gives 10,00 and dry type 12,00. The two ifs are independent; if neither
                // radio button is checked the text is left as it was, now read-only and grey.
                if (radioButton_transformador_oleo_01.Checked)
                {
                    textBox_trafo_fator_inrush_01.Text = "10,00";
                }
                if (radioButton_transformador_seco_01.Checked)
                {
                    textBox_trafo_fator_inrush_01.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Placeholder clear and select-all for the inrush time box.
        /// </summary>
        private void textBox_trafo_tempo_inrush_01_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_01.Text == "somente números")
                textBox_trafo_tempo_inrush_01.Text = "";
            textBox_trafo_tempo_inrush_01.SelectAll();
        }

        /// <summary>
        /// Inrush time uses the same gated validation as impedance and inrush factor, skipped while
        /// the adjust checkbox is clear.
        /// </summary>
        private void textBox_trafo_tempo_inrush_01_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_01.Checked)
            {
                if (textBox_trafo_tempo_inrush_01.Text == "") textBox_trafo_tempo_inrush_01.Text = "0";

                try
                {
                    textBox_trafo_tempo_inrush_01.Text = (Convert.ToDouble(textBox_trafo_tempo_inrush_01.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_01.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_tempo_inrush_01.Text = "somente números";
                    textBox_trafo_tempo_inrush_01.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unlocks the inrush time box when checked; when cleared, makes it read-only and resets
        /// it.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_01_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_01.Checked)
            {
                textBox_trafo_tempo_inrush_01.BackColor = Color.White;
                textBox_trafo_tempo_inrush_01.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_01.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_01.ReadOnly = true;
                // Fixed default for both transformer types, written with a comma decimal separator
                // like the other defaults.
                textBox_trafo_tempo_inrush_01.Text = "0,10";
            }
        }

        /// <summary>
        /// The phase multiple box has no adjust checkbox, so it is always editable; this handler
        /// only clears the placeholder and selects the text.
        /// </summary>
        private void textBox_trafo_ansi_fase_multiplo_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_fase_multiplo.Text == "somente números")
                textBox_trafo_ansi_fase_multiplo.Text = "";
            textBox_trafo_ansi_fase_multiplo.SelectAll();
        }

        /// <summary>
        /// Always validates, with no checkbox gate: empty becomes 0, valid text is rewritten with
        /// two decimals, invalid text becomes the yellow placeholder.
        /// </summary>
        private void textBox_trafo_ansi_fase_multiplo_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_fase_multiplo.Text == "") textBox_trafo_ansi_fase_multiplo.Text = "0";
            try
            {
                textBox_trafo_ansi_fase_multiplo.Text = (Convert.ToDouble(textBox_trafo_ansi_fase_multiplo.Text.Trim())).ToString("#,##0.00");
                textBox_trafo_ansi_fase_multiplo.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_trafo_ansi_fase_multiplo.Text = "somente números";
                textBox_trafo_ansi_fase_multiplo.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click handler for the phase time box, same placeholder rule.
        /// </summary>
        private void textBox_trafo_ansi_fase_tempo_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_fase_tempo.Text == "somente números")
                textBox_trafo_ansi_fase_tempo.Text = "";
            textBox_trafo_ansi_fase_tempo.SelectAll();
        }

        /// <summary>
        /// Ungated validation for the phase time with two decimals; for example 0,3 becomes "0,30"
        /// under a comma-decimal culture.
        /// </summary>
        private void textBox_trafo_ansi_fase_tempo_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_fase_tempo.Text == "") textBox_trafo_ansi_fase_tempo.Text = "0";
            try
            {
                textBox_trafo_ansi_fase_tempo.Text = (Convert.ToDouble(textBox_trafo_ansi_fase_tempo.Text.Trim())).ToString("#,##0.00");
                textBox_trafo_ansi_fase_tempo.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_trafo_ansi_fase_tempo.Text = "somente números";
                textBox_trafo_ansi_fase_tempo.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click handler for the neutral multiple box, same placeholder rule.
        /// </summary>
        private void textBox_trafo_ansi_neutro_multiplo_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_neutro_multiplo.Text == "somente números")
                textBox_trafo_ansi_neutro_multiplo.Text = "";
            textBox_trafo_ansi_neutro_multiplo.SelectAll();
        }

        /// <summary>
        /// Ungated validation for the neutral multiple, identical to the phase multiple: two
        /// decimals, white on success, yellow placeholder on failure.
        /// </summary>
        private void textBox_trafo_ansi_neutro_multiplo_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_neutro_multiplo.Text == "") textBox_trafo_ansi_neutro_multiplo.Text = "0";
            try
            {
                textBox_trafo_ansi_neutro_multiplo.Text = (Convert.ToDouble(textBox_trafo_ansi_neutro_multiplo.Text.Trim())).ToString("#,##0.00");
                textBox_trafo_ansi_neutro_multiplo.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_trafo_ansi_neutro_multiplo.Text = "somente números";
                textBox_trafo_ansi_neutro_multiplo.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click handler for the neutral time box.
        /// </summary>
        private void textBox_trafo_ansi_neutro_tempo_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_neutro_tempo.Text == "somente números")
                textBox_trafo_ansi_neutro_tempo.Text = "";
            textBox_trafo_ansi_neutro_tempo.SelectAll();
        }

        /// <summary>
        /// Ungated validation for the neutral time; whitespace-only input fails the parse after
        /// Trim and becomes the yellow placeholder, as in the other boxes.
        /// </summary>
        private void textBox_trafo_ansi_neutro_tempo_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_ansi_neutro_tempo.Text == "") textBox_trafo_ansi_neutro_tempo.Text = "0";
            try
            {
                textBox_trafo_ansi_neutro_tempo.Text = (Convert.ToDouble(textBox_trafo_ansi_neutro_tempo.Text.Trim())).ToString("#,##0.00");
                textBox_trafo_ansi_neutro_tempo.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_trafo_ansi_neutro_tempo.Text = "somente números";
                textBox_trafo_ansi_neutro_tempo.BackColor = Color.Yellow;
            }
        }
        #endregion

        #region Trafo 02

        /// <summary>
        /// Applies oil-type defaults to unit 02. The handler does not test whether its own radio
        /// button is being checked or unchecked, so it runs its assignments on both transitions.
        /// </summary>
        private void radioButton_transformador_oleo_02_CheckedChanged(object sender, EventArgs e)
        {
            // Only boxes whose adjust checkbox is clear are reset; boxes the user has unlocked
            // keep their values.
            if (!checkBox_trafo_impedancia_ajustar_02.Checked)
                textBox_trafo_impedancia_02.Text = "5,00";

            if (!checkBox_trafo_fator_inrush_ajustar_02.Checked)
                textBox_trafo_fator_inrush_02.Text = "10,00";

            if (!checkBox_trafo_tempo_inrush_ajustar_02.Checked)
                textBox_trafo_tempo_inrush_02.Text = "0,10";
            // Fills an empty power box with a bare "0"; it is not formatted to three decimals
            // until the box's Leave handler runs.
            if (textBox_trafo_potencia_nonimal_02.Text == "") textBox_trafo_potencia_nonimal_02.Text = "0";
        }

        /// <summary>
        /// Dry-type counterpart of the oil handler for unit 02; it differs only in the inrush
        /// factor default.
        /// </summary>
        private void radioButton_transformador_seco_02_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_trafo_impedancia_ajustar_02.Checked)
                textBox_trafo_impedancia_02.Text = "5,00";

            // Dry type uses 12,00 where oil uses 10,00; the impedance and inrush time defaults are
            // the same for both.
            if (!checkBox_trafo_fator_inrush_ajustar_02.Checked)
                textBox_trafo_fator_inrush_02.Text = "12,00";

            if (!checkBox_trafo_tempo_inrush_ajustar_02.Checked)
                textBox_trafo_tempo_inrush_02.Text = "0,10";
            if (textBox_trafo_potencia_nonimal_02.Text == "") textBox_trafo_potencia_nonimal_02.Text = "0";
        }

        /// <summary>
        /// Unit 02 power click handler, same as unit 01.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_02_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_02.Text == "somente números")
                textBox_trafo_potencia_nonimal_02.Text = "";
            textBox_trafo_potencia_nonimal_02.SelectAll();
        }

        /// <summary>
        /// Unit 02 power Leave: empty becomes 0, valid input gets three decimals and a white
        /// background, anything else the yellow placeholder.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_02_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_02.Text == "") textBox_trafo_potencia_nonimal_02.Text = "0";

            try
            {
                textBox_trafo_potencia_nonimal_02.Text = (Convert.ToDouble(textBox_trafo_potencia_nonimal_02.Text.Trim())).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_02.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_trafo_potencia_nonimal_02.Text = "somente números";
                textBox_trafo_potencia_nonimal_02.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Unit 02 impedance click handler.
        /// </summary>
        private void textBox_trafo_impedancia_02_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_02.Text == "somente números")
                textBox_trafo_impedancia_02.Text = "";
            textBox_trafo_impedancia_02.SelectAll();
        }

        /// <summary>
        /// Unit 02 impedance validation, gated by its own adjust checkbox and using two decimals.
        /// </summary>
        private void textBox_trafo_impedancia_02_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_02.Checked)
            {
                if (textBox_trafo_impedancia_02.Text == "") textBox_trafo_impedancia_02.Text = "0";

                try
                {
                    textBox_trafo_impedancia_02.Text = (Convert.ToDouble(textBox_trafo_impedancia_02.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_impedancia_02.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_impedancia_02.Text = "somente números";
                    textBox_trafo_impedancia_02.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 02 impedance lock/unlock; unchecking restores 5,00 regardless of transformer type.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_02_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_02.Checked)
            {
                textBox_trafo_impedancia_02.BackColor = Color.White;
                textBox_trafo_impedancia_02.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_02.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_02.ReadOnly = true;
                textBox_trafo_impedancia_02.Text = "5,00";
            }
        }

        /// <summary>
        /// Unit 02 inrush factor click handler.
        /// </summary>
        private void textBox_trafo_fator_inrush_02_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_02.Text == "somente números")
                textBox_trafo_fator_inrush_02.Text = "";
            textBox_trafo_fator_inrush_02.SelectAll();
        }

        /// <summary>
        /// Unit 02 inrush factor validation, skipped while the box is locked to its type default.
        /// </summary>
        private void textBox_trafo_fator_inrush_02_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_02.Checked)
            {
                if (textBox_trafo_fator_inrush_02.Text == "") textBox_trafo_fator_inrush_02.Text = "0";

                try
                {
                    textBox_trafo_fator_inrush_02.Text = (Convert.ToDouble(textBox_trafo_fator_inrush_02.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_02.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_fator_inrush_02.Text = "somente números";
                    textBox_trafo_fator_inrush_02.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 02 inrush factor lock/unlock; the restored default reads unit 02's radio buttons,
        /// the same ones whose handlers also write this box.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_02_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_02.Checked)
            {
                textBox_trafo_fator_inrush_02.BackColor = Color.White;
                textBox_trafo_fator_inrush_02.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_02.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_02.ReadOnly = true;
                // 10,00 for oil, 12,00 for dry; with neither checked the text stays unchanged.
                if (radioButton_transformador_oleo_02.Checked)
                {
                    textBox_trafo_fator_inrush_02.Text = "10,00";
                }
                if (radioButton_transformador_seco_02.Checked)
                {
                    textBox_trafo_fator_inrush_02.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Unit 02 inrush time click handler.
        /// </summary>
        private void textBox_trafo_tempo_inrush_02_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_02.Text == "somente números")
                textBox_trafo_tempo_inrush_02.Text = "";
            textBox_trafo_tempo_inrush_02.SelectAll();
        }

        /// <summary>
        /// Unit 02 inrush time validation, gated by its adjust checkbox.
        /// </summary>
        private void textBox_trafo_tempo_inrush_02_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_02.Checked)
            {
                if (textBox_trafo_tempo_inrush_02.Text == "") textBox_trafo_tempo_inrush_02.Text = "0";

                try
                {
                    textBox_trafo_tempo_inrush_02.Text = (Convert.ToDouble(textBox_trafo_tempo_inrush_02.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_02.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_tempo_inrush_02.Text = "somente números";
                    textBox_trafo_tempo_inrush_02.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 02 inrush time lock/unlock; unchecking restores 0,10.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_02_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_02.Checked)
            {
                textBox_trafo_tempo_inrush_02.BackColor = Color.White;
                textBox_trafo_tempo_inrush_02.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_02.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_02.ReadOnly = true;
                textBox_trafo_tempo_inrush_02.Text = "0,10";
            }
        }
        #endregion

        #region Trafo 03

        /// <summary>
        /// Oil defaults for unit 03, mirroring unit 02: reset only locked boxes, then fill an empty
        /// power box with "0".
        /// </summary>
        private void radioButton_transformador_oleo_03_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_trafo_impedancia_ajustar_03.Checked)
                textBox_trafo_impedancia_03.Text = "5,00";

            if (!checkBox_trafo_fator_inrush_ajustar_03.Checked)
                textBox_trafo_fator_inrush_03.Text = "10,00";

            if (!checkBox_trafo_tempo_inrush_ajustar_03.Checked)
                textBox_trafo_tempo_inrush_03.Text = "0,10";
            if (textBox_trafo_potencia_nonimal_03.Text == "") textBox_trafo_potencia_nonimal_03.Text = "0";
        }

        /// <summary>
        /// Dry defaults for unit 03; only the inrush factor value differs from the oil handler.
        /// </summary>
        private void radioButton_transformador_seco_03_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_trafo_impedancia_ajustar_03.Checked)
                textBox_trafo_impedancia_03.Text = "5,00";

            if (!checkBox_trafo_fator_inrush_ajustar_03.Checked)
                textBox_trafo_fator_inrush_03.Text = "12,00";

            if (!checkBox_trafo_tempo_inrush_ajustar_03.Checked)
                textBox_trafo_tempo_inrush_03.Text = "0,10";
            if (textBox_trafo_potencia_nonimal_03.Text == "") textBox_trafo_potencia_nonimal_03.Text = "0";
        }

        /// <summary>
        /// Unit 03 power click handler.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_03_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_03.Text == "somente números")
                textBox_trafo_potencia_nonimal_03.Text = "";
            textBox_trafo_potencia_nonimal_03.SelectAll();
        }

        /// <summary>
        /// Unit 03 power Leave, with the same three-decimal format as units 01 and 02.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_03_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_03.Text == "") textBox_trafo_potencia_nonimal_03.Text = "0";

            try
            {
                textBox_trafo_potencia_nonimal_03.Text = (Convert.ToDouble(textBox_trafo_potencia_nonimal_03.Text.Trim())).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_03.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_trafo_potencia_nonimal_03.Text = "somente números";
                textBox_trafo_potencia_nonimal_03.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Unit 03 impedance click handler.
        /// </summary>
        private void textBox_trafo_impedancia_03_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_03.Text == "somente números")
                textBox_trafo_impedancia_03.Text = "";
            textBox_trafo_impedancia_03.SelectAll();
        }

        /// <summary>
        /// Unit 03 impedance validation, only while its adjust checkbox is checked.
        /// </summary>
        private void textBox_trafo_impedancia_03_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_03.Checked)
            {
                if (textBox_trafo_impedancia_03.Text == "") textBox_trafo_impedancia_03.Text = "0";

                try
                {
                    textBox_trafo_impedancia_03.Text = (Convert.ToDouble(textBox_trafo_impedancia_03.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_impedancia_03.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_impedancia_03.Text = "somente números";
                    textBox_trafo_impedancia_03.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 03 impedance lock/unlock with the 5,00 default.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_03_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_03.Checked)
            {
                textBox_trafo_impedancia_03.BackColor = Color.White;
                textBox_trafo_impedancia_03.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_03.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_03.ReadOnly = true;
                textBox_trafo_impedancia_03.Text = "5,00";
            }
        }

        /// <summary>
        /// Unit 03 inrush factor click handler.
        /// </summary>
        private void textBox_trafo_fator_inrush_03_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_03.Text == "somente números")
                textBox_trafo_fator_inrush_03.Text = "";
            textBox_trafo_fator_inrush_03.SelectAll();
        }

        /// <summary>
        /// Unit 03 inrush factor validation, two decimals, gated by its checkbox.
        /// </summary>
        private void textBox_trafo_fator_inrush_03_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_03.Checked)
            {
                if (textBox_trafo_fator_inrush_03.Text == "") textBox_trafo_fator_inrush_03.Text = "0";

                try
                {
                    textBox_trafo_fator_inrush_03.Text = (Convert.ToDouble(textBox_trafo_fator_inrush_03.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_03.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_fator_inrush_03.Text = "somente números";
                    textBox_trafo_fator_inrush_03.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 03 inrush factor lock/unlock; the default is chosen from unit 03's oil and dry
        /// radio buttons.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_03_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_03.Checked)
            {
                textBox_trafo_fator_inrush_03.BackColor = Color.White;
                textBox_trafo_fator_inrush_03.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_03.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_03.ReadOnly = true;
                if (radioButton_transformador_oleo_03.Checked)
                {
                    textBox_trafo_fator_inrush_03.Text = "10,00";
                }
                if (radioButton_transformador_seco_03.Checked)
                {
                    textBox_trafo_fator_inrush_03.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Unit 03 inrush time click handler.
        /// </summary>
        private void textBox_trafo_tempo_inrush_03_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_03.Text == "somente números")
                textBox_trafo_tempo_inrush_03.Text = "";
            textBox_trafo_tempo_inrush_03.SelectAll();
        }

        /// <summary>
        /// Unit 03 inrush time validation, gated by its checkbox.
        /// </summary>
        private void textBox_trafo_tempo_inrush_03_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_03.Checked)
            {
                if (textBox_trafo_tempo_inrush_03.Text == "") textBox_trafo_tempo_inrush_03.Text = "0";

                try
                {
                    textBox_trafo_tempo_inrush_03.Text = (Convert.ToDouble(textBox_trafo_tempo_inrush_03.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_03.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_tempo_inrush_03.Text = "somente números";
                    textBox_trafo_tempo_inrush_03.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 03 inrush time lock/unlock with the 0,10 default.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_03_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_03.Checked)
            {
                textBox_trafo_tempo_inrush_03.BackColor = Color.White;
                textBox_trafo_tempo_inrush_03.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_03.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_03.ReadOnly = true;
                textBox_trafo_tempo_inrush_03.Text = "0,10";
            }
        }
        #endregion

        #region Trafo 04

        /// <summary>
        /// Oil defaults for unit 04; the checkbox tests decide which boxes are overwritten, so
        /// unlocked boxes keep their values through a type change.
        /// </summary>
        private void radioButton_transformador_oleo_04_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_trafo_impedancia_ajustar_04.Checked)
                textBox_trafo_impedancia_04.Text = "5,00";

            if (!checkBox_trafo_fator_inrush_ajustar_04.Checked)
                textBox_trafo_fator_inrush_04.Text = "10,00";

            if (!checkBox_trafo_tempo_inrush_ajustar_04.Checked)
                textBox_trafo_tempo_inrush_04.Text = "0,10";
            if (textBox_trafo_potencia_nonimal_04.Text == "") textBox_trafo_potencia_nonimal_04.Text = "0";
        }

        /// <summary>
        /// Dry defaults for unit 04: 12,00 for the inrush factor instead of 10,00.
        /// </summary>
        private void radioButton_transformador_seco_04_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_trafo_impedancia_ajustar_04.Checked)
                textBox_trafo_impedancia_04.Text = "5,00";

            if (!checkBox_trafo_fator_inrush_ajustar_04.Checked)
                textBox_trafo_fator_inrush_04.Text = "12,00";

            if (!checkBox_trafo_tempo_inrush_ajustar_04.Checked)
                textBox_trafo_tempo_inrush_04.Text = "0,10";
            if (textBox_trafo_potencia_nonimal_04.Text == "") textBox_trafo_potencia_nonimal_04.Text = "0";
        }

        /// <summary>
        /// Unit 04 power click handler.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_04_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_04.Text == "somente números")
                textBox_trafo_potencia_nonimal_04.Text = "";
            textBox_trafo_potencia_nonimal_04.SelectAll();
        }

        /// <summary>
        /// Unit 04 power Leave with the three-decimal format; for example 750 becomes "750,000"
        /// under a comma-decimal culture.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_04_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_04.Text == "") textBox_trafo_potencia_nonimal_04.Text = "0";

            try
            {
                textBox_trafo_potencia_nonimal_04.Text = (Convert.ToDouble(textBox_trafo_potencia_nonimal_04.Text.Trim())).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_04.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_trafo_potencia_nonimal_04.Text = "somente números";
                textBox_trafo_potencia_nonimal_04.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Unit 04 impedance click handler.
        /// </summary>
        private void textBox_trafo_impedancia_04_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_04.Text == "somente números")
                textBox_trafo_impedancia_04.Text = "";
            textBox_trafo_impedancia_04.SelectAll();
        }

        /// <summary>
        /// Unit 04 impedance validation while unlocked.
        /// </summary>
        private void textBox_trafo_impedancia_04_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_04.Checked)
            {
                if (textBox_trafo_impedancia_04.Text == "") textBox_trafo_impedancia_04.Text = "0";

                try
                {
                    textBox_trafo_impedancia_04.Text = (Convert.ToDouble(textBox_trafo_impedancia_04.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_impedancia_04.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_impedancia_04.Text = "somente números";
                    textBox_trafo_impedancia_04.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 04 impedance lock/unlock with the 5,00 default.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_04_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_04.Checked)
            {
                textBox_trafo_impedancia_04.BackColor = Color.White;
                textBox_trafo_impedancia_04.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_04.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_04.ReadOnly = true;
                textBox_trafo_impedancia_04.Text = "5,00";
            }
        }

        /// <summary>
        /// Unit 04 inrush factor click handler.
        /// </summary>
        private void textBox_trafo_fator_inrush_04_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_04.Text == "somente números")
                textBox_trafo_fator_inrush_04.Text = "";
            textBox_trafo_fator_inrush_04.SelectAll();
        }

        /// <summary>
        /// Unit 04 inrush factor validation while unlocked.
        /// </summary>
        private void textBox_trafo_fator_inrush_04_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_04.Checked)
            {
                if (textBox_trafo_fator_inrush_04.Text == "") textBox_trafo_fator_inrush_04.Text = "0";

                try
                {
                    textBox_trafo_fator_inrush_04.Text = (Convert.ToDouble(textBox_trafo_fator_inrush_04.Text.Trim())).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_04.BackColor = Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_fator_inrush_04.Text = "somente números";
                    textBox_trafo_fator_inrush_04.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unit 04 inrush factor lock/unlock; the dry test runs after the oil test, so its value is
        /// the one left if both report checked.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_04_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_04.Checked)
            {
                textBox_trafo_fator_inrush_04.BackColor = Color.White;
                textBox_trafo_fator_inrush_04.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_04.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_04.ReadOnly = true;
                // Type-dependent default: oil 10,00, dry 12,00, and unchanged text if neither
                // radio button is checked.
                if (radioButton_transformador_oleo_04.Checked)
                {
                    textBox_trafo_fator_inrush_04.Text = "10,00";
                }
                if (radioButton_transformador_seco_04.Checked)
                {
                    textBox_trafo_fator_inrush_04.Text = "12,00";
                }
            }
        }
        #endregion
        #endregion
    }
}
