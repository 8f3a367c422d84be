/*
 * Event handlers for the main form's numeric input boxes and for one curve-type selector. Each
 * text box has a Leave handler and a Click handler. The Leave handler turns a blank box into zero
 * and rewrites parsable text as a culture-formatted number; otherwise it puts the "somente
 * números" marker on a yellow background. The Click handler clears that marker and selects the
 * text for retyping. The combo box handler chooses one of three modes: fixed constants from a row
 * of tab_constant_curvas, editable custom constants, or a grid filled from one of the
 * tab_constant_kyle_* two-column tables. Grid tables are copied through the scratch array
 * tab_constant_kyle_temp, which is shared state reused on every selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        private void textBox_fornecimento_50_corrente_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_50_corrente.Text == "")
            {
                textBox_fornecimento_50_corrente.Text = "0";
            }
            try
            {
                textBox_fornecimento_50_corrente.Text = Convert.ToDouble(textBox_fornecimento_50_corrente.Text.Trim()).ToString("#,##0.00");
                // Restores white in case an earlier failed entry left the box yellow.
                textBox_fornecimento_50_corrente.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // The marker text is also the error message. The Click handler compares against
                // this exact literal, so both strings must stay identical. Only FormatException is
                // handled in this catch.
                textBox_fornecimento_50_corrente.Text = "somente números";
                textBox_fornecimento_50_corrente.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker left by a failed Leave so the user starts from an empty box. The
        /// yellow background is not reset here; it goes back to white only on the next successful
        /// Leave.
        /// </summary>
        private void textBox_fornecimento_50_corrente_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_50_corrente.Text == "somente números")
            {
                textBox_fornecimento_50_corrente.Text = "";
            }
            // For a valid value, selecting everything lets the next keystroke replace the whole
            // number instead of inserting into it.
            textBox_fornecimento_50_corrente.SelectAll();
        }

        /// <summary>
        /// Applies the same zero-default, two-decimal normalization to the 51N curve tap box. An
        /// empty box ends up showing zero with two decimals, because the "0" set below is formatted
        /// in the try block.
        /// </summary>
        private void textBox_fornecimento_51N_curva_tap_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_tap.Text == "")
            {
                textBox_fornecimento_51N_curva_tap.Text = "0";
            }
            try
            {
                // A whole number gains two decimals here; for example, "2" becomes "2.00", or
                // "2,00" where the culture's decimal separator is a comma.
                textBox_fornecimento_51N_curva_tap.Text = Convert.ToDouble(textBox_fornecimento_51N_curva_tap.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51N_curva_tap.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // If the user leaves the box while it still shows the marker, the marker fails to
                // parse again. The box therefore stays yellow with the same text until a number is
                // typed.
                textBox_fornecimento_51N_curva_tap.Text = "somente números";
                textBox_fornecimento_51N_curva_tap.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Companion of the Leave handler above for the 51N curve tap box. It resets only the
        /// marker text, not the colour.
        /// </summary>
        private void textBox_fornecimento_51N_curva_tap_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_tap.Text == "somente números")
            {
                textBox_fornecimento_51N_curva_tap.Text = "";
            }
            textBox_fornecimento_51N_curva_tap.SelectAll();
        }

        /// <summary>
        /// Normalizes the 51N curve current box to two decimals, with the same empty-to-zero and
        /// marker rules as the other boxes.
        /// </summary>
        private void textBox_fornecimento_51N_curva_corrente_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_corrente.Text == "")
            {
                textBox_fornecimento_51N_curva_corrente.Text = "0";
            }
            try
            {
                textBox_fornecimento_51N_curva_corrente.Text = Convert.ToDouble(textBox_fornecimento_51N_curva_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51N_curva_corrente.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_curva_corrente.Text = "somente números";
                textBox_fornecimento_51N_curva_corrente.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 51N curve current text so the user can type over it.
        /// </summary>
        private void textBox_fornecimento_51N_curva_corrente_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_corrente.Text == "somente números")
            {
                textBox_fornecimento_51N_curva_corrente.Text = "";
            }
            textBox_fornecimento_51N_curva_corrente.SelectAll();
        }

        /// <summary>
        /// Normalizes the 51N curve dt box. There is no range check: any value that parses is
        /// accepted, so a negative entry such as "-0.5" becomes "-0.50".
        /// </summary>
        private void textBox_fornecimento_51N_curva_dt_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_dt.Text == "")
            {
                textBox_fornecimento_51N_curva_dt.Text = "0";
            }
            try
            {
                // Values below the second decimal place are rounded away; 0.004 becomes 0.00 in
                // the displayed text.
                textBox_fornecimento_51N_curva_dt.Text = Convert.ToDouble(textBox_fornecimento_51N_curva_dt.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51N_curva_dt.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_curva_dt.Text = "somente números";
                textBox_fornecimento_51N_curva_dt.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 51N curve dt text.
        /// </summary>
        private void textBox_fornecimento_51N_curva_dt_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_dt.Text == "somente números")
            {
                textBox_fornecimento_51N_curva_dt.Text = "";
            }
            textBox_fornecimento_51N_curva_dt.SelectAll();
        }

        /// <summary>
        /// Sets up the 51N curve inputs from the selected combo index. The custom entry
        /// (curva_personalizada) unlocks the four constant boxes. Indices up to curva_personalizada
        /// + 1 fill those boxes from tab_constant_curvas. Higher indices show the grid filled from
        /// a tab_constant_kyle_* table.
        /// </summary>
        private void comboBox_fornecimento_51N_curva_tipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every index other than curva_personalizada locks alfa, beta, delta and k. Only the
            // custom entry lets the user edit the constants.
            if (this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex != this.curva_personalizada)
            {
                this.textBox_fornecimento_51N_curva_alfa.Enabled = false;
                this.textBox_fornecimento_51N_curva_beta.Enabled = false;
                this.textBox_fornecimento_51N_curva_delta.Enabled = false;
                this.textBox_fornecimento_51N_curva_k.Enabled = false;
                // A SelectedIndex of -1 (nothing selected) also lands here, so the grid is hidden
                // and the fields keep their text.
                if (this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex <= this.curva_personalizada + 1)
                {
                    // This branch covers every index up to curva_personalizada + 1, including the
                    // entry just after the custom one; those entries take their constants from a
                    // table row. The grid is hidden, but its rows are not cleared.
                    this.dataGridView_entrada_tabela_curvas_neutro.Visible = false;
                    // Without this guard, an index of -1 would be used to index
                    // tab_constant_curvas and would throw IndexOutOfRangeException.
                    if (this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex > -1)
                    {
                        // SelectedIndex is used directly as the row index. Columns 0 to 3 map to
                        // alfa, beta, delta and k in that order, so tab_constant_curvas needs at
                        // least curva_personalizada + 2 rows. Setting Text does not raise Leave,
                        // so these strings appear exactly as stored, without the five-decimal
                        // formatting.
                        this.textBox_fornecimento_51N_curva_alfa.Text = this.tab_constant_curvas[this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex, 0];
                        this.textBox_fornecimento_51N_curva_beta.Text = this.tab_constant_curvas[this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex, 1];
                        this.textBox_fornecimento_51N_curva_delta.Text = this.tab_constant_curvas[this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex, 2];
                        this.textBox_fornecimento_51N_curva_k.Text = this.tab_constant_curvas[this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex, 3];
                    }
                }
                else
                {
                    // Indices above curva_personalizada + 1 select a tabulated curve, shown as
                    // two-column rows in the grid instead of as constants. Existing rows are
                    // removed first so that only the newly chosen curve appears.
                    this.dataGridView_entrada_tabela_curvas_neutro.Visible = true;
                    this.dataGridView_entrada_tabela_curvas_neutro.Rows.Clear();
                    // Length on a rectangular array counts every element. Length / 2 is therefore
                    // the row count when the second dimension is 2; for example, a 40×2 array
                    // gives 80 / 2 = 40 rows. Zeroing the scratch array first stops rows from a
                    // longer, previously chosen table from surviving behind a shorter one.
                    for (int i = 0; i < this.tab_constant_kyle_temp.Length / 2; i++)
                    {
                        this.tab_constant_kyle_temp[i, 0] = 0d;
                        this.tab_constant_kyle_temp[i, 1] = 0d;
                    }
                    // The case labels are literal combo indices 22 to 62, each mapped to one
                    // tab_constant_kyle_* table. They do not shift with curva_personalizada, so
                    // reordering the combo items means updating these labels. An index above
                    // curva_personalizada + 1 with no matching case leaves the scratch array all
                    // zero and the grid empty.
                    switch (this.comboBox_fornecimento_51N_curva_tipo.SelectedIndex)
                    {
                        // Index 22, for example, copies tab_constant_kyle_101 row by row into
                        // tab_constant_kyle_temp. Each loop runs over the source table's rows, so
                        // the scratch array must have at least as many rows as the largest source
                        // table.
                        case 22:
                            for (int i = 0; i < this.tab_constant_kyle_101.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_101[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_101[i, 1];
                            }
                            break;
                        case 23:
                            for (int i = 0; i < this.tab_constant_kyle_102.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_102[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_102[i, 1];
                            }
                            break;
                        case 24:
                            for (int i = 0; i < this.tab_constant_kyle_103.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_103[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_103[i, 1];
                            }
                            break;
                        case 25:
                            for (int i = 0; i < this.tab_constant_kyle_104.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_104[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_104[i, 1];
                            }
                            break;
                        case 26:
                            for (int i = 0; i < this.tab_constant_kyle_105.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_105[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_105[i, 1];
                            }
                            break;
                        case 27:
                            for (int i = 0; i < this.tab_constant_kyle_106.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_106[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_106[i, 1];
                            }
                            break;
                        case 28:
                            for (int i = 0; i < this.tab_constant_kyle_107.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_107[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_107[i, 1];
                            }
                            break;
                        // From index 29 the table suffixes jump from 107 to 111, and later to 131,
                        // 151, 161 and 200. The mapping follows the order of the list, not
                        // arithmetic on the index.
                        case 29:
                            for (int i = 0; i < this.tab_constant_kyle_111.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_111[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_111[i, 1];
                            }
                            break;
                        case 30:
                            for (int i = 0; i < this.tab_constant_kyle_112.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_112[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_112[i, 1];
                            }
                            break;
                        case 31:
                            for (int i = 0; i < this.tab_constant_kyle_113.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_113[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_113[i, 1];
                            }
                            break;
                        case 32:
                            for (int i = 0; i < this.tab_constant_kyle_114.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_114[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_114[i, 1];
                            }
                            break;
                        case 33:
                            for (int i = 0; i < this.tab_constant_kyle_115.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_115[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_115[i, 1];
                            }
                            break;
                        case 34:
                            for (int i = 0; i < this.tab_constant_kyle_116.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_116[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_116[i, 1];
                            }
                            break;
                        case 35:
                            for (int i = 0; i < this.tab_constant_kyle_117.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_117[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_117[i, 1];
                            }
                            break;
                        case 36:
                            for (int i = 0; i < this.tab_constant_kyle_118.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_118[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_118[i, 1];
                            }
                            break;
                        case 37:
                            for (int i = 0; i < this.tab_constant_kyle_119.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_119[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_119[i, 1];
                            }
                            break;
                        case 38:
                            for (int i = 0; i < this.tab_constant_kyle_120.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_120[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_120[i, 1];
                            }
                            break;
                        case 39:
                            for (int i = 0; i < this.tab_constant_kyle_121.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_121[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_121[i, 1];
                            }
                            break;
                        case 40:
                            for (int i = 0; i < this.tab_constant_kyle_122.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_122[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_122[i, 1];
                            }
                            break;
                        case 41:
                            for (int i = 0; i < this.tab_constant_kyle_131.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_131[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_131[i, 1];
                            }
                            break;
                        case 42:
                            for (int i = 0; i < this.tab_constant_kyle_132.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_132[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_132[i, 1];
                            }
                            break;
                        case 43:
                            for (int i = 0; i < this.tab_constant_kyle_133.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_133[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_133[i, 1];
                            }
                            break;
                        case 44:
                            for (int i = 0; i < this.tab_constant_kyle_134.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_134[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_134[i, 1];
                            }
                            break;
                        case 45:
                            for (int i = 0; i < this.tab_constant_kyle_135.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_135[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_135[i, 1];
                            }
                            break;
                        case 46:
                            for (int i = 0; i < this.tab_constant_kyle_136.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_136[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_136[i, 1];
                            }
                            break;
                        case 47:
                            for (int i = 0; i < this.tab_constant_kyle_137.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_137[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_137[i, 1];
                            }
                            break;
                        case 48:
                            for (int i = 0; i < this.tab_constant_kyle_138.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_138[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_138[i, 1];
                            }
                            break;
                        case 49:
                            for (int i = 0; i < this.tab_constant_kyle_139.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_139[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_139[i, 1];
                            }
                            break;
                        case 50:
                            for (int i = 0; i < this.tab_constant_kyle_140.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_140[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_140[i, 1];
                            }
                            break;
                        case 51:
                            for (int i = 0; i < this.tab_constant_kyle_141.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_141[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_141[i, 1];
                            }
                            break;
                        case 52:
                            for (int i = 0; i < this.tab_constant_kyle_142.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_142[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_142[i, 1];
                            }
                            break;
                        case 53:
                            for (int i = 0; i < this.tab_constant_kyle_151.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_151[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_151[i, 1];
                            }
                            break;
                        case 54:
                            for (int i = 0; i < this.tab_constant_kyle_152.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_152[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_152[i, 1];
                            }
                            break;
                        case 55:
                            for (int i = 0; i < this.tab_constant_kyle_161.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_161[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_161[i, 1];
                            }
                            break;
                        case 56:
                            for (int i = 0; i < this.tab_constant_kyle_162.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_162[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_162[i, 1];
                            }
                            break;
                        case 57:
                            for (int i = 0; i < this.tab_constant_kyle_163.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_163[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_163[i, 1];
                            }
                            break;
                        case 58:
                            for (int i = 0; i < this.tab_constant_kyle_164.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_164[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_164[i, 1];
                            }
                            break;
                        case 59:
                            for (int i = 0; i < this.tab_constant_kyle_165.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_165[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_165[i, 1];
                            }
                            break;
                        case 60:
                            for (int i = 0; i < this.tab_constant_kyle_200.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_200[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_200[i, 1];
                            }
                            break;
                        case 61:
                            for (int i = 0; i < this.tab_constant_kyle_201.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_201[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_201[i, 1];
                            }
                            break;
                        case 62:
                            for (int i = 0; i < this.tab_constant_kyle_202.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = this.tab_constant_kyle_202[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = this.tab_constant_kyle_202[i, 1];
                            }
                            break;
                    }
                    // Scans every scratch row and adds only those whose first column is non-zero,
                    // in array order. Zero therefore acts as the filler for unused rows, and a
                    // tabulated point whose first value is exactly 0 is also left out.
                    for (int j = 0; j < this.tab_constant_kyle_temp.Length / 2; j++)
                    {
                        if (this.tab_constant_kyle_temp[j, 0] != 0d)
                        {
                            // Each grid row receives the two doubles as boxed objects, first
                            // column then second. The grid therefore needs at least two columns,
                            // in that order.
                            this.dataGridView_entrada_tabela_curvas_neutro.Rows.Add(new object[]
                            {
                                this.tab_constant_kyle_temp[j, 0],
                                this.tab_constant_kyle_temp[j, 1]
                            });
                        }
                    }
                }
            }
            else
            {
                // Custom curve mode makes the four constant boxes editable. They keep whatever
                // text they had, so the previous preset's values remain as a starting point. The
                // grid's visibility is not touched in this branch.
                this.textBox_fornecimento_51N_curva_alfa.Enabled = true;
                this.textBox_fornecimento_51N_curva_beta.Enabled = true;
                this.textBox_fornecimento_51N_curva_delta.Enabled = true;
                this.textBox_fornecimento_51N_curva_k.Enabled = true;
            }
        }

        /// <summary>
        /// Normalizes alfa with five decimals instead of two. A disabled box cannot receive focus,
        /// so this handler does not fire from user input while a preset curve is selected.
        /// </summary>
        private void textBox_fornecimento_51N_curva_alfa_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_alfa.Text == "")
            {
                textBox_fornecimento_51N_curva_alfa.Text = "0";
            }
            try
            {
                // "#,##0.00000" rounds to five places, so "0.14" becomes "0.14000" and 0.0000051
                // becomes "0.00001". A value below 0.000005 is shown as zero with five decimals.
                textBox_fornecimento_51N_curva_alfa.Text = Convert.ToDouble(textBox_fornecimento_51N_curva_alfa.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51N_curva_alfa.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_curva_alfa.Text = "somente números";
                textBox_fornecimento_51N_curva_alfa.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the alfa text. It runs only when the box is enabled and
        /// can be clicked.
        /// </summary>
        private void textBox_fornecimento_51N_curva_alfa_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_alfa.Text == "somente números")
            {
                textBox_fornecimento_51N_curva_alfa.Text = "";
            }
            textBox_fornecimento_51N_curva_alfa.SelectAll();
        }

        /// <summary>
        /// Normalizes beta with five decimals, using the same blank-to-zero and marker rules as
        /// alfa.
        /// </summary>
        private void textBox_fornecimento_51N_curva_beta_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_beta.Text == "")
            {
                textBox_fornecimento_51N_curva_beta.Text = "0";
            }
            try
            {
                // A whole number gains five decimals here; "2" becomes "2.00000" in a '.'-decimal
                // culture.
                textBox_fornecimento_51N_curva_beta.Text = Convert.ToDouble(textBox_fornecimento_51N_curva_beta.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51N_curva_beta.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_curva_beta.Text = "somente números";
                textBox_fornecimento_51N_curva_beta.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the beta text.
        /// </summary>
        private void textBox_fornecimento_51N_curva_beta_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_beta.Text == "somente números")
            {
                textBox_fornecimento_51N_curva_beta.Text = "";
            }
            textBox_fornecimento_51N_curva_beta.SelectAll();
        }

        /// <summary>
        /// Normalizes delta with five decimals, using the same blank-to-zero and marker rules as
        /// the other constant boxes.
        /// </summary>
        private void textBox_fornecimento_51N_curva_delta_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_delta.Text == "")
            {
                textBox_fornecimento_51N_curva_delta.Text = "0";
            }
            try
            {
                // In a custom format, a comma between digit placeholders only switches grouping
                // on, and group sizes come from the culture. This pattern therefore gives the same
                // output as the "#,##0.00000" used for alfa, beta and k; for example, 12345.6
                // becomes "12,345.60000" with '.' for decimals.
                textBox_fornecimento_51N_curva_delta.Text = Convert.ToDouble(textBox_fornecimento_51N_curva_delta.Text.Trim()).ToString("#,###0.00000");
                textBox_fornecimento_51N_curva_delta.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_curva_delta.Text = "somente números";
                textBox_fornecimento_51N_curva_delta.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the delta text.
        /// </summary>
        private void textBox_fornecimento_51N_curva_delta_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_delta.Text == "somente números")
            {
                textBox_fornecimento_51N_curva_delta.Text = "";
            }
            textBox_fornecimento_51N_curva_delta.SelectAll();
        }

        /// <summary>
        /// Normalizes k with five decimals, using the same rules as the other three curve
        /// constants.
        /// </summary>
        private void textBox_fornecimento_51N_curva_k_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_k.Text == "")
            {
                textBox_fornecimento_51N_curva_k.Text = "0";
            }
            try
            {
                // Rounding to five places can change a typed value; 1.234567 is stored back in the
                // box as "1.23457".
                textBox_fornecimento_51N_curva_k.Text = Convert.ToDouble(textBox_fornecimento_51N_curva_k.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51N_curva_k.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_curva_k.Text = "somente números";
                textBox_fornecimento_51N_curva_k.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the k text.
        /// </summary>
        private void textBox_fornecimento_51N_curva_k_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_curva_k.Text == "somente números")
            {
                textBox_fornecimento_51N_curva_k.Text = "";
            }
            textBox_fornecimento_51N_curva_k.SelectAll();
        }

        /// <summary>
        /// Normalizes the 51N definite-time tap box, back to the two-decimal pattern used outside
        /// the curve constants.
        /// </summary>
        private void textBox_fornecimento_51N_TempoDefinido_tap_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_TempoDefinido_tap.Text == "")
            {
                textBox_fornecimento_51N_TempoDefinido_tap.Text = "0";
            }
            try
            {
                // Values beyond two decimals are rounded in the box text itself, so 0.125 or finer
                // input does not survive a Leave unchanged.
                textBox_fornecimento_51N_TempoDefinido_tap.Text = Convert.ToDouble(textBox_fornecimento_51N_TempoDefinido_tap.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51N_TempoDefinido_tap.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_TempoDefinido_tap.Text = "somente números";
                textBox_fornecimento_51N_TempoDefinido_tap.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 51N definite-time tap text.
        /// </summary>
        private void textBox_fornecimento_51N_TempoDefinido_tap_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_TempoDefinido_tap.Text == "somente números")
            {
                textBox_fornecimento_51N_TempoDefinido_tap.Text = "";
            }
            textBox_fornecimento_51N_TempoDefinido_tap.SelectAll();
        }

        /// <summary>
        /// Normalizes the 51N definite-time current box to two decimals; a blank box becomes zero
        /// and unparsable text becomes the marker.
        /// </summary>
        private void textBox_fornecimento_51N_TempoDefinido_corrente_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_TempoDefinido_corrente.Text == "")
            {
                textBox_fornecimento_51N_TempoDefinido_corrente.Text = "0";
            }
            try
            {
                // Large values receive group separators; 1500 becomes "1,500.00" in a culture
                // using ',' for grouping.
                textBox_fornecimento_51N_TempoDefinido_corrente.Text = Convert.ToDouble(textBox_fornecimento_51N_TempoDefinido_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51N_TempoDefinido_corrente.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_TempoDefinido_corrente.Text = "somente números";
                textBox_fornecimento_51N_TempoDefinido_corrente.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 51N definite-time current text.
        /// </summary>
        private void textBox_fornecimento_51N_TempoDefinido_corrente_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_TempoDefinido_corrente.Text == "somente números")
            {
                textBox_fornecimento_51N_TempoDefinido_corrente.Text = "";
            }
            textBox_fornecimento_51N_TempoDefinido_corrente.SelectAll();
        }

        /// <summary>
        /// Normalizes the 51N definite-time dt box to two decimals, with no range check on the
        /// parsed value.
        /// </summary>
        private void textBox_fornecimento_51N_TempoDefinido_dt_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_TempoDefinido_dt.Text == "")
            {
                textBox_fornecimento_51N_TempoDefinido_dt.Text = "0";
            }
            try
            {
                textBox_fornecimento_51N_TempoDefinido_dt.Text = Convert.ToDouble(textBox_fornecimento_51N_TempoDefinido_dt.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51N_TempoDefinido_dt.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51N_TempoDefinido_dt.Text = "somente números";
                textBox_fornecimento_51N_TempoDefinido_dt.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 51N definite-time dt text.
        /// </summary>
        private void textBox_fornecimento_51N_TempoDefinido_dt_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51N_TempoDefinido_dt.Text == "somente números")
            {
                textBox_fornecimento_51N_TempoDefinido_dt.Text = "";
            }
            textBox_fornecimento_51N_TempoDefinido_dt.SelectAll();
        }

        /// <summary>
        /// Normalizes the 50N tap box to two decimals, using the same zero-default and marker
        /// rules.
        /// </summary>
        private void textBox_fornecimento_50N_tap_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_50N_tap.Text == "")
            {
                textBox_fornecimento_50N_tap.Text = "0";
            }
            try
            {
                // Surrounding spaces are removed by Trim() before parsing, so " 3 " is accepted
                // and rewritten as "3.00" in a '.'-decimal culture.
                textBox_fornecimento_50N_tap.Text = Convert.ToDouble(textBox_fornecimento_50N_tap.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_50N_tap.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_50N_tap.Text = "somente números";
                textBox_fornecimento_50N_tap.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 50N tap text.
        /// </summary>
        private void textBox_fornecimento_50N_tap_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_50N_tap.Text == "somente números")
            {
                textBox_fornecimento_50N_tap.Text = "";
            }
            textBox_fornecimento_50N_tap.SelectAll();
        }

        /// <summary>
        /// Normalizes the 50N current box to two decimals, using the same zero-default and marker
        /// rules.
        /// </summary>
        private void textBox_fornecimento_50N_corrente_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_50N_corrente.Text == "")
            {
                textBox_fornecimento_50N_corrente.Text = "0";
            }
            try
            {
                // Both parsing and formatting use the current culture. A value saved under one
                // culture's separators may parse differently, or fail, if the culture changes
                // between edits.
                textBox_fornecimento_50N_corrente.Text = Convert.ToDouble(textBox_fornecimento_50N_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_50N_corrente.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_50N_corrente.Text = "somente números";
                textBox_fornecimento_50N_corrente.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 50N current text.
        /// </summary>
        private void textBox_fornecimento_50N_corrente_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_50N_corrente.Text == "somente números")
            {
                textBox_fornecimento_50N_corrente.Text = "";
            }
            textBox_fornecimento_50N_corrente.SelectAll();
        }

        /// <summary>
        /// Normalizes the 51gs curve tap box to two decimals, using the same zero-default and
        /// marker rules as the other boxes.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_tap_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_tap.Text == "")
            {
                textBox_fornecimento_51gs_curva_tap.Text = "0";
            }
            try
            {
                // Success writes the formatted text first and then resets the colour. Failure
                // replaces the text with the marker and turns the box yellow.
                textBox_fornecimento_51gs_curva_tap.Text = Convert.ToDouble(textBox_fornecimento_51gs_curva_tap.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51gs_curva_tap.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_fornecimento_51gs_curva_tap.Text = "somente números";
                textBox_fornecimento_51gs_curva_tap.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker and selects the 51gs curve tap text.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_tap_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_tap.Text == "somente números")
            {
                textBox_fornecimento_51gs_curva_tap.Text = "";
            }
            // Selecting all text on click means a corrected number replaces the whole previous
            // entry.
            textBox_fornecimento_51gs_curva_tap.SelectAll();
        }
    }
}
