using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Management;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region ALTERAÇÕES


        /// <summary>
        /// Click handler for the group 04 inrush time box; it prepares the box for new input, and
        /// the matching Leave handler below checks that input.
        /// </summary>
        private void textBox_trafo_tempo_inrush_04_Click(object sender, EventArgs e)
        {
            // The marker is compared as an exact string, so clicking clears it only when it is the
            // whole text; any other text, valid or not, is kept.
            if (textBox_trafo_tempo_inrush_04.Text == "somente números")
                textBox_trafo_tempo_inrush_04.Text = "";

            // Selecting everything lets the user overwrite the current value by typing, instead of
            // having to delete the formatted number first.
            textBox_trafo_tempo_inrush_04.SelectAll();
        }

        /// <summary>
        /// Leave handler that turns the group 04 inrush time into a two-decimal number, or flags it
        /// when it cannot be parsed.
        /// </summary>
        private void textBox_trafo_tempo_inrush_04_Leave(object sender, EventArgs e)
        {
            // Runs only while the adjust checkbox is ticked; when it is not, the box is read-only
            // and keeps the default written by the checkbox handler, so there is nothing to check.
            if (checkBox_trafo_tempo_inrush_ajustar_04.Checked == true)
            {
                // Empty text is turned into "0" before parsing, so a cleared box ends up as 0,00
                // instead of showing the error marker.
                if (textBox_trafo_tempo_inrush_04.Text == "")
                    textBox_trafo_tempo_inrush_04.Text = "0";

                try
                {
                    // Parses with the current culture and writes the value back with thousands
                    // grouping and two decimals; where a comma is the decimal separator and a dot
                    // groups thousands, "1234,5" becomes "1.234,50" and "0,1" becomes "0,10".
                    textBox_trafo_tempo_inrush_04.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_04.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_04.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // Only FormatException is caught. The marker itself does not parse, so leaving
                    // the box while it still holds the marker raises the same exception and keeps
                    // the box yellow.
                    textBox_trafo_tempo_inrush_04.Text = "somente números";
                    textBox_trafo_tempo_inrush_04.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Switches the group 04 inrush time box between user input and the fixed default, based on
        /// the adjust checkbox.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_04_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_04.Checked == true)
            {
                // A ticked box gets a white background and becomes editable; the text already in
                // it is kept and is checked only on the next Leave.
                textBox_trafo_tempo_inrush_04.BackColor = Color.White;
                textBox_trafo_tempo_inrush_04.ReadOnly = false;
            }
            else
            {
                // When unticked, the box takes the Control background and becomes read-only, and
                // its text goes back to the default 0,10, which also wipes out any error marker.
                textBox_trafo_tempo_inrush_04.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_04.ReadOnly = true;
                textBox_trafo_tempo_inrush_04.Text = "0,10";
            }
        }

        /// <summary>
        /// Selecting an oil transformer in group 05 writes the oil defaults into every field whose
        /// adjust checkbox is unticked, so values the user has entered are kept. The handler does
        /// not test this button's Checked state, so it runs the same writes when the button is
        /// deselected.
        /// </summary>
        private void radioButton_transformador_oleo_05_CheckedChanged(object sender, EventArgs e)
        {
            // The impedance default is 5,00 for both oil and dry types; only the inrush factor
            // depends on the type.
            if (checkBox_trafo_impedancia_ajustar_05.Checked == false)
                textBox_trafo_impedancia_05.Text = "5,00";

            // Oil transformers get an inrush factor of 10,00; the dry handler below writes 12,00.
            if (checkBox_trafo_fator_inrush_ajustar_05.Checked == false)
                textBox_trafo_fator_inrush_05.Text = "10,00";

            if (checkBox_trafo_tempo_inrush_ajustar_05.Checked == false)
                textBox_trafo_tempo_inrush_05.Text = "0,10";

            // Rated power has no adjust checkbox. An empty value becomes plain "0" here, and it is
            // formatted as 0,000 only when the power box's Leave handler runs.
            if (textBox_trafo_potencia_nonimal_05.Text == "")
                textBox_trafo_potencia_nonimal_05.Text = "0";
        }

        /// <summary>
        /// Dry transformer counterpart of the oil handler for group 05; it writes the same defaults
        /// except for the inrush factor.
        /// </summary>
        private void radioButton_transformador_seco_05_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_05.Checked == false)
                textBox_trafo_impedancia_05.Text = "5,00";

            // Dry transformers get 12,00 instead of the 10,00 used for oil.
            if (checkBox_trafo_fator_inrush_ajustar_05.Checked == false)
                textBox_trafo_fator_inrush_05.Text = "12,00";

            if (checkBox_trafo_tempo_inrush_ajustar_05.Checked == false)
                textBox_trafo_tempo_inrush_05.Text = "0,10";

            if (textBox_trafo_potencia_nonimal_05.Text == "")
                textBox_trafo_potencia_nonimal_05.Text = "0";
        }

        /// <summary>
        /// Clears the error marker from the group 05 rated power box and selects its text when the
        /// box is clicked.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_05_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_05.Text == "somente números")
                textBox_trafo_potencia_nonimal_05.Text = "";

            textBox_trafo_potencia_nonimal_05.SelectAll();
        }

        /// <summary>
        /// Checks the group 05 rated power every time the box loses focus, because power has no
        /// adjust checkbox that could turn the check off.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_05_Leave(object sender, EventArgs e)
        {
            // A blank power value is treated as zero, so leaving the box empty never triggers the
            // marker.
            if (textBox_trafo_potencia_nonimal_05.Text == "")
                textBox_trafo_potencia_nonimal_05.Text = "0";

            try
            {
                // Power is shown with three decimals, unlike the two used for the other fields;
                // with "#,###0.000", 1500 becomes "1.500,000" and 0 becomes "0,000" where the
                // comma is the decimal separator.
                textBox_trafo_potencia_nonimal_05.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_05.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_05.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // An unparseable power value is replaced by the marker on a yellow background, and
                // the next Click on the box clears it again.
                textBox_trafo_potencia_nonimal_05.Text = "somente números";
                textBox_trafo_potencia_nonimal_05.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clearing the marker on click for the group 05 impedance box lets the user type a new
        /// number straight away.
        /// </summary>
        private void textBox_trafo_impedancia_05_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_05.Text == "somente números")
                textBox_trafo_impedancia_05.Text = "";

            textBox_trafo_impedancia_05.SelectAll();
        }

        /// <summary>
        /// Reformats the group 05 impedance on Leave, but only while its adjust checkbox is ticked,
        /// because otherwise the box holds the read-only default.
        /// </summary>
        private void textBox_trafo_impedancia_05_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_05.Checked == true)
            {
                if (textBox_trafo_impedancia_05.Text == "")
                    textBox_trafo_impedancia_05.Text = "0";

                try
                {
                    // On success the value is rewritten with two decimals and the yellow error
                    // color is cleared, so a corrected entry returns to white.
                    textBox_trafo_impedancia_05.Text = Convert.ToDouble(textBox_trafo_impedancia_05.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_05.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_05.Text = "somente números";
                    textBox_trafo_impedancia_05.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// The impedance adjust checkbox for group 05 controls whether the user may edit the box.
        /// Unticking it always puts back 5,00, whatever transformer type is selected.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_05_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_05.Checked == true)
            {
                textBox_trafo_impedancia_05.BackColor = Color.White;
                textBox_trafo_impedancia_05.ReadOnly = false;
            }
            else
            {
                // The read-only look uses the system Control color, so a box that cannot be edited
                // is visually different from the white editable state.
                textBox_trafo_impedancia_05.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_05.ReadOnly = true;
                textBox_trafo_impedancia_05.Text = "5,00";
            }
        }

        /// <summary>
        /// Clears the marker and selects the text when the group 05 inrush factor box is clicked.
        /// </summary>
        private void textBox_trafo_fator_inrush_05_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_05.Text == "somente números")
                textBox_trafo_fator_inrush_05.Text = "";

            textBox_trafo_fator_inrush_05.SelectAll();
        }

        /// <summary>
        /// Validates the group 05 inrush factor in the same way as impedance, skipping the check
        /// when the adjust checkbox is unticked.
        /// </summary>
        private void textBox_trafo_fator_inrush_05_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_05.Checked == true)
            {
                if (textBox_trafo_fator_inrush_05.Text == "")
                    textBox_trafo_fator_inrush_05.Text = "0";

                try
                {
                    // As with the other two-decimal fields, "12" becomes "12,00" and a blank
                    // entry, already replaced by "0", becomes "0,00".
                    textBox_trafo_fator_inrush_05.Text = Convert.ToDouble(textBox_trafo_fator_inrush_05.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_05.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_05.Text = "somente números";
                    textBox_trafo_fator_inrush_05.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unlike the impedance and time checkboxes, unticking the inrush factor checkbox restores
        /// a default that depends on the selected transformer type.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_05_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_05.Checked == true)
            {
                textBox_trafo_fator_inrush_05.BackColor = Color.White;
                textBox_trafo_fator_inrush_05.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_05.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_05.ReadOnly = true;

                // Oil gives 10,00 and dry gives 12,00. If neither radio button is selected,
                // neither branch runs and the box keeps its previous text, now read-only.
                if (radioButton_transformador_oleo_05.Checked == true)
                    textBox_trafo_fator_inrush_05.Text = "10,00";

                if (radioButton_transformador_seco_05.Checked == true)
                    textBox_trafo_fator_inrush_05.Text = "12,00";
            }
        }

        /// <summary>
        /// Clears the marker and selects the text when the group 05 inrush time box is clicked.
        /// </summary>
        private void textBox_trafo_tempo_inrush_05_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_05.Text == "somente números")
                textBox_trafo_tempo_inrush_05.Text = "";

            textBox_trafo_tempo_inrush_05.SelectAll();
        }

        /// <summary>
        /// Validates the group 05 inrush time on Leave; the whole body is skipped while the adjust
        /// checkbox is unticked.
        /// </summary>
        private void textBox_trafo_tempo_inrush_05_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_05.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_05.Text == "")
                    textBox_trafo_tempo_inrush_05.Text = "0";

                try
                {
                    // The time is formatted like the other two-decimal fields, so "0,1" comes back
                    // as "0,10", the same form as the default.
                    textBox_trafo_tempo_inrush_05.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_05.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_05.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_05.Text = "somente números";
                    textBox_trafo_tempo_inrush_05.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Ticking the group 05 time checkbox makes the box editable; unticking it restores the
        /// 0,10 default for both transformer types.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_05_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_05.Checked == true)
            {
                textBox_trafo_tempo_inrush_05.BackColor = Color.White;
                textBox_trafo_tempo_inrush_05.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_05.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_05.ReadOnly = true;
                textBox_trafo_tempo_inrush_05.Text = "0,10";
            }
        }

        /// <summary>
        /// Group 06 oil handler: the same defaults as group 05, written into the group 06 fields
        /// whose adjust checkbox is unticked.
        /// </summary>
        private void radioButton_transformador_oleo_06_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_06.Checked == false)
                textBox_trafo_impedancia_06.Text = "5,00";

            if (checkBox_trafo_fator_inrush_ajustar_06.Checked == false)
                textBox_trafo_fator_inrush_06.Text = "10,00";

            if (checkBox_trafo_tempo_inrush_ajustar_06.Checked == false)
                textBox_trafo_tempo_inrush_06.Text = "0,10";

            // As in the other groups, an empty power box only gets "0" here; the three-decimal
            // format comes later from the Leave handler.
            if (textBox_trafo_potencia_nonimal_06.Text == "")
                textBox_trafo_potencia_nonimal_06.Text = "0";
        }

        /// <summary>
        /// Group 06 dry handler, which differs from the oil handler only in writing an inrush
        /// factor of 12,00.
        /// </summary>
        private void radioButton_transformador_seco_06_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_06.Checked == false)
                textBox_trafo_impedancia_06.Text = "5,00";

            if (checkBox_trafo_fator_inrush_ajustar_06.Checked == false)
                textBox_trafo_fator_inrush_06.Text = "12,00";

            if (checkBox_trafo_tempo_inrush_ajustar_06.Checked == false)
                textBox_trafo_tempo_inrush_06.Text = "0,10";

            if (textBox_trafo_potencia_nonimal_06.Text == "")
                textBox_trafo_potencia_nonimal_06.Text = "0";
        }

        /// <summary>
        /// Clears the marker from the group 06 power box on click and selects its text so it can be
        /// replaced.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_06_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_06.Text == "somente números")
                textBox_trafo_potencia_nonimal_06.Text = "";

            textBox_trafo_potencia_nonimal_06.SelectAll();
        }

        /// <summary>
        /// Group 06 power is checked on every Leave, with no checkbox condition; blank becomes zero
        /// before parsing.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_06_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_06.Text == "")
                textBox_trafo_potencia_nonimal_06.Text = "0";

            try
            {
                // The three-decimal power format is used here too, so group 06 power values look
                // like those of the other groups.
                textBox_trafo_potencia_nonimal_06.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_06.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_06.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_06.Text = "somente números";
                textBox_trafo_potencia_nonimal_06.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker from the group 06 impedance box on click.
        /// </summary>
        private void textBox_trafo_impedancia_06_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_06.Text == "somente números")
                textBox_trafo_impedancia_06.Text = "";

            textBox_trafo_impedancia_06.SelectAll();
        }

        /// <summary>
        /// Impedance for group 06 is parsed only when the user is allowed to adjust it; otherwise
        /// the read-only 5,00 is left untouched.
        /// </summary>
        private void textBox_trafo_impedancia_06_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_06.Checked == true)
            {
                if (textBox_trafo_impedancia_06.Text == "")
                    textBox_trafo_impedancia_06.Text = "0";

                try
                {
                    textBox_trafo_impedancia_06.Text = Convert.ToDouble(textBox_trafo_impedancia_06.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_06.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // A failed parse leaves the marker text in the box, so any code that reads
                    // this box must be ready for non-numeric text.
                    textBox_trafo_impedancia_06.Text = "somente números";
                    textBox_trafo_impedancia_06.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Editing of group 06 impedance is turned on or off here; turning it off puts 5,00 back no
        /// matter what was typed.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_06_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_06.Checked == true)
            {
                textBox_trafo_impedancia_06.BackColor = Color.White;
                textBox_trafo_impedancia_06.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_06.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_06.ReadOnly = true;
                textBox_trafo_impedancia_06.Text = "5,00";
            }
        }

        /// <summary>
        /// Clears the marker from the group 06 inrush factor box on click.
        /// </summary>
        private void textBox_trafo_fator_inrush_06_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_06.Text == "somente números")
                textBox_trafo_fator_inrush_06.Text = "";

            textBox_trafo_fator_inrush_06.SelectAll();
        }

        /// <summary>
        /// Group 06 inrush factor is checked only while its adjust checkbox is ticked; an empty
        /// value becomes "0" before parsing.
        /// </summary>
        private void textBox_trafo_fator_inrush_06_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_06.Checked == true)
            {
                if (textBox_trafo_fator_inrush_06.Text == "")
                    textBox_trafo_fator_inrush_06.Text = "0";

                try
                {
                    textBox_trafo_fator_inrush_06.Text = Convert.ToDouble(textBox_trafo_fator_inrush_06.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_06.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_06.Text = "somente números";
                    textBox_trafo_fator_inrush_06.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unticking the group 06 factor checkbox locks the box and chooses the default from the
        /// group 06 radio buttons.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_06_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_06.Checked == true)
            {
                textBox_trafo_fator_inrush_06.BackColor = Color.White;
                textBox_trafo_fator_inrush_06.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_06.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_06.ReadOnly = true;

                // Oil gives 10,00 and dry gives 12,00, the same values that the radio handlers
                // write.
                if (radioButton_transformador_oleo_06.Checked == true)
                    textBox_trafo_fator_inrush_06.Text = "10,00";

                if (radioButton_transformador_seco_06.Checked == true)
                    textBox_trafo_fator_inrush_06.Text = "12,00";
            }
        }

        /// <summary>
        /// Clears the marker from the group 06 inrush time box on click.
        /// </summary>
        private void textBox_trafo_tempo_inrush_06_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_06.Text == "somente números")
                textBox_trafo_tempo_inrush_06.Text = "";

            textBox_trafo_tempo_inrush_06.SelectAll();
        }

        /// <summary>
        /// Group 06 inrush time is checked only when adjustable and is shown with two decimals.
        /// </summary>
        private void textBox_trafo_tempo_inrush_06_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_06.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_06.Text == "")
                    textBox_trafo_tempo_inrush_06.Text = "0";

                try
                {
                    textBox_trafo_tempo_inrush_06.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_06.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_06.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_06.Text = "somente números";
                    textBox_trafo_tempo_inrush_06.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unticking the group 06 time checkbox locks the box and resets it to 0,10, the same
        /// default the radio handlers use.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_06_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_06.Checked == true)
            {
                textBox_trafo_tempo_inrush_06.BackColor = Color.White;
                textBox_trafo_tempo_inrush_06.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_06.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_06.ReadOnly = true;
                textBox_trafo_tempo_inrush_06.Text = "0,10";
            }
        }

        /// <summary>
        /// Group 07 oil handler; it refills only the fields whose adjust checkbox is unticked and
        /// replaces an empty power value with zero.
        /// </summary>
        private void radioButton_transformador_oleo_07_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_07.Checked == false)
                textBox_trafo_impedancia_07.Text = "5,00";

            if (checkBox_trafo_fator_inrush_ajustar_07.Checked == false)
                textBox_trafo_fator_inrush_07.Text = "10,00";

            if (checkBox_trafo_tempo_inrush_ajustar_07.Checked == false)
                textBox_trafo_tempo_inrush_07.Text = "0,10";

            if (textBox_trafo_potencia_nonimal_07.Text == "")
                textBox_trafo_potencia_nonimal_07.Text = "0";
        }

        /// <summary>
        /// Group 07 dry handler, the same as the oil one except that it writes 12,00 for the inrush
        /// factor.
        /// </summary>
        private void radioButton_transformador_seco_07_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_07.Checked == false)
                textBox_trafo_impedancia_07.Text = "5,00";

            if (checkBox_trafo_fator_inrush_ajustar_07.Checked == false)
                textBox_trafo_fator_inrush_07.Text = "12,00";

            if (checkBox_trafo_tempo_inrush_ajustar_07.Checked == false)
                textBox_trafo_tempo_inrush_07.Text = "0,10";

            if (textBox_trafo_potencia_nonimal_07.Text == "")
                textBox_trafo_potencia_nonimal_07.Text = "0";
        }

        /// <summary>
        /// Clears the marker from the group 07 power box on click.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_07_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_07.Text == "somente números")
                textBox_trafo_potencia_nonimal_07.Text = "";

            textBox_trafo_potencia_nonimal_07.SelectAll();
        }

        /// <summary>
        /// Rated power for group 07 is validated on every Leave because no checkbox controls it.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_07_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_07.Text == "")
                textBox_trafo_potencia_nonimal_07.Text = "0";

            try
            {
                // Three decimals with grouping, for example 75 becomes 75,000 where the comma is
                // the decimal separator.
                textBox_trafo_potencia_nonimal_07.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_07.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_07.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_07.Text = "somente números";
                textBox_trafo_potencia_nonimal_07.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker from the group 07 impedance box on click.
        /// </summary>
        private void textBox_trafo_impedancia_07_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_07.Text == "somente números")
                textBox_trafo_impedancia_07.Text = "";

            textBox_trafo_impedancia_07.SelectAll();
        }

        /// <summary>
        /// Group 07 impedance is parsed and shown with two decimals only while its adjust checkbox
        /// is ticked.
        /// </summary>
        private void textBox_trafo_impedancia_07_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_07.Checked == true)
            {
                if (textBox_trafo_impedancia_07.Text == "")
                    textBox_trafo_impedancia_07.Text = "0";

                try
                {
                    textBox_trafo_impedancia_07.Text = Convert.ToDouble(textBox_trafo_impedancia_07.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_07.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_07.Text = "somente números";
                    textBox_trafo_impedancia_07.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unticking the group 07 impedance checkbox restores 5,00 and locks the box; ticking it
        /// keeps the current text and unlocks it.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_07_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_07.Checked == true)
            {
                textBox_trafo_impedancia_07.BackColor = Color.White;
                textBox_trafo_impedancia_07.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_07.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_07.ReadOnly = true;
                textBox_trafo_impedancia_07.Text = "5,00";
            }
        }

        /// <summary>
        /// Clears the marker from the group 07 inrush factor box on click.
        /// </summary>
        private void textBox_trafo_fator_inrush_07_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_07.Text == "somente números")
                textBox_trafo_fator_inrush_07.Text = "";

            textBox_trafo_fator_inrush_07.SelectAll();
        }

        /// <summary>
        /// Group 07 inrush factor is validated only when adjustable; a parse error leaves the
        /// marker on a yellow background.
        /// </summary>
        private void textBox_trafo_fator_inrush_07_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_07.Checked == true)
            {
                if (textBox_trafo_fator_inrush_07.Text == "")
                    textBox_trafo_fator_inrush_07.Text = "0";

                try
                {
                    textBox_trafo_fator_inrush_07.Text = Convert.ToDouble(textBox_trafo_fator_inrush_07.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_07.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_07.Text = "somente números";
                    textBox_trafo_fator_inrush_07.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// The group 07 factor checkbox restores a type-dependent default when unticked.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_07_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_07.Checked == true)
            {
                textBox_trafo_fator_inrush_07.BackColor = Color.White;
                textBox_trafo_fator_inrush_07.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_07.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_07.ReadOnly = true;

                // The two radio tests are separate if statements; with a normal radio group at
                // most one of them is true, and with neither selected the text stays as it was.
                if (radioButton_transformador_oleo_07.Checked == true)
                    textBox_trafo_fator_inrush_07.Text = "10,00";

                if (radioButton_transformador_seco_07.Checked == true)
                    textBox_trafo_fator_inrush_07.Text = "12,00";
            }
        }

        /// <summary>
        /// Clears the marker from the group 07 inrush time box on click.
        /// </summary>
        private void textBox_trafo_tempo_inrush_07_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_07.Text == "somente números")
                textBox_trafo_tempo_inrush_07.Text = "";

            textBox_trafo_tempo_inrush_07.SelectAll();
        }

        /// <summary>
        /// Group 07 inrush time is parsed only while adjustable; blank input becomes 0,00.
        /// </summary>
        private void textBox_trafo_tempo_inrush_07_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_07.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_07.Text == "")
                    textBox_trafo_tempo_inrush_07.Text = "0";

                try
                {
                    textBox_trafo_tempo_inrush_07.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_07.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_07.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_07.Text = "somente números";
                    textBox_trafo_tempo_inrush_07.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unticking the group 07 time checkbox resets the value to 0,10 and gives the box the
        /// read-only look.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_07_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_07.Checked == true)
            {
                textBox_trafo_tempo_inrush_07.BackColor = Color.White;
                textBox_trafo_tempo_inrush_07.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_07.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_07.ReadOnly = true;
                textBox_trafo_tempo_inrush_07.Text = "0,10";
            }
        }

        /// <summary>
        /// Group 08 oil handler, with the same defaults and the same rule of leaving user-adjusted
        /// fields alone as the other groups.
        /// </summary>
        private void radioButton_transformador_oleo_08_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_08.Checked == false)
                textBox_trafo_impedancia_08.Text = "5,00";

            if (checkBox_trafo_fator_inrush_ajustar_08.Checked == false)
                textBox_trafo_fator_inrush_08.Text = "10,00";

            if (checkBox_trafo_tempo_inrush_ajustar_08.Checked == false)
                textBox_trafo_tempo_inrush_08.Text = "0,10";

            if (textBox_trafo_potencia_nonimal_08.Text == "")
                textBox_trafo_potencia_nonimal_08.Text = "0";
        }

        /// <summary>
        /// Group 08 dry handler; the impedance and time defaults match oil, and the inrush factor
        /// is 12,00.
        /// </summary>
        private void radioButton_transformador_seco_08_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_08.Checked == false)
                textBox_trafo_impedancia_08.Text = "5,00";

            if (checkBox_trafo_fator_inrush_ajustar_08.Checked == false)
                textBox_trafo_fator_inrush_08.Text = "12,00";

            if (checkBox_trafo_tempo_inrush_ajustar_08.Checked == false)
                textBox_trafo_tempo_inrush_08.Text = "0,10";

            if (textBox_trafo_potencia_nonimal_08.Text == "")
                textBox_trafo_potencia_nonimal_08.Text = "0";
        }

        /// <summary>
        /// Clears the marker from the group 08 power box on click.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_08_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_08.Text == "somente números")
                textBox_trafo_potencia_nonimal_08.Text = "";

            textBox_trafo_potencia_nonimal_08.SelectAll();
        }

        /// <summary>
        /// Group 08 power is validated on every Leave, turning blank into zero and bad text into
        /// the marker.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_08_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_08.Text == "")
                textBox_trafo_potencia_nonimal_08.Text = "0";

            try
            {
                // Three decimals are kept for power, so 0 is shown as 0,000.
                textBox_trafo_potencia_nonimal_08.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_08.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_08.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_08.Text = "somente números";
                textBox_trafo_potencia_nonimal_08.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker from the group 08 impedance box on click.
        /// </summary>
        private void textBox_trafo_impedancia_08_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_08.Text == "somente números")
                textBox_trafo_impedancia_08.Text = "";

            textBox_trafo_impedancia_08.SelectAll();
        }

        /// <summary>
        /// Group 08 impedance is validated only while its adjust checkbox is ticked.
        /// </summary>
        private void textBox_trafo_impedancia_08_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_08.Checked == true)
            {
                if (textBox_trafo_impedancia_08.Text == "")
                    textBox_trafo_impedancia_08.Text = "0";

                try
                {
                    textBox_trafo_impedancia_08.Text = Convert.ToDouble(textBox_trafo_impedancia_08.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_08.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_08.Text = "somente números";
                    textBox_trafo_impedancia_08.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// The group 08 impedance checkbox switches between editable input and the locked 5,00
        /// default.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_08_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_08.Checked == true)
            {
                textBox_trafo_impedancia_08.BackColor = Color.White;
                textBox_trafo_impedancia_08.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_08.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_08.ReadOnly = true;
                textBox_trafo_impedancia_08.Text = "5,00";
            }
        }

        /// <summary>
        /// Clears the marker from the group 08 inrush factor box on click.
        /// </summary>
        private void textBox_trafo_fator_inrush_08_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_08.Text == "somente números")
                textBox_trafo_fator_inrush_08.Text = "";

            textBox_trafo_fator_inrush_08.SelectAll();
        }

        /// <summary>
        /// Group 08 inrush factor is parsed and formatted with two decimals while adjustable.
        /// </summary>
        private void textBox_trafo_fator_inrush_08_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_08.Checked == true)
            {
                if (textBox_trafo_fator_inrush_08.Text == "")
                    textBox_trafo_fator_inrush_08.Text = "0";

                try
                {
                    textBox_trafo_fator_inrush_08.Text = Convert.ToDouble(textBox_trafo_fator_inrush_08.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_08.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_08.Text = "somente números";
                    textBox_trafo_fator_inrush_08.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unticking the group 08 factor checkbox locks the box and picks 10,00 or 12,00 from the
        /// group 08 radio buttons.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_08_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_08.Checked == true)
            {
                textBox_trafo_fator_inrush_08.BackColor = Color.White;
                textBox_trafo_fator_inrush_08.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_08.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_08.ReadOnly = true;

                if (radioButton_transformador_oleo_08.Checked == true)
                    textBox_trafo_fator_inrush_08.Text = "10,00";

                if (radioButton_transformador_seco_08.Checked == true)
                    textBox_trafo_fator_inrush_08.Text = "12,00";
            }
        }

        /// <summary>
        /// Clears the marker from the group 08 inrush time box on click.
        /// </summary>
        private void textBox_trafo_tempo_inrush_08_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_08.Text == "somente números")
                textBox_trafo_tempo_inrush_08.Text = "";

            textBox_trafo_tempo_inrush_08.SelectAll();
        }

        /// <summary>
        /// Group 08 inrush time is parsed only while its adjust checkbox is ticked; while unticked,
        /// Leave leaves the text unchanged.
        /// </summary>
        private void textBox_trafo_tempo_inrush_08_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_08.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_08.Text == "")
                    textBox_trafo_tempo_inrush_08.Text = "0";

                try
                {
                    // As in the other groups, a valid time is rewritten with two decimals and the
                    // background goes back to white.
                    textBox_trafo_tempo_inrush_08.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_08.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_08.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // A value that fails to parse becomes the marker with a yellow background
                    // until the user clicks the box again.
                    textBox_trafo_tempo_inrush_08.Text = "somente números";
                    textBox_trafo_tempo_inrush_08.BackColor = Color.Yellow;
                }
            }
        }

        #endregion

    }
}
