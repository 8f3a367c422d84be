/*
 * Handles the negative-sequence overcurrent settings (51Q timed and 50Q) in the parallelism
 * section of the main form. Each check box enables or disables its own group box. Two combo boxes
 * turn the selected index into a numeric setting in steps of 0.05, stored in ajuste_51Q_ip and
 * ajuste_51Q_tdef. The curve combo box takes one of three paths: it loads four formula constants
 * into text boxes, unlocks those boxes for a custom curve, or builds a point grid from one of
 * several two-column tables through the shared scratch table tab_constant_kyle_temp. Every setting
 * change then calls calcula_tudo first and atualiza_textboxes second.
 */
using System;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {     
        //////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////  Bloco informações de Coordenação e Seletividade - Paralelismo  //////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //Ajuste de temporizado - seção checkBox
        private void checkBox_Paralelismo_ANSI_51Q_curva_CheckedChanged(object sender, EventArgs e)
        {          

            // The curve group box simply follows the check state. Unchecking disables every
            // control placed inside it without clearing their values, so checking it again shows
            // the same selections as before.
            if (checkBox_Paralelismo_ANSI_51Q_curva.Checked)
            {
                this.groupBox_Paralelismo_ANSI_51Q_curva.Enabled = true;
            }
            else
            {
                this.groupBox_Paralelismo_ANSI_51Q_curva.Enabled = false;
            }
        }
        
     
        //Ajuste de temporizado - seção inst_pickup
        private void comboBox_Paralelismo_ANSI_51Q_ip_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Each index from 1 to 30 maps to 0.05 times the index. For example, index 7 gives
            // 0.35, index 20 gives 1.0 and index 30 gives 1.5. Index 0, no selection (-1), and any
            // item past index 30 all give 0. Adding or reordering items in the combo box shifts
            // these values unless this chain is changed to match.
            try
            {
                //Início inst_pickup
                if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 1)
                {
                    ajuste_51Q_ip = 0.05;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 2)
                {
                    ajuste_51Q_ip = 0.1;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 3)
                {
                    ajuste_51Q_ip = 0.15;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 4)
                {
                    ajuste_51Q_ip = 0.2;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 5)
                {
                    ajuste_51Q_ip = 0.25;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 6)
                {
                    ajuste_51Q_ip = 0.3;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 7)
                {
                    ajuste_51Q_ip = 0.35;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 8)
                {
                    ajuste_51Q_ip = 0.4;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 9)
                {
                    ajuste_51Q_ip = 0.45;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 10)
                {
                    ajuste_51Q_ip = 0.5;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 11)
                {
                    ajuste_51Q_ip = 0.55;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 12)
                {
                    ajuste_51Q_ip = 0.6;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 13)
                {
                    ajuste_51Q_ip = 0.65;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 14)
                {
                    ajuste_51Q_ip = 0.7;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 15)
                {
                    ajuste_51Q_ip = 0.75;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 16)
                {
                    ajuste_51Q_ip = 0.8;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 17)
                {
                    ajuste_51Q_ip = 0.85;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 18)
                {
                    ajuste_51Q_ip = 0.9;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 19)
                {
                    ajuste_51Q_ip = 0.95;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 20)
                {
                    ajuste_51Q_ip = 1.0;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 21)
                {
                    ajuste_51Q_ip = 1.05;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 22)
                {
                    ajuste_51Q_ip = 1.1;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 23)
                {
                    ajuste_51Q_ip = 1.15;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 24)
                {
                    ajuste_51Q_ip = 1.2;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 25)
                {
                    ajuste_51Q_ip = 1.25;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 26)
                {
                    ajuste_51Q_ip = 1.3;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 27)
                {
                    ajuste_51Q_ip = 1.35;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 28)
                {
                    ajuste_51Q_ip = 1.4;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 29)
                {
                    ajuste_51Q_ip = 1.45;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 30)
                {
                    ajuste_51Q_ip = 1.5;
                }
                else
                {
                    // This branch is reached for index 0, for SelectedIndex -1 when nothing is
                    // selected, and for any index above 30. The setting is then reset to 0 rather
                    // than keeping its previous value.
                    ajuste_51Q_ip = 0;
                }
            }
            catch (FormatException)
            {
                // If a FormatException arises, the setting falls back to 0 and execution
                // continues, so the recalculation below still runs.
                ajuste_51Q_ip = 0;
            }

            // The recalculation comes after the assignment so that calcula_tudo reads the new
            // ajuste_51Q_ip. atualiza_textboxes runs after it, so whatever it writes comes from
            // that fresh pass. This pair of calls is also used by the other handlers in this
            // section.
            calcula_tudo();
            atualiza_textboxes();
        }
        
        /// <summary>
        /// Leaving the pickup text box does not parse or validate its text here. It only reruns
        /// calcula_tudo and atualiza_textboxes, so any use of the box's contents happens inside
        /// those two calls.
        /// </summary>
        private void textBox_Paralelismo_ANSI_51Q_ip_Leave(object sender, EventArgs e)
        {           
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Reacts to a change of curve type. Depending on where the index falls relative to
        /// curva_personalizada, it either fills the four constant text boxes from
        /// tab_constant_curvas, unlocks them for user entry, or rebuilds the point grid from a
        /// tabular curve. It always finishes with a recalculation.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_51Q_curva_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Any index except curva_personalizada takes this branch, including -1 when nothing is
            // selected. Only the exact custom index leaves the constant boxes editable.
            if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex != curva_personalizada)
            {
                // Non-custom curves get their constants from tables, so the four boxes are locked
                // to keep user edits from overriding the loaded values.
                textBox_Paralelismo_ANSI_51Q_curva_alfa.Enabled = false;
                textBox_Paralelismo_ANSI_51Q_curva_beta.Enabled = false;
                textBox_Paralelismo_ANSI_51Q_curva_delta.Enabled = false;
                textBox_Paralelismo_ANSI_51Q_curva_k.Enabled = false;

                // The comparison uses curva_personalizada + 1, so the entry just after the custom
                // one is still treated as a formula curve and read from tab_constant_curvas. That
                // table therefore needs at least curva_personalizada + 2 rows. Higher indices use
                // the tabular path in the else branch.
                if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex <= curva_personalizada + 1)
                {
                    // Formula curves have no point list, so the grid is hidden. Any rows it
                    // already holds are left in place until a tabular curve clears them.
                    dataGridView_Paralelismo_ANSI_51Q_tabela_curva.Visible = false;

                    // With no selection (index -1), the array lookup below would throw, so the
                    // text boxes keep whatever constants they already show.
                    if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex > -1)
                    {
                        // The combo index is used directly as the row of tab_constant_curvas, and
                        // columns 0 to 3 hold alfa, beta, delta and k as strings. For example,
                        // index 2 copies tab_constant_curvas[2,0] through [2,3] into the four
                        // boxes. The row order must match the combo item order.
                        textBox_Paralelismo_ANSI_51Q_curva_alfa.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex, 0];
                        textBox_Paralelismo_ANSI_51Q_curva_beta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex, 1];
                        textBox_Paralelismo_ANSI_51Q_curva_delta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex, 2];
                        textBox_Paralelismo_ANSI_51Q_curva_k.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex, 3];
                    }

                }
                else
                {
                    // Tabular curves are described by point pairs, so the grid is shown and
                    // refilled from the scratch table.
                    dataGridView_Paralelismo_ANSI_51Q_tabela_curva.Visible = true;

                    // The grid is cleared first; otherwise each selection would append its points
                    // after those of the previous curve.
                    dataGridView_Paralelismo_ANSI_51Q_tabela_curva.Rows.Clear();

                    // The scratch table is zeroed before copying. Length / 2 equals the row count
                    // only because the table has two columns. Without this step, a shorter source
                    // table would leave the tail of a longer, previously selected table in place.
                    // For example, after a 30-row table, a 20-row table would leave rows 20 to 29
                    // behind, and the nonzero filter below would display them.
                    for(int i = 0; i < tab_constant_kyle_temp.Length / 2; i++)
                    {
                        tab_constant_kyle_temp[i, 0] = 0;
                        tab_constant_kyle_temp[i, 1] = 0;
                    }
                    // Indices 22 to 62 each select one fixed source table, and the combo item
                    // order must match this mapping. Any index in this branch without a case
                    // leaves the scratch table all zeros, so the grid ends up visible but empty.
                    switch (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex)
                    {
                        case 22:
                            // Each copy starts at row 0 and copies every row of the source. A
                            // source table with more rows than tab_constant_kyle_temp would throw
                            // IndexOutOfRangeException, so the scratch table must be at least as
                            // long as the longest source table. Every case below follows the same
                            // pattern.
                            for (int p = 0; p < tab_constant_kyle_101.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_101[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_101[p, 1];
                            }
                            break;
                        case 23:
                            for (int p = 0; p < tab_constant_kyle_102.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_102[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_102[p, 1];
                            }
                            break;
                        case 24:
                            for (int p = 0; p < tab_constant_kyle_103.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_103[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_103[p, 1];
                            }
                            break;
                        case 25:
                            for (int p = 0; p < tab_constant_kyle_104.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_104[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_104[p, 1];
                            }
                            break;
                        case 26:
                            for (int p = 0; p < tab_constant_kyle_105.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_105[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_105[p, 1];
                            }
                            break;
                        case 27:
                            for (int p = 0; p < tab_constant_kyle_106.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_106[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_106[p, 1];
                            }
                            break;
                        case 28:
                            for (int p = 0; p < tab_constant_kyle_107.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_107[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_107[p, 1];
                            }
                            break;
                        case 29:
                            for (int p = 0; p < tab_constant_kyle_111.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_111[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_111[p, 1];
                            }
                            break;
                        case 30:
                            for (int p = 0; p < tab_constant_kyle_112.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_112[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_112[p, 1];
                            }
                            break;
                        case 31:
                            for (int p = 0; p < tab_constant_kyle_113.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_113[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_113[p, 1];
                            }
                            break;
                        case 32:
                            for (int p = 0; p < tab_constant_kyle_114.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_114[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_114[p, 1];
                            }
                            break;
                        case 33:
                            for (int p = 0; p < tab_constant_kyle_115.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_115[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_115[p, 1];
                            }
                            break;
                        case 34:
                            for (int p = 0; p < tab_constant_kyle_116.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_116[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_116[p, 1];
                            }
                            break;
                        case 35:
                            for (int p = 0; p < tab_constant_kyle_117.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_117[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_117[p, 1];
                            }
                            break;
                        case 36:
                            for (int p = 0; p < tab_constant_kyle_118.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_118[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_118[p, 1];
                            }
                            break;
                        case 37:
                            for (int p = 0; p < tab_constant_kyle_119.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_119[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_119[p, 1];
                            }
                            break;
                        case 38:
                            for (int p = 0; p < tab_constant_kyle_120.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_120[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_120[p, 1];
                            }
                            break;
                        case 39:
                            for (int p = 0; p < tab_constant_kyle_121.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_121[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_121[p, 1];
                            }
                            break;
                        case 40:
                            for (int p = 0; p < tab_constant_kyle_122.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_122[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_122[p, 1];
                            }
                            break;
                        case 41:
                            for (int p = 0; p < tab_constant_kyle_131.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_131[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_131[p, 1];
                            }
                            break;
                        case 42:
                            for (int p = 0; p < tab_constant_kyle_132.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_132[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_132[p, 1];
                            }
                            break;
                        case 43:
                            for (int p = 0; p < tab_constant_kyle_133.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_133[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_133[p, 1];
                            }
                            break;
                        case 44:
                            for (int p = 0; p < tab_constant_kyle_134.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_134[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_134[p, 1];
                            }
                            break;
                        case 45:
                            for (int p = 0; p < tab_constant_kyle_135.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_135[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_135[p, 1];
                            }
                            break;
                        case 46:
                            for (int p = 0; p < tab_constant_kyle_136.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_136[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_136[p, 1];
                            }
                            break;
                        case 47:
                            for (int p = 0; p < tab_constant_kyle_137.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_137[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_137[p, 1];
                            }
                            break;
                        case 48:
                            for (int p = 0; p < tab_constant_kyle_138.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_138[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_138[p, 1];
                            }
                            break;
                        case 49:
                            for (int p = 0; p < tab_constant_kyle_139.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_139[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_139[p, 1];
                            }
                            break;
                        case 50:
                            for (int p = 0; p < tab_constant_kyle_140.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_140[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_140[p, 1];
                            }
                            break;
                        case 51:
                            for (int p = 0; p < tab_constant_kyle_141.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_141[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_141[p, 1];
                            }
                            break;
                        case 52:
                            for (int p = 0; p < tab_constant_kyle_142.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_142[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_142[p, 1];
                            }
                            break;
                        case 53:
                            for (int p = 0; p < tab_constant_kyle_151.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_151[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_151[p, 1];
                            }
                            break;
                        case 54:
                            for (int p = 0; p < tab_constant_kyle_152.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_152[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_152[p, 1];
                            }
                            break;
                        case 55:
                            for (int p = 0; p < tab_constant_kyle_161.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_161[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_161[p, 1];
                            }
                            break;
                        case 56:
                            for (int p = 0; p < tab_constant_kyle_162.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_162[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_162[p, 1];
                            }
                            break;
                        case 57:
                            for (int p = 0; p < tab_constant_kyle_163.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_163[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_163[p, 1];
                            }
                            break;
                        case 58:
                            for (int p = 0; p < tab_constant_kyle_164.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_164[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_164[p, 1];
                            }
                            break;
                        case 59:
                            for (int p = 0; p < tab_constant_kyle_165.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_165[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_165[p, 1];
                            }
                            break;
                        case 60:
                            for (int p = 0; p < tab_constant_kyle_200.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_200[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_200[p, 1];
                            }
                            break;
                        case 61:
                            for (int p = 0; p < tab_constant_kyle_201.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_201[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_201[p, 1];
                            }
                            break;
                        case 62:
                            for (int p = 0; p < tab_constant_kyle_202.Length / 2; p++)
                            {
                                tab_constant_kyle_temp[p, 0] = tab_constant_kyle_202[p, 0];
                                tab_constant_kyle_temp[p, 1] = tab_constant_kyle_202[p, 1];
                            }
                            break;

                    }

                    // Only rows whose first column is nonzero are added, because zero marks an
                    // unused slot left by the clearing loop. A genuine point with 0 in the first
                    // column would therefore be dropped. Zero rows in the middle of a table are
                    // skipped, not treated as the end.
                    for (int i = 0; i < tab_constant_kyle_temp.Length / 2; i++)
                    {
                        if (tab_constant_kyle_temp[i, 0] != 0)
                            dataGridView_Paralelismo_ANSI_51Q_tabela_curva.Rows.Add(tab_constant_kyle_temp[i, 0],
                                tab_constant_kyle_temp[i, 1]);
                    }

                }
            }
            else
            {
                // For the custom curve, the four boxes are unlocked but their text is not cleared.
                // The constants from the last formula curve loaded remain as the starting values
                // the user edits.
                textBox_Paralelismo_ANSI_51Q_curva_alfa.Enabled = true;
                textBox_Paralelismo_ANSI_51Q_curva_beta.Enabled = true;
                textBox_Paralelismo_ANSI_51Q_curva_delta.Enabled = true;
                textBox_Paralelismo_ANSI_51Q_curva_k.Enabled = true;
            }

            // Recalculation runs on every path, including no selection and an empty grid, so the
            // computed state always follows the current combo selection.
            calcula_tudo();
            atualiza_textboxes();
        }
                
        private void textBox_Paralelismo_ANSI_51Q_dt_Leave(object sender, EventArgs e)
        {
           
        }
      
        //Ajuste de temporizado - seção tempo definido - checkBox
        private void checkBox_Paralelismo_ANSI_51Q_tempo_definido_CheckedChanged(object sender, EventArgs e)
        {
            // The tempo definido group box follows the state of
            // checkBox_Paralelismo_ANSI_51Q_tdef. Disabling the group greys out its controls but
            // leaves their selections and text unchanged.
            if (checkBox_Paralelismo_ANSI_51Q_tdef.Checked)
            {
                this.groupBox_Paralelismo_ANSI_51Q_tempo_definido.Enabled = true;
            }
            else
            {
                this.groupBox_Paralelismo_ANSI_51Q_tempo_definido.Enabled = false;
            }
        }
       
        /// <summary>
        /// This uses the same index-to-value rule as the pickup combo. Indices 1 to 30 give 0.05
        /// times the index, so index 10 gives 0.5 and index 24 gives 1.2. Every other index gives
        /// 0.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_51Q_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 1)
                {
                    ajuste_51Q_tdef = 0.05;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 2)
                {
                    ajuste_51Q_tdef = 0.1;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 3)
                {
                    ajuste_51Q_tdef = 0.15;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 4)
                {
                    ajuste_51Q_tdef = 0.2;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 5)
                {
                    ajuste_51Q_tdef = 0.25;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 6)
                {
                    ajuste_51Q_tdef = 0.3;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 7)
                {
                    ajuste_51Q_tdef = 0.35;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 8)
                {
                    ajuste_51Q_tdef = 0.4;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 9)
                {
                    ajuste_51Q_tdef = 0.45;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 10)
                {
                    ajuste_51Q_tdef = 0.5;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 11)
                {
                    ajuste_51Q_tdef = 0.55;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 12)
                {
                    ajuste_51Q_tdef = 0.6;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 13)
                {
                    ajuste_51Q_tdef = 0.65;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 14)
                {
                    ajuste_51Q_tdef = 0.7;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 15)
                {
                    ajuste_51Q_tdef = 0.75;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 16)
                {
                    ajuste_51Q_tdef = 0.8;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 17)
                {
                    ajuste_51Q_tdef = 0.85;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 18)
                {
                    ajuste_51Q_tdef = 0.9;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 19)
                {
                    ajuste_51Q_tdef = 0.95;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 20)
                {
                    ajuste_51Q_tdef = 1.0;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 21)
                {
                    ajuste_51Q_tdef = 1.05;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 22)
                {
                    ajuste_51Q_tdef = 1.1;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 23)
                {
                    ajuste_51Q_tdef = 1.15;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 24)
                {
                    ajuste_51Q_tdef = 1.2;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 25)
                {
                    ajuste_51Q_tdef = 1.25;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 26)
                {
                    ajuste_51Q_tdef = 1.3;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 27)
                {
                    ajuste_51Q_tdef = 1.35;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 28)
                {
                    ajuste_51Q_tdef = 1.4;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 29)
                {
                    ajuste_51Q_tdef = 1.45;
                }
                else if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 30)
                {
                    ajuste_51Q_tdef = 1.5;
                }
                else
                {
                    // Index 0, no selection (-1) and any index above 30 all reset the setting to 0
                    // instead of keeping the previous value.
                    ajuste_51Q_tdef = 0;
                }
            }
            catch (FormatException)
            {
                // If a FormatException arises, the setting falls back to 0 so the recalculation
                // below still runs.
                ajuste_51Q_tdef = 0;
            }

            // calcula_tudo runs after ajuste_51Q_tdef is assigned so the new value is seen, and
            // atualiza_textboxes follows it, matching the order used by the other handlers here.
            calcula_tudo();
            atualiza_textboxes();
        }

        private void textBox_Paralelismo_ANSI_51Q_tdef_Leave(object sender, EventArgs e)
        {
         
        }

        private void textBox_Paralelismo_ANSI_51Q_tdef_tempo_Leave(object sender, EventArgs e)
        {   
        }
        
        //Variável que libera a aba 50Q Paralelismo
        private void checkBox_Paralelismo_ANSI_50Q_CheckedChanged(object sender, EventArgs e)
        {
            // The 50Q group box follows the check state. Unchecking disables every control inside
            // it without clearing their values, so checking it again restores the same editable
            // state.
            if (checkBox_Paralelismo_ANSI_50Q.Checked)
            {
                this.groupBox_Paralelismo_ANSI_50Q.Enabled = true;
            }
            else
            {
                this.groupBox_Paralelismo_ANSI_50Q.Enabled = false;
            }
        }
    }
}
