using System;
using System.Windows.Forms;
using System.Drawing;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        /// <summary>
        /// Checking the box unlocks entry 08's inrush-time field for typing. Clearing it locks the
        /// field in the system control colour and puts back 0,10, so a locked field never keeps a
        /// typed time.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_08_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_08.Checked == true)
            {
                textBox_trafo_tempo_inrush_08.BackColor = Color.White;
                textBox_trafo_tempo_inrush_08.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_08.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_08.ReadOnly = true;
                // The default is written with a comma decimal separator, the same form the Leave
                // handlers produce when the current culture uses a comma for decimals.
                textBox_trafo_tempo_inrush_08.Text = "0,10";
            }
        }


        /// <summary>
        /// Fills in the oleo defaults for entry 09 and skips any field whose ajustar checkbox is
        /// checked, so values the user typed survive a type change. The handler does not test this
        /// button's own Checked state, so it writes the same values whenever that state flips, on
        /// or off.
        /// </summary>
        private void radioButton_transformador_oleo_09_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_09.Checked == false)
            {
                textBox_trafo_impedancia_09.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_09.Checked == false)
            {
                // 10,00 is the oleo inrush factor. The seco handler writes 12,00 here instead, and
                // that is the only default that differs between the two types.
                textBox_trafo_fator_inrush_09.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_09.Checked == false)
            {
                textBox_trafo_tempo_inrush_09.Text = "0,10";
            }
            // An empty power box becomes 0, so the box is not left blank once a type is chosen.
            // Any text already present, even the 'somente números' marker, is left as it is.
            if (textBox_trafo_potencia_nonimal_09.Text == "")
            {
                textBox_trafo_potencia_nonimal_09.Text = "0";
            }
        }

        /// <summary>
        /// Mirrors the oleo handler for entry 09 and differs only in the inrush factor it writes.
        /// </summary>
        private void radioButton_transformador_seco_09_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_09.Checked == false)
            {
                textBox_trafo_impedancia_09.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_09.Checked == false)
            {
                textBox_trafo_fator_inrush_09.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_09.Checked == false)
            {
                textBox_trafo_tempo_inrush_09.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_09.Text == "")
            {
                textBox_trafo_potencia_nonimal_09.Text = "0";
            }
        }

        /// <summary>
        /// Clicking the box removes the 'somente números' marker left by a failed Leave, then
        /// selects all text so typing replaces the old value. Moving into the box with the keyboard
        /// does not raise Click, so in that case the marker stays until it is typed over.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_09_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_09.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_09.Text = "";
            }
            textBox_trafo_potencia_nonimal_09.SelectAll();
        }

        /// <summary>
        /// This field is validated regardless of any checkbox, unlike the other three fields of the
        /// entry. Blank text becomes 0 first, so leaving an empty box yields a formatted zero
        /// instead of the error marker.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_09_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_09.Text == "")
            {
                textBox_trafo_potencia_nonimal_09.Text = "0";
            }
            try
            {
                textBox_trafo_potencia_nonimal_09.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_09.Text.Trim()).ToString("#,###0.000");
                // The white background clears any yellow left by an earlier failed parse.
                textBox_trafo_potencia_nonimal_09.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // Only FormatException is caught here. The box then holds the marker text in
                // yellow, and leaving it again reparses the marker, which fails the same way until
                // the user enters a number.
                textBox_trafo_potencia_nonimal_09.Text = "somente números";
                textBox_trafo_potencia_nonimal_09.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Same marker-clearing and select-all step as the power box, applied to entry 09's
        /// impedance field.
        /// </summary>
        private void textBox_trafo_impedancia_09_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_09.Text == "somente números")
            {
                textBox_trafo_impedancia_09.Text = "";
            }
            textBox_trafo_impedancia_09.SelectAll();
        }

        /// <summary>
        /// Validates only while the ajustar checkbox is checked. When the checkbox is clear, the
        /// box is read-only and holds the 5,00 default, so there is nothing to parse.
        /// </summary>
        private void textBox_trafo_impedancia_09_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_09.Checked == true)
            {
                if (textBox_trafo_impedancia_09.Text == "")
                {
                    textBox_trafo_impedancia_09.Text = "0";
                }
                try
                {
                    // The '#,##0.00' pattern keeps two decimals, matching the defaults. Under a
                    // comma-decimal, dot-grouping culture, 4,5 becomes 4,50 and 1234 becomes
                    // 1.234,00.
                    textBox_trafo_impedancia_09.Text = Convert.ToDouble(textBox_trafo_impedancia_09.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_09.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_09.Text = "somente números";
                    textBox_trafo_impedancia_09.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unchecking restores 5,00 whatever type is selected, because both type handlers use that
        /// impedance. Checking only unlocks the box and keeps its current text as the starting
        /// value.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_09_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_09.Checked == true)
            {
                textBox_trafo_impedancia_09.BackColor = Color.White;
                textBox_trafo_impedancia_09.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_09.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_09.ReadOnly = true;
                textBox_trafo_impedancia_09.Text = "5,00";
            }
        }

        /// <summary>
        /// Clears the marker and selects the text of entry 09's inrush-factor box, the same way as
        /// the other fields.
        /// </summary>
        private void textBox_trafo_fator_inrush_09_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_09.Text == "somente números")
            {
                textBox_trafo_fator_inrush_09.Text = "";
            }
            textBox_trafo_fator_inrush_09.SelectAll();
        }

        /// <summary>
        /// Uses the same checkbox-gated parse as the impedance field; for example, an entered
        /// factor of 8 is shown as 8,00.
        /// </summary>
        private void textBox_trafo_fator_inrush_09_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_09.Checked == true)
            {
                if (textBox_trafo_fator_inrush_09.Text == "")
                {
                    textBox_trafo_fator_inrush_09.Text = "0";
                }
                try
                {
                    textBox_trafo_fator_inrush_09.Text = Convert.ToDouble(textBox_trafo_fator_inrush_09.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_09.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_09.Text = "somente números";
                    textBox_trafo_fator_inrush_09.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unlike the impedance and time checkboxes, clearing this one picks the restored value
        /// from the type radio buttons.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_09_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_09.Checked == true)
            {
                textBox_trafo_fator_inrush_09.BackColor = Color.White;
                textBox_trafo_fator_inrush_09.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_09.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_09.ReadOnly = true;
                // If neither radio button is checked, both tests fail and the box keeps whatever
                // text it had, now read-only. If oleo is checked the result is 10,00; if seco is
                // checked it is 12,00.
                if (radioButton_transformador_oleo_09.Checked == true)
                {
                    textBox_trafo_fator_inrush_09.Text = "10,00";
                }
                if (radioButton_transformador_seco_09.Checked == true)
                {
                    textBox_trafo_fator_inrush_09.Text = "12,00";
                }

            }
        }

        /// <summary>
        /// Clears the marker in entry 09's inrush-time box on click and selects the text so it can
        /// be retyped.
        /// </summary>
        private void textBox_trafo_tempo_inrush_09_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_09.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_09.Text = "";
            }
            textBox_trafo_tempo_inrush_09.SelectAll();
        }

        /// <summary>
        /// The two-decimal format rounds what is stored in the box; for example, a time typed as
        /// 0,127 is shown as 0,13.
        /// </summary>
        private void textBox_trafo_tempo_inrush_09_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_09.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_09.Text == "")
                {
                    textBox_trafo_tempo_inrush_09.Text = "0";
                }
                try
                {
                    // Trim removes surrounding spaces before the parse, so ' 0,2 ' is accepted and
                    // shown as 0,20.
                    textBox_trafo_tempo_inrush_09.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_09.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_09.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_09.Text = "somente números";
                    textBox_trafo_tempo_inrush_09.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Clearing the checkbox restores 0,10, the time both type handlers use, so the restored
        /// time does not depend on the selected type.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_09_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_09.Checked == true)
            {
                textBox_trafo_tempo_inrush_09.BackColor = Color.White;
                textBox_trafo_tempo_inrush_09.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_09.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_09.ReadOnly = true;
                textBox_trafo_tempo_inrush_09.Text = "0,10";
            }
        }

        /// <summary>
        /// Entry 10 repeats the entry 09 logic on its own controls. The handlers share no state
        /// between entries, so a change here affects only the _10 boxes.
        /// </summary>
        private void radioButton_transformador_oleo_10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_10.Checked == false)
            {
                textBox_trafo_impedancia_10.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_10.Checked == false)
            {
                textBox_trafo_fator_inrush_10.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_10.Checked == false)
            {
                textBox_trafo_tempo_inrush_10.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_10.Text == "")
            {
                textBox_trafo_potencia_nonimal_10.Text = "0";
            }
        }

        /// <summary>
        /// 12,00 goes into entry 10's factor box only while its ajustar checkbox is clear; a typed
        /// factor is kept.
        /// </summary>
        private void radioButton_transformador_seco_10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_10.Checked == false)
            {
                textBox_trafo_impedancia_10.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_10.Checked == false)
            {
                textBox_trafo_fator_inrush_10.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_10.Checked == false)
            {
                textBox_trafo_tempo_inrush_10.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_10.Text == "")
            {
                textBox_trafo_potencia_nonimal_10.Text = "0";
            }
        }

        /// <summary>
        /// Removes the marker from entry 10's power box when it is clicked, then selects all text.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_10_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_10.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_10.Text = "";
            }
            textBox_trafo_potencia_nonimal_10.SelectAll();
        }

        private void textBox_trafo_potencia_nonimal_10_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_10.Text == "")
            {
                textBox_trafo_potencia_nonimal_10.Text = "0";
            }
            try
            {
                // Because the parse reads the current Text, a value already shown with group
                // separators, such as 1.500,000, parses back to the same number on a later Leave
                // under the same culture.
                textBox_trafo_potencia_nonimal_10.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_10.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_10.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_10.Text = "somente números";
                textBox_trafo_potencia_nonimal_10.BackColor = Color.Yellow;
            }
        }

        private void textBox_trafo_impedancia_10_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_10.Text == "somente números")
            {
                textBox_trafo_impedancia_10.Text = "";
            }
            textBox_trafo_impedancia_10.SelectAll();
        }

        /// <summary>
        /// Does nothing while the checkbox is clear. A locked impedance box never shows the yellow
        /// marker, because unchecking overwrites any marker with 5,00 and resets the colour.
        /// </summary>
        private void textBox_trafo_impedancia_10_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_10.Checked == true)
            {
                if (textBox_trafo_impedancia_10.Text == "")
                {
                    textBox_trafo_impedancia_10.Text = "0";
                }
                try
                {
                    textBox_trafo_impedancia_10.Text = Convert.ToDouble(textBox_trafo_impedancia_10.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_10.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_10.Text = "somente números";
                    textBox_trafo_impedancia_10.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Checking sets a white background even if the box was not yellow before. Unchecking
        /// writes 5,00 over whatever was typed.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_10.Checked == true)
            {
                textBox_trafo_impedancia_10.BackColor = Color.White;
                textBox_trafo_impedancia_10.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_10.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_10.ReadOnly = true;
                textBox_trafo_impedancia_10.Text = "5,00";
            }
        }

        private void textBox_trafo_fator_inrush_10_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_10.Text == "somente números")
            {
                textBox_trafo_fator_inrush_10.Text = "";
            }
            textBox_trafo_fator_inrush_10.SelectAll();
        }

        /// <summary>
        /// Validates entry 10's inrush factor only while its ajustar checkbox is checked; otherwise
        /// the read-only default is left as it is.
        /// </summary>
        private void textBox_trafo_fator_inrush_10_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_10.Checked == true)
            {
                if (textBox_trafo_fator_inrush_10.Text == "")
                {
                    textBox_trafo_fator_inrush_10.Text = "0";
                }
                try
                {
                    textBox_trafo_fator_inrush_10.Text = Convert.ToDouble(textBox_trafo_fator_inrush_10.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_10.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_10.Text = "somente números";
                    textBox_trafo_fator_inrush_10.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// The type radio buttons are read at the moment the checkbox is cleared. A later type
        /// change updates the factor through the radio handlers, and only while this checkbox stays
        /// clear.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_10.Checked == true)
            {
                textBox_trafo_fator_inrush_10.BackColor = Color.White;
                textBox_trafo_fator_inrush_10.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_10.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_10.ReadOnly = true;
                if (radioButton_transformador_oleo_10.Checked == true)
                {
                    textBox_trafo_fator_inrush_10.Text = "10,00";
                }
                if (radioButton_transformador_seco_10.Checked == true)
                {
                    textBox_trafo_fator_inrush_10.Text = "12,00";
                }

            }
        }

        private void textBox_trafo_tempo_inrush_10_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_10.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_10.Text = "";
            }
            textBox_trafo_tempo_inrush_10.SelectAll();
        }

        /// <summary>
        /// Same gated parse for entry 10's inrush time: blank becomes 0, a number becomes two
        /// decimals, and anything else becomes the marker.
        /// </summary>
        private void textBox_trafo_tempo_inrush_10_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_10.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_10.Text == "")
                {
                    textBox_trafo_tempo_inrush_10.Text = "0";
                }
                try
                {
                    textBox_trafo_tempo_inrush_10.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_10.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_10.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_10.Text = "somente números";
                    textBox_trafo_tempo_inrush_10.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Clearing locks entry 10's time box and restores 0,10; checking unlocks it with its
        /// current text.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_10.Checked == true)
            {
                textBox_trafo_tempo_inrush_10.BackColor = Color.White;
                textBox_trafo_tempo_inrush_10.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_10.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_10.ReadOnly = true;
                textBox_trafo_tempo_inrush_10.Text = "0,10";
            }
        }

        /// <summary>
        /// Oleo defaults for entry 11. Each field is guarded by its own checkbox, so one entry can
        /// mix typed and default values.
        /// </summary>
        private void radioButton_transformador_oleo_11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_11.Checked == false)
            {
                textBox_trafo_impedancia_11.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_11.Checked == false)
            {
                textBox_trafo_fator_inrush_11.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_11.Checked == false)
            {
                textBox_trafo_tempo_inrush_11.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_11.Text == "")
            {
                textBox_trafo_potencia_nonimal_11.Text = "0";
            }
        }

        /// <summary>
        /// Seco defaults for entry 11; only the 12,00 inrush factor differs from the oleo handler.
        /// </summary>
        private void radioButton_transformador_seco_11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_11.Checked == false)
            {
                textBox_trafo_impedancia_11.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_11.Checked == false)
            {
                textBox_trafo_fator_inrush_11.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_11.Checked == false)
            {
                textBox_trafo_tempo_inrush_11.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_11.Text == "")
            {
                textBox_trafo_potencia_nonimal_11.Text = "0";
            }
        }

        /// <summary>
        /// Removes the marker from entry 11's power box on click and selects the text.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_11_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_11.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_11.Text = "";
            }
            textBox_trafo_potencia_nonimal_11.SelectAll();
        }

        /// <summary>
        /// The power box has no ajustar checkbox and these handlers never make it read-only, so it
        /// is parsed on every Leave.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_11_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_11.Text == "")
            {
                textBox_trafo_potencia_nonimal_11.Text = "0";
            }
            try
            {
                textBox_trafo_potencia_nonimal_11.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_11.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_11.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_11.Text = "somente números";
                textBox_trafo_potencia_nonimal_11.BackColor = Color.Yellow;
            }
        }

        private void textBox_trafo_impedancia_11_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_11.Text == "somente números")
            {
                textBox_trafo_impedancia_11.Text = "";
            }
            textBox_trafo_impedancia_11.SelectAll();
        }

        /// <summary>
        /// Parses entry 11's impedance only while it is unlocked, keeping two decimals.
        /// </summary>
        private void textBox_trafo_impedancia_11_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_11.Checked == true)
            {
                if (textBox_trafo_impedancia_11.Text == "")
                {
                    textBox_trafo_impedancia_11.Text = "0";
                }
                try
                {
                    textBox_trafo_impedancia_11.Text = Convert.ToDouble(textBox_trafo_impedancia_11.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_11.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_11.Text = "somente números";
                    textBox_trafo_impedancia_11.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Locks entry 11's impedance back to 5,00 when unchecked, or unlocks it when checked.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_11.Checked == true)
            {
                textBox_trafo_impedancia_11.BackColor = Color.White;
                textBox_trafo_impedancia_11.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_11.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_11.ReadOnly = true;
                textBox_trafo_impedancia_11.Text = "5,00";
            }
        }

        private void textBox_trafo_fator_inrush_11_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_11.Text == "somente números")
            {
                textBox_trafo_fator_inrush_11.Text = "";
            }
            textBox_trafo_fator_inrush_11.SelectAll();
        }

        /// <summary>
        /// Parses entry 11's inrush factor on Leave only when the user has chosen to set it
        /// manually.
        /// </summary>
        private void textBox_trafo_fator_inrush_11_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_11.Checked == true)
            {
                if (textBox_trafo_fator_inrush_11.Text == "")
                {
                    textBox_trafo_fator_inrush_11.Text = "0";
                }
                try
                {
                    textBox_trafo_fator_inrush_11.Text = Convert.ToDouble(textBox_trafo_fator_inrush_11.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_11.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_11.Text = "somente números";
                    textBox_trafo_fator_inrush_11.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// When cleared, restores the factor for whichever type is selected: 10,00 for oleo or
        /// 12,00 for seco. If no type is selected, the text is left unchanged.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_11.Checked == true)
            {
                textBox_trafo_fator_inrush_11.BackColor = Color.White;
                textBox_trafo_fator_inrush_11.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_11.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_11.ReadOnly = true;
                if (radioButton_transformador_oleo_11.Checked == true)
                {
                    textBox_trafo_fator_inrush_11.Text = "10,00";
                }
                if (radioButton_transformador_seco_11.Checked == true)
                {
                    textBox_trafo_fator_inrush_11.Text = "12,00";
                }

            }
        }

        private void textBox_trafo_tempo_inrush_11_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_11.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_11.Text = "";
            }
            textBox_trafo_tempo_inrush_11.SelectAll();
        }

        /// <summary>
        /// Parses and formats entry 11's inrush time only while its checkbox is checked.
        /// </summary>
        private void textBox_trafo_tempo_inrush_11_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_11.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_11.Text == "")
                {
                    textBox_trafo_tempo_inrush_11.Text = "0";
                }
                try
                {
                    textBox_trafo_tempo_inrush_11.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_11.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_11.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_11.Text = "somente números";
                    textBox_trafo_tempo_inrush_11.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Restores 0,10 and locks entry 11's time box when the checkbox is cleared.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_11.Checked == true)
            {
                textBox_trafo_tempo_inrush_11.BackColor = Color.White;
                textBox_trafo_tempo_inrush_11.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_11.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_11.ReadOnly = true;
                textBox_trafo_tempo_inrush_11.Text = "0,10";
            }
        }

        
        /// <summary>
        /// Oleo defaults for entry 12, the same values used for entries 09 to 11. The empty-power
        /// check turns a blank box into 0.
        /// </summary>
        private void radioButton_transformador_oleo_12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_12.Checked == false)
            {
                textBox_trafo_impedancia_12.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_12.Checked == false)
            {
                textBox_trafo_fator_inrush_12.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_12.Checked == false)
            {
                textBox_trafo_tempo_inrush_12.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_12.Text == "")
            {
                textBox_trafo_potencia_nonimal_12.Text = "0";
            }
        }

        /// <summary>
        /// Seco defaults for entry 12; the factor written is 12,00.
        /// </summary>
        private void radioButton_transformador_seco_12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_12.Checked == false)
            {
                textBox_trafo_impedancia_12.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_12.Checked == false)
            {
                textBox_trafo_fator_inrush_12.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_12.Checked == false)
            {
                textBox_trafo_tempo_inrush_12.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_12.Text == "")
            {
                textBox_trafo_potencia_nonimal_12.Text = "0";
            }
        }

        /// <summary>
        /// Clears the marker from entry 12's power box on click so the user can type a new value.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_12_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_12.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_12.Text = "";
            }
            textBox_trafo_potencia_nonimal_12.SelectAll();
        }

        /// <summary>
        /// Always validated. Blank text becomes 0, a number is written with three decimals, and any
        /// other text becomes the yellow marker.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_12_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_12.Text == "")
            {
                textBox_trafo_potencia_nonimal_12.Text = "0";
            }
            try
            {
                textBox_trafo_potencia_nonimal_12.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_12.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_12.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_12.Text = "somente números";
                textBox_trafo_potencia_nonimal_12.BackColor = Color.Yellow;
            }
        }

        private void textBox_trafo_impedancia_12_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_12.Text == "somente números")
            {
                textBox_trafo_impedancia_12.Text = "";
            }
            textBox_trafo_impedancia_12.SelectAll();
        }

        /// <summary>
        /// Parses entry 12's impedance on Leave only when its checkbox is checked, for example
        /// turning 6 into 6,00.
        /// </summary>
        private void textBox_trafo_impedancia_12_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_12.Checked == true)
            {
                if (textBox_trafo_impedancia_12.Text == "")
                {
                    textBox_trafo_impedancia_12.Text = "0";
                }
                try
                {
                    textBox_trafo_impedancia_12.Text = Convert.ToDouble(textBox_trafo_impedancia_12.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_12.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_12.Text = "somente números";
                    textBox_trafo_impedancia_12.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Checking unlocks entry 12's impedance box; unchecking locks it and restores 5,00.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_12.Checked == true)
            {
                textBox_trafo_impedancia_12.BackColor = Color.White;
                textBox_trafo_impedancia_12.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_12.BackColor = SystemColors.Control;
                textBox_trafo_impedancia_12.ReadOnly = true;
                textBox_trafo_impedancia_12.Text = "5,00";
            }
        }

        private void textBox_trafo_fator_inrush_12_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_12.Text == "somente números")
            {
                textBox_trafo_fator_inrush_12.Text = "";
            }
            textBox_trafo_fator_inrush_12.SelectAll();
        }

        /// <summary>
        /// The same gated parse applies to entry 12's inrush factor; blank text becomes 0,00
        /// instead of an error.
        /// </summary>
        private void textBox_trafo_fator_inrush_12_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_12.Checked == true)
            {
                if (textBox_trafo_fator_inrush_12.Text == "")
                {
                    textBox_trafo_fator_inrush_12.Text = "0";
                }
                try
                {
                    textBox_trafo_fator_inrush_12.Text = Convert.ToDouble(textBox_trafo_fator_inrush_12.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_12.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_12.Text = "somente números";
                    textBox_trafo_fator_inrush_12.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// The restored factor follows the selected type; with no type selected, the read-only box
        /// keeps its previous text.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_12.Checked == true)
            {
                textBox_trafo_fator_inrush_12.BackColor = Color.White;
                textBox_trafo_fator_inrush_12.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_12.BackColor = SystemColors.Control;
                textBox_trafo_fator_inrush_12.ReadOnly = true;
                if (radioButton_transformador_oleo_12.Checked == true)
                {
                    textBox_trafo_fator_inrush_12.Text = "10,00";
                }
                if (radioButton_transformador_seco_12.Checked == true)
                {
                    textBox_trafo_fator_inrush_12.Text = "12,00";
                }

            }
        }
        
        private void textBox_trafo_tempo_inrush_12_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_12.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_12.Text = "";
            }
            textBox_trafo_tempo_inrush_12.SelectAll();
        }

        private void textBox_trafo_tempo_inrush_12_Leave(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_12.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_12.Text == "")
                {
                    textBox_trafo_tempo_inrush_12.Text = "0";
                }
                try
                {
                    textBox_trafo_tempo_inrush_12.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_12.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_12.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_12.Text = "somente números";
                    textBox_trafo_tempo_inrush_12.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// The last checkbox handler works like the others: checking unlocks entry 12's time box,
        /// and clearing locks it and restores 0,10.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_12.Checked == true)
            {
                textBox_trafo_tempo_inrush_12.BackColor = Color.White;
                textBox_trafo_tempo_inrush_12.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_12.BackColor = SystemColors.Control;
                textBox_trafo_tempo_inrush_12.ReadOnly = true;
                textBox_trafo_tempo_inrush_12.Text = "0,10";
            }
        }
        
    }
}
