/*
 * Shows, hides and lays out the relay protection controls on the main form for the functions whose
 * names carry 51GS, 27, 59, 47, 79 and 81, and reads two of the 51 curve inputs. Each protection
 * checkbox handler changes the visibility of its own group box and then calls
 * posicao_grupos_protecoes_rele_cabine_primaria, which stacks every active group box into columns
 * inside groupBox_rele_Cabine_Primaria. The 27, 59, 47 and 79 handlers first call
 * exibe_TP_e_rele_de_tensao, which turns the TP and voltage-input groups on or off and shows a
 * warning once, tracked by the mensagem_tp_exibida field. Combo box changes store a value or tick
 * a checkbox and then call calcula_tudo followed by atualiza_textboxes.
 */
using System;

namespace MemoDesc
{
    public partial class Form_principal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns the 51GS curve controls on or off as a block. On uncheck the surrounding
        /// groupBox_rele_51gs stays visible if the definite-time option is still ticked, because
        /// both modes share that group box.
        /// </summary>
        private void checkBox_rele_protecoes_51GS_curva_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_rele_protecoes_51GS_curva.Checked == true)
            {
                label_rele_51gs_curva.Visible = true;
                label_rele_51GS_curva_ajuste.Visible = true;
                comboBox_rele_51GS_curva_ajuste.Visible = true;
                label_rele_51gs_curva_corrente.Visible = true;
                textBox_rele_51gs_curva_corrente.Visible = true;
                label_rele_51gs_curva_corrente_unidade.Visible = true;
                label_rele_51gs_curva_dt.Visible = true;
                textBox_rele_51gs_curva_dt.Visible = true;
                label_rele_51gs_curva_dt_unidade.Visible = true;
                label_rele_51gs_curva_tipo.Visible = true;
                comboBox_rele_51gs_curva_tipo.Visible = true;
                label_rele_51gs_curva_alfa.Visible = true;
                textBox_rele_51gs_curva_alfa.Visible = true;
                label_rele_51gs_curva_beta.Visible = true;
                textBox_rele_51gs_curva_beta.Visible = true;
                label_rele_51gs_curva_delta.Visible = true;
                textBox_rele_51gs_curva_delta.Visible = true;
                label_rele_51gs_curva_k.Visible = true;
                textBox_rele_51gs_curva_k.Visible = true;
                // The curve table grid is shown only for type selections after the
                // curva_personalizada position. For lower indexes this branch leaves the grid's
                // visibility as it was.
                if (comboBox_rele_51gs_curva_tipo.SelectedIndex >= curva_personalizada + 1)
                {
                    dataGridView_rele_51gs_tabela_curvas.Visible = true;
                }
                panel_rele_51gs_param_curva.Visible = true;
                // Runs after the visibility changes above, because it reads both 51GS checkboxes
                // to decide where the definite-time rows go, and then lays out all the group boxes
                // again.
                libera_grupo_ansi_51GS_rele();
                groupBox_rele_51gs.Visible = true;
            }
            else
            {
                label_rele_51gs_curva.Visible = false;
                label_rele_51GS_curva_ajuste.Visible = false;
                comboBox_rele_51GS_curva_ajuste.Visible = false;
                label_rele_51gs_curva_corrente.Visible = false;
                textBox_rele_51gs_curva_corrente.Visible = false;
                label_rele_51gs_curva_corrente_unidade.Visible = false;
                label_rele_51gs_curva_dt.Visible = false;
                textBox_rele_51gs_curva_dt.Visible = false;
                label_rele_51gs_curva_dt_unidade.Visible = false;
                label_rele_51gs_curva_tipo.Visible = false;
                comboBox_rele_51gs_curva_tipo.Visible = false;
                label_rele_51gs_curva_alfa.Visible = false;
                textBox_rele_51gs_curva_alfa.Visible = false;
                label_rele_51gs_curva_beta.Visible = false;
                textBox_rele_51gs_curva_beta.Visible = false;
                label_rele_51gs_curva_delta.Visible = false;
                textBox_rele_51gs_curva_delta.Visible = false;
                label_rele_51gs_curva_k.Visible = false;
                textBox_rele_51gs_curva_k.Visible = false;
                // On uncheck the grid is hidden whatever curve type is selected, unlike the check
                // branch, which tests the index.
                dataGridView_rele_51gs_tabela_curvas.Visible = false;
                panel_rele_51gs_param_curva.Visible = false;
                libera_grupo_ansi_51GS_rele();
                // Hides the shared group box only when neither 51GS mode is left ticked.
                if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked == false)
                {
                    groupBox_rele_51gs.Visible = false;
                }
                else
                {
                    groupBox_rele_51gs.Visible = true;
                }
            }
        }
        /// <summary>
        /// Mirror of the curve handler for the 51GS definite-time controls. It uses the same shared
        /// group box and the same rule that the box stays visible while the other mode is ticked.
        /// </summary>
        private void checkBox_rele_protecoes_51GS_TempoDefinido_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked == true)
            {
                label_rele_51gs_TempoDefinido.Visible = true;
                label_rele_51gs_TempoDefinido_corrente.Visible = true;
                comboBox_rele_51gs_TempoDefinido_corrente.Visible = true;
                textBox_rele_51gs_TempoDefinido_corrente.Visible = true;
                label_rele_51gs_TempoDefinido_corrente_unidade.Visible = true;
                label_rele_51gs_TempoDefinido_dt.Visible = true;
                comboBox_rele_51gs_TempoDefinido_dt.Visible = true;
                textBox_rele_51gs_TempoDefinido_dt.Visible = true;
                label_rele_51gs_TempoDefinido_dt_unidade.Visible = true;
                libera_grupo_ansi_51GS_rele();
                groupBox_rele_51gs.Visible = true;
            }
            else
            {
                label_rele_51gs_TempoDefinido.Visible = false;
                label_rele_51gs_TempoDefinido_corrente.Visible = false;
                comboBox_rele_51gs_TempoDefinido_corrente.Visible = false;
                textBox_rele_51gs_TempoDefinido_corrente.Visible = false;
                label_rele_51gs_TempoDefinido_corrente_unidade.Visible = false;
                label_rele_51gs_TempoDefinido_dt.Visible = false;
                comboBox_rele_51gs_TempoDefinido_dt.Visible = false;
                textBox_rele_51gs_TempoDefinido_dt.Visible = false;
                label_rele_51gs_TempoDefinido_dt_unidade.Visible = false;
                libera_grupo_ansi_51GS_rele();
                if (checkBox_rele_protecoes_51GS_curva.Checked == false)
                {
                    groupBox_rele_51gs.Visible = false;
                }
                else
                {
                    groupBox_rele_51gs.Visible = true;
                }
            }
        }
        /// <summary>
        /// Arranges the 51GS group for the current pair of mode checkboxes.
        /// panel_rele_51gs_curva_TempoDefinido is visible only when both modes are ticked. The
        /// definite-time rows move to the top of the group when they are the only mode. In every
        /// other case they sit 129 pixels lower, below the curve rows. For example, the title label
        /// moves between y 25 and y 154, and the dt row moves between y 74 and y 203.
        /// </summary>
        public void libera_grupo_ansi_51GS_rele()
        {
            if (checkBox_rele_protecoes_51GS_curva.Checked == true && checkBox_rele_protecoes_51GS_TempoDefinido.Checked == true)
            {
                panel_rele_51gs_curva_TempoDefinido.Visible = true;
            }
            else
            {
                panel_rele_51gs_curva_TempoDefinido.Visible = false;
            }

            // Only the definite-time-alone case lifts the rows to the top. The else branch covers
            // curve-only, both, and neither.
            if (checkBox_rele_protecoes_51GS_curva.Checked == false && checkBox_rele_protecoes_51GS_TempoDefinido.Checked == true)
            {
                label_rele_51gs_TempoDefinido.Location = new System.Drawing.Point(6, 25);
                label_rele_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(6, 48);
                comboBox_rele_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(129, 45);
                textBox_rele_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(240, 45);
                label_rele_51gs_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(346, 48);
                label_rele_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(6, 74);
                comboBox_rele_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(129, 71);
                textBox_rele_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(240, 71);
                label_rele_51gs_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(346, 74);
            }
            else
            {
                label_rele_51gs_TempoDefinido.Location = new System.Drawing.Point(6, 154);
                label_rele_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(6, 177);
                comboBox_rele_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(129, 174);
                textBox_rele_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(240, 174);
                label_rele_51gs_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(346, 177);
                label_rele_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(6, 203);
                comboBox_rele_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(129, 200);
                textBox_rele_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(240, 200);
                label_rele_51gs_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(346, 203);
            }

            // Lays out the group boxes again after the 51GS arrangement has changed.
            posicao_grupos_protecoes_rele_cabine_primaria();
        }
        /// <summary>
        /// exibe_TP_e_rele_de_tensao runs before the group box is shown, so the TP inputs are
        /// enabled or disabled to match the new checkbox state before the layout pass.
        /// </summary>
        private void checkBox_rele_protecoes_27_TempoDefinido_CheckedChanged(object sender, EventArgs e)
        {
            exibe_TP_e_rele_de_tensao();
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true)
            {
                groupBox_rele_27.Visible = true;
            }
            else
            {
                groupBox_rele_27.Visible = false;
            }
            posicao_grupos_protecoes_rele_cabine_primaria();
        }
        private void comboBox_rele_27_tensao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 11 ticks checkBox_rele_27_tensao_alterar. Every other index, including -1 for
            // no selection, unticks it, so the checkbox always follows the combo.
            if (comboBox_rele_27_tensao.SelectedIndex == 11)
            {
                checkBox_rele_27_tensao_alterar.Checked = true;
            }
            else
            {
                checkBox_rele_27_tensao_alterar.Checked = false;
            }
            // Values are recalculated before the text boxes are refreshed, so the text boxes show
            // the new results.
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// Same sequence as the 27 handler. It refreshes the TP state, toggles groupBox_rele_59 and
        /// then lays out the group boxes again.
        /// </summary>
        private void checkBox_rele_protecoes_59_TempoDefinido_CheckedChanged(object sender, EventArgs e)
        {
            exibe_TP_e_rele_de_tensao();
            if (checkBox_rele_protecoes_59_TempoDefinido.Checked == true)
            {
                groupBox_rele_59.Visible = true;
            }
            else
            {
                groupBox_rele_59.Visible = false;
            }
            posicao_grupos_protecoes_rele_cabine_primaria();
        }
        private void comboBox_rele_59_tensao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with 27, only index 11 ticks checkBox_rele_59_tensao_alterar, and any other index
            // unticks it.
            if (comboBox_rele_59_tensao.SelectedIndex == 11)
            {
                checkBox_rele_59_tensao_alterar.Checked = true;
            }
            else
            {
                checkBox_rele_59_tensao_alterar.Checked = false;
            }
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// Same sequence as the 27 and 59 handlers, for groupBox_rele_47.
        /// </summary>
        private void checkBox_rele_protecoes_47_TempoDefinido_CheckedChanged(object sender, EventArgs e)
        {
            exibe_TP_e_rele_de_tensao();
            if (checkBox_rele_protecoes_47_TempoDefinido.Checked == true)
            {
                groupBox_rele_47.Visible = true;
            }
            else
            {
                groupBox_rele_47.Visible = false;
            }
            posicao_grupos_protecoes_rele_cabine_primaria();
        }
        /// <summary>
        /// The TP and voltage-input groups are enabled when any of the 27, 59, 47 or 79 boxes is
        /// ticked, or when checkBox_geral_forca_RTP is ticked. mensagem_tp_exibida makes the
        /// warning appear at most once for each change from nothing ticked to something ticked.
        /// </summary>
        private void exibe_TP_e_rele_de_tensao()
        {
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true || checkBox_rele_protecoes_59_TempoDefinido.Checked == true || checkBox_rele_protecoes_47_TempoDefinido.Checked == true || checkBox_rele_protecoes_79_TempoDefinido.Checked == true || checkBox_geral_forca_RTP.Checked == true)
            {
                // While tabControl is hidden the flag is set first, so no message box pops up in
                // that state. The flag then stays set until every trigger is unticked.
                if (tabControl.Visible == false)
                {
                    mensagem_tp_exibida = true;
                }
                // The flag is set even when only the force checkbox triggered the branch and no
                // message appears. Example: tick the force box, then tick 27, and no warning is
                // shown until all triggers are cleared again.
                if (mensagem_tp_exibida == false)
                {
                    mensagem_tp_exibida = true;
                    if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true || checkBox_rele_protecoes_59_TempoDefinido.Checked == true || checkBox_rele_protecoes_47_TempoDefinido.Checked == true || checkBox_rele_protecoes_79_TempoDefinido.Checked == true)
                        System.Windows.Forms.MessageBox.Show(
                                                "Lembre-se de retornar a aba \"Dados da Instalação\"" +
                                                "\n\ne preencher os dados referentes ao \"TP de medição\"",
                                                "Dados do TP",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Warning
                                            );
                }

                // Enables the TP inputs and hides both notice labels whenever any trigger is
                // ticked, whether or not the warning was shown.
                label_geral_TP_aviso.Visible = false;
                groupBox_geral_TP.Enabled = true;
                label_rele_tensao_aviso.Visible = false;
                groupBox_rele_entrada_tensao.Enabled = true;
            }
            else
            {
                // Clearing the flag here is what allows the warning to show again the next time a
                // trigger is ticked.
                mensagem_tp_exibida = false;
                label_geral_TP_aviso.Visible = true;
                groupBox_geral_TP.Enabled = false;
                label_rele_tensao_aviso.Visible = true;
                groupBox_rele_entrada_tensao.Enabled = false;
            }
        }
        /// <summary>
        /// Both branches only swap the checkbox caption and then recompute the TP state, so ticking
        /// this box alone is enough to enable the TP groups.
        /// </summary>
        private void checkBox_geral_forca_RTP_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_geral_forca_RTP.Checked == true)
            {
                checkBox_geral_forca_RTP.Text = "Entrar com informções do TP.";
                exibe_TP_e_rele_de_tensao();
            }
            else
            {
                checkBox_geral_forca_RTP.Text = "Ou, clicando aqui para liberar mesmo assim";
                exibe_TP_e_rele_de_tensao();
            }
        }
        /// <summary>
        /// Same sequence as the 27, 59 and 47 handlers, for groupBox_rele_79.
        /// </summary>
        private void checkBox_rele_protecoes_79_TempoDefinido_CheckedChanged(object sender, EventArgs e)
        {
            exibe_TP_e_rele_de_tensao();
            if (checkBox_rele_protecoes_79_TempoDefinido.Checked == true)
            {
                groupBox_rele_79.Visible = true;
            }
            else
            {
                groupBox_rele_79.Visible = false;
            }
            posicao_grupos_protecoes_rele_cabine_primaria();
        }

        /// <summary>
        /// Unticks the 81U and 81O enable boxes on every change, in both directions. This handler
        /// does not call exibe_TP_e_rele_de_tensao, so 81 has no effect on the TP groups.
        /// </summary>
        private void checkBox_rele_protecoes_81_TempoDefinido_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_rele_81U_habilita.Checked = false;
            checkBox_rele_81O_habilita.Checked = false;
            if (checkBox_rele_protecoes_81_TempoDefinido.Checked == true)
            {
                groupBox_rele_81.Visible = true;
            }
            else
            {
                groupBox_rele_81.Visible = false;
            }
            posicao_grupos_protecoes_rele_cabine_primaria();
        }

        /// <summary>
        /// Places each active group box in columns starting at (7, 18): 51 and 50, then 51N and
        /// 50N, then 51GS, then 27, 59, 47 and 79, then 81. linhas counts the boxes placed in the
        /// current column. x moves right by a box width plus 7 only when that column received at
        /// least one box. The outer group is hidden while boxes move and shown again at the end.
        /// </summary>
        public void posicao_grupos_protecoes_rele_cabine_primaria()
        {
            int x = 7;
            int y = 18;
            int linhas = 0;
            groupBox_rele_Cabine_Primaria.Visible = false;
            // The empty-state label is shown only when all 13 protection checkboxes are unticked.
            if (checkBox_rele_protecoes_51_curva.Checked == false && checkBox_rele_protecoes_51_TempoDefinido.Checked == false && checkBox_rele_protecoes_50_TempoDefinido.Checked == false && checkBox_rele_protecoes_51N_curva.Checked == false && checkBox_rele_protecoes_51N_TempoDefinido.Checked == false && checkBox_rele_protecoes_50N_TempoDefinido.Checked == false && checkBox_rele_protecoes_51GS_curva.Checked == false && checkBox_rele_protecoes_51GS_TempoDefinido.Checked == false && checkBox_rele_protecoes_27_TempoDefinido.Checked == false && checkBox_rele_protecoes_59_TempoDefinido.Checked == false && checkBox_rele_protecoes_47_TempoDefinido.Checked == false && checkBox_rele_protecoes_79_TempoDefinido.Checked == false && checkBox_rele_protecoes_81_TempoDefinido.Checked == false)
            {
                label_rele_Cabine_Primaria.Visible = true;
            }
            else
            {
                label_rele_Cabine_Primaria.Visible = false;
            }
            // The 51 and 50 boxes are counted only when their checkboxes are both enabled and
            // ticked. The later columns test Checked alone.
            if ((checkBox_rele_protecoes_51_TempoDefinido.Enabled == true && checkBox_rele_protecoes_51_TempoDefinido.Checked == true) || (checkBox_rele_protecoes_51_curva.Enabled == true && checkBox_rele_protecoes_51_curva.Checked == true))
            {
                linhas = linhas + 1;
                groupBox_rele_51.Location = new System.Drawing.Point(x, y);
                // y advances past each box so the next box in the same column starts below it.
                y = y + groupBox_rele_51.Size.Height;
            }
            if (checkBox_rele_protecoes_50_TempoDefinido.Enabled == true && checkBox_rele_protecoes_50_TempoDefinido.Checked == true)
            {
                linhas = linhas + 1;
                // 50 is the last box in its column, so y is not advanced. It sits at y 18 if 51 is
                // off, or at 18 plus the 51 height if 51 is on.
                groupBox_rele_50.Location = new System.Drawing.Point(x, y);
            }
            // Example: with 51 and 50 both ticked, linhas is 2, so x becomes 7 + width + 7 and the
            // count resets for the next column.
            if (linhas >= 1 && linhas <= 2)
            {
                linhas = 0;
                x = x + groupBox_rele_51.Size.Width + 7;
            }
            // Removes the single height that 51 may have added, bringing y back to 18. Example: 18
            // + h - h = 18. If nothing was placed, y stays 18 whenever the box is taller than 18.
            if (y >= groupBox_rele_51.Size.Height)
            {
                y = y - groupBox_rele_51.Size.Height;
            }
            if (checkBox_rele_protecoes_51N_TempoDefinido.Checked == true || checkBox_rele_protecoes_51N_curva.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_51N.Location = new System.Drawing.Point(x, y);
                // Same pattern as the first column. 51N advances y, and 50N is stacked under it.
                y = y + groupBox_rele_51N.Size.Height;
            }
            if (checkBox_rele_protecoes_50N_TempoDefinido.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_50N.Location = new System.Drawing.Point(x, y);
            }
            if (linhas >= 1 && linhas <= 2)
            {
                linhas = 0;
                // The column width for the 51N/50N pair is taken from groupBox_rele_51N.
                x = x + groupBox_rele_51N.Size.Width + 7;
            }
            if (y >= groupBox_rele_51N.Size.Height)
            {
                // As in the first column, removing one 51N height takes y back to 18 after a
                // placement.
                y = y - groupBox_rele_51N.Size.Height;
            }
            if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked == true || checkBox_rele_protecoes_51GS_curva.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_51gs.Location = new System.Drawing.Point(x, y);
                y = y + groupBox_rele_51gs.Size.Height;
            }
            // The 51GS column holds a single box, so the count can only be 0 or 1 here.
            if (linhas == 1)
            {
                linhas = 0;
                x = x + groupBox_rele_51gs.Size.Width + 7;
            }
            // Takes y back to 18 after a 51GS placement, the same way as the earlier columns.
            if (y >= groupBox_rele_51gs.Size.Height)
            {
                y = y - groupBox_rele_51gs.Size.Height;
            }
            // The voltage column stacks up to four boxes in the order 27, 59, 47, 79. The first
            // three each push y down by their own height.
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_27.Location = new System.Drawing.Point(x, y);
                y = y + groupBox_rele_27.Size.Height;
            }
            if (checkBox_rele_protecoes_59_TempoDefinido.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_59.Location = new System.Drawing.Point(x, y);
                y = y + groupBox_rele_59.Size.Height;
            }
            if (checkBox_rele_protecoes_47_TempoDefinido.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_47.Location = new System.Drawing.Point(x, y);
                y = y + groupBox_rele_47.Size.Height;
            }
            if (checkBox_rele_protecoes_79_TempoDefinido.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_79.Location = new System.Drawing.Point(x, y);
            }
            // The column width is always taken from groupBox_rele_27, even when 27 itself is not
            // ticked.
            if (linhas >= 1)
            {
                linhas = 0;
                x = x + groupBox_rele_27.Size.Width + 7;
            }
            // y is set straight back to 18 here, since the voltage column may have added up to
            // three heights, which one subtraction would not undo.
            y = 18;
            if (checkBox_rele_protecoes_81_TempoDefinido.Checked == true)
            {
                linhas = linhas + 1;
                groupBox_rele_81.Location = new System.Drawing.Point(x, y);
                y = y + groupBox_rele_81.Size.Height;
            }
            // The outer group is shown again only after every box has its final position.
            groupBox_rele_Cabine_Primaria.Visible = true;
        }
        /// <summary>
        /// Maps the selected curve adjustment step to ajuste_51_ip and then recalculates.
        /// </summary>
        private void comboBox_rele_51_curva_ajuste_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Indexes 0 to 18 give 1.05 plus 0.05 for each step, so index 7 gives 1.05 + 0.35
                // = 1.4 and index 18 gives 1.95. Any other index, including -1 when nothing is
                // selected, gives 0.
                if (comboBox_rele_51_curva_ajuste.SelectedIndex == 0)
                {
                    ajuste_51_ip = 1.05;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 1)
                {
                    ajuste_51_ip = 1.1;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 2)
                {
                    ajuste_51_ip = 1.15;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 3)
                {
                    ajuste_51_ip = 1.2;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 4)
                {
                    ajuste_51_ip = 1.25;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 5)
                {
                    ajuste_51_ip = 1.3;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 6)
                {
                    ajuste_51_ip = 1.35;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 7)
                {
                    ajuste_51_ip = 1.4;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 8)
                {
                    ajuste_51_ip = 1.45;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 9)
                {
                    ajuste_51_ip = 1.5;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 10)
                {
                    ajuste_51_ip = 1.55;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 11)
                {
                    ajuste_51_ip = 1.6;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 12)
                {
                    ajuste_51_ip = 1.65;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 13)
                {
                    ajuste_51_ip = 1.7;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 14)
                {
                    ajuste_51_ip = 1.75;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 15)
                {
                    ajuste_51_ip = 1.8;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 16)
                {
                    ajuste_51_ip = 1.85;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 17)
                {
                    ajuste_51_ip = 1.90;
                }
                else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 18)
                {
                    ajuste_51_ip = 1.95;
                }
                else ajuste_51_ip = 0;
            }
            catch (FormatException)
            {
                ajuste_51_ip = 0;
            }
            // The recalculation runs on every selection change, including selections that set the
            // factor to 0.
            calcula_tudo();
            atualiza_textboxes();
        }
        private void textBox_rele_51_curva_dt_Leave(object sender, EventArgs e)
        {
            if (textBox_rele_51_curva_dt.Text == "")
            {
                textBox_rele_51_curva_dt.Text = "0";
            }
            try
            {
                textBox_rele_51_curva_dt.Text = Convert.ToDouble(textBox_rele_51_curva_dt.Text.Trim()).ToString("#,##0.00");
                textBox_rele_51_curva_dt.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                textBox_rele_51_curva_dt.Text = "somente números";
                textBox_rele_51_curva_dt.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Clears the yellow-state placeholder so typing starts fresh. For any other text,
        /// SelectAll lets the next keystroke replace the whole value.
        /// </summary>
        private void textBox_rele_51_curva_dt_Click(object sender, EventArgs e)
        {
            if (textBox_rele_51_curva_dt.Text == "somente números")
            {
                textBox_rele_51_curva_dt.Text = "";
            }
            textBox_rele_51_curva_dt.SelectAll();
        }
    }
}
