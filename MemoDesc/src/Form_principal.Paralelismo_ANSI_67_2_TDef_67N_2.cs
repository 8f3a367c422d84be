/*
 * Event handlers for the 67_2 and 67N_2 parallelism settings on the main form. Two combo boxes
 * turn a list position into an adjustment value kept in a form field (ajuste_67_2_tdef or
 * ajuste_67N_2_ip), and then call calcula_tudo followed by atualiza_textboxes so the computed
 * values and displayed boxes are rebuilt from those fields. Leave handlers on the numeric text
 * boxes reformat typed numbers to two decimals, or replace bad input with a warning on a yellow
 * background. Other handlers keep paired controls showing the same direction or amount, and a
 * check box enables either the curve group or the definite-time controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Turns the selected position into ajuste_67_2_tdef, then recalculates. Index 0 reads a
        /// free value from the text box. Indexes 1 to 39 give 0.05 times the index, so index 7
        /// gives 0.35, index 20 gives 1.0 and index 39 gives 1.95. Any other index, including -1
        /// when nothing is selected, gives 0.0.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_2_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only index 0 makes the text box editable; the other branches leave its ReadOnly
                // state as it is.
                if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 0)
                {
                    textBox_Paralelismo_ANSI_67_2_tdef.ReadOnly = false;
                    ajuste_67_2_tdef = Convert.ToDouble(this.textBox_Paralelismo_ANSI_67_2_tdef.Text);
                }
                else
                {
                    if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 1)
                    {
                        // From here each index n maps to n × 0.05, so the list order must match
                        // these steps exactly.
                        ajuste_67_2_tdef = 0.05;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 2)
                    {
                        ajuste_67_2_tdef = 0.1;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 3)
                    {
                        ajuste_67_2_tdef = 0.15;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 4)
                    {
                        ajuste_67_2_tdef = 0.2;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 5)
                    {
                        ajuste_67_2_tdef = 0.25;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 6)
                    {
                        ajuste_67_2_tdef = 0.3;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 7)
                    {
                        ajuste_67_2_tdef = 0.35;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 8)
                    {
                        ajuste_67_2_tdef = 0.4;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 9)
                    {
                        ajuste_67_2_tdef = 0.45;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 10)
                    {
                        ajuste_67_2_tdef = 0.5;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 11)
                    {
                        ajuste_67_2_tdef = 0.55;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 12)
                    {
                        ajuste_67_2_tdef = 0.6;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 13)
                    {
                        ajuste_67_2_tdef = 0.65;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 14)
                    {
                        ajuste_67_2_tdef = 0.7;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 15)
                    {
                        ajuste_67_2_tdef = 0.75;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 16)
                    {
                        ajuste_67_2_tdef = 0.8;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 17)
                    {
                        ajuste_67_2_tdef = 0.85;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 18)
                    {
                        ajuste_67_2_tdef = 0.9;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 19)
                    {
                        ajuste_67_2_tdef = 0.95;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 20)
                    {
                        ajuste_67_2_tdef = 1.0;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 21)
                    {
                        ajuste_67_2_tdef = 1.05;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 22)
                    {
                        ajuste_67_2_tdef = 1.1;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 23)
                    {
                        ajuste_67_2_tdef = 1.15;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 24)
                    {
                        ajuste_67_2_tdef = 1.2;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 25)
                    {
                        ajuste_67_2_tdef = 1.25;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 26)
                    {
                        ajuste_67_2_tdef = 1.3;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 27)
                    {
                        ajuste_67_2_tdef = 1.35;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 28)
                    {
                        ajuste_67_2_tdef = 1.4;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 29)
                    {
                        ajuste_67_2_tdef = 1.45;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 30)
                    {
                        // 1.50 is the same value as 1.5 and follows the same n × 0.05 rule for
                        // index 30.
                        ajuste_67_2_tdef = 1.50;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 31)
                    {
                        ajuste_67_2_tdef = 1.55;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 32)
                    {
                        ajuste_67_2_tdef = 1.6;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 33)
                    {
                        ajuste_67_2_tdef = 1.65;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 34)
                    {
                        ajuste_67_2_tdef = 1.7;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 35)
                    {
                        ajuste_67_2_tdef = 1.75;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 36)
                    {
                        ajuste_67_2_tdef = 1.8;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 37)
                    {
                        ajuste_67_2_tdef = 1.85;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 38)
                    {
                        ajuste_67_2_tdef = 1.9;
                    }
                    else if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 39)
                    {
                        ajuste_67_2_tdef = 1.95;
                    }
                    else
                    {
                        // Catches -1, which happens when the selection is cleared, and any index
                        // above 39.
                        ajuste_67_2_tdef = 0.0;
                    }
                }
            }
            catch (FormatException)
            {
                // A failed parse of the free-value text at index 0 ends up here, so the field is
                // never left with a value from an earlier selection.
                ajuste_67_2_tdef = 0.0;
            }
            // Recalculation runs on every path, including the fallback and the failed parse. The
            // computed values therefore always match the field that was just set.
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Normalizes the free-value text when focus leaves the box. An empty box becomes "0" and
        /// then shows as zero with two decimals. With an en-US culture, "1234.5" becomes
        /// "1,234.50". This handler only rewrites the text and does not assign ajuste_67_2_tdef.
        /// The field changes when the combo handler parses the box again.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67_2_tdef_Leave(object sender, EventArgs e)
        {
            // Only an exactly empty string is replaced. Text made only of spaces trims to ""
            // below, fails to parse and shows the warning.
            if (textBox_Paralelismo_ANSI_67_2_tdef.Text == "")
                textBox_Paralelismo_ANSI_67_2_tdef.Text = "0";
            try
            {
                // Trim removes spaces around the number before parsing. Formatting with "#,##0.00"
                // rounds to two decimals, so "1.234" is shown as "1.23".
                textBox_Paralelismo_ANSI_67_2_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_tdef.Text.Trim()).ToString("#,##0.00");
                textBox_Paralelismo_ANSI_67_2_tdef.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                // The warning text is not a number. If index 0 is selected while it is shown, the
                // combo handler's parse fails and ajuste_67_2_tdef becomes 0.0.
                textBox_Paralelismo_ANSI_67_2_tdef.Text = "somente números";
                textBox_Paralelismo_ANSI_67_2_tdef.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void textBox_Paralelismo_ANSI_67_2_tdef_retardo_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the definite-time amount text into the paired amount box so both show the same
        /// text. The copy is made as it stands, with no number check; the 67N_2 pair at the end
        /// copies in the other direction.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67_2_amt_tdef_Leave(object sender, EventArgs e)
        {
            textBox_Paralelismo_ANSI_67_2_amt.Text = textBox_Paralelismo_ANSI_67_2_amt_tdef.Text;
        }

        /// <summary>
        /// Keeps the paired direction combo on the same position. Both lists must hold the same
        /// items in the same order. An index the target list does not have makes the SelectedIndex
        /// setter throw ArgumentOutOfRangeException. A real change of position also raises the
        /// target's own SelectedIndexChanged event.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_2_direcao_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Paralelismo_ANSI_67_2_direcao.SelectedIndex = comboBox_Paralelismo_ANSI_67_2_direcao_tdef.SelectedIndex;
        }

        /// <summary>
        /// Enables the curve group only while the curve check box is ticked. When the definite-time
        /// box is also ticked, the definite-time direction and amount controls are disabled while
        /// the curve is on and enabled while it is off. When the definite-time box is not ticked,
        /// those two controls keep whatever state they had.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_67N_2_curva_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
            {
                groupBox_Paralelismo_ANSI_67N_2_curva.Enabled = true;
                if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                {
                    comboBox_Paralelismo_ANSI_67N_2_direcao_tdef.Enabled = false;
                    textBox_Paralelismo_ANSI_67N_2_amt_tdef.Enabled = false;
                }
            }
            else
            {
                groupBox_Paralelismo_ANSI_67N_2_curva.Enabled = false;
                if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                {
                    comboBox_Paralelismo_ANSI_67N_2_direcao_tdef.Enabled = true;
                    textBox_Paralelismo_ANSI_67N_2_amt_tdef.Enabled = true;
                }
            }
        }
        
        /// <summary>
        /// A change of calculation origin changes no field here. It only reruns the full
        /// calculation and refreshes the text boxes so they reflect the new choice.
        /// </summary>
        private void comboBox_ANSI_67N_2_curva_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Maps the Ip list position to ajuste_67N_2_ip. Unlike the 67_2 list, index 0 has no
        /// free-value entry and falls to 0.0. Indexes 1 to 6 give 0.05 × n. Index 7 adds an extra
        /// 0.33 step, and indexes 8 to 40 give 0.05 × (n − 1). For example, index 21 gives 1.0 and
        /// index 40 gives 1.95.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_2_ip_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 1)
                {
                    ajuste_67N_2_ip = 0.05;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 2)
                {
                    ajuste_67N_2_ip = 0.1;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 3)
                {
                    ajuste_67N_2_ip = 0.15;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 4)
                {
                    ajuste_67N_2_ip = 0.2;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 5)
                {
                    ajuste_67N_2_ip = 0.25;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 6)
                {
                    ajuste_67N_2_ip = 0.3;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 7)
                {
                    // This extra 0.33 step shifts every later entry by one position, so index 8
                    // gives 0.35 here, where the 67_2 list gives 0.40.
                    ajuste_67N_2_ip = 0.33;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 8)
                {
                    // From here on the value is 0.05 × (index − 1). Adding or removing a list item
                    // before this point would shift every value that follows.
                    ajuste_67N_2_ip = 0.35;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 9)
                {
                    ajuste_67N_2_ip = 0.4;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 10)
                {
                    ajuste_67N_2_ip = 0.45;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 11)
                {
                    ajuste_67N_2_ip = 0.5;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 12)
                {
                    ajuste_67N_2_ip = 0.55;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 13)
                {
                    ajuste_67N_2_ip = 0.6;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 14)
                {
                    ajuste_67N_2_ip = 0.65;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 15)
                {
                    ajuste_67N_2_ip = 0.7;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 16)
                {
                    ajuste_67N_2_ip = 0.75;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 17)
                {
                    ajuste_67N_2_ip = 0.8;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 18)
                {
                    ajuste_67N_2_ip = 0.85;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 19)
                {
                    ajuste_67N_2_ip = 0.9;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 20)
                {
                    ajuste_67N_2_ip = 0.95;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 21)
                {
                    ajuste_67N_2_ip = 1.0;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 22)
                {
                    ajuste_67N_2_ip = 1.05;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 23)
                {
                    ajuste_67N_2_ip = 1.1;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 24)
                {
                    ajuste_67N_2_ip = 1.15;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 25)
                {
                    ajuste_67N_2_ip = 1.2;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 26)
                {
                    ajuste_67N_2_ip = 1.25;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 27)
                {
                    ajuste_67N_2_ip = 1.3;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 28)
                {
                    ajuste_67N_2_ip = 1.35;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 29)
                {
                    ajuste_67N_2_ip = 1.4;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 30)
                {
                    ajuste_67N_2_ip = 1.45;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 31)
                {
                    ajuste_67N_2_ip = 1.5;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 32)
                {
                    ajuste_67N_2_ip = 1.55;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 33)
                {
                    ajuste_67N_2_ip = 1.6;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 34)
                {
                    ajuste_67N_2_ip = 1.65;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 35)
                {
                    ajuste_67N_2_ip = 1.7;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 36)
                {
                    ajuste_67N_2_ip = 1.75;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 37)
                {
                    ajuste_67N_2_ip = 1.8;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 38)
                {
                    ajuste_67N_2_ip = 1.85;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 39)
                {
                    ajuste_67N_2_ip = 1.9;
                }
                else if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 40)
                {
                    ajuste_67N_2_ip = 1.95;
                }
                else
                {
                    // Covers index 0, -1 when nothing is selected, and any index above 40.
                    ajuste_67N_2_ip = 0.0;
                }
            }
            catch (FormatException)
            {
                ajuste_67N_2_ip = 0.0;
            }
            // As in the 67_2 handler, recalculation follows every selection, so dependent values
            // follow the new ajuste_67N_2_ip at once.
            calcula_tudo();
            atualiza_textboxes();
        }

        private void textBox_Paralelismo_ANSI_67N_2_ip_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Normalizes the time text the same way as the 67_2 box. Unlike that handler, it also
        /// stores the number in dt_67N_2. It does not call calcula_tudo, so computed values use the
        /// new time only after some other handler triggers a recalculation.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67N_2_dt_Leave(object sender, EventArgs e)
        {
            if (textBox_Paralelismo_ANSI_67N_2_dt.Text == "")
                textBox_Paralelismo_ANSI_67N_2_dt.Text = "0";
            try
            {
                // Empty text has already become "0", which formats as zero with two decimals. Text
                // with only spaces trims to "" and fails into the catch.
                textBox_Paralelismo_ANSI_67N_2_dt.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_dt.Text.Trim()).ToString("#,##0.00");
                textBox_Paralelismo_ANSI_67N_2_dt.BackColor = System.Drawing.Color.White;
                dt_67N_2 = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_dt.Text);
            }
            catch (FormatException)
            {
                // On failure, dt_67N_2 is not assigned and keeps its previous value, while the box
                // shows the warning on yellow.
                textBox_Paralelismo_ANSI_67N_2_dt.Text = "somente números";
                textBox_Paralelismo_ANSI_67N_2_dt.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Copies the amount text into the definite-time amount box without checking it. This is
        /// the reverse of the 67_2 pair above, so for 67N_2 the main box is the source.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67N_2_amt_Leave(object sender, EventArgs e)
        {
            textBox_Paralelismo_ANSI_67N_2_amt_tdef.Text = textBox_Paralelismo_ANSI_67N_2_amt.Text;
        }
    }
}
