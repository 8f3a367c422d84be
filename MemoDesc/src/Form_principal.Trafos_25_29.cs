using System;
using System.Drawing;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal
    {

        // ============================ P A G 25 ===================== inicial ===
        private void textBox_trafo_impedancia_25_Leave(object sender, EventArgs e)
        {
            // Validation runs only while the adjust checkbox is ticked. Otherwise the field is
            // read-only and holds a default written by the checkbox or radio handlers, so leaving
            // it must not reformat or flag it.
            if (checkBox_trafo_impedancia_ajustar_25.Checked == true)
            {
                // An emptied field becomes "0" so it formats to zero instead of being flagged.
                // Text made only of spaces is not equal to "" here, so it reaches the parse, trims
                // to empty, fails and gets the marker.
                if (textBox_trafo_impedancia_25.Text == "")
                {
                    textBox_trafo_impedancia_25.Text = "0";
                }
                try
                {
                    textBox_trafo_impedancia_25.Text = Convert.ToDouble(textBox_trafo_impedancia_25.Text.Trim()).ToString("#,##0.00");
                    // White removes the yellow left by an earlier failed entry once the value
                    // parses.
                    textBox_trafo_impedancia_25.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // Only FormatException is caught. The marker replaces the bad text, and the
                    // field's Click handler compares against this exact string to empty it again.
                    textBox_trafo_impedancia_25.Text = "somente números";
                    // Yellow stays until a later Leave parses successfully or the adjust checkbox
                    // is toggled, since only those paths set the background again.
                    textBox_trafo_impedancia_25.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Runs on both transitions of the checkbox. Ticking it leaves the current text in place as
        /// the starting value for editing.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_25_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_25.Checked == true)
            {
                // White here matches the colour a successful Leave gives, so an unlocked field
                // looks the same whether or not it has been validated yet.
                textBox_trafo_impedancia_25.BackColor = Color.White;
                textBox_trafo_impedancia_25.ReadOnly = false;
            }
            else
            {
                // SystemColors.Control gives the locked field a disabled look, while ReadOnly
                // still lets it take focus and raise Leave, which is why the Leave handler needs
                // its checkbox guard.
                textBox_trafo_impedancia_25.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_25.ReadOnly = true;
                // The default is a comma-decimal string, so it reads back as 5 only when the
                // current culture uses a comma for decimals. The impedance default is the same for
                // oil and dry types.
                textBox_trafo_impedancia_25.Text = "5,00";
            }
        }
        /// <summary>
        /// Clicking a field that shows the marker empties it so the user starts from a blank value.
        /// Any other text is kept and fully selected, so the next keystroke replaces it.
        /// </summary>
        private void textBox_trafo_fator_inrush_25_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_25.Text == "somente números")
            {
                textBox_trafo_fator_inrush_25.Text = "";
            }
            // Selecting everything on each click means a single click is enough to overwrite a
            // formatted value such as "10,00".
            textBox_trafo_fator_inrush_25.SelectAll();
        }
        private void textBox_trafo_fator_inrush_25_Leave(object sender, EventArgs e)
        {
            // Same guard as the impedance field: a locked inrush factor keeps its default and is
            // not parsed on Leave.
            if (checkBox_trafo_fator_inrush_ajustar_25.Checked == true)
            {
                if (textBox_trafo_fator_inrush_25.Text == "")
                {
                    // Substituting "0" before parsing means a cleared inrush factor ends as "0,00"
                    // rather than as the marker.
                    textBox_trafo_fator_inrush_25.Text = "0";
                }
                try
                {
                    // Rounds to two decimals. For example, a typed 8 becomes "8,00" and 8,456
                    // becomes "8,46" in a comma-decimal culture.
                    textBox_trafo_fator_inrush_25.Text = Convert.ToDouble(textBox_trafo_fator_inrush_25.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_25.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // The marker is not a number, so if focus moves in by keyboard rather than by
                    // click and leaves again, the parse fails once more and the field stays
                    // flagged.
                    textBox_trafo_fator_inrush_25.Text = "somente números";
                    textBox_trafo_fator_inrush_25.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Unlocking keeps the current text for editing. Locking takes the default from this page's
        /// transformer-type radio buttons as they stand at that moment.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_25_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_25.Checked == true)
            {
                textBox_trafo_fator_inrush_25.BackColor = Color.White;
                textBox_trafo_fator_inrush_25.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_25.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_25.ReadOnly = true;
                // Oil type yields 10,00 and dry type 12,00. The two checks are independent, and if
                // neither radio button is checked the text is left as it was even though the field
                // is now read-only.
                if (radioButton_transformador_oleo_25.Checked == true)
                {
                    textBox_trafo_fator_inrush_25.Text = "10,00";
                }
                if (radioButton_transformador_seco_25.Checked == true)
                {
                    textBox_trafo_fator_inrush_25.Text = "12,00";
                }
            }
        }
        /// <summary>
        /// Same marker-clearing click behaviour as the other fields of the page, applied to the
        /// inrush time.
        /// </summary>
        private void textBox_trafo_tempo_inrush_25_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_25.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_25.Text = "";
            }
            textBox_trafo_tempo_inrush_25.SelectAll();
        }
        private void textBox_trafo_tempo_inrush_25_Leave(object sender, EventArgs e)
        {
            // Each of the three fields has its own checkbox and its own guard, so inrush time can
            // be typed while impedance stays locked, or the reverse.
            if (checkBox_trafo_tempo_inrush_ajustar_25.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_25.Text == "")
                {
                    textBox_trafo_tempo_inrush_25.Text = "0";
                }
                try
                {
                    // Two decimals means a typed 0,1234 is shown as "0,12" in a comma-decimal
                    // culture, and the rounded text is what the field keeps afterwards.
                    textBox_trafo_tempo_inrush_25.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_25.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_25.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    // A rejected inrush time is replaced outright by the marker, so the typed
                    // characters are not kept for correction.
                    textBox_trafo_tempo_inrush_25.Text = "somente números";
                    textBox_trafo_tempo_inrush_25.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Locking the inrush time restores 0,10 whatever the transformer type, unlike the inrush
        /// factor.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_25_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_25.Checked == true)
            {
                textBox_trafo_tempo_inrush_25.BackColor = Color.White;
                textBox_trafo_tempo_inrush_25.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_25.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_25.ReadOnly = true;
                textBox_trafo_tempo_inrush_25.Text = "0,10";
            }
        }
        /// <summary>
        /// Never tests its own Checked value, so it runs when the oil button becomes checked and
        /// also when it becomes unchecked. Switching type therefore raises both this handler and
        /// the dry one.
        /// </summary>
        private void radioButton_transformador_oleo_26_CheckedChanged(object sender, EventArgs e)
        {
            // Only fields whose adjust checkbox is cleared are overwritten, so a value the user
            // unlocked and typed survives a change of transformer type.
            if (checkBox_trafo_impedancia_ajustar_26.Checked == false)
            {
                textBox_trafo_impedancia_26.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_26.Checked == false)
            {
                // Oil writes 10,00 into the inrush factor; the dry handler writes 12,00 into the
                // same field.
                textBox_trafo_fator_inrush_26.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_26.Checked == false)
            {
                // Inrush time defaults to 0,10 for both types.
                textBox_trafo_tempo_inrush_26.Text = "0,10";
            }
            // Nominal power has no adjust checkbox. A blank value becomes the plain string "0",
            // without decimals, until the field's own Leave handler formats it.
            if (textBox_trafo_potencia_nonimal_26.Text == "")
            {
                textBox_trafo_potencia_nonimal_26.Text = "0";
            }
          
        }
        /// <summary>
        /// Mirrors the oil handler for page 26, differing only in the 12,00 inrush factor default.
        /// </summary>
        private void radioButton_transformador_seco_26_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_26.Checked == false)
            {
                textBox_trafo_impedancia_26.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_26.Checked == false)
            {
                textBox_trafo_fator_inrush_26.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_26.Checked == false)
            {
                textBox_trafo_tempo_inrush_26.Text = "0,10";
            }
            // Fills nominal power only when it is blank, so a number the user already typed is
            // neither reset nor reformatted by a type change.
            if (textBox_trafo_potencia_nonimal_26.Text == "")
            {
                textBox_trafo_potencia_nonimal_26.Text = "0";
            }
        }
        /// <summary>
        /// The nominal power field has the same marker check, so a value flagged by its Leave
        /// handler can be re-entered from a blank field.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_26_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_26.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_26.Text = "";
            }
            textBox_trafo_potencia_nonimal_26.SelectAll();
        }
        /// <summary>
        /// No checkbox guard: nominal power is always editable, so every Leave validates and
        /// reformats it.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_26_Leave(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_26.Text == "")
            {
                textBox_trafo_potencia_nonimal_26.Text = "0";
            }
            try
            {
                // Uses three decimals instead of two. "#,###0.000" groups the integer digits and
                // pads to three places, so 1500 becomes "1.500,000" and 0,25 becomes "0,250" in a
                // culture with comma decimals and dot grouping.
                textBox_trafo_potencia_nonimal_26.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_26.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_26.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // A failed parse replaces the text with the marker, discarding what the user
                // typed.
                textBox_trafo_potencia_nonimal_26.Text = "somente números";
                textBox_trafo_potencia_nonimal_26.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Repeats page 25's click behaviour for the page 26 impedance field.
        /// </summary>
        private void textBox_trafo_impedancia_26_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_26.Text == "somente números")
            {
                textBox_trafo_impedancia_26.Text = "";
            }
            textBox_trafo_impedancia_26.SelectAll();
        }
        private void textBox_trafo_impedancia_26_Leave(object sender, EventArgs e)
        {
            // While unticked, the field holds 5,00 from the checkbox or radio handler and is
            // skipped here.
            if (checkBox_trafo_impedancia_ajustar_26.Checked == true)
            {
                if (textBox_trafo_impedancia_26.Text == "")
                {
                    textBox_trafo_impedancia_26.Text = "0";
                }
                try
                {
                    // Reformatting is repeatable: "5,00" parses and formats back to "5,00", so
                    // leaving an unchanged field again has no visible effect.
                    textBox_trafo_impedancia_26.Text = Convert.ToDouble(textBox_trafo_impedancia_26.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_26.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_26.Text = "somente números";
                    textBox_trafo_impedancia_26.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Locking writes 5,00 whatever the transformer type, the same value both page 26 radio
        /// handlers write for impedance.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_26_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_26.Checked == true)
            {
                textBox_trafo_impedancia_26.BackColor = Color.White;
                textBox_trafo_impedancia_26.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_26.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_26.ReadOnly = true;
                textBox_trafo_impedancia_26.Text = "5,00";
            }
        }
        /// <summary>
        /// Clears the marker for the page 26 inrush factor, then selects all text.
        /// </summary>
        private void textBox_trafo_fator_inrush_26_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_26.Text == "somente números")
            {
                textBox_trafo_fator_inrush_26.Text = "";
            }
            textBox_trafo_fator_inrush_26.SelectAll();
        }
        private void textBox_trafo_fator_inrush_26_Leave(object sender, EventArgs e)
        {
            // Inrush factor on page 26 is parsed only while its own adjust checkbox is ticked.
            if (checkBox_trafo_fator_inrush_ajustar_26.Checked == true)
            {
                if (textBox_trafo_fator_inrush_26.Text == "")
                {
                    textBox_trafo_fator_inrush_26.Text = "0";
                }
                try
                {
                    // For example, a typed 11 becomes "11,00" in a comma-decimal culture; when the
                    // field is later locked, that text is replaced by the type default.
                    textBox_trafo_fator_inrush_26.Text = Convert.ToDouble(textBox_trafo_fator_inrush_26.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_26.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_26.Text = "somente números";
                    textBox_trafo_fator_inrush_26.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Reads the page 26 radio buttons when the box is cleared, so the restored factor follows
        /// the type selected now, not the one selected when the field was unlocked.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_26_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_26.Checked == true)
            {
                textBox_trafo_fator_inrush_26.BackColor = Color.White;
                textBox_trafo_fator_inrush_26.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_26.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_26.ReadOnly = true;
                if (radioButton_transformador_oleo_26.Checked == true)
                {
                    textBox_trafo_fator_inrush_26.Text = "10,00";
                }
                if (radioButton_transformador_seco_26.Checked == true)
                {
                    textBox_trafo_fator_inrush_26.Text = "12,00";
                }
            }
        }
        /// <summary>
        /// Same click handling for the page 26 inrush time.
        /// </summary>
        private void textBox_trafo_tempo_inrush_26_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_26.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_26.Text = "";
            }
            textBox_trafo_tempo_inrush_26.SelectAll();
        }
        private void textBox_trafo_tempo_inrush_26_Leave(object sender, EventArgs e)
        {
            // Guarded like the other adjustable fields, so a locked inrush time of 0,10 is never
            // reparsed.
            if (checkBox_trafo_tempo_inrush_ajustar_26.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_26.Text == "")
                {
                    textBox_trafo_tempo_inrush_26.Text = "0";
                }
                try
                {
                    // Two-decimal formatting as for impedance and inrush factor; only nominal
                    // power uses three decimals.
                    textBox_trafo_tempo_inrush_26.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_26.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_26.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_26.Text = "somente números";
                    textBox_trafo_tempo_inrush_26.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Locking restores 0,10 regardless of the page 26 radio buttons.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_26_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_26.Checked == true)
            {
                textBox_trafo_tempo_inrush_26.BackColor = Color.White;
                textBox_trafo_tempo_inrush_26.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_26.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_26.ReadOnly = true;
                textBox_trafo_tempo_inrush_26.Text = "0,10";
            }
        }
        /// <summary>
        /// Page 27 repeats the page 26 logic with its own controls; a field is refilled only when
        /// its adjust checkbox is unticked.
        /// </summary>
        private void radioButton_transformador_oleo_27_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_27.Checked == false)
            {
                textBox_trafo_impedancia_27.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_27.Checked == false)
            {
                // The oil inrush factor default of 10,00 is the same value the checkbox handler
                // writes when this field is locked under oil.
                textBox_trafo_fator_inrush_27.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_27.Checked == false)
            {
                textBox_trafo_tempo_inrush_27.Text = "0,10";
            }
            // Only a blank nominal power is set to "0"; an existing number is left exactly as
            // typed or formatted.
            if (textBox_trafo_potencia_nonimal_27.Text == "")
            {
                textBox_trafo_potencia_nonimal_27.Text = "0";
            }
        }
        /// <summary>
        /// Dry counterpart for page 27, writing 12,00 as the inrush factor default.
        /// </summary>
        private void radioButton_transformador_seco_27_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_27.Checked == false)
            {
                textBox_trafo_impedancia_27.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_27.Checked == false)
            {
                textBox_trafo_fator_inrush_27.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_27.Checked == false)
            {
                textBox_trafo_tempo_inrush_27.Text = "0,10";
            }
            // Both radio handlers put the same "0" into a blank nominal power, so which one runs
            // last does not change this field.
            if (textBox_trafo_potencia_nonimal_27.Text == "")
            {
                textBox_trafo_potencia_nonimal_27.Text = "0";
            }
        }
        /// <summary>
        /// Clears the marker on the page 27 nominal power before selecting its text.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_27_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_27.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_27.Text = "";
            }
            textBox_trafo_potencia_nonimal_27.SelectAll();
        }
        private void textBox_trafo_potencia_nonimal_27_Leave(object sender, EventArgs e)
        {
            // Empty becomes "0", which then formats to "0,000" in a comma-decimal culture.
            if (textBox_trafo_potencia_nonimal_27.Text == "")
            {
                textBox_trafo_potencia_nonimal_27.Text = "0";
            }
            try
            {
                // Same three-decimal pattern as page 26, so 12,3456 shows as "12,346" in a
                // comma-decimal culture.
                textBox_trafo_potencia_nonimal_27.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_27.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_27.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_27.Text = "somente números";
                textBox_trafo_potencia_nonimal_27.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Click handling for the page 27 impedance field.
        /// </summary>
        private void textBox_trafo_impedancia_27_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_27.Text == "somente números")
            {
                textBox_trafo_impedancia_27.Text = "";
            }
            textBox_trafo_impedancia_27.SelectAll();
        }
        private void textBox_trafo_impedancia_27_Leave(object sender, EventArgs e)
        {
            // Skipped while the impedance checkbox is clear, because the field then holds the
            // fixed 5,00 default.
            if (checkBox_trafo_impedancia_ajustar_27.Checked == true)
            {
                if (textBox_trafo_impedancia_27.Text == "")
                {
                    textBox_trafo_impedancia_27.Text = "0";
                }
                try
                {
                    // Two-decimal result, for example 6 becomes "6,00" in a comma-decimal culture.
                    textBox_trafo_impedancia_27.Text = Convert.ToDouble(textBox_trafo_impedancia_27.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_27.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_27.Text = "somente números";
                    textBox_trafo_impedancia_27.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Unlocking keeps the current impedance text; locking resets it to 5,00 and greys it with
        /// the system control colour.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_27_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_27.Checked == true)
            {
                textBox_trafo_impedancia_27.BackColor = Color.White;
                textBox_trafo_impedancia_27.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_27.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_27.ReadOnly = true;
                textBox_trafo_impedancia_27.Text = "5,00";
            }
        }
        /// <summary>
        /// Click handling for the page 27 inrush factor.
        /// </summary>
        private void textBox_trafo_fator_inrush_27_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_27.Text == "somente números")
            {
                textBox_trafo_fator_inrush_27.Text = "";
            }
            textBox_trafo_fator_inrush_27.SelectAll();
        }
        private void textBox_trafo_fator_inrush_27_Leave(object sender, EventArgs e)
        {
            // Guard on the page 27 inrush factor checkbox, as on the earlier pages.
            if (checkBox_trafo_fator_inrush_ajustar_27.Checked == true)
            {
                if (textBox_trafo_fator_inrush_27.Text == "")
                {
                    textBox_trafo_fator_inrush_27.Text = "0";
                }
                try
                {
                    // The parsed value overwrites the text, so the field always shows the rounded
                    // two-decimal form after a successful Leave.
                    textBox_trafo_fator_inrush_27.Text = Convert.ToDouble(textBox_trafo_fator_inrush_27.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_27.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_27.Text = "somente números";
                    textBox_trafo_fator_inrush_27.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// The default chosen on lock comes from the page 27 radio buttons: 10,00 for oil, 12,00
        /// for dry.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_27_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_27.Checked == true)
            {
                textBox_trafo_fator_inrush_27.BackColor = Color.White;
                textBox_trafo_fator_inrush_27.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_27.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_27.ReadOnly = true;
                // If no type radio button is checked, neither branch runs and the current text
                // stays in the now read-only field.
                if (radioButton_transformador_oleo_27.Checked == true)
                {
                    textBox_trafo_fator_inrush_27.Text = "10,00";
                }
                if (radioButton_transformador_seco_27.Checked == true)
                {
                    textBox_trafo_fator_inrush_27.Text = "12,00";
                }
            }
        }
        /// <summary>
        /// Click handling for the page 27 inrush time.
        /// </summary>
        private void textBox_trafo_tempo_inrush_27_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_27.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_27.Text = "";
            }
            textBox_trafo_tempo_inrush_27.SelectAll();
        }
        private void textBox_trafo_tempo_inrush_27_Leave(object sender, EventArgs e)
        {
            // Guard on the page 27 inrush time checkbox.
            if (checkBox_trafo_tempo_inrush_ajustar_27.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_27.Text == "")
                {
                    textBox_trafo_tempo_inrush_27.Text = "0";
                }
                try
                {
                    // For example 0,2 becomes "0,20" in a comma-decimal culture.
                    textBox_trafo_tempo_inrush_27.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_27.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_27.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_27.Text = "somente números";
                    textBox_trafo_tempo_inrush_27.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Locking the page 27 inrush time restores 0,10 whatever the transformer type.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_27_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_27.Checked == true)
            {
                textBox_trafo_tempo_inrush_27.BackColor = Color.White;
                textBox_trafo_tempo_inrush_27.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_27.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_27.ReadOnly = true;
                textBox_trafo_tempo_inrush_27.Text = "0,10";
            }
        }
        /// <summary>
        /// Page 28 oil handler, with the same behaviour as on pages 26 and 27: it runs on both
        /// transitions and touches only unlocked-off fields.
        /// </summary>
        private void radioButton_transformador_oleo_28_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_28.Checked == false)
            {
                textBox_trafo_impedancia_28.Text = "5,00";
            }
            // Inrush factor goes to 10,00 only if its checkbox is clear; a typed factor is kept.
            if (checkBox_trafo_fator_inrush_ajustar_28.Checked == false)
            {
                textBox_trafo_fator_inrush_28.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_28.Checked == false)
            {
                textBox_trafo_tempo_inrush_28.Text = "0,10";
            }
            // Blank nominal power becomes "0" so later reads of this field never see an empty
            // string after a type change.
            if (textBox_trafo_potencia_nonimal_28.Text == "")
            {
                textBox_trafo_potencia_nonimal_28.Text = "0";
            }
        }
        /// <summary>
        /// Page 28 dry handler; apart from the 12,00 inrush factor it writes the same defaults as
        /// the oil handler.
        /// </summary>
        private void radioButton_transformador_seco_28_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_28.Checked == false)
            {
                textBox_trafo_impedancia_28.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_28.Checked == false)
            {
                textBox_trafo_fator_inrush_28.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_28.Checked == false)
            {
                textBox_trafo_tempo_inrush_28.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_28.Text == "")
            {
                textBox_trafo_potencia_nonimal_28.Text = "0";
            }
        }
        /// <summary>
        /// Click handling for the page 28 nominal power.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_28_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_28.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_28.Text = "";
            }
            textBox_trafo_potencia_nonimal_28.SelectAll();
        }
        private void textBox_trafo_potencia_nonimal_28_Leave(object sender, EventArgs e)
        {
            // Empty input is treated as zero before parsing.
            if (textBox_trafo_potencia_nonimal_28.Text == "")
            {
                textBox_trafo_potencia_nonimal_28.Text = "0";
            }
            try
            {
                // Three decimals with grouping, for example 750 becomes "750,000" and 2000 becomes
                // "2.000,000" in a culture with comma decimals and dot grouping.
                textBox_trafo_potencia_nonimal_28.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_28.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_28.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_28.Text = "somente números";
                textBox_trafo_potencia_nonimal_28.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Click handling for the page 28 impedance.
        /// </summary>
        private void textBox_trafo_impedancia_28_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_28.Text == "somente números")
            {
                textBox_trafo_impedancia_28.Text = "";
            }
            textBox_trafo_impedancia_28.SelectAll();
        }
        private void textBox_trafo_impedancia_28_Leave(object sender, EventArgs e)
        {
            // Skipped while the page 28 impedance checkbox is clear.
            if (checkBox_trafo_impedancia_ajustar_28.Checked == true)
            {
                if (textBox_trafo_impedancia_28.Text == "")
                {
                    textBox_trafo_impedancia_28.Text = "0";
                }
                try
                {
                    // Two decimals with grouping, as for the other impedance fields.
                    textBox_trafo_impedancia_28.Text = Convert.ToDouble(textBox_trafo_impedancia_28.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_28.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_28.Text = "somente números";
                    textBox_trafo_impedancia_28.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Locking resets the page 28 impedance to 5,00 and makes it read-only.
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_28_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_28.Checked == true)
            {
                textBox_trafo_impedancia_28.BackColor = Color.White;
                textBox_trafo_impedancia_28.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_28.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_28.ReadOnly = true;
                textBox_trafo_impedancia_28.Text = "5,00";
            }
        }
        /// <summary>
        /// Click handling for the page 28 inrush factor.
        /// </summary>
        private void textBox_trafo_fator_inrush_28_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_fator_inrush_28.Text == "somente números")
            {
                textBox_trafo_fator_inrush_28.Text = "";
            }
            textBox_trafo_fator_inrush_28.SelectAll();
        }
        private void textBox_trafo_fator_inrush_28_Leave(object sender, EventArgs e)
        {
            // Guard on the page 28 inrush factor checkbox.
            if (checkBox_trafo_fator_inrush_ajustar_28.Checked == true)
            {
                if (textBox_trafo_fator_inrush_28.Text == "")
                {
                    textBox_trafo_fator_inrush_28.Text = "0";
                }
                try
                {
                    // Rewrites the value in two-decimal form; a second Leave on the same text
                    // reproduces it unchanged.
                    textBox_trafo_fator_inrush_28.Text = Convert.ToDouble(textBox_trafo_fator_inrush_28.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_fator_inrush_28.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_fator_inrush_28.Text = "somente números";
                    textBox_trafo_fator_inrush_28.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Uses the page 28 radio buttons to pick 10,00 or 12,00 when the field is locked.
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_28_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_28.Checked == true)
            {
                textBox_trafo_fator_inrush_28.BackColor = Color.White;
                textBox_trafo_fator_inrush_28.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_28.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_28.ReadOnly = true;
                if (radioButton_transformador_oleo_28.Checked == true)
                {
                    textBox_trafo_fator_inrush_28.Text = "10,00";
                }
                if (radioButton_transformador_seco_28.Checked == true)
                {
                    textBox_trafo_fator_inrush_28.Text = "12,00";
                }
            }
        }
        /// <summary>
        /// Click handling for the page 28 inrush time.
        /// </summary>
        private void textBox_trafo_tempo_inrush_28_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_tempo_inrush_28.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_28.Text = "";
            }
            textBox_trafo_tempo_inrush_28.SelectAll();
        }
        private void textBox_trafo_tempo_inrush_28_Leave(object sender, EventArgs e)
        {
            // Guard on the page 28 inrush time checkbox.
            if (checkBox_trafo_tempo_inrush_ajustar_28.Checked == true)
            {
                if (textBox_trafo_tempo_inrush_28.Text == "")
                {
                    textBox_trafo_tempo_inrush_28.Text = "0";
                }
                try
                {
                    // Two-decimal formatting of the inrush time, for example 0,1 becomes "0,10" in
                    // a comma-decimal culture.
                    textBox_trafo_tempo_inrush_28.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_28.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_tempo_inrush_28.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_tempo_inrush_28.Text = "somente números";
                    textBox_trafo_tempo_inrush_28.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Locking the page 28 inrush time restores 0,10 and greys the field.
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_28_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_28.Checked == true)
            {
                textBox_trafo_tempo_inrush_28.BackColor = Color.White;
                textBox_trafo_tempo_inrush_28.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_28.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_28.ReadOnly = true;
                textBox_trafo_tempo_inrush_28.Text = "0,10";
            }
        }
        /// <summary>
        /// Page 29 oil handler, with the same rules as the earlier pages, applied to the page 29
        /// controls.
        /// </summary>
        private void radioButton_transformador_oleo_29_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_29.Checked == false)
            {
                textBox_trafo_impedancia_29.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_29.Checked == false)
            {
                textBox_trafo_fator_inrush_29.Text = "10,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_29.Checked == false)
            {
                // Inrush time defaults to 0,10 here as on every page and for both types.
                textBox_trafo_tempo_inrush_29.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_29.Text == "")
            {
                textBox_trafo_potencia_nonimal_29.Text = "0";
            }
        }
        /// <summary>
        /// Page 29 dry handler, differing from the oil one only in the 12,00 inrush factor.
        /// </summary>
        private void radioButton_transformador_seco_29_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_impedancia_ajustar_29.Checked == false)
            {
                textBox_trafo_impedancia_29.Text = "5,00";
            }
            if (checkBox_trafo_fator_inrush_ajustar_29.Checked == false)
            {
                textBox_trafo_fator_inrush_29.Text = "12,00";
            }
            if (checkBox_trafo_tempo_inrush_ajustar_29.Checked == false)
            {
                textBox_trafo_tempo_inrush_29.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_29.Text == "")
            {
                textBox_trafo_potencia_nonimal_29.Text = "0";
            }
        }
        /// <summary>
        /// Click handling for the page 29 nominal power.
        /// </summary>
        private void textBox_trafo_potencia_nonimal_29_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_potencia_nonimal_29.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_29.Text = "";
            }
            textBox_trafo_potencia_nonimal_29.SelectAll();
        }
        private void textBox_trafo_potencia_nonimal_29_Leave(object sender, EventArgs e)
        {
            // Empty input is treated as zero, as on the other pages.
            if (textBox_trafo_potencia_nonimal_29.Text == "")
            {
                textBox_trafo_potencia_nonimal_29.Text = "0";
            }
            try
            {
                // Three-decimal formatting, for example 45 becomes "45,000" in a comma-decimal
                // culture.
                textBox_trafo_potencia_nonimal_29.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_29.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_29.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_trafo_potencia_nonimal_29.Text = "somente números";
                textBox_trafo_potencia_nonimal_29.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Click handling for the page 29 impedance.
        /// </summary>
        private void textBox_trafo_impedancia_29_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_29.Text == "somente números")
            {
                textBox_trafo_impedancia_29.Text = "";
            }
            textBox_trafo_impedancia_29.SelectAll();
        }
        private void textBox_trafo_impedancia_29_Leave(object sender, EventArgs e)
        {
            // Skipped while the page 29 impedance checkbox is clear, so the locked default is
            // never reparsed.
            if (checkBox_trafo_impedancia_ajustar_29.Checked == true)
            {
                if (textBox_trafo_impedancia_29.Text == "")
                {
                    textBox_trafo_impedancia_29.Text = "0";
                }
                try
                {
                    // Two decimals with grouping, so 4,75 stays "4,75" and 5 becomes "5,00" in a
                    // comma-decimal culture.
                    textBox_trafo_impedancia_29.Text = Convert.ToDouble(textBox_trafo_impedancia_29.Text.Trim()).ToString("#,##0.00");
                    textBox_trafo_impedancia_29.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    textBox_trafo_impedancia_29.Text = "somente números";
                    textBox_trafo_impedancia_29.BackColor = Color.Yellow;
                }
            }
        }
        // ============================ P A G 29 ======================== final ===
    }
}
