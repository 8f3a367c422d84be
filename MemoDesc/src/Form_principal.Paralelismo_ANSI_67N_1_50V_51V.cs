/*
 * Event handlers for the parallelism screen's 67N stage 1, 50V and 51V protections, which keep the
 * 67N curve, definite-time and direction controls consistent with each other and with the relay's
 * 51N/50N definite-time settings. Picking a curve either loads four constants from
 * tab_constant_curvas or fills a point grid through the shared buffer tab_constant_kyle_temp.
 * Ticking the definite-time stage copies pickup, delay and direction from the relay settings by
 * setting combo indexes, which raises their own SelectedIndexChanged handlers. The pickup combo
 * handler turns its index into ajuste_67N_1_tdef and then calls calcula_tudo and
 * atualiza_textboxes, so any change of that index recalculates the results.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Comandos - 67N 1



        /// <summary>
        /// Chooses among three outcomes by comparing the index with curva_personalizada. Equal
        /// means user-defined, so the four constant boxes are unlocked and keep whatever text they
        /// hold. Up to curva_personalizada + 1 means a formula curve whose constants are copied
        /// from tab_constant_curvas and locked. Anything higher means a tabular curve whose points
        /// are shown in the grid.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_1_curva_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex != curva_personalizada) // se for curva diferente de definida pelo usuário, preenche os textbox com os valores da curva escolhida e bloqueia os textbox
            {
                textBox_Paralelismo_ANSI_67N_1_curva_alfa.Enabled = false;
                textBox_Paralelismo_ANSI_67N_1_curva_beta.Enabled = false;
                textBox_Paralelismo_ANSI_67N_1_curva_delta.Enabled = false;
                textBox_Paralelismo_ANSI_67N_1_curva_k.Enabled = false;

                // This bound is reached only after the custom index was excluded, so the one index
                // above custom still loads formula constants, while every higher index is treated
                // as a table.
                if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex <= curva_personalizada + 1)
                {
                    dataGridView_Paralelismo_ANSI_67N_1_tabela_curva.Visible = false;

                    // SelectedIndex is -1 when nothing is selected; that passes the earlier tests,
                    // and this guard stops it from being used as a row of tab_constant_curvas, so
                    // the boxes keep their old text.
                    if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex > -1)
                    {
                        // Columns 0 to 3 of the selected row go to alfa, beta, delta and k in that
                        // order, so each row of tab_constant_curvas must hold its constants in
                        // that layout.
                        textBox_Paralelismo_ANSI_67N_1_curva_alfa.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex, 0];
                        textBox_Paralelismo_ANSI_67N_1_curva_beta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex, 1];
                        textBox_Paralelismo_ANSI_67N_1_curva_delta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex, 2];
                        textBox_Paralelismo_ANSI_67N_1_curva_k.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex, 3];
                    }
                }
                else
                {
                    // The grid is cleared before it is refilled, so rows from a curve picked
                    // earlier never stay behind.
                    dataGridView_Paralelismo_ANSI_67N_1_tabela_curva.Visible = true;
                    dataGridView_Paralelismo_ANSI_67N_1_tabela_curva.Rows.Clear();
                    // For a two-column array Length / 2 is the row count: a 10 by 2 buffer has
                    // Length 20 and the loop visits rows 0 to 9. Zeroing is needed because a
                    // source table can be shorter than the buffer and would otherwise leave rows
                    // from the last curve.
                    for (int x = 0; x < tab_constant_kyle_temp.Length / 2; x++) // todas as linhas de tab_constant_kyle_temp recebe 0
                    {
                        tab_constant_kyle_temp[x, 0] = 0;
                        tab_constant_kyle_temp[x, 1] = 0;
                    }

                    // Each case maps one combo index from 22 to 62 to a fixed table, so the order
                    // of the combo items must match these cases. An index above
                    // curva_personalizada + 1 with no case copies nothing, leaving the buffer all
                    // zeros and the grid empty.
                    switch (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex)
                    {
                        case 22:
                            // Only as many rows as the source table holds are copied; later buffer
                            // rows keep the zero written above.
                            for (int x = 0; x < tab_constant_kyle_101.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_101[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_101[x, 1];
                            }
                            break;
                        case 23:
                            for (int x = 0; x < tab_constant_kyle_102.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_102[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_102[x, 1];
                            }
                            break;
                        case 24:
                            for (int x = 0; x < tab_constant_kyle_103.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_103[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_103[x, 1];
                            }
                            break;
                        case 25:
                            for (int x = 0; x < tab_constant_kyle_104.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_104[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_104[x, 1];
                            }
                            break;
                        case 26:
                            for (int x = 0; x < tab_constant_kyle_105.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_105[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_105[x, 1];
                            }
                            break;
                        case 27:
                            for (int x = 0; x < tab_constant_kyle_106.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_106[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_106[x, 1];
                            }
                            break;
                        case 28:
                            for (int x = 0; x < tab_constant_kyle_107.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_107[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_107[x, 1];
                            }
                            break;
                        case 29:
                            for (int x = 0; x < tab_constant_kyle_111.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_111[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_111[x, 1];
                            }
                            break;
                        case 30:
                            for (int x = 0; x < tab_constant_kyle_112.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_112[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_112[x, 1];
                            }
                            break;
                        case 31:
                            for (int x = 0; x < tab_constant_kyle_113.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_113[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_113[x, 1];
                            }
                            break;
                        case 32:
                            for (int x = 0; x < tab_constant_kyle_114.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_114[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_114[x, 1];
                            }
                            break;
                        case 33:
                            for (int x = 0; x < tab_constant_kyle_115.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_115[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_115[x, 1];
                            }
                            break;
                        case 34:
                            for (int x = 0; x < tab_constant_kyle_116.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_116[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_116[x, 1];
                            }
                            break;
                        case 35:
                            for (int x = 0; x < tab_constant_kyle_117.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_117[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_117[x, 1];
                            }
                            break;
                        case 36:
                            for (int x = 0; x < tab_constant_kyle_118.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_118[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_118[x, 1];
                            }
                            break;
                        case 37:
                            for (int x = 0; x < tab_constant_kyle_119.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_119[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_119[x, 1];
                            }
                            break;
                        case 38:
                            for (int x = 0; x < tab_constant_kyle_120.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_120[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_120[x, 1];
                            }
                            break;
                        case 39:
                            for (int x = 0; x < tab_constant_kyle_121.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_121[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_121[x, 1];
                            }
                            break;
                        case 40:
                            for (int x = 0; x < tab_constant_kyle_122.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_122[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_122[x, 1];
                            }
                            break;
                        case 41:
                            for (int x = 0; x < tab_constant_kyle_131.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_131[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_131[x, 1];
                            }
                            break;
                        case 42:
                            for (int x = 0; x < tab_constant_kyle_132.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_132[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_132[x, 1];
                            }
                            break;
                        case 43:
                            for (int x = 0; x < tab_constant_kyle_133.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_133[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_133[x, 1];
                            }
                            break;
                        case 44:
                            for (int x = 0; x < tab_constant_kyle_134.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_134[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_134[x, 1];
                            }
                            break;
                        case 45:
                            for (int x = 0; x < tab_constant_kyle_135.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_135[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_135[x, 1];
                            }
                            break;
                        case 46:
                            for (int x = 0; x < tab_constant_kyle_136.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_136[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_136[x, 1];
                            }
                            break;
                        case 47:
                            for (int x = 0; x < tab_constant_kyle_137.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_137[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_137[x, 1];
                            }
                            break;
                        case 48:
                            for (int x = 0; x < tab_constant_kyle_138.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_138[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_138[x, 1];
                            }
                            break;
                        case 49:
                            for (int x = 0; x < tab_constant_kyle_139.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_139[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_139[x, 1];
                            }
                            break;
                        case 50:
                            for (int x = 0; x < tab_constant_kyle_140.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_140[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_140[x, 1];
                            }
                            break;
                        case 51:
                            for (int x = 0; x < tab_constant_kyle_141.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_141[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_141[x, 1];
                            }
                            break;
                        case 52:
                            for (int x = 0; x < tab_constant_kyle_142.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_142[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_142[x, 1];
                            }
                            break;
                        case 53:
                            for (int x = 0; x < tab_constant_kyle_151.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_151[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_151[x, 1];
                            }
                            break;
                        case 54:
                            for (int x = 0; x < tab_constant_kyle_152.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_152[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_152[x, 1];
                            }
                            break;
                        case 55:
                            for (int x = 0; x < tab_constant_kyle_161.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_161[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_161[x, 1];
                            }
                            break;
                        case 56:
                            for (int x = 0; x < tab_constant_kyle_162.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_162[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_162[x, 1];
                            }
                            break;
                        case 57:
                            for (int x = 0; x < tab_constant_kyle_163.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_163[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_163[x, 1];
                            }
                            break;
                        case 58:
                            for (int x = 0; x < tab_constant_kyle_164.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_164[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_164[x, 1];
                            }
                            break;
                        case 59:
                            for (int x = 0; x < tab_constant_kyle_165.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_165[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_165[x, 1];
                            }
                            break;
                        case 60:
                            for (int x = 0; x < tab_constant_kyle_200.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_200[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_200[x, 1];
                            }
                            break;
                        case 61:
                            for (int x = 0; x < tab_constant_kyle_201.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_201[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_201[x, 1];
                            }
                            break;
                        case 62:
                            for (int x = 0; x < tab_constant_kyle_202.Length / 2; x++)
                            {
                                tab_constant_kyle_temp[x, 0] = tab_constant_kyle_202[x, 0];
                                tab_constant_kyle_temp[x, 1] = tab_constant_kyle_202[x, 1];
                            }
                            break;
                    }
                    // preenche a tabela da curva definida pelo usuário (dataGridView_Paralelismo_ANSI_67N_1_tabela_curva) com as entradas da tabela correta
                    for (int x = 0; x < tab_constant_kyle_temp.Length / 2; x++)
                    {
                        // A zero in the first column marks an unused buffer row, so a real point
                        // whose first value is 0 would never be shown.
                        if (tab_constant_kyle_temp[x, 0] != 0)
                        {
                            dataGridView_Paralelismo_ANSI_67N_1_tabela_curva.Rows.Add(tab_constant_kyle_temp[x, 0], tab_constant_kyle_temp[x, 1]);
                        }
                    }
                }
            }
            else
            {
                // The constant boxes are unlocked without being rewritten, so the user starts from
                // the constants of the curve chosen before.
                textBox_Paralelismo_ANSI_67N_1_curva_alfa.Enabled = true;
                textBox_Paralelismo_ANSI_67N_1_curva_beta.Enabled = true;
                textBox_Paralelismo_ANSI_67N_1_curva_delta.Enabled = true;
                textBox_Paralelismo_ANSI_67N_1_curva_k.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the direction into the definite-time direction combo; its handler copies it back,
        /// and because that index already matches, the exchange stops after one round.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_1_direcao_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.SelectedIndex = comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex;
        }

        /// <summary>
        /// Turning on the 67N_1 definite-time stage enables its group and copies pickup, delay and
        /// direction from whichever relay definite-time protection is ticked, then locks the
        /// relay's 51N and 50N checkboxes so that source cannot change. Turning it off releases
        /// them.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_67N_1_tdef_CheckedChanged(object sender, EventArgs e)
        {
            // origem starts at 0. If neither 51N nor 50N is checked, the 50N copy branch below still
            // runs.
            int origem = 0;
            #region Seta para copiar proteção curva exponencial para definido no ANSI 67N_1_tdef
            // Ticking the box both enables the group and runs the copy, so each new tick
            // overwrites what the user had typed in the group.
            if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked) //Definido
            {
                groupBox_Paralelismo_ANSI_67N_1_tdef.Enabled = true;

                // When the curve stage is also on, direction and the amt value come from the curve
                // side through the mirroring handlers, so their definite-time copies are locked
                // here.
                if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked) // verdadeiro
                {
                    comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.Enabled = false;
                    textBox_Paralelismo_ANSI_67N_1_amt_tdef.Enabled = false;
                }
                else // falso
                {
                    comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.Enabled = true;
                    textBox_Paralelismo_ANSI_67N_1_amt_tdef.Enabled = true;
                }

                // Copiar proteocs selecionadas ANSI 50N_1 ou deim5 mapa de proteções 51N definido para o ANSI 67N_1 definido
                if (checkBox_rele_protecoes_51N_TempoDefinido.Checked == true && checkBox_rele_protecoes_50N_TempoDefinido.Checked == true)
                {
                    // The warning is shown before origem is set to 2, and 2 takes the same path as
                    // 0, so 50N wins when both are ticked.
                    MessageBox.Show("Tanto a proteção ANSI 51N (tempo definido) quanto a ANSI 50N (instantâneo) estão selecionadas!" + "\n\n" + "Será copiada a proteção ANSI 50N!!", "! ! ! A T E N Ç Ã O ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    origem = 2;
                }
                else if (checkBox_rele_protecoes_51N_TempoDefinido.Checked == true)
                {
                    // Only 51N ticked gives origem 1, the one case that copies a typed current and
                    // delay instead of a preset index.
                    origem = 1; // proteção ativada com comparativo 51N tempo definido
                }
                else if (checkBox_rele_protecoes_50N_TempoDefinido.Checked == true)
                {
                    origem = 0; // proteção ativada com com comparativo 50N tempo definido
                }

                // 50N is instantaneous, so the delay is written as "0". The pickup is taken from
                // the comboBox_rele_50N_ajuste index plus 1, because index 0 of this combo is
                // manual entry. That means both lists must hold the same preset values in the same
                // order. A -1 index on the 50N combo maps to 0, which is manual.
                if (origem == 2 || origem == 0)
                {
                    // Setting index 4 raises the origin combo's handler, so calcula_tudo and
                    // atualiza_textboxes run before the pickup is written, and again when the
                    // pickup index changes next.
                    comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex = 4; // estado manual de preencimento do ajuste rele 51
                    comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex = comboBox_rele_50N_ajuste.SelectedIndex + 1;
                    textBox_Paralelismo_ANSI_67N_1_tdef_retardo.Text = "0";
                    // Setting this index raises the mirror handler, so the curve-side direction
                    // combo also moves to index 1.
                    comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.SelectedIndex = 1; // diretiva forward em 67N
                }
                else if (origem == 1)
                {
                    comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex = 4; // estado manual de preencimento do ajuste rele 51
                    // The index passes through -1 before the text is copied, so that selecting
                    // manual entry afterwards always makes its handler convert the copied current.
                    comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex = -1;
                    textBox_Paralelismo_ANSI_67N_1_tdef.Text = textBox_rele_51N_TempoDefinido_corrente.Text; //Pega os valores do combobox de definido dos dados de rele (Corrente)
                    // Index 0 makes the pickup handler unlock the box and parse the copied text;
                    // text that does not parse as a number sets ajuste_67N_1_tdef to 0.
                    comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex = 0; // preenchimento manual
                    // The delay is written after the pickup change, so the recalculation raised by
                    // that change ran while the old delay text was still in the box.
                    textBox_Paralelismo_ANSI_67N_1_tdef_retardo.Text = textBox_rele_51N_TempoDefinido_dt.Text; //Pega os valores do combobox de definido dos dados de rele (Tempo de atraso)
                    comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.SelectedIndex = 1; // diretiva forward em 67N
                }
                // Both relay checkboxes are locked whatever origem was chosen, so the source
                // cannot be switched while the 67N stage depends on it.
                checkBox_rele_protecoes_51N_TempoDefinido.Enabled = false;
                checkBox_rele_protecoes_50N_TempoDefinido.Enabled = false;
            }
            else // se desajado ANSI 67N, libera as proteções ANSI 51N e 50N para serem alteradas
            {
                // amt_tdef is disabled on its own because it can be enabled separately from the
                // group by the branch above.
                groupBox_Paralelismo_ANSI_67N_1_tdef.Enabled = false;
                textBox_Paralelismo_ANSI_67N_1_amt_tdef.Enabled = false;
                checkBox_rele_protecoes_51N_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_50N_TempoDefinido.Enabled = true;
                // Passing through -1 and back to the same index raises comboBox_rele_50N_ajuste's
                // SelectedIndexChanged twice, so its handler runs again with the unchanged
                // selection now that 50N can be edited.
                int temp = comboBox_rele_50N_ajuste.SelectedIndex;
                comboBox_rele_50N_ajuste.SelectedIndex = -1;
                comboBox_rele_50N_ajuste.SelectedIndex = temp;
            }
            #endregion
        }

        /// <summary>
        /// Index 4 of this combo is the manual state chosen by the checkbox handler above; any
        /// index only triggers a full recalculation and refresh.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Converts the pickup choice into ajuste_67N_1_tdef and then always recalculates,
        /// including when parsing failed and the value fell back to 0.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_1_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the only one that reads the text box, so a value typed while a preset
                // is selected has no effect until manual entry is chosen.
                if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 0) // preenchimento manual
                {
                    textBox_Paralelismo_ANSI_67N_1_tdef.ReadOnly = false; // libera a edição
                    ajuste_67N_1_tdef = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_tdef.Text); // converte o valor da percentagem em p.u.
                }
                else
                {
                    // From index 1 on the box is read-only and only the index decides the value.
                    textBox_Paralelismo_ANSI_67N_1_tdef.ReadOnly = true; // bloqueia a edição
                    // Presets rise in steps of 0.05 with one exception at index 7, which is 0.33.
                    // Indexes 1 to 6 give index × 0.05, such as 6 giving 0.3, and from 8 on the
                    // value is (index − 1) × 0.05, such as 8 giving 0.35, 21 giving 1 and 40
                    // giving 1.95. Index -1 or anything above 40 gives 0.
                    if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 1) { ajuste_67N_1_tdef = 0.05; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 2) { ajuste_67N_1_tdef = 0.1; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 3) { ajuste_67N_1_tdef = 0.15; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 4) { ajuste_67N_1_tdef = 0.2; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 5) { ajuste_67N_1_tdef = 0.25; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 6) { ajuste_67N_1_tdef = 0.3; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 7) { ajuste_67N_1_tdef = 0.33; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 8) { ajuste_67N_1_tdef = 0.35; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 9) { ajuste_67N_1_tdef = 0.4; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 10) { ajuste_67N_1_tdef = 0.45; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 11) { ajuste_67N_1_tdef = 0.5; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 12) { ajuste_67N_1_tdef = 0.55; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 13) { ajuste_67N_1_tdef = 0.6; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 14) { ajuste_67N_1_tdef = 0.65; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 15) { ajuste_67N_1_tdef = 0.7; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 16) { ajuste_67N_1_tdef = 0.75; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 17) { ajuste_67N_1_tdef = 0.8; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 18) { ajuste_67N_1_tdef = 0.85; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 19) { ajuste_67N_1_tdef = 0.9; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 20) { ajuste_67N_1_tdef = 0.95; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 21) { ajuste_67N_1_tdef = 1; }

                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 22) { ajuste_67N_1_tdef = 1.05; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 23) { ajuste_67N_1_tdef = 1.1; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 24) { ajuste_67N_1_tdef = 1.15; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 25) { ajuste_67N_1_tdef = 1.2; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 26) { ajuste_67N_1_tdef = 1.25; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 27) { ajuste_67N_1_tdef = 1.3; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 28) { ajuste_67N_1_tdef = 1.35; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 29) { ajuste_67N_1_tdef = 1.4; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 30) { ajuste_67N_1_tdef = 1.45; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 31) { ajuste_67N_1_tdef = 1.5; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 32) { ajuste_67N_1_tdef = 1.55; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 33) { ajuste_67N_1_tdef = 1.6; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 34) { ajuste_67N_1_tdef = 1.65; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 35) { ajuste_67N_1_tdef = 1.7; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 36) { ajuste_67N_1_tdef = 1.75; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 37) { ajuste_67N_1_tdef = 1.8; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 38) { ajuste_67N_1_tdef = 1.85; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 39) { ajuste_67N_1_tdef = 1.9; }
                    else if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 40) { ajuste_67N_1_tdef = 1.95; }
                    else { ajuste_67N_1_tdef = 0; }
                }
            }
            catch (FormatException)
            {
                // A text that cannot be parsed counts as a pickup of 0 rather than keeping the
                // previous value.
                ajuste_67N_1_tdef = 0;
            }
            // Both calls run after every branch, so the results always follow the value just
            // stored.
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Normalizes the manual pickup text when focus leaves; it changes only the text and
        /// colour, and does not set ajuste_67N_1_tdef or recalculate, which happens only when the
        /// pickup combo changes index.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67N_1_tdef_Leave(object sender, EventArgs e)
        {
            // An empty box becomes 0 before parsing, so leaving it blank never counts as bad
            // input.
            if (textBox_Paralelismo_ANSI_67N_1_tdef.Text == "")
            {
                textBox_Paralelismo_ANSI_67N_1_tdef.Text = "0";
            }
            try
            {
                textBox_Paralelismo_ANSI_67N_1_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_tdef.Text.Trim()).ToString("#,##0.00");
                textBox_Paralelismo_ANSI_67N_1_tdef.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // The warning text replaces the input and itself fails to parse, so the box stays
                // yellow on each later exit until a number is typed.
                textBox_Paralelismo_ANSI_67N_1_tdef.Text = "somente números";
                textBox_Paralelismo_ANSI_67N_1_tdef.BackColor = Color.Yellow;
            }
        }

        private void textBox_Paralelismo_ANSI_67N_1_tdef_retardo_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only this direction is copied: leaving amt_tdef overwrites
        /// textBox_Paralelismo_ANSI_67N_1_amt, while editing that box never updates amt_tdef.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67N_1_amt_tdef_Leave(object sender, EventArgs e)
        {
            textBox_Paralelismo_ANSI_67N_1_amt.Text = textBox_Paralelismo_ANSI_67N_1_amt_tdef.Text;
        }

        /// <summary>
        /// Reverse of the direction mirror above; a programmatic change, as in the checkbox
        /// handler, also reaches the curve-side combo.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_1_direcao_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex = comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.SelectedIndex;
        }

        #endregion

        #region Comandos - 50V

        /// <summary>
        /// The group follows the checkbox exactly, so every 50V setting is disabled while the
        /// protection is off.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_50V_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_50V.Checked)
            {
                groupBox_Paralelismo_ANSI_50V.Enabled = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_50V.Enabled = false;
            }
        }

        /// <summary>
        /// Reformats the 50V value with three decimals when focus leaves, turning an empty box into
        /// 0 first.
        /// </summary>
        private void textBox_Paralelismo_ANSI_50V_Leave(object sender, EventArgs e)
        {
            if (textBox_Paralelismo_ANSI_50V.Text == "")
            {
                textBox_Paralelismo_ANSI_50V.Text = "0";
            }
            try
            {
                // The colour is reset before parsing, so a value that was yellow turns white as
                // soon as it parses.
                textBox_Paralelismo_ANSI_50V.BackColor = Color.White;
                // The format gives three decimals with group separators, so 2.5 shows as 2.500 and
                // 1234.5 as 1,234.500 in a culture with a point for decimals.
                textBox_Paralelismo_ANSI_50V.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_50V.Text.Trim()).ToString("#,###0.000");
            }
            catch (FormatException)
            {
                if (textBox_Paralelismo_ANSI_50V.Text != "") // verifica se a caixa é diferente de nulo
                    textBox_Paralelismo_ANSI_50V.Text = "somente números";
                else
                    textBox_Paralelismo_ANSI_50V.Text = "fora do ajuste";
                // Any text that does not parse is replaced with a warning and marked yellow; the
                // rewritten text fails again on the next exit, so the box stays marked until a
                // number is typed.
                textBox_Paralelismo_ANSI_50V.BackColor = Color.Yellow;
            }
        }

        #endregion

        #region Comandos - 51V

        /// <summary>
        /// The group follows the checkbox exactly, so every 51V setting is disabled while the
        /// protection is off.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_51V_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_51V.Checked)
            {
                groupBox_Paralelismo_ANSI_51V.Enabled = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_51V.Enabled = false;
            }
        }
        #endregion
    }
}
