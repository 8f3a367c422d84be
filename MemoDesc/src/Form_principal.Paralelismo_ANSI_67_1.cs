/*
 * Handlers of the main form for one protection section. A step combo sets ajuste_51_ip and
 * triggers a recalculation, and a delay box validates its text into dt_51. A curve combo either
 * loads four constants from tab_constant_curvas into text boxes, or fills a grid from one of the
 * tab_constant_kyle tables through the shared buffer tab_constant_kyle_temp. The direction combo
 * and amt box are copied into their definite-time twins. Checking the definite-time box copies
 * pickup, delay and direction from the ANSI 50 or ANSI 51 definite-time settings, and locks those
 * two source checkboxes until it is cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Maps the selected step to ajuste_51_ip in steps of 0.05: index n from 1 to 39 gives n ×
        /// 0.05, so index 1 gives 0.05, index 20 gives 1 and index 39 gives 1.95. Index 0, -1 (no
        /// selection) and any index above 39 fall to the final else and give 0. Adding items to the
        /// combo past index 39 needs a new branch, or they will read as 0.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_1_ip_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 1)
                {
                    ajuste_51_ip = 0.05;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 2)
                {
                    ajuste_51_ip = 0.1;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 3)
                {
                    ajuste_51_ip = 0.15;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 4)
                {
                    ajuste_51_ip = 0.2;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 5)
                {
                    ajuste_51_ip = 0.25;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 6)
                {
                    ajuste_51_ip = 0.3;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 7)
                {
                    ajuste_51_ip = 0.35;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 8)
                {
                    ajuste_51_ip = 0.4;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 9)
                {
                    ajuste_51_ip = 0.45;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 10)
                {
                    ajuste_51_ip = 0.5;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 11)
                {
                    ajuste_51_ip = 0.55;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 12)
                {
                    ajuste_51_ip = 0.6;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 13)
                {
                    ajuste_51_ip = 0.65;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 14)
                {
                    ajuste_51_ip = 0.7;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 15)
                {
                    ajuste_51_ip = 0.75;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 16)
                {
                    ajuste_51_ip = 0.8;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 17)
                {
                    ajuste_51_ip = 0.85;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 18)
                {
                    ajuste_51_ip = 0.9;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 19)
                {
                    ajuste_51_ip = 0.95;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 20)
                {
                    // Index 20 is the step where the value reaches exactly 1.
                    ajuste_51_ip = 1;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 21)
                {
                    ajuste_51_ip = 1.05;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 22)
                {
                    ajuste_51_ip = 1.1;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 23)
                {
                    ajuste_51_ip = 1.15;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 24)
                {
                    ajuste_51_ip = 1.2;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 25)
                {
                    ajuste_51_ip = 1.25;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 26)
                {
                    ajuste_51_ip = 1.3;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 27)
                {
                    ajuste_51_ip = 1.35;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 28)
                {
                    ajuste_51_ip = 1.4;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 29)
                {
                    ajuste_51_ip = 1.45;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 30)
                {
                    ajuste_51_ip = 1.5;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 31)
                {
                    ajuste_51_ip = 1.55;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 32)
                {
                    ajuste_51_ip = 1.6;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 33)
                {
                    ajuste_51_ip = 1.65;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 34)
                {
                    ajuste_51_ip = 1.7;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 35)
                {
                    ajuste_51_ip = 1.75;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 36)
                {
                    ajuste_51_ip = 1.8;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 37)
                {
                    ajuste_51_ip = 1.85;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 38)
                {
                    ajuste_51_ip = 1.9;
                }
                else if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 39)
                {
                    ajuste_51_ip = 1.95;
                }
                else
                {
                    ajuste_51_ip = 0;
                }
            }
            catch (FormatException)
            {
                // If a FormatException is caught, ajuste_51_ip is set to 0; the recalculation
                // below still runs because it sits outside the try.
                ajuste_51_ip = 0;
            }
            // The recalculation runs on every selection change, including a change to -1, so
            // clearing the combo recomputes with ajuste_51_ip at 0. calcula_tudo comes before
            // atualiza_textboxes, the same order used by the origin combo handler at the end of
            // this file.
            calcula_tudo();
            atualiza_textboxes();
        }

        private void textBox_Paralelismo_ANSI_67_1_ip_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving the delay box, the text is parsed with the current culture, rewritten with
        /// two decimals and group separators, and stored in dt_51. Example in a culture with comma
        /// decimals: " 2,5 " becomes "2,50" and dt_51 becomes 2.5; "1234" becomes "1.234,00" and
        /// dt_51 becomes 1234.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67_1_dt_Leave(object sender, EventArgs e)
        {
            // An empty box is treated as zero, so leaving it blank stores 0 in dt_51 and shows
            // "0,00" or "0.00" depending on the culture.
            if (textBox_Paralelismo_ANSI_67_1_dt.Text == "")
            {
                textBox_Paralelismo_ANSI_67_1_dt.Text = "0";
            }
            try
            {
                textBox_Paralelismo_ANSI_67_1_dt.Text = Convert.ToDouble((textBox_Paralelismo_ANSI_67_1_dt.Text).Trim()).ToString("#,##0.00");
                // A white background clears the yellow warning left by an earlier failed entry.
                textBox_Paralelismo_ANSI_67_1_dt.BackColor = Color.White;
                dt_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_dt.Text);
            }
            catch (FormatException)
            {
                // On bad input the box shows a "numbers only" message on yellow, and dt_51 keeps
                // whatever value it had before.
                textBox_Paralelismo_ANSI_67_1_dt.Text = "somente números";
                textBox_Paralelismo_ANSI_67_1_dt.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// The amt text is copied unparsed into the definite-time amt box on each leave, so that
        /// box mirrors it.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67_1_amt_Leave(object sender, EventArgs e)
        {
            textBox_Paralelismo_ANSI_67_1_amt_tdef.Text = textBox_Paralelismo_ANSI_67_1_amt.Text;
        }

        /// <summary>
        /// Selecting a curve either loads its four constants into the alfa, beta, delta and k
        /// boxes, or, for indexes past curva_personalizada + 1, shows a grid built from a
        /// tab_constant_kyle table. Selecting curva_personalizada itself only unlocks the four
        /// boxes and leaves their text as it was, so custom constants can be typed.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_1_curva_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any choice other than the custom curve locks the four constant boxes, so their text
            // changes only through this handler.
            if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex != curva_personalizada)
            {
                textBox_Paralelismo_ANSI_67_1_curva_alfa.Enabled = false;
                textBox_Paralelismo_ANSI_67_1_curva_beta.Enabled = false;
                textBox_Paralelismo_ANSI_67_1_curva_delta.Enabled = false;
                textBox_Paralelismo_ANSI_67_1_curva_k.Enabled = false;
                // Indexes up to curva_personalizada + 1 take their constants from a row of
                // tab_constant_curvas, so that array needs a row for each of those indexes; the
                // grid is hidden because these curves use no table.
                if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex <= curva_personalizada + 1)
                {
                    dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Visible = false;
                    // -1 means the selection was cleared; the boxes keep their previous text
                    // instead of indexing the array with -1.
                    if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex > -1)
                    {
                        // Columns 0 to 3 of the row hold alfa, beta, delta and k as strings,
                        // copied as they are without parsing.
                        textBox_Paralelismo_ANSI_67_1_curva_alfa.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex, 0];
                        textBox_Paralelismo_ANSI_67_1_curva_beta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex, 1];
                        textBox_Paralelismo_ANSI_67_1_curva_delta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex, 2];
                        textBox_Paralelismo_ANSI_67_1_curva_k.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex, 3];
                    }
                }
                else
                {
                    // For table-based curves the grid is shown and rebuilt from scratch each time,
                    // so rows of the previous curve never remain.
                    dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Visible = true;
                    dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Rows.Clear();
                    // Length counts every element of the two-column array, so Length / 2 is its
                    // row count. Every buffer row is zeroed because the display loop below skips
                    // zero rows; without this, a shorter table copied next would leave rows of an
                    // earlier, longer table behind.
                    for (int i = 0; i < ((tab_constant_kyle_temp.Length) / 2); i++)
                    {
                        tab_constant_kyle_temp[i, 0] = 0;
                        tab_constant_kyle_temp[i, 1] = 0;
                    }
                    // Each case copies one source table, row by row, into the start of the buffer.
                    // The loop is bounded by the source's row count and writes the buffer at the
                    // same indexes, so each source table must have no more rows than
                    // tab_constant_kyle_temp.
                    switch (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex)
                    {
                        // Combo indexes 22 to 62 each select one table. The table suffixes do not
                        // advance in step with the indexes (28 uses 107, 29 uses 111, 41 uses 131,
                        // 60 uses 200), so inserting an item in the combo shifts every case after
                        // it.
                        case 22:
                            for (int i = 0; i < ((tab_constant_kyle_101.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_101[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_101[i, 1];
                            }
                            break;
                        case 23:
                            for (int i = 0; i < ((tab_constant_kyle_102.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_102[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_102[i, 1];
                            }
                            break;
                        case 24:
                            for (int i = 0; i < ((tab_constant_kyle_103.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_103[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_103[i, 1];
                            }
                            break;
                        case 25:
                            for (int i = 0; i < ((tab_constant_kyle_104.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_104[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_104[i, 1];
                            }
                            break;
                        case 26:
                            for (int i = 0; i < ((tab_constant_kyle_105.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_105[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_105[i, 1];
                            }
                            break;
                        case 27:
                            for (int i = 0; i < ((tab_constant_kyle_106.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_106[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_106[i, 1];
                            }
                            break;
                        case 28:
                            for (int i = 0; i < ((tab_constant_kyle_107.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_107[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_107[i, 1];
                            }
                            break;
                        case 29:
                            for (int i = 0; i < ((tab_constant_kyle_111.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_111[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_111[i, 1];
                            }
                            break;
                        case 30:
                            for (int i = 0; i < ((tab_constant_kyle_112.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_112[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_112[i, 1];
                            }
                            break;
                        case 31:
                            for (int i = 0; i < ((tab_constant_kyle_113.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_113[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_113[i, 1];
                            }
                            break;
                        case 32:
                            for (int i = 0; i < ((tab_constant_kyle_114.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_114[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_114[i, 1];
                            }
                            break;
                        case 33:
                            for (int i = 0; i < ((tab_constant_kyle_115.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_115[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_115[i, 1];
                            }
                            break;
                        case 34:
                            for (int i = 0; i < ((tab_constant_kyle_116.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_116[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_116[i, 1];
                            }
                            break;
                        case 35:
                            for (int i = 0; i < ((tab_constant_kyle_117.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_117[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_117[i, 1];
                            }
                            break;
                        case 36:
                            for (int i = 0; i < ((tab_constant_kyle_118.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_118[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_118[i, 1];
                            }
                            break;
                        case 37:
                            for (int i = 0; i < ((tab_constant_kyle_119.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_119[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_119[i, 1];
                            }
                            break;
                        case 38:
                            for (int i = 0; i < ((tab_constant_kyle_120.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_120[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_120[i, 1];
                            }
                            break;
                        case 39:
                            for (int i = 0; i < ((tab_constant_kyle_121.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_121[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_121[i, 1];
                            }
                            break;
                        case 40:
                            for (int i = 0; i < ((tab_constant_kyle_122.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_122[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_122[i, 1];
                            }
                            break;
                        case 41:
                            for (int i = 0; i < ((tab_constant_kyle_131.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_131[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_131[i, 1];
                            }
                            break;
                        case 42:
                            for (int i = 0; i < ((tab_constant_kyle_132.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_132[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_132[i, 1];
                            }
                            break;
                        case 43:
                            for (int i = 0; i < ((tab_constant_kyle_133.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_133[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_133[i, 1];
                            }
                            break;
                        case 44:
                            for (int i = 0; i < ((tab_constant_kyle_134.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_134[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_134[i, 1];
                            }
                            break;
                        case 45:
                            for (int i = 0; i < ((tab_constant_kyle_135.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_135[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_135[i, 1];
                            }
                            break;
                        case 46:
                            for (int i = 0; i < ((tab_constant_kyle_136.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_136[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_136[i, 1];
                            }
                            break;
                        case 47:
                            for (int i = 0; i < ((tab_constant_kyle_137.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_137[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_137[i, 1];
                            }
                            break;
                        case 48:
                            for (int i = 0; i < ((tab_constant_kyle_138.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_138[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_138[i, 1];
                            }
                            break;
                        case 49:
                            for (int i = 0; i < ((tab_constant_kyle_139.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_139[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_139[i, 1];
                            }
                            break;
                        case 50:
                            for (int i = 0; i < ((tab_constant_kyle_140.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_140[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_140[i, 1];
                            }
                            break;
                        case 51:
                            for (int i = 0; i < ((tab_constant_kyle_141.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_141[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_141[i, 1];
                            }
                            break;
                        case 52:
                            for (int i = 0; i < ((tab_constant_kyle_142.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_142[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_142[i, 1];
                            }
                            break;
                        case 53:
                            for (int i = 0; i < ((tab_constant_kyle_151.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_151[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_151[i, 1];
                            }
                            break;
                        case 54:
                            for (int i = 0; i < ((tab_constant_kyle_152.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_152[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_152[i, 1];
                            }
                            break;
                        case 55:
                            for (int i = 0; i < ((tab_constant_kyle_161.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_161[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_161[i, 1];
                            }
                            break;
                        case 56:
                            for (int i = 0; i < ((tab_constant_kyle_162.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_162[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_162[i, 1];
                            }
                            break;
                        case 57:
                            for (int i = 0; i < ((tab_constant_kyle_163.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_163[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_163[i, 1];
                            }
                            break;
                        case 58:
                            for (int i = 0; i < ((tab_constant_kyle_164.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_164[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_164[i, 1];
                            }
                            break;
                        case 59:
                            for (int i = 0; i < ((tab_constant_kyle_165.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_165[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_165[i, 1];
                            }
                            break;
                        case 60:
                            for (int i = 0; i < ((tab_constant_kyle_200.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_200[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_200[i, 1];
                            }
                            break;
                        case 61:
                            for (int i = 0; i < ((tab_constant_kyle_201.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_201[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_201[i, 1];
                            }
                            break;
                        case 62:
                            for (int i = 0; i < ((tab_constant_kyle_202.Length) / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_202[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_202[i, 1];
                            }
                            break;
                        // Any other index copies nothing, so the buffer stays all zeros and the
                        // grid is shown empty.
                        default:
                            break;
                    }
                    // Rows whose first column is 0 are skipped: both the zeroed tail of the buffer
                    // and any source row that itself starts with 0. Each added row fills the first
                    // two grid columns with the buffer's two values.
                    for (int i = 0; i < ((tab_constant_kyle_temp.Length) / 2); i++)
                    {
                        if (tab_constant_kyle_temp[i, 0] != 0)
                            dataGridView_Paralelismo_ANSI_67_1_tabela_curva.Rows.Add(tab_constant_kyle_temp[i, 0], tab_constant_kyle_temp[i, 1]);
                    }
                }
            }
            else
            {
                // Only the custom curve unlocks the constant boxes for typing. Their text is not
                // reset here, so the constants of the previously shown curve stay as a starting
                // point.
                textBox_Paralelismo_ANSI_67_1_curva_alfa.Enabled = true;
                textBox_Paralelismo_ANSI_67_1_curva_beta.Enabled = true;
                textBox_Paralelismo_ANSI_67_1_curva_delta.Enabled = true;
                textBox_Paralelismo_ANSI_67_1_curva_k.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the definite-time direction combo on the same index as this one; setting it raises
        /// that combo's own SelectedIndexChanged whenever the index differs.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_1_direcao_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Paralelismo_ANSI_67_1_direcao_tdef.SelectedIndex = comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex;
        }

        /// <summary>
        /// Turning on definite-time enables its group box and fills its origin, pickup, delay and
        /// direction from the ANSI 50 or ANSI 51 definite-time settings. Turning it off unlocks
        /// those two source checkboxes and re-raises the ANSI 50 step combo's selection event.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_67_1_tdef_CheckedChanged(object sender, EventArgs e)
        {
            // origem picks the source: 0 for ANSI 50, 1 for ANSI 51 and 2 when both are checked.
            // It starts at 0, so when neither source is checked the ANSI 50 branch still runs.
            int origem = 0;

            if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
            {
                groupBox_Paralelismo_ANSI_67_1_tdef.Enabled = true;
                // With the curve also active, the definite-time direction and amt fields hold the
                // values mirrored by the curve's direction and amt handlers above, so they are
                // locked against separate edits.
                if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
                {
                    comboBox_Paralelismo_ANSI_67_1_direcao_tdef.Enabled = false;
                    textBox_Paralelismo_ANSI_67_1_amt_tdef.Enabled = false;
                }
                else
                {
                    comboBox_Paralelismo_ANSI_67_1_direcao_tdef.Enabled = true;
                    textBox_Paralelismo_ANSI_67_1_amt_tdef.Enabled = true;
                }
            }
            else
            {
                // Unchecking disables the group and, separately, the amt box; the direction
                // combo's own Enabled flag is left as it was.
                groupBox_Paralelismo_ANSI_67_1_tdef.Enabled = false;
                textBox_Paralelismo_ANSI_67_1_amt_tdef.Enabled = false;
            }
            if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
            {
                // The both-checked case is tested first, so it is caught before either single
                // case. It is resolved in favour of ANSI 50 after a warning.
                if (checkBox_rele_protecoes_51_TempoDefinido.Checked && checkBox_rele_protecoes_50_TempoDefinido.Checked)
                {
                    MessageBox.Show("Tanto a proteção ANSI 51 (tempo definido) quanto a ANSI 50 (instantâneo) estão selecionadas!\n\nSerá copiada a proteção ANSI 50!!", "! ! ! A T E N Ç Ã O ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    origem = 2;
                }
                else if (checkBox_rele_protecoes_51_TempoDefinido.Checked)
                {
                    origem = 1;
                }
                else if (checkBox_rele_protecoes_50_TempoDefinido.Checked)
                {
                    origem = 0;
                }
                // origem 2 and 0 share this branch; the copy sets the origin combo to 4 and resets
                // the delay text to "0".
                if (origem == 2 || origem == 0)
                {
                    comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex = 4;
                    // The pickup index is offset by 21 from comboBox_rele_50_ajuste: its index 0
                    // selects 21 and index 3 selects 24, while no selection (-1) gives 20. This
                    // combo therefore needs at least 21 more items than comboBox_rele_50_ajuste
                    // has.
                    comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex = comboBox_rele_50_ajuste.SelectedIndex + 21;
                    textBox_Paralelismo_ANSI_67_1_tdef_retardo.Text = "0";
                    // Direction index 1 is set in both branches, so a copied setting always starts
                    // with the same direction whatever was chosen before.
                    comboBox_Paralelismo_ANSI_67_1_direcao_tdef.SelectedIndex = 1;
                }
                else if (origem == 1)
                {
                    // The ANSI 51 copy also sets the origin combo to 4, then takes the pickup and
                    // delay text verbatim from the ANSI 51 definite-time boxes.
                    comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex = 4;
                    // Index 0 means no step is chosen, so the pickup comes from the copied text.
                    // The index passes through -1 before the copy, so that selecting 0 afterwards
                    // always makes its handler convert it.
                    comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex = -1;
                    textBox_Paralelismo_ANSI_67_1_tdef.Text = textBox_rele_51_TempoDefinido_corrente.Text;
                    comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex = 0;
                    // The delay is copied as text, without parsing or reformatting.
                    textBox_Paralelismo_ANSI_67_1_tdef_retardo.Text = textBox_rele_51_TempoDefinido_dt.Text;
                    comboBox_Paralelismo_ANSI_67_1_direcao_tdef.SelectedIndex = 1;
                }
                // Both source checkboxes stay locked while definite-time remains checked, and are
                // unlocked only in the else branch below.
                checkBox_rele_protecoes_51_TempoDefinido.Enabled = false;
                checkBox_rele_protecoes_50_TempoDefinido.Enabled = false;
            }
            else
            {
                checkBox_rele_protecoes_51_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_50_TempoDefinido.Enabled = true;
                // The ANSI 50 step index is saved, cleared to -1 and set back. A ComboBox raises
                // SelectedIndexChanged only when the index really changes, so going through -1
                // makes its handler run twice, the second time with the original index. If it was
                // already -1, nothing changes and no event fires.
                int indice_ajuste_50 = comboBox_rele_50_ajuste.SelectedIndex;
                comboBox_rele_50_ajuste.SelectedIndex = -1;
                comboBox_rele_50_ajuste.SelectedIndex = indice_ajuste_50;
            }
        }

        /// <summary>
        /// Changing the origin reruns the same recalculation and refresh as the step combo at the
        /// top of this file. This also happens when the definite-time handler sets this combo to 4
        /// from another index.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }
    }
}
