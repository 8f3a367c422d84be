/*
 * Windows Forms event handlers for one part of the main form, covering the 51, 51N and 50
 * settings. Choosing a 51 curve type either unlocks four constant boxes for a custom curve, fills
 * them from the row of tab_constant_curvas with the same index, or loads a two-column table into a
 * grid through the scratch buffer tab_constant_kyle_temp. Paired Leave/Click handlers turn typed
 * text into formatted numbers. They show yellow placeholder messages for bad input or out-of-range
 * input, and clear those messages on the next click. The 50 and 51N combo handlers map the
 * selected index to a multiplier in ajuste_50_ip or ajuste_51N_ip. They then call calcula_tudo
 * followed by atualiza_textboxes, so the new value is in place before both calls.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace MemoDesc
{
    public partial class Form_principal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every change of the 51 curve type. It has three outcomes: the custom index
        /// unlocks the constant boxes, a low index fills them from tab_constant_curvas, and a
        /// higher index shows a lookup table in the grid instead.
        /// </summary>
        private void comboBox_rele_51_curva_tipo_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Every choice except curva_personalizada locks the four constant boxes, so the user
            // cannot edit values that come from a table.
            if (!(comboBox_rele_51_curva_tipo.SelectedIndex == curva_personalizada))
            {
                textBox_rele_51_curva_alfa.Enabled = false;
                textBox_rele_51_curva_beta.Enabled = false;
                textBox_rele_51_curva_delta.Enabled = false;
                textBox_rele_51_curva_k.Enabled = false;
                // Indexes up to one past curva_personalizada use the single-row constants.
                // Anything higher is treated as a tabulated curve and handled in the else branch.
                if (comboBox_rele_51_curva_tipo.SelectedIndex <= curva_personalizada + 1)
                {
                    dataGridView_rele_51_tabela_curvas.Visible = false;
                    // SelectedIndex is -1 when nothing is selected. Indexing tab_constant_curvas
                    // with it would throw, so the boxes are left unchanged in that case.
                    if (comboBox_rele_51_curva_tipo.SelectedIndex > -1)
                    {
                        // The combo index is used directly as the row of tab_constant_curvas.
                        // Columns 0 to 3 feed alfa, beta, delta and k in that order, so that table
                        // needs a row for every index that reaches here. These strings are written
                        // as stored and are not reformatted by the Leave handlers until the user
                        // leaves a box.
                        textBox_rele_51_curva_alfa.Text = tab_constant_curvas[comboBox_rele_51_curva_tipo.SelectedIndex, 0];
                        textBox_rele_51_curva_beta.Text = tab_constant_curvas[comboBox_rele_51_curva_tipo.SelectedIndex, 1];
                        textBox_rele_51_curva_delta.Text = tab_constant_curvas[comboBox_rele_51_curva_tipo.SelectedIndex, 2];
                        textBox_rele_51_curva_k.Text = tab_constant_curvas[comboBox_rele_51_curva_tipo.SelectedIndex, 3];
                    }
                }
                else
                {
                    dataGridView_rele_51_tabela_curvas.Visible = true;
                    // Clearing first keeps rows from an earlier selection from piling up under the
                    // new table.
                    dataGridView_rele_51_tabela_curvas.Rows.Clear();
                    // Length on a two-dimensional array counts every element. With two columns,
                    // Length / 2 is the row count: a 40-row buffer has Length 80, so bc runs from
                    // 0 to 39. The buffer is zeroed so a shorter table copied next cannot leave
                    // rows from the previous curve behind.
                    for (int bc = 0, loopTo = tab_constant_kyle_temp.Length / 2 - 1; bc <= loopTo; bc++)
                    {
                        tab_constant_kyle_temp[bc, 0] = 0;
                        tab_constant_kyle_temp[bc, 1] = 0;
                    }
                    // Picks the source table by combo index. 22 to 28 map to tables 101 to 107, 29
                    // to 40 map to 111 to 122, 41 to 52 map to 131 to 142, 53 and 54 map to 151
                    // and 152, 55 to 59 map to 161 to 165, and 60 to 62 map to 200 to 202. Any
                    // other index matches no case, so the buffer stays all zero and the grid ends
                    // up empty.
                    switch (comboBox_rele_51_curva_tipo.SelectedIndex)
                    {
                        // Each case copies its source table row by row into the front of
                        // tab_constant_kyle_temp. The source must have no more rows than the
                        // buffer, or the write goes out of bounds and throws
                        // IndexOutOfRangeException.
                        case 22:
                            {
                                for (int bg = 0, loopTo1 = tab_constant_kyle_101.Length / 2 - 1; bg <= loopTo1; bg++)
                                {
                                    tab_constant_kyle_temp[bg, 0] = tab_constant_kyle_101[bg, 0];
                                    tab_constant_kyle_temp[bg, 1] = tab_constant_kyle_101[bg, 1];
                                }

                                break;
                            }

                        case 23:
                            {
                                for (int bi = 0, loopTo2 = tab_constant_kyle_102.Length / 2 - 1; bi <= loopTo2; bi++)
                                {
                                    tab_constant_kyle_temp[bi, 0] = tab_constant_kyle_102[bi, 0];
                                    tab_constant_kyle_temp[bi, 1] = tab_constant_kyle_102[bi, 1];
                                }

                                break;
                            }

                        case 24:
                            {
                                for (int bk = 0, loopTo3 = tab_constant_kyle_103.Length / 2 - 1; bk <= loopTo3; bk++)
                                {
                                    tab_constant_kyle_temp[bk, 0] = tab_constant_kyle_103[bk, 0];
                                    tab_constant_kyle_temp[bk, 1] = tab_constant_kyle_103[bk, 1];
                                }

                                break;
                            }

                        case 25:
                            {
                                for (int bm = 0, loopTo4 = tab_constant_kyle_104.Length / 2 - 1; bm <= loopTo4; bm++)
                                {
                                    tab_constant_kyle_temp[bm, 0] = tab_constant_kyle_104[bm, 0];
                                    tab_constant_kyle_temp[bm, 1] = tab_constant_kyle_104[bm, 1];
                                }

                                break;
                            }

                        case 26:
                            {
                                for (int bo = 0, loopTo5 = tab_constant_kyle_105.Length / 2 - 1; bo <= loopTo5; bo++)
                                {
                                    tab_constant_kyle_temp[bo, 0] = tab_constant_kyle_105[bo, 0];
                                    tab_constant_kyle_temp[bo, 1] = tab_constant_kyle_105[bo, 1];
                                }

                                break;
                            }

                        case 27:
                            {
                                for (int bq = 0, loopTo6 = tab_constant_kyle_106.Length / 2 - 1; bq <= loopTo6; bq++)
                                {
                                    tab_constant_kyle_temp[bq, 0] = tab_constant_kyle_106[bq, 0];
                                    tab_constant_kyle_temp[bq, 1] = tab_constant_kyle_106[bq, 1];
                                }

                                break;
                            }

                        case 28:
                            {
                                for (int bs = 0, loopTo7 = tab_constant_kyle_107.Length / 2 - 1; bs <= loopTo7; bs++)
                                {
                                    tab_constant_kyle_temp[bs, 0] = tab_constant_kyle_107[bs, 0];
                                    tab_constant_kyle_temp[bs, 1] = tab_constant_kyle_107[bs, 1];
                                }

                                break;
                            }

                        // From index 29 the table suffix jumps from 107 to 111, so the
                        // index-to-table mapping is not a fixed offset. Each case names its table
                        // explicitly.
                        case 29:
                            {
                                for (int bu = 0, loopTo8 = tab_constant_kyle_111.Length / 2 - 1; bu <= loopTo8; bu++)
                                {
                                    tab_constant_kyle_temp[bu, 0] = tab_constant_kyle_111[bu, 0];
                                    tab_constant_kyle_temp[bu, 1] = tab_constant_kyle_111[bu, 1];
                                }

                                break;
                            }

                        case 30:
                            {
                                for (int bw = 0, loopTo9 = tab_constant_kyle_112.Length / 2 - 1; bw <= loopTo9; bw++)
                                {
                                    tab_constant_kyle_temp[bw, 0] = tab_constant_kyle_112[bw, 0];
                                    tab_constant_kyle_temp[bw, 1] = tab_constant_kyle_112[bw, 1];
                                }

                                break;
                            }

                        case 31:
                            {
                                for (int by = 0, loopTo10 = tab_constant_kyle_113.Length / 2 - 1; by <= loopTo10; by++)
                                {
                                    tab_constant_kyle_temp[by, 0] = tab_constant_kyle_113[by, 0];
                                    tab_constant_kyle_temp[by, 1] = tab_constant_kyle_113[by, 1];
                                }

                                break;
                            }

                        case 32:
                            {
                                for (int ca = 0, loopTo11 = tab_constant_kyle_114.Length / 2 - 1; ca <= loopTo11; ca++)
                                {
                                    tab_constant_kyle_temp[ca, 0] = tab_constant_kyle_114[ca, 0];
                                    tab_constant_kyle_temp[ca, 1] = tab_constant_kyle_114[ca, 1];
                                }

                                break;
                            }

                        case 33:
                            {
                                for (int cc = 0, loopTo12 = tab_constant_kyle_115.Length / 2 - 1; cc <= loopTo12; cc++)
                                {
                                    tab_constant_kyle_temp[cc, 0] = tab_constant_kyle_115[cc, 0];
                                    tab_constant_kyle_temp[cc, 1] = tab_constant_kyle_115[cc, 1];
                                }

                                break;
                            }

                        case 34:
                            {
                                for (int ce = 0, loopTo13 = tab_constant_kyle_116.Length / 2 - 1; ce <= loopTo13; ce++)
                                {
                                    tab_constant_kyle_temp[ce, 0] = tab_constant_kyle_116[ce, 0];
                                    tab_constant_kyle_temp[ce, 1] = tab_constant_kyle_116[ce, 1];
                                }

                                break;
                            }

                        case 35:
                            {
                                for (int cg = 0, loopTo14 = tab_constant_kyle_117.Length / 2 - 1; cg <= loopTo14; cg++)
                                {
                                    tab_constant_kyle_temp[cg, 0] = tab_constant_kyle_117[cg, 0];
                                    tab_constant_kyle_temp[cg, 1] = tab_constant_kyle_117[cg, 1];
                                }

                                break;
                            }

                        case 36:
                            {
                                for (int ci = 0, loopTo15 = tab_constant_kyle_118.Length / 2 - 1; ci <= loopTo15; ci++)
                                {
                                    tab_constant_kyle_temp[ci, 0] = tab_constant_kyle_118[ci, 0];
                                    tab_constant_kyle_temp[ci, 1] = tab_constant_kyle_118[ci, 1];
                                }

                                break;
                            }

                        case 37:
                            {
                                for (int ck = 0, loopTo16 = tab_constant_kyle_119.Length / 2 - 1; ck <= loopTo16; ck++)
                                {
                                    tab_constant_kyle_temp[ck, 0] = tab_constant_kyle_119[ck, 0];
                                    tab_constant_kyle_temp[ck, 1] = tab_constant_kyle_119[ck, 1];
                                }

                                break;
                            }

                        case 38:
                            {
                                for (int cm = 0, loopTo17 = tab_constant_kyle_120.Length / 2 - 1; cm <= loopTo17; cm++)
                                {
                                    tab_constant_kyle_temp[cm, 0] = tab_constant_kyle_120[cm, 0];
                                    tab_constant_kyle_temp[cm, 1] = tab_constant_kyle_120[cm, 1];
                                }

                                break;
                            }

                        case 39:
                            {
                                for (int co = 0, loopTo18 = tab_constant_kyle_121.Length / 2 - 1; co <= loopTo18; co++)
                                {
                                    tab_constant_kyle_temp[co, 0] = tab_constant_kyle_121[co, 0];
                                    tab_constant_kyle_temp[co, 1] = tab_constant_kyle_121[co, 1];
                                }

                                break;
                            }

                        case 40:
                            {
                                for (int cq = 0, loopTo19 = tab_constant_kyle_122.Length / 2 - 1; cq <= loopTo19; cq++)
                                {
                                    tab_constant_kyle_temp[cq, 0] = tab_constant_kyle_122[cq, 0];
                                    tab_constant_kyle_temp[cq, 1] = tab_constant_kyle_122[cq, 1];
                                }

                                break;
                            }

                        // Index 41 starts the next block at table 131, after table 122 at index
                        // 40.
                        case 41:
                            {
                                for (int cs = 0, loopTo20 = tab_constant_kyle_131.Length / 2 - 1; cs <= loopTo20; cs++)
                                {
                                    tab_constant_kyle_temp[cs, 0] = tab_constant_kyle_131[cs, 0];
                                    tab_constant_kyle_temp[cs, 1] = tab_constant_kyle_131[cs, 1];
                                }

                                break;
                            }

                        case 42:
                            {
                                for (int cu = 0, loopTo21 = tab_constant_kyle_132.Length / 2 - 1; cu <= loopTo21; cu++)
                                {
                                    tab_constant_kyle_temp[cu, 0] = tab_constant_kyle_132[cu, 0];
                                    tab_constant_kyle_temp[cu, 1] = tab_constant_kyle_132[cu, 1];
                                }

                                break;
                            }

                        case 43:
                            {
                                for (int cw = 0, loopTo22 = tab_constant_kyle_133.Length / 2 - 1; cw <= loopTo22; cw++)
                                {
                                    tab_constant_kyle_temp[cw, 0] = tab_constant_kyle_133[cw, 0];
                                    tab_constant_kyle_temp[cw, 1] = tab_constant_kyle_133[cw, 1];
                                }

                                break;
                            }

                        case 44:
                            {
                                for (int cy = 0, loopTo23 = tab_constant_kyle_134.Length / 2 - 1; cy <= loopTo23; cy++)
                                {
                                    tab_constant_kyle_temp[cy, 0] = tab_constant_kyle_134[cy, 0];
                                    tab_constant_kyle_temp[cy, 1] = tab_constant_kyle_134[cy, 1];
                                }

                                break;
                            }

                        case 45:
                            {
                                for (int da = 0, loopTo24 = tab_constant_kyle_135.Length / 2 - 1; da <= loopTo24; da++)
                                {
                                    tab_constant_kyle_temp[da, 0] = tab_constant_kyle_135[da, 0];
                                    tab_constant_kyle_temp[da, 1] = tab_constant_kyle_135[da, 1];
                                }

                                break;
                            }

                        case 46:
                            {
                                for (int dc = 0, loopTo25 = tab_constant_kyle_136.Length / 2 - 1; dc <= loopTo25; dc++)
                                {
                                    tab_constant_kyle_temp[dc, 0] = tab_constant_kyle_136[dc, 0];
                                    tab_constant_kyle_temp[dc, 1] = tab_constant_kyle_136[dc, 1];
                                }

                                break;
                            }

                        case 47:
                            {
                                for (int de = 0, loopTo26 = tab_constant_kyle_137.Length / 2 - 1; de <= loopTo26; de++)
                                {
                                    tab_constant_kyle_temp[de, 0] = tab_constant_kyle_137[de, 0];
                                    tab_constant_kyle_temp[de, 1] = tab_constant_kyle_137[de, 1];
                                }

                                break;
                            }

                        case 48:
                            {
                                for (int dg = 0, loopTo27 = tab_constant_kyle_138.Length / 2 - 1; dg <= loopTo27; dg++)
                                {
                                    tab_constant_kyle_temp[dg, 0] = tab_constant_kyle_138[dg, 0];
                                    tab_constant_kyle_temp[dg, 1] = tab_constant_kyle_138[dg, 1];
                                }

                                break;
                            }

                        case 49:
                            {
                                for (int di = 0, loopTo28 = tab_constant_kyle_139.Length / 2 - 1; di <= loopTo28; di++)
                                {
                                    tab_constant_kyle_temp[di, 0] = tab_constant_kyle_139[di, 0];
                                    tab_constant_kyle_temp[di, 1] = tab_constant_kyle_139[di, 1];
                                }

                                break;
                            }

                        case 50:
                            {
                                for (int dk = 0, loopTo29 = tab_constant_kyle_140.Length / 2 - 1; dk <= loopTo29; dk++)
                                {
                                    tab_constant_kyle_temp[dk, 0] = tab_constant_kyle_140[dk, 0];
                                    tab_constant_kyle_temp[dk, 1] = tab_constant_kyle_140[dk, 1];
                                }

                                break;
                            }

                        case 51:
                            {
                                for (int dm = 0, loopTo30 = tab_constant_kyle_141.Length / 2 - 1; dm <= loopTo30; dm++)
                                {
                                    tab_constant_kyle_temp[dm, 0] = tab_constant_kyle_141[dm, 0];
                                    tab_constant_kyle_temp[dm, 1] = tab_constant_kyle_141[dm, 1];
                                }

                                break;
                            }

                        case 52:
                            {
                                for (int @do = 0, loopTo31 = tab_constant_kyle_142.Length / 2 - 1; @do <= loopTo31; @do++)
                                {
                                    tab_constant_kyle_temp[@do, 0] = tab_constant_kyle_142[@do, 0];
                                    tab_constant_kyle_temp[@do, 1] = tab_constant_kyle_142[@do, 1];
                                }

                                break;
                            }

                        // Index 53 starts the 151 block, which has only two tables, at indexes 53
                        // and 54.
                        case 53:
                            {
                                for (int dq = 0, loopTo32 = tab_constant_kyle_151.Length / 2 - 1; dq <= loopTo32; dq++)
                                {
                                    tab_constant_kyle_temp[dq, 0] = tab_constant_kyle_151[dq, 0];
                                    tab_constant_kyle_temp[dq, 1] = tab_constant_kyle_151[dq, 1];
                                }

                                break;
                            }

                        case 54:
                            {
                                for (int ds = 0, loopTo33 = tab_constant_kyle_152.Length / 2 - 1; ds <= loopTo33; ds++)
                                {
                                    tab_constant_kyle_temp[ds, 0] = tab_constant_kyle_152[ds, 0];
                                    tab_constant_kyle_temp[ds, 1] = tab_constant_kyle_152[ds, 1];
                                }

                                break;
                            }

                        // Index 55 starts the 161 block, which runs through table 165 at index 59.
                        case 55:
                            {
                                for (int du = 0, loopTo34 = tab_constant_kyle_161.Length / 2 - 1; du <= loopTo34; du++)
                                {
                                    tab_constant_kyle_temp[du, 0] = tab_constant_kyle_161[du, 0];
                                    tab_constant_kyle_temp[du, 1] = tab_constant_kyle_161[du, 1];
                                }

                                break;
                            }

                        case 56:
                            {
                                for (int dw = 0, loopTo35 = tab_constant_kyle_162.Length / 2 - 1; dw <= loopTo35; dw++)
                                {
                                    tab_constant_kyle_temp[dw, 0] = tab_constant_kyle_162[dw, 0];
                                    tab_constant_kyle_temp[dw, 1] = tab_constant_kyle_162[dw, 1];
                                }

                                break;
                            }

                        case 57:
                            {
                                for (int dy = 0, loopTo36 = tab_constant_kyle_163.Length / 2 - 1; dy <= loopTo36; dy++)
                                {
                                    tab_constant_kyle_temp[dy, 0] = tab_constant_kyle_163[dy, 0];
                                    tab_constant_kyle_temp[dy, 1] = tab_constant_kyle_163[dy, 1];
                                }

                                break;
                            }

                        case 58:
                            {
                                for (int ea = 0, loopTo37 = tab_constant_kyle_164.Length / 2 - 1; ea <= loopTo37; ea++)
                                {
                                    tab_constant_kyle_temp[ea, 0] = tab_constant_kyle_164[ea, 0];
                                    tab_constant_kyle_temp[ea, 1] = tab_constant_kyle_164[ea, 1];
                                }

                                break;
                            }

                        case 59:
                            {
                                for (int ec = 0, loopTo38 = tab_constant_kyle_165.Length / 2 - 1; ec <= loopTo38; ec++)
                                {
                                    tab_constant_kyle_temp[ec, 0] = tab_constant_kyle_165[ec, 0];
                                    tab_constant_kyle_temp[ec, 1] = tab_constant_kyle_165[ec, 1];
                                }

                                break;
                            }

                        // The last three indexes, 60 to 62, map to tables 200, 201 and 202.
                        case 60:
                            {
                                for (int ee = 0, loopTo39 = tab_constant_kyle_200.Length / 2 - 1; ee <= loopTo39; ee++)
                                {
                                    tab_constant_kyle_temp[ee, 0] = tab_constant_kyle_200[ee, 0];
                                    tab_constant_kyle_temp[ee, 1] = tab_constant_kyle_200[ee, 1];
                                }

                                break;
                            }

                        case 61:
                            {
                                for (int eg = 0, loopTo40 = tab_constant_kyle_201.Length / 2 - 1; eg <= loopTo40; eg++)
                                {
                                    tab_constant_kyle_temp[eg, 0] = tab_constant_kyle_201[eg, 0];
                                    tab_constant_kyle_temp[eg, 1] = tab_constant_kyle_201[eg, 1];
                                }

                                break;
                            }

                        case 62:
                            {
                                for (int ei = 0, loopTo41 = tab_constant_kyle_202.Length / 2 - 1; ei <= loopTo41; ei++)
                                {
                                    tab_constant_kyle_temp[ei, 0] = tab_constant_kyle_202[ei, 0];
                                    tab_constant_kyle_temp[ei, 1] = tab_constant_kyle_202[ei, 1];
                                }

                                break;
                            }
                    }
                    // Walks the whole buffer, not just the copied rows. Zeroed padding is skipped
                    // by the next test.
                    for (int ek = 0, loopTo42 = tab_constant_kyle_temp.Length / 2 - 1; ek <= loopTo42; ek++)
                    {
                        // A zero in the first column marks an unused row, so only filled rows
                        // reach the grid. A real entry whose first value is 0 would also be
                        // hidden.
                        if (!(tab_constant_kyle_temp[ek, 0] == 0))
                            dataGridView_rele_51_tabela_curvas.Rows.Add(tab_constant_kyle_temp[ek, 0], tab_constant_kyle_temp[ek, 1]);
                    }
                }

            }
            else
            {
                // The custom curve unlocks all four boxes. Their current text is left in place, so
                // the values last loaded from a table become the starting point for editing. Grid
                // visibility is not touched here.
                textBox_rele_51_curva_alfa.Enabled = true;
                textBox_rele_51_curva_beta.Enabled = true;
                textBox_rele_51_curva_delta.Enabled = true;
                textBox_rele_51_curva_k.Enabled = true;
            }
        }

        /// <summary>
        /// Normalizes the alfa box when focus leaves it. An empty box becomes 0, a number is
        /// rewritten with five decimals, and anything else is replaced by a yellow placeholder
        /// message.
        /// </summary>
        private void textBox_rele_51_curva_alfa_Leave(object sender, System.EventArgs e)
        {
            // Blank input is turned into "0" so the conversion below succeeds and an empty box
            // counts as zero instead of an error.
            if (textBox_rele_51_curva_alfa.Text == "")
            {
                textBox_rele_51_curva_alfa.Text = "0";
            }
            try
            {
                textBox_rele_51_curva_alfa.Text = System.Convert.ToDouble(textBox_rele_51_curva_alfa.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51_curva_alfa.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                // The placeholder replaces the bad input. It must match the text tested in the
                // Click handler exactly, or the message is not cleared on click.
                textBox_rele_51_curva_alfa.Text = "somente números";
                textBox_rele_51_curva_alfa.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the placeholder when the box is clicked so the user can type at once. Selecting
        /// all means a valid number is overwritten by the next keystroke.
        /// </summary>
        private void textBox_rele_51_curva_alfa_Click(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_curva_alfa.Text == "somente números")
            {
                textBox_rele_51_curva_alfa.Text = "";
            }
            textBox_rele_51_curva_alfa.SelectAll();
        }

        /// <summary>
        /// Same normalization as alfa, applied to beta: empty becomes 0, numbers get five decimals,
        /// and non-numbers get the yellow placeholder.
        /// </summary>
        private void textBox_rele_51_curva_beta_Leave(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_curva_beta.Text == "")
            {
                textBox_rele_51_curva_beta.Text = "0";
            }
            try
            {
                // Five decimals with group separators, matching the other curve constants.
                textBox_rele_51_curva_beta.Text = System.Convert.ToDouble(textBox_rele_51_curva_beta.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51_curva_beta.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                // The placeholder must stay identical to the one checked in
                // textBox_rele_51_curva_beta_Click.
                textBox_rele_51_curva_beta.Text = "somente números";
                textBox_rele_51_curva_beta.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the beta placeholder on click and selects the text for replacement.
        /// </summary>
        private void textBox_rele_51_curva_beta_Click(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_curva_beta.Text == "somente números")
            {
                textBox_rele_51_curva_beta.Text = "";
            }
            textBox_rele_51_curva_beta.SelectAll();
        }

        /// <summary>
        /// Same normalization as alfa, applied to delta.
        /// </summary>
        private void textBox_rele_51_curva_delta_Leave(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_curva_delta.Text == "")
            {
                textBox_rele_51_curva_delta.Text = "0";
            }
            try
            {
                // If the placeholder is still in the box when focus leaves again, it fails to
                // parse and the placeholder is written back.
                textBox_rele_51_curva_delta.Text = System.Convert.ToDouble(textBox_rele_51_curva_delta.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51_curva_delta.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_rele_51_curva_delta.Text = "somente números";
                textBox_rele_51_curva_delta.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the delta placeholder on click and selects the text for replacement.
        /// </summary>
        private void textBox_rele_51_curva_delta_Click(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_curva_delta.Text == "somente números")
            {
                textBox_rele_51_curva_delta.Text = "";
            }
            textBox_rele_51_curva_delta.SelectAll();
        }

        /// <summary>
        /// Same normalization as alfa, applied to k.
        /// </summary>
        private void textBox_rele_51_curva_k_Leave(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_curva_k.Text == "")
            {
                textBox_rele_51_curva_k.Text = "0";
            }
            try
            {
                // Five decimals, so "2" becomes "2.00000" under a culture using '.' as the decimal
                // mark.
                textBox_rele_51_curva_k.Text = System.Convert.ToDouble(textBox_rele_51_curva_k.Text.Trim()).ToString("#,##0.00000");
                textBox_rele_51_curva_k.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_rele_51_curva_k.Text = "somente números";
                textBox_rele_51_curva_k.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the k placeholder on click and selects the text for replacement.
        /// </summary>
        private void textBox_rele_51_curva_k_Click(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_curva_k.Text == "somente números")
            {
                textBox_rele_51_curva_k.Text = "";
            }
            textBox_rele_51_curva_k.SelectAll();
        }

        /// <summary>
        /// Validates the definite-time current. The value is formatted with two decimals and then
        /// checked against the inclusive range given by the primary phase start and end boxes.
        /// </summary>
        private void textBox_rele_51_TempoDefinido_corrente_Leave(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_TempoDefinido_corrente.Text == "")
            {
                textBox_rele_51_TempoDefinido_corrente.Text = "0";
            }
            try
            {
                // Two decimals here, unlike the five used for the curve constants. For example,
                // "1500" becomes "1,500.00" under a culture using ',' for groups.
                textBox_rele_51_TempoDefinido_corrente.Text = System.Convert.ToDouble(textBox_rele_51_TempoDefinido_corrente.Text.Trim()).ToString("#,##0.00");
                // Both limits are parsed from their own boxes on every Leave, and both ends are
                // inclusive. With limits 10 and 100, an entry of 100 passes and 150 is replaced by
                // "fora do ajuste". A limit box that cannot be parsed throws FormatException and
                // lands in the catch below.
                if (System.Convert.ToDouble(textBox_rele_51_TempoDefinido_corrente.Text) >= System.Convert.ToDouble(textBox_rele_primario_fase_inicio.Text) && System.Convert.ToDouble(textBox_rele_51_TempoDefinido_corrente.Text) <= System.Convert.ToDouble(textBox_rele_primario_fase_final.Text))
                {
                    textBox_rele_51_TempoDefinido_corrente.BackColor = Color.White;
                }
                else
                {
                    textBox_rele_51_TempoDefinido_corrente.BackColor = Color.Yellow;
                    textBox_rele_51_TempoDefinido_corrente.Text = "fora do ajuste";
                }
            }
            catch (System.FormatException)
            {
                // The own box can never be empty here, because empty text was replaced by "0"
                // above. So the message depends on the start limit box alone: if it has text,
                // "somente números" is shown, and if it is empty, "fora do ajuste" is shown. The &
                // operator evaluates both comparisons.
                if (!string.Equals(textBox_rele_primario_fase_inicio.Text, "") & !string.Equals(textBox_rele_51_TempoDefinido_corrente.Text, ""))
                {
                    textBox_rele_51_TempoDefinido_corrente.Text = "somente números";
                }
                else
                {
                    textBox_rele_51_TempoDefinido_corrente.Text = "fora do ajuste";
                }

                // Both messages use the same yellow highlight.
                textBox_rele_51_TempoDefinido_corrente.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears either of the two placeholders this box can show, then selects all text. The |
        /// operator evaluates both comparisons.
        /// </summary>
        private void textBox_rele_51_TempoDefinido_corrente_Click(object sender, System.EventArgs e)
        {
            if (string.Equals(textBox_rele_51_TempoDefinido_corrente.Text, "somente números") | string.Equals(textBox_rele_51_TempoDefinido_corrente.Text, "fora do ajuste"))
            {
                textBox_rele_51_TempoDefinido_corrente.Text = "";
            }
            textBox_rele_51_TempoDefinido_corrente.SelectAll();
        }

        /// <summary>
        /// Normalizes the definite-time delay box: empty becomes 0 and numbers get two decimals.
        /// Unlike the current box, no range check is applied.
        /// </summary>
        private void textBox_rele_51_TempoDefinido_dt_Leave(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_TempoDefinido_dt.Text == "")
            {
                textBox_rele_51_TempoDefinido_dt.Text = "0";
            }
            try
            {
                // Formatting with group separators, so "2.5" becomes "2.50" under a culture using
                // '.' as the decimal mark.
                textBox_rele_51_TempoDefinido_dt.Text = System.Convert.ToDouble(textBox_rele_51_TempoDefinido_dt.Text.Trim()).ToString("#,##0.00");
                textBox_rele_51_TempoDefinido_dt.BackColor = Color.White;
            }
            catch (System.FormatException)
            {
                textBox_rele_51_TempoDefinido_dt.Text = "somente números";
                textBox_rele_51_TempoDefinido_dt.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the delay placeholder on click and selects the text for replacement.
        /// </summary>
        private void textBox_rele_51_TempoDefinido_dt_Click(object sender, System.EventArgs e)
        {
            if (textBox_rele_51_TempoDefinido_dt.Text == "somente números")
            {
                textBox_rele_51_TempoDefinido_dt.Text = "";
            }
            textBox_rele_51_TempoDefinido_dt.SelectAll();
        }

        /// <summary>
        /// Maps the 50 setting combo to a multiplier, then recalculates and refreshes. Indexes 0 to
        /// 18 give 1.05 + 0.05 × index, so index 4 gives 1.25 and index 18 gives 1.95.
        /// </summary>
        private void comboBox_rele_50_ajuste_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                switch (comboBox_rele_50_ajuste.SelectedIndex)
                {
                    case 0:
                        {
                            ajuste_50_ip = 1.05d;
                            break;
                        }

                    case 1:
                        {
                            ajuste_50_ip = 1.1d;
                            break;
                        }

                    case 2:
                        {
                            ajuste_50_ip = 1.15d;
                            break;
                        }

                    case 3:
                        {
                            ajuste_50_ip = 1.2d;
                            break;
                        }

                    case 4:
                        {
                            ajuste_50_ip = 1.25d;
                            break;
                        }

                    case 5:
                        {
                            ajuste_50_ip = 1.3d;
                            break;
                        }

                    case 6:
                        {
                            ajuste_50_ip = 1.35d;
                            break;
                        }

                    case 7:
                        {
                            ajuste_50_ip = 1.4d;
                            break;
                        }

                    case 8:
                        {
                            ajuste_50_ip = 1.45d;
                            break;
                        }

                    case 9:
                        {
                            ajuste_50_ip = 1.5d;
                            break;
                        }

                    case 10:
                        {
                            ajuste_50_ip = 1.55d;
                            break;
                        }

                    case 11:
                        {
                            ajuste_50_ip = 1.6d;
                            break;
                        }

                    case 12:
                        {
                            ajuste_50_ip = 1.65d;
                            break;
                        }

                    case 13:
                        {
                            ajuste_50_ip = 1.7d;
                            break;
                        }

                    case 14:
                        {
                            ajuste_50_ip = 1.75d;
                            break;
                        }

                    case 15:
                        {
                            ajuste_50_ip = 1.8d;
                            break;
                        }

                    case 16:
                        {
                            ajuste_50_ip = 1.85d;
                            break;
                        }

                    case 17:
                        {
                            ajuste_50_ip = 1.9d;
                            break;
                        }

                    case 18:
                        {
                            ajuste_50_ip = 1.95d;
                            break;
                        }

                    // No selection (-1) or any index past 18 sets the multiplier to 0.
                    default:
                        {
                            ajuste_50_ip = 0;
                            break;
                        }
                }
            }
            catch (System.FormatException)
            {
                ajuste_50_ip = 0;
            }
            // calcula_tudo runs before atualiza_textboxes, and both run whichever branch of the
            // switch was taken, so both see the new ajuste_50_ip.
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Shared handler that recalculates and refreshes only while
        /// checkBox_rele_50_corrente_alterar is checked. In the unchecked state, the combo handler
        /// drives recalculation instead.
        /// </summary>
        private void Calcula_textBoxes_rele_50(System.Object sender, System.EventArgs e)
        {
            if (checkBox_rele_50_corrente_alterar.Checked == true)
            {
                calcula_tudo();
                atualiza_textboxes();
            }
        }

        /// <summary>
        /// Validates the manually typed 50 current. It acts only while the override checkbox is
        /// checked, because otherwise the box is read-only.
        /// </summary>
        private void textBox_rele_50_corrente_Leave(System.Object sender, System.EventArgs e)
        {
            if (checkBox_rele_50_corrente_alterar.Checked == true)
            {
                if (textBox_rele_50_corrente.Text == "")
                {
                    textBox_rele_50_corrente.Text = "0";
                }
                try
                {
                    // Two decimals with group separators, using the same rules as the
                    // definite-time current.
                    textBox_rele_50_corrente.Text = System.Convert.ToDouble(textBox_rele_50_corrente.Text.Trim()).ToString("#,##0.00");
                    textBox_rele_50_corrente.BackColor = Color.White;
                    // Uses the same inclusive primary phase start and end limits as the 51
                    // definite-time current. A value outside them is replaced by "fora do ajuste".
                    if (System.Convert.ToDouble(textBox_rele_50_corrente.Text) >= System.Convert.ToDouble(textBox_rele_primario_fase_inicio.Text) && System.Convert.ToDouble(textBox_rele_50_corrente.Text) <= System.Convert.ToDouble(textBox_rele_primario_fase_final.Text))
                    {
                        textBox_rele_50_corrente.BackColor = Color.White;
                    }
                    else
                    {
                        textBox_rele_50_corrente.BackColor = Color.Yellow;
                        textBox_rele_50_corrente.Text = "fora do ajuste";
                    }
                }
                catch (System.FormatException)
                {
                    // As in the 51 handler, the own box is never empty at this point. The message
                    // therefore depends only on whether the start limit box has text.
                    if (!string.Equals(textBox_rele_primario_fase_inicio.Text, "") & !string.Equals(textBox_rele_50_corrente.Text, ""))
                    {
                        textBox_rele_50_corrente.Text = "somente números";
                    }
                    else
                    {
                        textBox_rele_50_corrente.Text = "fora do ajuste";
                    }

                    textBox_rele_50_corrente.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Clears either placeholder of the 50 current box on click and selects all text.
        /// </summary>
        private void textBox_rele_50_corrente_Click(object sender, System.EventArgs e)
        {
            if (string.Equals(textBox_rele_50_corrente.Text, "somente números") | string.Equals(textBox_rele_50_corrente.Text, "fora do ajuste"))
            {
                textBox_rele_50_corrente.Text = "";
            }
            textBox_rele_50_corrente.SelectAll();
        }

        /// <summary>
        /// Switches the 50 current between the preset multiplier combo and manual entry, then
        /// always recalculates so the results follow the active source.
        /// </summary>
        private void checkBox_rele_50_corrente_alterar_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (checkBox_rele_50_corrente_alterar.Checked == true)
            {
                // Manual mode disables the combo and blanks its display text. The box becomes
                // editable, white and reachable with Tab.
                comboBox_rele_50_ajuste.Enabled = false;
                comboBox_rele_50_ajuste.Text = "";
                textBox_rele_50_corrente.BackColor = Color.White;
                textBox_rele_50_corrente.ReadOnly = false;
                textBox_rele_50_corrente.TabStop = true;
            }
            else
            {
                comboBox_rele_50_ajuste.Enabled = true;
                // Returning to preset mode restores the combo text from SelectedItem.
                // Convert.ToString turns a null item into an empty string, so no selection shows a
                // blank combo.
                comboBox_rele_50_ajuste.Text = System.Convert.ToString(comboBox_rele_50_ajuste.SelectedItem);
                // Back to read-only with the system control colour and no tab stop, which signals
                // that the value now comes from the combo.
                textBox_rele_50_corrente.BackColor = SystemColors.Control;
                textBox_rele_50_corrente.ReadOnly = true;
                textBox_rele_50_corrente.TabStop = false;
            }
            // Recalculation happens in both branches so the displayed results switch source at
            // once.
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Maps the 51N setting combo to a multiplier, then recalculates and refreshes. Indexes 0
        /// to 5 give 0.05 × (index + 1), index 6 inserts 0.3333, and indexes 7 to 19 give 0.05 ×
        /// index. So index 3 gives 0.2, index 7 gives 0.35 and index 19 gives 0.95.
        /// </summary>
        private void comboBox_rele_51N_curva_ajuste_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                switch (comboBox_rele_51N_curva_ajuste.SelectedIndex)
                {
                    case 0:
                        {
                            ajuste_51N_ip = 0.05d;
                            break;
                        }

                    case 1:
                        {
                            ajuste_51N_ip = 0.1d;
                            break;
                        }

                    case 2:
                        {
                            ajuste_51N_ip = 0.15d;
                            break;
                        }

                    case 3:
                        {
                            ajuste_51N_ip = 0.2d;
                            break;
                        }

                    case 4:
                        {
                            ajuste_51N_ip = 0.25d;
                            break;
                        }

                    case 5:
                        {
                            ajuste_51N_ip = 0.3d;
                            break;
                        }

                    case 6:
                        {
                            // This entry breaks the 0.05 step between 0.3 and 0.35. Every later
                            // index is shifted by one compared with the plain pattern.
                            ajuste_51N_ip = 0.3333d;
                            break;
                        }

                    case 7:
                        {
                            ajuste_51N_ip = 0.35d;
                            break;
                        }

                    case 8:
                        {
                            ajuste_51N_ip = 0.4d;
                            break;
                        }

                    case 9:
                        {
                            ajuste_51N_ip = 0.45d;
                            break;
                        }

                    case 10:
                        {
                            ajuste_51N_ip = 0.5d;
                            break;
                        }

                    case 11:
                        {
                            ajuste_51N_ip = 0.55d;
                            break;
                        }

                    case 12:
                        {
                            ajuste_51N_ip = 0.6d;
                            break;
                        }

                    case 13:
                        {
                            ajuste_51N_ip = 0.65d;
                            break;
                        }

                    case 14:
                        {
                            ajuste_51N_ip = 0.7d;
                            break;
                        }

                    case 15:
                        {
                            ajuste_51N_ip = 0.75d;
                            break;
                        }

                    case 16:
                        {
                            ajuste_51N_ip = 0.8d;
                            break;
                        }

                    case 17:
                        {
                            ajuste_51N_ip = 0.85d;
                            break;
                        }

                    case 18:
                        {
                            ajuste_51N_ip = 0.9d;
                            break;
                        }

                    case 19:
                        {
                            ajuste_51N_ip = 0.95d;
                            break;
                        }

                    // No selection (-1) or an index past 19 sets the multiplier to 0.
                    default:
                        {
                            ajuste_51N_ip = 0;
                            break;
                        }
                }
            }
            catch (System.FormatException)
            {
                ajuste_51N_ip = 0;
            }
            // Same order as the 50 handler: calcula_tudo runs, then atualiza_textboxes, with the
            // new ajuste_51N_ip already stored.
            calcula_tudo();
            atualiza_textboxes();
        }
    }
}
