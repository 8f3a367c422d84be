/*
 * Validates and reformats numeric text fields on the main form for ground-curve settings (current,
 * dt, four curve constants) and definite-time settings (tap, current, dt), and handles the relay
 * manufacturer and model pickers. Each numeric field has two handlers: the Leave handler rewrites
 * the text as a culture-formatted number or shows a yellow "somente números" marker, and the Click
 * handler clears that marker. The curve-type combo either copies four constants from
 * tab_constant_curvas into disabled textboxes, unlocks those textboxes for manual entry, or loads
 * a two-column point table into the grid through the shared tab_constant_kyle_temp buffer. Picking
 * a manufacturer fills the model combo from an SQLite table.
 */
using System;

namespace MemoDesc
{
	partial class Form_principal
	{
        #region curvas 51 e 51GS
        /// <summary>
        /// Runs when focus leaves the field and rewrites its text as a number with group separators
        /// and exactly two decimals, so later code reading Text sees a consistent format. Example,
        /// in a culture with '.' as the decimal mark: "1234.5" becomes "1,234.50" and "  7 "
        /// becomes "7.00".
        /// </summary>
        private void textBox_fornecimento_51gs_curva_corrente_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_corrente.Text == "")
            {
                textBox_fornecimento_51gs_curva_corrente.Text = "0";
            }
            try
            {
                textBox_fornecimento_51gs_curva_corrente.Text = Convert.ToDouble(textBox_fornecimento_51gs_curva_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51gs_curva_corrente.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                // The marker text doubles as a sentinel: the matching Click handler compares
                // against this exact string, so both literals must stay identical.
                textBox_fornecimento_51gs_curva_corrente.Text = "somente números";
                textBox_fornecimento_51gs_curva_corrente.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Prepares the field for new input when clicked; it works together with the Leave handler
        /// above.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_corrente_Click(System.Object sender, System.EventArgs e)
        {
            // Only the exact error marker is cleared. A valid formatted number is kept, so a user
            // who clicks and then leaves without typing keeps the old value.
            if (textBox_fornecimento_51gs_curva_corrente.Text == "somente números")
            {
                textBox_fornecimento_51gs_curva_corrente.Text = "";
            }
            // Selecting the whole text lets the first keystroke replace the formatted value, so
            // the user does not have to delete "0.00" or separators first.
            textBox_fornecimento_51gs_curva_corrente.SelectAll();
        }

        /// <summary>
        /// Same normalisation as the current field: blank becomes "0", valid input gets two
        /// decimals and a white background, and text that will not parse is replaced by the yellow
        /// marker.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_dt_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_dt.Text == "")
            {
                textBox_fornecimento_51gs_curva_dt.Text = "0";
            }
            try
            {
                textBox_fornecimento_51gs_curva_dt.Text = Convert.ToDouble(textBox_fornecimento_51gs_curva_dt.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51gs_curva_dt.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_curva_dt.Text = "somente números";
                textBox_fornecimento_51gs_curva_dt.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the error marker left by the dt Leave handler and selects the text for
        /// overwriting.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_dt_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_dt.Text == "somente números")
            {
                textBox_fornecimento_51gs_curva_dt.Text = "";
            }
            textBox_fornecimento_51gs_curva_dt.SelectAll();
        }

        /// <summary>
        /// Chooses where the curve parameters come from, based on the selected index compared with
        /// curva_personalizada. Equal to it: the four constant textboxes are unlocked for manual
        /// entry. Up to curva_personalizada + 1: the four constants come from row SelectedIndex of
        /// tab_constant_curvas and the grid is hidden. Above that: the grid shows a point table
        /// copied from one of the tab_constant_kyle_* arrays. In the grid case the constant
        /// textboxes stay disabled but keep whatever text they had before.
        /// </summary>
        private void comboBox_fornecimento_51gs_curva_tipo_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Every index except the manual one locks the constant fields, because their values
            // come from a table and must not be edited.
            if (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex != curva_personalizada)
            {
                // A disabled textbox cannot receive focus, so the Leave formatters below never run
                // on it. Text loaded from the table is shown exactly as stored.
                textBox_fornecimento_51gs_curva_alfa.Enabled = false;
                textBox_fornecimento_51gs_curva_beta.Enabled = false;
                textBox_fornecimento_51gs_curva_delta.Enabled = false;
                textBox_fornecimento_51gs_curva_k.Enabled = false;
                // Indexes 0 through curva_personalizada + 1 are served by tab_constant_curvas, so
                // that array needs at least curva_personalizada + 2 rows for every such index to
                // be readable.
                if (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex <= curva_personalizada + 1)//selecionou uma curva existente
                {
                    // Hiding the grid keeps stale points from a previously selected point-table
                    // curve off screen while a formula curve is active.
                    dataGridView_entrada_tabela_curvas_terra.Visible = false;
                    // When the selection is cleared the index is -1, which would be an invalid
                    // row; skipping the copy leaves the previous constants in the textboxes.
                    if (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex > -1) //se o index for -1, não há curva selecionada
                    {
                        // The columns of a tab_constant_curvas row are read in a fixed order: 0
                        // alfa, 1 beta, 2 delta, 3 k. The entries are assigned directly to Text,
                        // so they are strings.
                        textBox_fornecimento_51gs_curva_alfa.Text = this.tab_constant_curvas[comboBox_fornecimento_51gs_curva_tipo.SelectedIndex, 0];
                        textBox_fornecimento_51gs_curva_beta.Text = this.tab_constant_curvas[comboBox_fornecimento_51gs_curva_tipo.SelectedIndex, 1];
                        textBox_fornecimento_51gs_curva_delta.Text = this.tab_constant_curvas[comboBox_fornecimento_51gs_curva_tipo.SelectedIndex, 2];
                        textBox_fornecimento_51gs_curva_k.Text = this.tab_constant_curvas[comboBox_fornecimento_51gs_curva_tipo.SelectedIndex, 3];
                    }
                }
                else //se for uma curva personalizada
                {
                    // Showing the grid and clearing its rows before refilling means a second
                    // selection replaces the points rather than adding to them.
                    dataGridView_entrada_tabela_curvas_terra.Visible = true;
                    dataGridView_entrada_tabela_curvas_terra.Rows.Clear();
                    //para qualquer alteração, limpar a variável temporária
                    for (int i = 0; i < this.tab_constant_kyle_temp.Length / 2; i++)
                    {
                        // Length of a two-column 2D array counts every element, so Length / 2 is
                        // the row count. For example, a [40, 2] buffer has Length 80 and this loop
                        // zeroes 40 rows. Zeroing is needed because the source tables can be
                        // shorter than the buffer: without it, rows left over from a longer
                        // previous table would survive and be shown.
                        this.tab_constant_kyle_temp[i, 0] = 0;
                        this.tab_constant_kyle_temp[i, 1] = 0;
                    }
                    //colocar as curvas abaixo na variável temporária

                    switch ((int)comboBox_fornecimento_51gs_curva_tipo.SelectedIndex)
                    {
                        // Each case maps one combo index to one fixed source table, from 22
                        // through 62. An index above curva_personalizada + 1 that matches no case
                        // copies nothing, so the buffer stays all zero and the grid ends up empty.
                        case 22://kyle_101s
                            // The copy length comes from the source table, not the buffer.
                            // tab_constant_kyle_temp must therefore have at least as many rows as
                            // the longest source, or the write throws IndexOutOfRangeException.
                            for (int i = 0; i < tab_constant_kyle_101.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_101[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_101[i, 1];
                            }
                            break;
                        case 23://kyle_102s
                            for (int i = 0; i < tab_constant_kyle_102.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_102[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_102[i, 1];
                            }
                            break;
                        case 24://kyle_103s
                            for (int i = 0; i < tab_constant_kyle_103.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_103[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_103[i, 1];
                            }
                            break;
                        case 25://kyle_104s
                            for (int i = 0; i < tab_constant_kyle_104.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_104[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_104[i, 1];
                            }
                            break;
                        case 26://kyle_105s
                            for (int i = 0; i < tab_constant_kyle_105.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_105[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_105[i, 1];
                            }
                            break;
                        case 27://kyle_106s
                            for (int i = 0; i < tab_constant_kyle_106.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_106[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_106[i, 1];
                            }
                            break;
                        case 28://kyle_107s
                            for (int i = 0; i < tab_constant_kyle_107.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_107[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_107[i, 1];
                            }
                            break;
                        case 29://kyle_111s
                            for (int i = 0; i < tab_constant_kyle_111.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_111[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_111[i, 1];
                            }
                            break;
                        case 30://kyle_112s
                            for (int i = 0; i < tab_constant_kyle_112.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_112[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_112[i, 1];
                            }
                            break;
                        case 31://kyle_113s
                            for (int i = 0; i < tab_constant_kyle_113.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_113[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_113[i, 1];
                            }
                            break;
                        case 32://kyle_114s
                            for (int i = 0; i < tab_constant_kyle_114.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_114[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_114[i, 1];
                            }
                            break;
                        case 33://kyle_115s
                            for (int i = 0; i < tab_constant_kyle_115.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_115[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_115[i, 1];
                            }
                            break;
                        case 34://kyle_116s
                            for (int i = 0; i < tab_constant_kyle_116.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_116[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_116[i, 1];
                            }
                            break;
                        case 35://kyle_117s
                            for (int i = 0; i < tab_constant_kyle_117.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_117[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_117[i, 1];
                            }
                            break;
                        case 36://kyle_118s
                            for (int i = 0; i < tab_constant_kyle_118.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_118[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_118[i, 1];
                            }
                            break;
                        case 37://kyle_119s
                            for (int i = 0; i < tab_constant_kyle_119.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_119[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_119[i, 1];
                            }
                            break;
                        case 38://kyle_120s
                            for (int i = 0; i < tab_constant_kyle_120.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_120[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_120[i, 1];
                            }
                            break;
                        case 39://kyle_121s
                            for (int i = 0; i < tab_constant_kyle_121.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_121[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_121[i, 1];
                            }
                            break;
                        case 40://kyle_122s
                            for (int i = 0; i < tab_constant_kyle_122.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_122[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_122[i, 1];
                            }
                            break;
                        case 41://kyle_131s
                            for (int i = 0; i < tab_constant_kyle_131.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_131[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_131[i, 1];
                            }
                            break;
                        case 42://kyle_132s
                            for (int i = 0; i < tab_constant_kyle_132.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_132[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_132[i, 1];
                            }
                            break;
                        case 43://kyle_133s
                            for (int i = 0; i < tab_constant_kyle_133.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_133[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_133[i, 1];
                            }
                            break;
                        case 44://kyle_134s
                            for (int i = 0; i < tab_constant_kyle_134.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_134[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_134[i, 1];
                            }
                            break;
                        case 45://kyle_135s
                            for (int i = 0; i < tab_constant_kyle_135.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_135[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_135[i, 1];
                            }
                            break;
                        case 46://kyle_136s
                            for (int i = 0; i < tab_constant_kyle_136.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_136[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_136[i, 1];
                            }
                            break;
                        case 47://kyle_137s
                            for (int i = 0; i < tab_constant_kyle_137.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_137[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_137[i, 1];
                            }
                            break;
                        case 48://kyle_138s
                            for (int i = 0; i < tab_constant_kyle_138.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_138[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_138[i, 1];
                            }
                            break;
                        case 49://kyle_139s
                            for (int i = 0; i < tab_constant_kyle_139.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_139[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_139[i, 1];
                            }
                            break;
                        case 50://kyle_140s
                            for (int i = 0; i < tab_constant_kyle_140.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_140[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_140[i, 1];
                            }
                            break;
                        case 51://kyle_141s
                            for (int i = 0; i < tab_constant_kyle_141.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_141[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_141[i, 1];
                            }
                            break;
                        case 52://kyle_142s
                            for (int i = 0; i < tab_constant_kyle_142.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_142[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_142[i, 1];
                            }
                            break;
                        case 53://kyle_151s
                            for (int i = 0; i < tab_constant_kyle_151.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_151[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_151[i, 1];
                            }
                            break;
                        case 54://kyle_152s
                            for (int i = 0; i < tab_constant_kyle_152.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_152[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_152[i, 1];
                            }
                            break;
                        case 55://kyle_161s
                            for (int i = 0; i < tab_constant_kyle_161.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_161[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_161[i, 1];
                            }
                            break;
                        case 56://kyle_162s
                            for (int i = 0; i < tab_constant_kyle_162.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_162[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_162[i, 1];
                            }
                            break;
                        case 57://kyle_163s
                            for (int i = 0; i < tab_constant_kyle_163.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_163[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_163[i, 1];
                            }
                            break;
                        case 58://kyle_164s
                            for (int i = 0; i < tab_constant_kyle_164.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_164[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_164[i, 1];
                            }
                            break;
                        case 59://kyle_165s
                            for (int i = 0; i < tab_constant_kyle_165.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_165[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_165[i, 1];
                            }
                            break;
                        // Indexes 60, 61 and 62 map to tab_constant_kyle_200, _201 and _202.
                        // Unlike the cases above, these cases have no label comment.
                        case 60:
                            for (int i = 0; i < tab_constant_kyle_200.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_200[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_200[i, 1];
                            }
                            break;
                        case 61:
                            for (int i = 0; i < tab_constant_kyle_201.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_201[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_201[i, 1];
                            }
                            break;
                        case 62:
                            for (int i = 0; i < tab_constant_kyle_202.Length / 2; i++)
                            {
                                this.tab_constant_kyle_temp[i, 0] = tab_constant_kyle_202[i, 0];
                                this.tab_constant_kyle_temp[i, 1] = tab_constant_kyle_202[i, 1];
                            }
                            break;
                    }
                    //populando o DGV com a variável temporária
                    for (int i = 0; i < this.tab_constant_kyle_temp.Length / 2; i++)
                    {
                        // A zero in the first column marks an unused buffer row. As a result, a
                        // real point whose first value is 0 is never added to the grid, while a
                        // zero in the second column still gets through.
                        if (this.tab_constant_kyle_temp[i, 0] != 0)
                            dataGridView_entrada_tabela_curvas_terra.Rows.Add(this.tab_constant_kyle_temp[i, 0], this.tab_constant_kyle_temp[i, 1]);
                    }
                }
            }
            else
            {
                // Only the manual-curve index reaches this branch. Unlocking the four fields lets
                // the user type the constants, and their Leave handlers then format each value to
                // five decimals. The grid's visibility and the fields' current text are left as
                // they were.
                textBox_fornecimento_51gs_curva_alfa.Enabled = true;
                textBox_fornecimento_51gs_curva_beta.Enabled = true;
                textBox_fornecimento_51gs_curva_delta.Enabled = true;
                textBox_fornecimento_51gs_curva_k.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the other Leave handlers, but with five decimals because curve constants
        /// need finer resolution. For example, "0.14" becomes "0.14000" and "1234.5" becomes
        /// "1,234.50000" in a culture that uses '.' for decimals.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_alfa_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_alfa.Text == "")
            {
                textBox_fornecimento_51gs_curva_alfa.Text = "0";
            }
            try
            {
                // Parsing uses the current culture, so in a culture with ',' as the decimal mark
                // the user must type "0,14". A '.' there is read as a group separator instead.
                textBox_fornecimento_51gs_curva_alfa.Text = Convert.ToDouble(textBox_fornecimento_51gs_curva_alfa.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51gs_curva_alfa.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_curva_alfa.Text = "somente números";
                textBox_fornecimento_51gs_curva_alfa.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the yellow marker so the user starts from an empty field, then selects any
        /// remaining text for overwriting.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_alfa_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_alfa.Text == "somente números")
            {
                textBox_fornecimento_51gs_curva_alfa.Text = "";
            }
            textBox_fornecimento_51gs_curva_alfa.SelectAll();
        }

        /// <summary>
        /// Five-decimal normalisation for beta. It behaves exactly like alfa: blank becomes
        /// "0.00000" and unparsable text becomes the yellow marker.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_beta_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_beta.Text == "")
            {
                textBox_fornecimento_51gs_curva_beta.Text = "0";
            }
            try
            {
                textBox_fornecimento_51gs_curva_beta.Text = Convert.ToDouble(textBox_fornecimento_51gs_curva_beta.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51gs_curva_beta.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_curva_beta.Text = "somente números";
                textBox_fornecimento_51gs_curva_beta.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Works with the beta Leave handler by removing its error marker when the field is clicked
        /// again.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_beta_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_beta.Text == "somente números")
            {
                textBox_fornecimento_51gs_curva_beta.Text = "";
            }
            textBox_fornecimento_51gs_curva_beta.SelectAll();
        }

        /// <summary>
        /// Five-decimal normalisation for delta. Its format pattern is written differently from the
        /// other constant fields.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_delta_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_delta.Text == "")
            {
                textBox_fornecimento_51gs_curva_delta.Text = "0";
            }
            try
            {
                // In a custom format, a ',' between digit placeholders only switches on culture
                // grouping, so "#,###0.00000" produces the same output as "#,##0.00000". For
                // example, 2.5 becomes "2.50000".
                textBox_fornecimento_51gs_curva_delta.Text = Convert.ToDouble(textBox_fornecimento_51gs_curva_delta.Text.Trim()).ToString("#,###0.00000");
                textBox_fornecimento_51gs_curva_delta.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_curva_delta.Text = "somente números";
                textBox_fornecimento_51gs_curva_delta.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Works with the delta Leave handler. The sentinel comparison must use the same literal as
        /// the catch block above.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_delta_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_delta.Text == "somente números")
            {
                textBox_fornecimento_51gs_curva_delta.Text = "";
            }
            textBox_fornecimento_51gs_curva_delta.SelectAll();
        }

        /// <summary>
        /// Five-decimal normalisation for k, following the same blank, valid and invalid paths as
        /// alfa, beta and delta.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_k_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_k.Text == "")
            {
                textBox_fornecimento_51gs_curva_k.Text = "0";
            }
            try
            {
                textBox_fornecimento_51gs_curva_k.Text = Convert.ToDouble(textBox_fornecimento_51gs_curva_k.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51gs_curva_k.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_curva_k.Text = "somente números";
                textBox_fornecimento_51gs_curva_k.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears k's error marker and selects its text so the next keystroke replaces it.
        /// </summary>
        private void textBox_fornecimento_51gs_curva_k_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_curva_k.Text == "somente números")
            {
                textBox_fornecimento_51gs_curva_k.Text = "";
            }
            textBox_fornecimento_51gs_curva_k.SelectAll();
        }

        /// <summary>
        /// Two-decimal normalisation for the definite-time tap field. Blank becomes "0.00", and
        /// text such as "abc" becomes the yellow marker.
        /// </summary>
        private void textBox_fornecimento_51gs_TempoDefinido_tap_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_TempoDefinido_tap.Text == "")
            {
                textBox_fornecimento_51gs_TempoDefinido_tap.Text = "0";
            }
            try
            {
                textBox_fornecimento_51gs_TempoDefinido_tap.Text = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_tap.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51gs_TempoDefinido_tap.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_TempoDefinido_tap.Text = "somente números";
                textBox_fornecimento_51gs_TempoDefinido_tap.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Works with the tap Leave handler, turning the marker back into an empty field ready for
        /// typing.
        /// </summary>
        private void textBox_fornecimento_51gs_TempoDefinido_tap_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_TempoDefinido_tap.Text == "somente números")
            {
                textBox_fornecimento_51gs_TempoDefinido_tap.Text = "";
            }
            textBox_fornecimento_51gs_TempoDefinido_tap.SelectAll();
        }

        /// <summary>
        /// Two-decimal normalisation for the definite-time current field. For example, "2500"
        /// becomes "2,500.00" in a culture that uses ',' for grouping.
        /// </summary>
        private void textBox_fornecimento_51gs_TempoDefinido_corrente_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_TempoDefinido_corrente.Text == "")
            {
                textBox_fornecimento_51gs_TempoDefinido_corrente.Text = "0";
            }
            try
            {
                textBox_fornecimento_51gs_TempoDefinido_corrente.Text = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51gs_TempoDefinido_corrente.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_TempoDefinido_corrente.Text = "somente números";
                textBox_fornecimento_51gs_TempoDefinido_corrente.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Removes the definite-time current field's error marker and selects the text.
        /// </summary>
        private void textBox_fornecimento_51gs_TempoDefinido_corrente_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_TempoDefinido_corrente.Text == "somente números")
            {
                textBox_fornecimento_51gs_TempoDefinido_corrente.Text = "";
            }
            textBox_fornecimento_51gs_TempoDefinido_corrente.SelectAll();
        }

        /// <summary>
        /// Two-decimal normalisation for the definite-time dt field. For example, ".3" parses to
        /// 0.3 and is shown as "0.30".
        /// </summary>
        private void textBox_fornecimento_51gs_TempoDefinido_dt_Leave(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_TempoDefinido_dt.Text == "")
            {
                textBox_fornecimento_51gs_TempoDefinido_dt.Text = "0";
            }
            try
            {
                textBox_fornecimento_51gs_TempoDefinido_dt.Text = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_dt.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51gs_TempoDefinido_dt.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException )
            {
                textBox_fornecimento_51gs_TempoDefinido_dt.Text = "somente números";
                textBox_fornecimento_51gs_TempoDefinido_dt.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Works with the definite-time dt Leave handler. The marker string is compared literally,
        /// so any change to one copy breaks the other.
        /// </summary>
        private void textBox_fornecimento_51gs_TempoDefinido_dt_Click(System.Object sender, System.EventArgs e)
        {
            if (textBox_fornecimento_51gs_TempoDefinido_dt.Text == "somente números")
            {
                textBox_fornecimento_51gs_TempoDefinido_dt.Text = "";
            }
            textBox_fornecimento_51gs_TempoDefinido_dt.SelectAll();
        }
        #endregion

        /// <summary>
        /// Selecting all text on click lets a typed manufacturer name replace the previous one,
        /// which may be a name copied in from the combo.
        /// </summary>
        private void textBox_rele_fabricante_Click(Object sender, EventArgs e)
        {
            textBox_rele_fabricante.SelectAll();
        }

        /// <summary>
        /// Rebuilds the model list whenever the manufacturer changes. Index 0 (or no selection)
        /// means a manufacturer outside the list: the free-text box is shown and the model combo is
        /// locked to "Outro". Any higher index hides the free-text box, copies the chosen name into
        /// it, and loads that manufacturer's models from the database.
        /// </summary>
        private void comboBox_rele_fabricante_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Clearing both the item list and the autocomplete source, then adding "Outro" first,
            // guarantees that "Outro" sits at index 0 in both branches. The else branch relies on
            // this when it sets SelectedIndex to 0.
            comboBox_rele_modelo.Items.Clear();
            comboBox_rele_modelo.Items.Add("Outro");
            comboBox_rele_modelo.AutoCompleteCustomSource.Clear();
            comboBox_rele_modelo.AutoCompleteCustomSource.Add("Outro");
            // SelectedIndex is 0 for the first entry and -1 when nothing is selected, so both of
            // those take the else branch.
            if (comboBox_rele_fabricante.SelectedIndex > 0) //escolher algum fabricante existente
            {
                // The combo is widened because the free-text box beside it is hidden in this
                // branch. The else branch narrows it back to 60 pixels to make room for the box.
                comboBox_rele_fabricante.Size = new System.Drawing.Size(280, 21);
                // The selected name is copied into the hidden textbox, so the textbox always holds
                // the manufacturer name whether it was picked or typed. The query parameter below
                // is read from it.
                this.textBox_rele_fabricante.Text = comboBox_rele_fabricante.Text;
                this.textBox_rele_fabricante.Visible = false;
                comboBox_rele_modelo.Enabled = true;
                // The database path is built by plain string concatenation of program_files_folder
                // and path_db with no separator inserted, so one of them must supply the path
                // separator. The using blocks dispose the connection, command and reader even if
                // reading throws.
                using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + this.program_files_folder + this.path_db))
                {
                    conn.Open();
                    using (System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(conn))
                    {
                        // DISTINCT stops a model from appearing twice when several rows share it.
                        // Passing the manufacturer as a parameter keeps names with quotes from
                        // breaking the SQL.
                        command.CommandText = "select distinct Modelo from Tab_Reles_Corrente where Fabricante=@fabricante";
                        command.Parameters.AddWithValue("@fabricante", this.textBox_rele_fabricante.Text);
                        using (System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Each model is added to both the visible list and the
                                // autocomplete source, so typed completion offers the same names
                                // as the dropdown. The (string) cast requires Modelo to hold
                                // non-NULL text in every matching row.
                                comboBox_rele_modelo.Items.Add((string)reader["Modelo"]);
                                comboBox_rele_modelo.AutoCompleteCustomSource.Add((string)reader["Modelo"]);
                            }
                        }
                    }
                    conn.Close();
                }
            }
            else //escolher "outro"
            {
                // Narrowing the combo makes room for the free-text manufacturer box shown below.
                comboBox_rele_fabricante.Size = new System.Drawing.Size(60, 21);
                // Index 0 is the "Outro" entry added at the top of this method. Locking the model
                // combo on it means an unlisted manufacturer can only pair with "Outro".
                comboBox_rele_modelo.SelectedIndex = 0;
                comboBox_rele_modelo.Enabled = false;
                // The textbox still holds the last manufacturer copied into it until the user
                // types over it, and its Click handler selects that text for replacement.
                this.textBox_rele_fabricante.Visible = true;
            }
        }

        /// <summary>
        /// Selects the whole model text on click so that typing replaces it rather than appending
        /// to it.
        /// </summary>
        private void textBox_rele_modelo_Click(Object sender, EventArgs e)
        {
            textBox_rele_modelo.SelectAll();
        }
    }
}
