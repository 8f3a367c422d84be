/*
 * Event handlers for two protection stages on the parallelism tab of the main form, each reacting
 * to a control change by updating other controls or shared settings. For stage 67N_2, picking a
 * curve either copies four formula constants from tab_constant_curvas into text boxes or loads a
 * point table into the grid through the shared buffer tab_constant_kyle_temp. The time-defined
 * options store their result in ajuste_67N_2_tdef, and two pairs of direction combo boxes mirror
 * each other. For stage 67_1, checking the curve box can import settings from the 51 stage. Any
 * handler that changes a calculation input calls calcula_tudo first and then atualiza_textboxes,
 * so the text boxes show the new results.
 */
namespace MemoDesc
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Color = System.Drawing.Color;
    using System.Management;
    using System.Windows.Forms;
    using System.Data.SQLite;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using MigraDoc.DocumentObjectModel;
    using MigraDoc.DocumentObjectModel.Tables;
    using MigraDoc.Rendering;
    using PdfSharp.Drawing.BarCodes;
    using MigraDoc.RtfRendering;
    using System.IO.Compression;
    using System.Data.OleDb;

    public partial class Form_principal : System.Windows.Forms.Form
    {
        #region ANSI 67N_2

        // 67N_2 - ajuste normal --> combobox_index_changed
        private void comboBox_Paralelismo_ANSI_67N_2_curva_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles a new curve choice for stage 67N_2 in three ways. "Personalizado" unlocks
            // the constant boxes for typing. Indexes up to one past it load formula constants.
            // Higher indexes load a tabulated curve into the grid.
            if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex != curva_personalizada)  // nao eh "Personalizado"
            {
                // For every curve other than "Personalizado" the constants come from tables, so
                // the boxes are locked to keep users from typing over them.
                textBox_Paralelismo_ANSI_67N_2_curva_alfa.Enabled = false;
                textBox_Paralelismo_ANSI_67N_2_curva_beta.Enabled = false;
                textBox_Paralelismo_ANSI_67N_2_curva_delta.Enabled = false;
                textBox_Paralelismo_ANSI_67N_2_curva_k.Enabled = false;

                // Curves at or below curva_personalizada + 1 are defined by the four formula
                // constants. Every index above that is a curve given as a list of point pairs and
                // is handled in the else branch.
                if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex <= curva_personalizada + 1) // menor ou igual a "Personalizado" ou "TEMPO DEFINIDO"
                {
                    // Formula curves have no point list, so the grid is hidden and not cleared.
                    // Its rows stay until a tabulated curve is selected again.
                    dataGridView_Paralelismo_ANSI_67N_2_tabela_curva.Visible = false;

                    // ComboBox reports -1 when nothing is selected, and this guard keeps that
                    // value from being used as a row index into tab_constant_curvas.
                    if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex > -1)
                    {
                        // The row of tab_constant_curvas is the combo box index itself, so the
                        // table rows must follow the same order as the combo box items. Columns 0
                        // to 3 hold alfa, beta, delta and k as strings.
                        textBox_Paralelismo_ANSI_67N_2_curva_alfa.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex, 0];
                        textBox_Paralelismo_ANSI_67N_2_curva_beta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex, 1];
                        textBox_Paralelismo_ANSI_67N_2_curva_delta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex, 2];
                        textBox_Paralelismo_ANSI_67N_2_curva_k.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex, 3];
                    }
                }
                else
                {
                    // Clearing the rows before filling stops a second selection from stacking its
                    // points under those of the first.
                    dataGridView_Paralelismo_ANSI_67N_2_tabela_curva.Visible = true;
                    dataGridView_Paralelismo_ANSI_67N_2_tabela_curva.Rows.Clear();

                    // tab_constant_kyle_temp is shared and is overwritten only up to the length of
                    // the chosen source table, so it is zeroed first. Without this, choosing a
                    // 12-row curve after a 20-row one would leave rows 12 to 19 of the old curve
                    // in the buffer and in the grid. Each table here has two columns, so Length/2
                    // is its row count.
                    for (int i=0; i < (tab_constant_kyle_temp.Length/2); i++)
                    {
                        tab_constant_kyle_temp[i, 0] = 0;
                        tab_constant_kyle_temp[i, 1] = 0;
                    }

                    // Each case copies one fixed source table into the buffer, for combo box
                    // indexes 22 through 62. Any other index above the formula range matches no
                    // case, so the buffer stays all zero and the grid ends up empty. Each copy
                    // loop runs over the source's rows, so the buffer must have at least as many
                    // rows as the longest source table, or the copy throws
                    // IndexOutOfRangeException.
                    switch (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex)
                    {
                        case 22:    // 101
                            // The loop count comes from the source table, not the buffer, so only
                            // the source's rows are written. The zeroed rows after them act as the
                            // end of the list.
                            for (int i=0; i < (tab_constant_kyle_101.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_101[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_101[i, 1];
                            }
                            break;
                        case 23:    // 102
                            for (int i=0; i < (tab_constant_kyle_102.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_102[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_102[i, 1];
                            }
                            break;
                        case 24:    // 103
                            for (int i = 0; i < (tab_constant_kyle_103.Length / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_103[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_103[i, 1];
                            }
                            break;
                        case 25:    // 104
                            for (int i=0; i < (tab_constant_kyle_104.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_104[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_104[i, 1];
                            }
                            break;
                        case 26:    // 105
                            for (int i=0; i < (tab_constant_kyle_105.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_105[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_105[i, 1];
                            }
                            break;
                        case 27:    // 106
                            for (int i=0; i < (tab_constant_kyle_106.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_106[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_106[i, 1];
                            }
                            break;
                        case 28:    // 107
                            for (int i=0; i < (tab_constant_kyle_107.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_107[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_107[i, 1];
                            }
                            break;
                        case 29:    // 111
                            for (int i=0; i < (tab_constant_kyle_111.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_111[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_111[i, 1];
                            }
                            break;
                        case 30:    // 112
                            for (int i=0; i < (tab_constant_kyle_112.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_112[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_112[i, 1];
                            }
                            break;
                        case 31:    // 113
                            for (int i=0; i < (tab_constant_kyle_113.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_113[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_113[i, 1];
                            }
                            break;
                        case 32:    // 114
                            for (int i=0; i < (tab_constant_kyle_114.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_114[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_114[i, 1];
                            }
                            break;
                        case 33:    // 115
                            for (int i=0; i < (tab_constant_kyle_115.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_115[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_115[i, 1];
                            }
                            break;
                        case 34:    // 116
                            for (int i=0; i < (tab_constant_kyle_116.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_116[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_116[i, 1];
                            }
                            break;
                        case 35:    // 117
                            for (int i=0; i < (tab_constant_kyle_117.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_117[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_117[i, 1];
                            }
                            break;
                        case 36:    // 118
                            for (int i=0; i < (tab_constant_kyle_118.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_118[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_118[i, 1];
                            }
                            break;
                        case 37:    // 119
                            for (int i=0; i < (tab_constant_kyle_119.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_119[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_119[i, 1];
                            }
                            break;
                        case 38:    // 120
                            for (int i=0; i < (tab_constant_kyle_120.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_120[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_120[i, 1];
                            }
                            break;
                        case 39:    // 121
                            for (int i=0; i < (tab_constant_kyle_121.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_121[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_121[i, 1];
                            }
                            break;
                        case 40:    // 122
                            for (int i=0; i < (tab_constant_kyle_122.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_122[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_122[i, 1];
                            }
                            break;
                        case 41:    // 131
                            for (int i=0; i < (tab_constant_kyle_131.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_131[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_131[i, 1];
                            }
                            break;
                        case 42:    // 132
                            for (int i=0; i < (tab_constant_kyle_132.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_132[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_132[i, 1];
                            }
                            break;
                        case 43:    // 133
                            for (int i=0; i < (tab_constant_kyle_133.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_133[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_133[i, 1];
                            }
                            break;
                        case 44:    // 134
                            for (int i=0; i < (tab_constant_kyle_134.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_134[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_134[i, 1];
                            }
                            break;
                        case 45:    // 135
                            for (int i=0; i < (tab_constant_kyle_135.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_135[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_135[i, 1];
                            }
                            break;
                        case 46:    // 136
                            for (int i=0; i < (tab_constant_kyle_136.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_136[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_136[i, 1];
                            }
                            break;
                        case 47:    // 137
                            for (int i = 0; i < (tab_constant_kyle_137.Length / 2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_137[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_137[i, 1];
                            }
                            break;
                        case 48:    // 138
                            for (int i=0; i < (tab_constant_kyle_138.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_138[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_138[i, 1];
                            }
                            break;
                        case 49:    // 139
                            for (int i=0; i < (tab_constant_kyle_139.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_139[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_139[i, 1];
                            }
                            break;
                        case 50:    // 140
                            for (int i=0; i < (tab_constant_kyle_140.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_140[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_140[i, 1];
                            }
                            break;
                        case 51:    // 141 
                            for (int i=0; i < (tab_constant_kyle_141.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_141[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_141[i, 1];
                            }
                            break;
                        case 52:    // 142
                            for (int i=0; i < (tab_constant_kyle_142.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_142[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_142[i, 1];
                            }
                            break;
                        case 53:    // 151
                            for (int i=0; i < (tab_constant_kyle_151.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_151[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_151[i, 1];
                            }
                            break;
                        case 54:    // 152
                            for (int i=0; i < (tab_constant_kyle_152.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_152[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_152[i, 1];
                            }
                            break;
                        case 55:    // 161
                            for (int i=0; i < (tab_constant_kyle_161.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_161[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_161[i, 1];
                            }
                            break;
                        case 56:    // 162
                            for (int i=0; i < (tab_constant_kyle_162.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_162[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_162[i, 1];
                            }
                            break;
                        case 57:    // 163
                            for (int i=0; i < (tab_constant_kyle_163.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_163[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_163[i, 1];
                            }
                            break;
                        case 58:    // 164
                            for (int i=0; i < (tab_constant_kyle_164.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_164[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_164[i, 1];
                            }
                            break;
                        case 59:    // 165
                            for (int i=0; i < (tab_constant_kyle_165.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_165[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_165[i, 1];
                            }
                            break;
                        case 60:    // 200
                            for (int i=0; i < (tab_constant_kyle_200.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_200[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_200[i, 1];
                            }
                            break;
                        case 61:    // 201
                            for (int i=0; i < (tab_constant_kyle_201.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_201[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_201[i, 1];
                            }
                            break;
                        case 62:    // 202
                            for (int i=0; i < (tab_constant_kyle_202.Length/2); i++)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_202[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_202[i, 1];
                            }
                            break;
                    }

                    // Scans the whole buffer but adds only rows whose first value is not zero,
                    // which drops the zero padding left by the reset above. For example, a 20-row
                    // buffer holding a 12-row curve gives 12 grid rows. A source row that itself
                    // starts with 0 would also be left out.
                    for (int i = 0; i < (tab_constant_kyle_temp.Length / 2); i++)
                    {
                        if (tab_constant_kyle_temp[i, 0] != 0 && tab_constant_kyle_temp[i, 0] != 0)
                        {
                            // The two buffer columns go into the first two grid columns in order,
                            // so the grid's column order must match the layout of the source
                            // tables.
                            dataGridView_Paralelismo_ANSI_67N_2_tabela_curva.Rows.Add(tab_constant_kyle_temp[i, 0], tab_constant_kyle_temp[i, 1]);
                        }
                    }
                }
            }
            else    // caso seja "Personalizado"
            {
                // Choosing "Personalizado" only unlocks the four boxes and leaves their text as it
                // was. The constants of the previously selected curve stay as a starting point,
                // and the grid keeps its current visibility.
                textBox_Paralelismo_ANSI_67N_2_curva_alfa.Enabled = true;
                textBox_Paralelismo_ANSI_67N_2_curva_beta.Enabled = true;
                textBox_Paralelismo_ANSI_67N_2_curva_delta.Enabled = true;
                textBox_Paralelismo_ANSI_67N_2_curva_k.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the direction combo box of the time-defined group equal to the curve direction.
        /// The handler at the end of this region copies the other way. The back-and-forth ends once
        /// both hold the same index, because assigning an unchanged SelectedIndex raises no further
        /// change event.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_2_direcao_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Paralelismo_ANSI_67N_2_direcao_tdef.SelectedIndex = comboBox_Paralelismo_ANSI_67N_2_direcao.SelectedIndex;    // iguala o combobox second sense
        }

        /// <summary>
        /// Enables the time-defined group only while its box is checked. When the curve stage is
        /// also checked, the group's direction and pickup boxes stay locked, and the curve
        /// direction reaches the group through the mirroring handlers.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_67N_2_tdef_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
            {
                groupBox_Paralelismo_ANSI_67N_2_tdef.Enabled = true;

                if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
                {
                    comboBox_Paralelismo_ANSI_67N_2_direcao_tdef.Enabled = false;   // trava combobox second sense
                    // novo 2.7.8
                    textBox_Paralelismo_ANSI_67N_2_amt_tdef.Enabled = false;
                }
                else
                {
                    comboBox_Paralelismo_ANSI_67N_2_direcao_tdef.Enabled = true;   // destrava combobox second sense
                    // novo 2.7.8
                    textBox_Paralelismo_ANSI_67N_2_amt_tdef.Enabled = true;
                }
            }
            else
            {
                // Turning the stage off disables the whole group. The pickup box is also disabled
                // on its own, so its own Enabled flag is already false when the group is enabled
                // again.
                groupBox_Paralelismo_ANSI_67N_2_tdef.Enabled = false;

                // novo 2.7.8
                textBox_Paralelismo_ANSI_67N_2_amt_tdef.Enabled = false;
            }
        }

        /// <summary>
        /// Changing which origin the time-defined setting is calculated from changes a calculation
        /// input. Everything is recalculated before the text boxes are refreshed, so they show the
        /// new results.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();     // calcula tudo
            atualiza_textboxes();
        }

        /// <summary>
        /// Turns the time-defined choice into the number in ajuste_67N_2_tdef. Index 0 reads the
        /// value typed in the text box, and indexes 1 to 40 pick fixed values. For example, index 7
        /// gives 0.33 and index 9 gives 0.40.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_2_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the manual entry. It unlocks the text box and reads its current text
                // at once. Text typed later is only read when this handler runs again.
                if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 0)
                {
                    textBox_Paralelismo_ANSI_67N_2_tdef.ReadOnly = false;
                    ajuste_67N_2_tdef = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_tdef.Text);
                }
                else
                {
                    // 2.5.5 - novo combo box de ajuste
                    if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 1)
                        ajuste_67N_2_tdef = 0.05;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 2)
                        ajuste_67N_2_tdef = 0.10;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 3)
                        ajuste_67N_2_tdef = 0.15;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 4)
                        ajuste_67N_2_tdef = 0.20;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 5)
                        ajuste_67N_2_tdef = 0.25;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 6)
                        ajuste_67N_2_tdef = 0.30;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 7)
                        ajuste_67N_2_tdef = 0.33;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 8)
                        ajuste_67N_2_tdef = 0.35;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 9)
                        ajuste_67N_2_tdef = 0.40;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 10)
                        ajuste_67N_2_tdef = 0.45;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 11)
                        ajuste_67N_2_tdef = 0.50;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 12)
                        ajuste_67N_2_tdef = 0.55;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 13)
                        ajuste_67N_2_tdef = 0.60;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 14)
                        ajuste_67N_2_tdef = 0.65;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 15)
                        ajuste_67N_2_tdef = 0.70;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 16)
                        ajuste_67N_2_tdef = 0.75;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 17)
                        ajuste_67N_2_tdef = 0.80;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 18)
                        ajuste_67N_2_tdef = 0.85;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 19)
                        ajuste_67N_2_tdef = 0.90;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 20)
                        ajuste_67N_2_tdef = 0.95;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 21)
                        ajuste_67N_2_tdef = 1.00;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 22)
                        ajuste_67N_2_tdef = 1.05;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 23)
                        ajuste_67N_2_tdef = 1.10;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 24)
                        ajuste_67N_2_tdef = 1.15;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 25)
                        ajuste_67N_2_tdef = 1.20;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 26)
                        ajuste_67N_2_tdef = 1.25;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 27)
                        ajuste_67N_2_tdef = 1.30;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 28)
                        ajuste_67N_2_tdef = 1.35;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 29)
                        ajuste_67N_2_tdef = 1.40;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 30)
                        ajuste_67N_2_tdef = 1.45;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 31)
                        ajuste_67N_2_tdef = 1.50;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 32)
                        ajuste_67N_2_tdef = 1.55;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 33)
                        ajuste_67N_2_tdef = 1.60;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 34)
                        ajuste_67N_2_tdef = 1.65;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 35)
                        ajuste_67N_2_tdef = 1.70;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 36)
                        ajuste_67N_2_tdef = 1.75;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 37)
                        ajuste_67N_2_tdef = 1.80;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 38)
                        ajuste_67N_2_tdef = 1.85;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 39)
                        ajuste_67N_2_tdef = 1.90;
                    else if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 40)
                        ajuste_67N_2_tdef = 1.95;
                    else
                        ajuste_67N_2_tdef = 0;
                }
            }
            catch (FormatException)
            {
                // An unreadable manual value falls back to 0, the same value used for an index
                // outside 1 to 40 (including -1). The recalculation below still runs with this
                // value.
                ajuste_67N_2_tdef = 0;
            }

            // This runs after both the normal path and the FormatException path, so the results
            // always reflect the new ajuste_67N_2_tdef.
            calcula_tudo();     // calcula tudo
            atualiza_textboxes();
        }

        /// <summary>
        /// Normalizes the manual time-defined text when focus leaves the box. It only rewrites the
        /// text; ajuste_67N_2_tdef is updated only through the combo box handler above.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67N_2_tdef_Leave(object sender, EventArgs e)
        {
            // An empty box is turned into "0" so the conversion below succeeds and the box always
            // holds a number.
            if (textBox_Paralelismo_ANSI_67N_2_tdef.Text == "")
            {
                textBox_Paralelismo_ANSI_67N_2_tdef.Text = "0";
            }

            try // particularidade deste textbox: ele sempre tera uma valor
            {
                // The value is parsed and shown again with two decimals and group separators. For
                // example, typing "2" gives "2.00" and "1234.5" gives "1,234.50" in a culture that
                // uses '.' for decimals. Surrounding spaces are removed first by Trim.
                textBox_Paralelismo_ANSI_67N_2_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_tdef.Text.Trim()).ToString("#,##0.00");
                textBox_Paralelismo_ANSI_67N_2_tdef.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // Text that is not a number is replaced by a warning message and the box is
                // colored yellow. A later successful entry turns it white again.
                textBox_Paralelismo_ANSI_67N_2_tdef.Text = "somente números";
                textBox_Paralelismo_ANSI_67N_2_tdef.BackColor = Color.Yellow;
            }
        }

        private void textBox_Paralelismo_ANSI_67N_2_tdef_retardo_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the time-defined pickup text into the curve stage's pickup box unchanged. The
        /// text is not checked or formatted here, so whatever the user typed is carried over as is.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67N_2_amt_tdef_Leave(object sender, EventArgs e)
        {
            textBox_Paralelismo_ANSI_67N_2_amt.Text = textBox_Paralelismo_ANSI_67N_2_amt_tdef.Text;
        }

        /// <summary>
        /// Copies the time-defined direction back to the curve direction, the reverse of the
        /// handler at the top of this region. Together they keep both combo boxes on the same index
        /// whichever one the user changes.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67N_2_direcao_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Paralelismo_ANSI_67N_2_direcao.SelectedIndex = comboBox_Paralelismo_ANSI_67N_2_direcao_tdef.SelectedIndex;     // iguala o combobox second sense
        }

        #endregion

        #region ANSI 67_1

        /// <summary>
        /// Turns the 67_1 curve stage on or off and keeps the time-defined group consistent with
        /// it. When turned on while the 51 curve is active, it also imports that stage's settings.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_67_1_curva_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
            {
                groupBox_Paralelismo_ANSI_67_1_curva.Enabled = true;
                // With both the curve and the time-defined stage checked, the time-defined
                // direction and pickup are locked. This is the same rule the 67N_2 time-defined
                // handler applies, seen here from the curve side.
                if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)                    //2.7.8 novo
                {
                    comboBox_Paralelismo_ANSI_67_1_direcao_tdef.Enabled = false;    // trava combobox second sense
                    textBox_Paralelismo_ANSI_67_1_amt_tdef.Enabled = false;         //2.7.8 novo
                }
            }
            else
            {
                groupBox_Paralelismo_ANSI_67_1_curva.Enabled = false;

                // Unchecking the curve unlocks the time-defined direction and pickup, but only
                // while the time-defined stage itself stays checked.
                if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)                    //2.7.8 novo
                {
                    comboBox_Paralelismo_ANSI_67_1_direcao_tdef.Enabled = true;     // destrava combobox second sense
                    textBox_Paralelismo_ANSI_67_1_amt_tdef.Enabled = true;          //2.7.8 novo
                }
            }

            // 2.6.16 - adiciona uma feature quando for chamado por "importar 51"
            if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
            {
                // The import happens only when the 51 curve box is checked at the moment the 67_1
                // curve is turned on. Unchecking 51 later does not undo the copied values.
                if (checkBox_rele_protecoes_51_curva.Checked)
                {
                    // Calculation origin and direction are set to fixed first items, while pickup,
                    // delay and curve type come from stage 51.
                    comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex = 0;                    // Curva Nominal do Relé por padrão
                    // The 67_1 pickup list is offset by 21 entries from the 51 list. For example,
                    // 51 index 3 selects 67_1 index 24, so the 67_1 list must have at least 21
                    // more items. A 51 index of -1 selects 67_1 index 20.
                    comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex = comboBox_rele_51_curva_ajuste.SelectedIndex + 21;        // copia o ajuste do combobox da protecoes para a 67_1
                    textBox_Paralelismo_ANSI_67_1_dt.Text = textBox_rele_51_curva_dt.Text;                    // copia o retardo da 51 para a 67_1
                    // The curve type is copied by index alone, so both combo boxes must list
                    // curves in the same order for the same curve to be selected.
                    comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex = comboBox_rele_51_curva_tipo.SelectedIndex;           // copia a curva da 51 para a 67_1
                    comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex = 1;                                 // direcao = FORWARD por padrão
                    // Locking the 51 box while the import is active stops it from being unchecked
                    // underneath the imported 67_1 settings. The else branch below unlocks it
                    // again.
                    checkBox_rele_protecoes_51_curva.Enabled = false;                                         // trava a checkbox 51 para que nao desmarque a 67N_1 enquanto ela eh chamada pela 51
                }
            }
            else
            {
                // Turning the 67_1 curve off releases the 51 box, which was locked during the
                // import.
                checkBox_rele_protecoes_51_curva.Enabled = true;                                              // destrava a checkbox 51 para que pode desmarcar a 67N_1
                    
                // Setting the index to -1 and back to the saved value raises SelectedIndexChanged
                // on the 51 combo box again, so its handler re-applies the 51 setting. If nothing
                // was selected (aux is -1), neither assignment changes the index and no event is
                // raised.
                int aux = comboBox_rele_51_curva_ajuste.SelectedIndex;                      //2.11.6 novo
                comboBox_rele_51_curva_ajuste.SelectedIndex = -1;                           //2.11.6 novo
                comboBox_rele_51_curva_ajuste.SelectedIndex = aux;                          //2.11.6 novo
            }
        }

        /// <summary>
        /// Changing the 67_1 calculation origin changes a calculation input. It recalculates first
        /// and then refreshes the text boxes, in the same order as the other origin handler.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();     // calcula tudo
            atualiza_textboxes();
        }
        #endregion

    }   // fim da classe principal
}   // fim da namespace
