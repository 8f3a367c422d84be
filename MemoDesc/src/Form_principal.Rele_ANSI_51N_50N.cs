/*
 * Event handlers for the neutral and ground overcurrent settings on the main form: the 51N curve
 * dt and curve constants, the 51N definite-time current and time, the 50N current, and the 51gs
 * curve current. Most numeric boxes work the same way. On Leave, an empty entry becomes "0" and
 * the text is parsed with the current culture and rewritten in a fixed format. A parse failure
 * leaves a yellow message that the matching Click handler clears. Current boxes also test the
 * value, inclusive at both ends, against the start and end limits read from the primary neutral or
 * gs boxes. The curve-type combo either copies four constants from tab_constant_curvas into the
 * alfa, beta, delta and k boxes, or loads a two-column table through tab_constant_kyle_temp into
 * the grid; the 50N combo and check box set ajuste_50N_ip or switch to manual current entry, then
 * call calcula_tudo followed by atualiza_textboxes.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Management = System.Management;
using File = System.IO.File;
using MessageBox = System.Windows.Forms.MessageBox;

using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.Rendering;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Fields;
using Color = MigraDoc.DocumentObjectModel.Color;

using DataTable = System.Data.DataTable;

#endregion

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Normalises the 51N curve dt box when focus leaves it: the box ends holding either a
        /// number with two decimals on a white background or the "somente números" message on
        /// yellow.
        /// </summary>
        private void textBox_rele_51N_curva_dt_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51N_curva_dt.Text == "")
            {
                // An empty box is treated as zero, so leaving it blank gives "0.00" rather than
                // the error message.
                textBox_rele_51N_curva_dt.Text = "0";
            }

            // Only FormatException is handled here. A box holding only spaces is not "" and so
            // skips the zero default; Trim turns it into "", the conversion fails, and the box
            // gets the message.
            try
            {
                textBox_rele_51N_curva_dt.Text = Convert.ToDouble(textBox_rele_51N_curva_dt.Text.Trim()).ToString("#,##0.00");
                // A valid value also clears any yellow left from an earlier failed entry.
                textBox_rele_51N_curva_dt.BackColor = System.Drawing.Color.White;
            }

            catch (FormatException)
            {
                // The typed text is replaced by this message, and the Click handler compares
                // against the exact same string, so the two literals must stay identical.
                textBox_rele_51N_curva_dt.Text = "somente números";
                textBox_rele_51N_curva_dt.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears the box only when it holds the error message, then selects all text so a valid
        /// number is replaced by the next keystrokes.
        /// </summary>
        private void textBox_rele_51N_curva_dt_Click(object sender, EventArgs e)
        {
            // A valid number is kept on click and only selected, so clicking never loses a good
            // value.
            if (textBox_rele_51N_curva_dt.Text == "somente números")
            {
                textBox_rele_51N_curva_dt.Text = "";
            }
            textBox_rele_51N_curva_dt.SelectAll();
        }
        /// <summary>
        /// Switches the four curve-constant boxes between preset and custom use. For the index
        /// equal to curva_personalizada, it only enables the boxes, leaving their values and the
        /// grid as they were. For any other index it disables the boxes and then fills them from
        /// one row of tab_constant_curvas, or shows a point table in
        /// dataGridView_rele_51N_tabela_curvas.
        /// </summary>
        private void comboBox_rele_51N_curva_tipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every index other than the custom one takes the preset path, which locks the
            // constant boxes so the values shown come from the tables.
            if (comboBox_rele_51N_curva_tipo.SelectedIndex != curva_personalizada)
            {
                //desabilita as textBox
                textBox_rele_51N_curva_alfa.Enabled = false;
                textBox_rele_51N_curva_beta.Enabled = false;
                textBox_rele_51N_curva_delta.Enabled = false;
                textBox_rele_51N_curva_k.Enabled = false;

                // Indices up to curva_personalizada + 1, which includes the index just after the
                // custom one, read a row of tab_constant_curvas; every higher index is a point
                // table handled by the switch below.
                if (comboBox_rele_51N_curva_tipo.SelectedIndex <= curva_personalizada + 1)
                {
                    // The grid is only for point tables, so it is hidden whenever row constants
                    // are in use.
                    dataGridView_rele_51N_tabela_curvas.Visible = false;
                    // SelectedIndex is -1 when the selection is cleared; this check keeps a
                    // negative row out of the array lookup, and the boxes then keep their old
                    // text.
                    if (comboBox_rele_51N_curva_tipo.SelectedIndex > -1)
                    {
                        // Columns 0 to 3 of the row are copied in order into alfa, beta, delta and
                        // k as they are stored. Setting Text does not raise Leave, so these values
                        // are not reformatted to five decimals here.
                        textBox_rele_51N_curva_alfa.Text = tab_constant_curvas[comboBox_rele_51N_curva_tipo.SelectedIndex, 0];
                        textBox_rele_51N_curva_beta.Text = tab_constant_curvas[comboBox_rele_51N_curva_tipo.SelectedIndex, 1];
                        textBox_rele_51N_curva_delta.Text = tab_constant_curvas[comboBox_rele_51N_curva_tipo.SelectedIndex, 2];
                        textBox_rele_51N_curva_k.Text = tab_constant_curvas[comboBox_rele_51N_curva_tipo.SelectedIndex, 3];
                    }
                }
                else
                {

                    // Point-table curve: the grid is shown in place of the four constants, which
                    // stay disabled.
                    dataGridView_rele_51N_tabela_curvas.Visible = true;
                    // Rows from the previously chosen table are removed before the new points are
                    // added.
                    dataGridView_rele_51N_tabela_curvas.Rows.Clear();
                    // tab_constant_kyle_temp has two columns, so Length / 2 is its row count; a 40
                    // x 2 array has Length 80, and the loop covers rows 0 to 39.
                    for (int i = 0; i < tab_constant_kyle_temp.Length / 2; i++)
                    {
                        // Zeroing the scratch table first matters because each case below
                        // overwrites only as many rows as its source has. Without this, a short
                        // table chosen after a long one would keep the long table's extra rows,
                        // and the final loop would show them.
                        tab_constant_kyle_temp[i, 0] = 0;
                        tab_constant_kyle_temp[i, 1] = 0;
                    }

                    // The case labels are fixed combo indices 22 to 62, each tied to one source
                    // table. An index that reaches this branch without a matching case leaves the
                    // scratch table all zero, so the grid is shown empty.
                    switch (comboBox_rele_51N_curva_tipo.SelectedIndex)
                    {
                        // Each case copies its source row by row up to the source's own row count,
                        // so no source may have more rows than tab_constant_kyle_temp, or the
                        // write runs past its end.
                        case 22:
                            {
                                for (int i = 0; i < tab_constant_kyle_101.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_101[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_101[i, 1];
                                }
                                break;
                            }
                        case 23:
                            {
                                for (int i = 0; i < tab_constant_kyle_102.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_102[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_102[i, 1];
                                }
                                break;
                            }
                        case 24:
                            {
                                for (int i = 0; i < tab_constant_kyle_103.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_103[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_103[i, 1];
                                }
                                break;
                            }
                        case 25:
                            {
                                for (int i = 0; i < tab_constant_kyle_104.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_104[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_104[i, 1];
                                }
                                break;
                            }
                        case 26:
                            {
                                for (int i = 0; i < tab_constant_kyle_105.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_105[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_105[i, 1];
                                }
                                break;
                            }
                        case 27:
                            {
                                for (int i = 0; i < tab_constant_kyle_106.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_106[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_106[i, 1];
                                }
                                break;
                            }
                        case 28:
                            {
                                for (int i = 0; i < tab_constant_kyle_107.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_107[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_107[i, 1];
                                }
                                break;
                            }
                        // The table suffixes jump (107 is followed by 111, later 122 by 131, 142
                        // by 151, 152 by 161, 165 by 200), so the index-to-table link cannot be
                        // worked out from the index arithmetically. Each case must be kept in step
                        // with the combo's item order.
                        case 29:
                            {
                                for (int i = 0; i < tab_constant_kyle_111.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_111[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_111[i, 1];
                                }
                                break;
                            }
                        case 30:
                            {
                                for (int i = 0; i < tab_constant_kyle_112.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_112[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_112[i, 1];
                                }
                                break;
                            }
                        case 31:
                            {
                                for (int i = 0; i < tab_constant_kyle_113.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_113[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_113[i, 1];
                                }
                                break;
                            }
                        case 32:
                            {
                                for (int i = 0; i < tab_constant_kyle_114.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_114[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_114[i, 1];
                                }
                                break;
                            }
                        case 33:
                            {
                                for (int i = 0; i < tab_constant_kyle_115.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_115[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_115[i, 1];
                                }
                                break;
                            }
                        case 34:
                            {
                                for (int i = 0; i < tab_constant_kyle_116.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_116[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_116[i, 1];
                                }
                                break;
                            }
                        case 35:
                            {
                                for (int i = 0; i < tab_constant_kyle_117.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_117[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_117[i, 1];
                                }
                                break;
                            }
                        case 36:
                            {
                                for (int i = 0; i < tab_constant_kyle_118.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_118[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_118[i, 1];
                                }
                                break;
                            }
                        case 37:
                            {
                                for (int i = 0; i < tab_constant_kyle_119.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_119[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_119[i, 1];
                                }
                                break;
                            }
                        case 38:
                            {
                                for (int i = 0; i < tab_constant_kyle_120.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_120[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_120[i, 1];
                                }
                                break;
                            }
                        case 39:
                            {
                                for (int i = 0; i < tab_constant_kyle_121.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_121[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_121[i, 1];
                                }
                                break;
                            }
                        case 40:
                            {
                                for (int i = 0; i < tab_constant_kyle_122.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_122[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_122[i, 1];
                                }
                                break;
                            }
                        case 41:
                            {
                                for (int i = 0; i < tab_constant_kyle_131.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_131[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_131[i, 1];
                                }
                                break;
                            }
                        case 42:
                            {
                                for (int i = 0; i < tab_constant_kyle_132.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_132[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_132[i, 1];
                                }
                                break;
                            }
                        case 43:
                            {
                                for (int i = 0; i < tab_constant_kyle_133.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_133[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_133[i, 1];
                                }
                                break;
                            }
                        case 44:
                            {
                                for (int i = 0; i < tab_constant_kyle_134.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_134[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_134[i, 1];
                                }
                                break;
                            }
                        case 45:
                            {
                                for (int i = 0; i < tab_constant_kyle_135.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_135[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_135[i, 1];
                                }
                                break;
                            }
                        case 46:
                            {
                                for (int i = 0; i < tab_constant_kyle_136.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_136[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_136[i, 1];
                                }
                                break;
                            }
                        case 47:
                            {
                                for (int i = 0; i < tab_constant_kyle_137.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_137[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_137[i, 1];
                                }
                                break;
                            }
                        case 48:
                            {
                                for (int i = 0; i < tab_constant_kyle_138.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_138[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_138[i, 1];
                                }
                                break;
                            }
                        case 49:
                            {
                                for (int i = 0; i < tab_constant_kyle_139.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_139[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_139[i, 1];
                                }
                                break;
                            }
                        case 50:
                            {
                                for (int i = 0; i < tab_constant_kyle_140.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_140[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_140[i, 1];
                                }
                                break;
                            }
                        case 51:
                            {
                                for (int i = 0; i < tab_constant_kyle_141.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_141[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_141[i, 1];
                                }
                                break;
                            }
                        case 52:
                            {
                                for (int i = 0; i < tab_constant_kyle_142.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_142[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_142[i, 1];
                                }
                                break;
                            }
                        case 53:
                            {
                                for (int i = 0; i < tab_constant_kyle_151.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_151[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_151[i, 1];
                                }
                                break;
                            }
                        case 54:
                            {
                                for (int i = 0; i < tab_constant_kyle_152.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_152[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_152[i, 1];
                                }
                                break;
                            }
                        case 55:
                            {
                                for (int i = 0; i < tab_constant_kyle_161.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_161[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_161[i, 1];
                                }
                                break;
                            }
                        case 56:
                            {
                                for (int i = 0; i < tab_constant_kyle_162.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_162[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_162[i, 1];
                                }
                                break;
                            }
                        case 57:
                            {
                                for (int i = 0; i < tab_constant_kyle_163.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_163[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_163[i, 1];
                                }
                                break;
                            }
                        case 58:
                            {
                                for (int i = 0; i < tab_constant_kyle_164.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_164[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_164[i, 1];
                                }
                                break;
                            }
                        case 59:
                            {
                                for (int i = 0; i < tab_constant_kyle_165.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_165[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_165[i, 1];
                                }
                                break;
                            }
                        // Indices 60, 61 and 62 map to tables 200, 201 and 202, the last cases. A
                        // combo item added after index 62 would fall through to the all-zero
                        // scratch table.
                        case 60:
                            {
                                for (int i = 0; i < tab_constant_kyle_200.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_200[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_200[i, 1];
                                }
                                break;
                            }
                        case 61:
                            {
                                for (int i = 0; i < tab_constant_kyle_201.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_201[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_201[i, 1];
                                }
                                break;
                            }
                        case 62:
                            {
                                for (int i = 0; i < tab_constant_kyle_202.Length / 2; i++)
                                {
                                    tab_constant_kyle_temp[i, 0] = tab_constant_kyle_202[i, 0];
                                    tab_constant_kyle_temp[i, 1] = tab_constant_kyle_202[i, 1];
                                }
                                break;
                            }

                    }
                    // Rows whose first value is 0 count as unused and are never shown. For
                    // example, a 3-row source copied into a 40-row scratch table adds rows 0 to 2
                    // and skips rows 3 to 39, which the clearing loop left at zero.
                    for (int i = 0; i < tab_constant_kyle_temp.Length / 2; i++)
                    {
                        // Each shown row carries both columns of the pair, in the same order as
                        // the source table.
                        if (tab_constant_kyle_temp[i, 0] != 0)
                            dataGridView_rele_51N_tabela_curvas.Rows.Add(tab_constant_kyle_temp[i, 0], tab_constant_kyle_temp[i, 1]);
                    }
                }
            }
            else
            {
                //habilita as textbox
                textBox_rele_51N_curva_alfa.Enabled = true;
                // Custom curve: the constant boxes are unlocked for typing and start from whatever
                // values the last preset wrote into them.
                textBox_rele_51N_curva_beta.Enabled = true;
                textBox_rele_51N_curva_delta.Enabled = true;
                textBox_rele_51N_curva_k.Enabled = true;
            }

        }
        /// <summary>
        /// Same normalisation as the dt box, but curve constants keep five decimals: "0.14" becomes
        /// "0.14000" and "2" becomes "2.00000".
        /// </summary>
        private void textBox_rele_51N_curva_alfa_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51N_curva_alfa.Text == "")
            {
                textBox_rele_51N_curva_alfa.Text = "0";
            }

            try
            {
                // The format rounds anything past the fifth decimal, so the box keeps the rounded
                // text, not the exact value that was typed.
                textBox_rele_51N_curva_alfa.Text = Convert.ToDouble(textBox_rele_51N_curva_alfa.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51N_curva_alfa.BackColor = System.Drawing.Color.White;
            }

            catch (FormatException)
            {
                textBox_rele_51N_curva_alfa.Text = "somente números";
                textBox_rele_51N_curva_alfa.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears the alfa box only when it shows the error message, then selects everything for
        /// retyping.
        /// </summary>
        private void textBox_rele_51N_curva_alfa_Click(object sender, EventArgs e)
        {
            if (textBox_rele_51N_curva_alfa.Text == "somente números")
            {
                textBox_rele_51N_curva_alfa.Text = "";
            }
            textBox_rele_51N_curva_alfa.SelectAll();
        }
        /// <summary>
        /// Beta follows the alfa rules exactly: empty becomes 0, five decimals, and the same
        /// message on failure.
        /// </summary>
        private void textBox_rele_51N_curva_beta_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51N_curva_beta.Text == "")
            {
                textBox_rele_51N_curva_beta.Text = "0";
            }

            try
            {
                // As for alfa, grouping is added for values of a thousand or more, so 1500 is
                // shown as "1,500.00000" under a comma-grouping culture.
                textBox_rele_51N_curva_beta.Text = Convert.ToDouble(textBox_rele_51N_curva_beta.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51N_curva_beta.BackColor = System.Drawing.Color.White;
            }

            catch (FormatException)
            {
                textBox_rele_51N_curva_beta.Text = "somente números";
                textBox_rele_51N_curva_beta.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears beta only when it holds the error message, so a valid constant survives the
        /// click.
        /// </summary>
        private void textBox_rele_51N_curva_beta_Click(object sender, EventArgs e)
        {
            if (textBox_rele_51N_curva_beta.Text == "somente números")
            {
                textBox_rele_51N_curva_beta.Text = "";
            }
            textBox_rele_51N_curva_beta.SelectAll();
        }
        /// <summary>
        /// Delta follows the alfa rules: empty becomes 0, five decimals, and the same message on
        /// failure.
        /// </summary>
        private void textBox_rele_51N_curva_delta_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51N_curva_delta.Text == "")
            {
                textBox_rele_51N_curva_delta.Text = "0";
            }

            try
            {
                textBox_rele_51N_curva_delta.Text = Convert.ToDouble(textBox_rele_51N_curva_delta.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51N_curva_delta.BackColor = System.Drawing.Color.White;
            }

            catch (FormatException)
            {
                textBox_rele_51N_curva_delta.Text = "somente números";
                textBox_rele_51N_curva_delta.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears delta only when it holds the error message, then selects all text.
        /// </summary>
        private void textBox_rele_51N_curva_delta_Click(object sender, EventArgs e)
        {
            if (textBox_rele_51N_curva_delta.Text == "somente números")
            {
                textBox_rele_51N_curva_delta.Text = "";
            }
            textBox_rele_51N_curva_delta.SelectAll();
        }
        /// <summary>
        /// K follows the alfa rules: empty becomes 0, five decimals, and the same message on
        /// failure.
        /// </summary>
        private void textBox_rele_51N_curva_k_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51N_curva_k.Text == "")
            {
                textBox_rele_51N_curva_k.Text = "0";
            }

            try
            {
                textBox_rele_51N_curva_k.Text = Convert.ToDouble(textBox_rele_51N_curva_k.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51N_curva_k.BackColor = System.Drawing.Color.White;
            }

            catch (FormatException)
            {
                textBox_rele_51N_curva_k.Text = "somente números";
                textBox_rele_51N_curva_k.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears k only when it holds the error message, then selects all text.
        /// </summary>
        private void textBox_rele_51N_curva_k_Click(object sender, EventArgs e)
        {
            if (textBox_rele_51N_curva_k.Text == "somente números")
            {
                textBox_rele_51N_curva_k.Text = "";
            }
            textBox_rele_51N_curva_k.SelectAll();
        }
        /// <summary>
        /// Normalises the 51N definite-time current to two decimals, then checks it against the
        /// neutral range in textBox_rele_primario_neutro_inicio and
        /// textBox_rele_primario_neutro_final, inclusive at both ends.
        /// </summary>
        private void textBox_rele_51N_TempoDefinido_corrente_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51N_TempoDefinido_corrente.Text == "")
            {
                textBox_rele_51N_TempoDefinido_corrente.Text = "0";
            }

            try
            {
                textBox_rele_51N_TempoDefinido_corrente.Text = Convert.ToDouble(textBox_rele_51N_TempoDefinido_corrente.Text.Trim()).ToString("#,##0.00");
                // Both limits are parsed from their boxes on every Leave. If either is empty or
                // not numeric, this line throws FormatException and the catch runs even though the
                // entered current was valid. Example: limits 0.50 and 10.00 accept 0.50 and 10.00,
                // but an entry of 12 is formatted to 12.00 and then flagged.
                if (Convert.ToDouble(textBox_rele_51N_TempoDefinido_corrente.Text) >= Convert.ToDouble(textBox_rele_primario_neutro_inicio.Text) && Convert.ToDouble(textBox_rele_51N_TempoDefinido_corrente.Text) <= Convert.ToDouble(textBox_rele_primario_neutro_final.Text))
                {
                    textBox_rele_51N_TempoDefinido_corrente.BackColor = System.Drawing.Color.White;
                }

                else //apenas para informar que o valor da corrente esta fora do range do rele
                {
                    textBox_rele_51N_TempoDefinido_corrente.BackColor = System.Drawing.Color.Yellow;
                    // The number is replaced by the message, so an out-of-range current is not
                    // kept in the box; the Click handler clears this message as well.
                    textBox_rele_51N_TempoDefinido_corrente.Text = "fora do ajuste";
                }
            }

            catch (FormatException)
            {
                // An empty box was already set to "0", so the box always holds text here. The
                // outcome therefore depends on textBox_rele_primario_fase_inicio: "somente
                // números" when it has text, "fora do ajuste" when it is empty.
                if (textBox_rele_primario_fase_inicio.Text != "" && textBox_rele_51N_TempoDefinido_corrente.Text != "")
                {
                    textBox_rele_51N_TempoDefinido_corrente.Text = "somente números";
                }
                else
                {
                    textBox_rele_51N_TempoDefinido_corrente.Text = "fora do ajuste";
                }
                textBox_rele_51N_TempoDefinido_corrente.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears either message the Leave handler can write; any other text, including a valid
        /// number, is kept and selected.
        /// </summary>
        private void textBox_rele_51N_TempoDefinido_corrente_Click(object sender, EventArgs e)
        {
            if (textBox_rele_51N_TempoDefinido_corrente.Text == "somente números" || textBox_rele_51N_TempoDefinido_corrente.Text == "fora do ajuste")
            {
                textBox_rele_51N_TempoDefinido_corrente.Text = "";
            }
            textBox_rele_51N_TempoDefinido_corrente.SelectAll();
        }
        /// <summary>
        /// Normalises the 51N definite-time dt to two decimals. Unlike the current box, there is no
        /// range check here, so any number is accepted.
        /// </summary>
        private void textBox_rele_51N_TempoDefinido_dt_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51N_TempoDefinido_dt.Text == "")
            {
                textBox_rele_51N_TempoDefinido_dt.Text = "0";
            }

            try
            {
                textBox_rele_51N_TempoDefinido_dt.Text = Convert.ToDouble(textBox_rele_51N_TempoDefinido_dt.Text.Trim()).ToString("#,##0.00");
                textBox_rele_51N_TempoDefinido_dt.BackColor = System.Drawing.Color.White;
            }

            catch (FormatException)
            {
                textBox_rele_51N_TempoDefinido_dt.Text = "somente números";
                textBox_rele_51N_TempoDefinido_dt.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears the dt box only when it holds the error message, then selects all text.
        /// </summary>
        private void textBox_rele_51N_TempoDefinido_dt_Click(object sender, EventArgs e)
        {
            if (textBox_rele_51N_TempoDefinido_dt.Text == "somente números")
            {
                textBox_rele_51N_TempoDefinido_dt.Text = "";
            }
            textBox_rele_51N_TempoDefinido_dt.SelectAll();
        }
        /// <summary>
        /// Turns the selected 50N setting into the multiplier ajuste_50N_ip, then recalculates and
        /// refreshes.
        /// </summary>
        private void comboBox_rele_50N_ajuste_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The value depends only on the position in the combo, so reordering its items
                // changes the result. Indices 0 to 5 give (index + 1) x 0.05, index 6 gives
                // 0.3333, and indices 7 to 19 give index x 0.05; for example, index 3 gives 0.2
                // and index 12 gives 0.6.
                if (comboBox_rele_50N_ajuste.SelectedIndex == 0)
                {
                    ajuste_50N_ip = 0.05;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 1)
                {
                    ajuste_50N_ip = 0.1;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 2)
                {
                    ajuste_50N_ip = 0.15;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 3)
                {
                    ajuste_50N_ip = 0.2;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 4)
                {
                    ajuste_50N_ip = 0.25;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 5)
                {
                    ajuste_50N_ip = 0.3;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 6)
                {
                    // The one value off the 0.05 grid sits between 0.30 and 0.35, which is why the
                    // indices after it line up with index x 0.05 instead of (index + 1) x 0.05.
                    ajuste_50N_ip = 0.3333;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 7)
                {
                    ajuste_50N_ip = 0.35;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 8)
                {
                    ajuste_50N_ip = 0.4;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 9)
                {
                    ajuste_50N_ip = 0.45;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 10)
                {
                    ajuste_50N_ip = 0.5;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 11)
                {
                    ajuste_50N_ip = 0.55;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 12)
                {
                    ajuste_50N_ip = 0.6;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 13)
                {
                    ajuste_50N_ip = 0.65;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 14)
                {
                    ajuste_50N_ip = 0.7;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 15)
                {
                    ajuste_50N_ip = 0.75;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 16)
                {
                    ajuste_50N_ip = 0.8;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 17)
                {
                    ajuste_50N_ip = 0.85;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 18)
                {
                    ajuste_50N_ip = 0.9;
                }
                else if (comboBox_rele_50N_ajuste.SelectedIndex == 19)
                {
                    ajuste_50N_ip = 0.95;
                }
                else
                {
                    // Any index outside 0 to 19, including -1 when the selection is cleared, sets
                    // the multiplier to 0.
                    ajuste_50N_ip = 0;
                }
            }
            catch (FormatException)
            {
                ajuste_50N_ip = 0;
            }

            // ajuste_50N_ip is set before calcula_tudo runs, so the calculation reads the new
            // multiplier; atualiza_textboxes is called only after the calculation.
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// Recalculates only while the 50N manual-current check box is ticked; with it clear, this
        /// handler does nothing, and recalculation comes from the combo and check box handlers.
        /// </summary>
        private void Calcula_textBoxes_rele_50N(object sender, EventArgs e)
        {
            if (checkBox_rele_50N_corrente_alterar.Checked)
            {
                calcula_tudo();
                atualiza_textboxes();
            }
        }
        /// <summary>
        /// Runs the normalisation and neutral-range check only in manual mode. While the check box
        /// is clear the box is read-only, and its text is left exactly as it is.
        /// </summary>
        private void textBox_rele_50N_corrente_Leave(object sender, EventArgs e)
        {
            if (checkBox_rele_50N_corrente_alterar.Checked)
            {
                //Checa se o valor esta vazio
                if (textBox_rele_50N_corrente.Text == "")
                {
                    textBox_rele_50N_corrente.Text = "0";
                }

                try
                {
                    textBox_rele_50N_corrente.Text = Convert.ToDouble(textBox_rele_50N_corrente.Text.Trim()).ToString("#,##0.00");
                    // White is set here and then overwritten by the range test below, so an
                    // out-of-range value still ends yellow.
                    textBox_rele_50N_corrente.BackColor = System.Drawing.Color.White;

                    // Uses the same neutral limits as the definite-time current, so the 50N value
                    // is valid on the same inclusive range. A non-numeric limit box also lands in
                    // the catch.
                    if (Convert.ToDouble(textBox_rele_50N_corrente.Text) >= Convert.ToDouble(textBox_rele_primario_neutro_inicio.Text) && Convert.ToDouble(textBox_rele_50N_corrente.Text) <= Convert.ToDouble(textBox_rele_primario_neutro_final.Text))
                    {
                        textBox_rele_50N_corrente.BackColor = System.Drawing.Color.White;
                    }

                    else //apenas para informar que o valor da corrente esta fora do range do rele
                    {
                        textBox_rele_50N_corrente.BackColor = System.Drawing.Color.Yellow;
                        textBox_rele_50N_corrente.Text = "fora do ajuste";
                    }

                }

                catch (FormatException)
                {
                    // As in the definite-time handler, this box is never empty at this point, so
                    // the message chosen depends only on whether textBox_rele_primario_fase_inicio
                    // has text.
                    if (textBox_rele_primario_fase_inicio.Text != "" && textBox_rele_50N_corrente.Text != "")
                    {
                        textBox_rele_50N_corrente.Text = "somente números";
                    }
                    else
                    {
                        textBox_rele_50N_corrente.Text = "fora do ajuste";
                    }
                    textBox_rele_50N_corrente.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Clears both messages written by the Leave handler, then selects all text.
        /// </summary>
        private void textBox_rele_50N_corrente_Click(object sender, EventArgs e)
        {
            if (textBox_rele_50N_corrente.Text == "somente números" || textBox_rele_50N_corrente.Text == "fora do ajuste")
            {
                textBox_rele_50N_corrente.Text = "";
            }
            textBox_rele_50N_corrente.SelectAll();
        }
        /// <summary>
        /// Switches the 50N current between the combo setting and manual entry, then recalculates
        /// in both states.
        /// </summary>
        private void checkBox_rele_50N_corrente_alterar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_rele_50N_corrente_alterar.Checked)
            {
                // Manual mode: the combo is disabled and its shown text blanked, so only the typed
                // current is offered for editing.
                comboBox_rele_50N_ajuste.Enabled = false;
                comboBox_rele_50N_ajuste.Text = "";
                textBox_rele_50N_corrente.BackColor = System.Drawing.Color.White;
                // ReadOnly, TabStop and the white background change together, so the box behaves
                // as an input, both for typing and for keyboard navigation, only in manual mode.
                textBox_rele_50N_corrente.ReadOnly = false;
                textBox_rele_50N_corrente.TabStop = true;
            }

            else
            {
                comboBox_rele_50N_ajuste.Enabled = true;
                // The combo text is rebuilt from SelectedItem; Convert.ToString returns "" when no
                // item is selected, so the combo then shows blank.
                comboBox_rele_50N_ajuste.Text = Convert.ToString(comboBox_rele_50N_ajuste.SelectedItem);
                // The Control background marks the box as read-only again; in this state the Leave
                // handler also skips all checks.
                textBox_rele_50N_corrente.BackColor = System.Drawing.SystemColors.Control;
                textBox_rele_50N_corrente.ReadOnly = true;
                textBox_rele_50N_corrente.TabStop = false;
            }

            // Recalculation follows the mode change, so calcula_tudo sees the new check box state.
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// Normalises the 51gs curve current to two decimals and checks it against the gs range in
        /// textBox_rele_primario_gs_inicio and textBox_rele_primario_gs_final, inclusive at both
        /// ends.
        /// </summary>
        private void textBox_rele_51gs_curva_corrente_Leave(object sender, EventArgs e)
        {
            //Checa se o valor esta vazio
            if (textBox_rele_51gs_curva_corrente.Text == "")
            {
                textBox_rele_51gs_curva_corrente.Text = "0";
            }

            try
            {
                textBox_rele_51gs_curva_corrente.Text = Convert.ToDouble(textBox_rele_51gs_curva_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_rele_51gs_curva_corrente.BackColor = System.Drawing.Color.White;

                // confere se o valor da corrente esta no range do rele
                if (Convert.ToDouble(textBox_rele_51gs_curva_corrente.Text) >= Convert.ToDouble(textBox_rele_primario_gs_inicio.Text) && Convert.ToDouble(textBox_rele_51gs_curva_corrente.Text) <= Convert.ToDouble(textBox_rele_primario_gs_final.Text))
                {
                    textBox_rele_51gs_curva_corrente.BackColor = System.Drawing.Color.White;
                }

                else //apenas para informar que o valor da corrente esta fora do range do rele
                {
                    textBox_rele_51gs_curva_corrente.BackColor = System.Drawing.Color.Yellow;
                    // An out-of-range value is replaced by "fora do ajuste" on yellow, so the
                    // number typed is not kept.
                    textBox_rele_51gs_curva_corrente.Text = "fora do ajuste";
                }
            }

            catch (FormatException)
            {
                // This box always holds text here, as an empty entry became "0". The message
                // therefore depends on textBox_rele_primario_fase_inicio, not on the gs limit
                // boxes.
                if (textBox_rele_primario_fase_inicio.Text != "" && textBox_rele_51gs_curva_corrente.Text != "")
                {
                    textBox_rele_51gs_curva_corrente.Text = "somente números";
                }
                else
                {
                    textBox_rele_51gs_curva_corrente.Text = "fora do ajuste";
                }
                textBox_rele_51gs_curva_corrente.BackColor = System.Drawing.Color.Yellow;
            }
        }
    }
}
