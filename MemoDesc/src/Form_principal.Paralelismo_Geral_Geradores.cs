/*
 * Keeps the parallel-operation part of the main form in step with the user's choices by switching
 * controls on and off, and rebuilds the generator data tabs to match a chosen count.
 * verifica_selecao_paralelismo is the central pass: it reads the parallelism radio buttons and
 * every protection checkbox, then sets each matching group box and the general relay checkboxes.
 * The small CheckedChanged and EnabledChanged handlers repeat one piece of that rule for a single
 * checkbox so a click takes effect at once. The two tab rebuild methods remove all ten pages and
 * reinsert as many as the quantity combo's SelectedIndex asks for, hiding the tab control
 * meanwhile. The power combo handlers rerun calcula_tudo and then atualiza_textboxes.
 */
using System;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        /// <summary>
        /// Recomputes the Enabled flag of every parallelism checkbox and group box from the current
        /// radio button and checkbox states, so it gives the same result whatever the earlier
        /// Enabled values were and can be called after any change. Checked values are never written
        /// here, so a choice the user made survives while its checkbox is disabled and takes effect
        /// again when a parallel mode is chosen. It also disables the general relay checkboxes for
        /// 27, 59 and 81 while the parallelism blocks 27_1, 59_1 and 81_1 are checked.
        /// </summary>
        private void verifica_selecao_paralelismo()
        {
            // No-parallelism mode: every parallelism checkbox and group box is turned off,
            // whatever its Checked state, and the general relay checkboxes are made available
            // again.
            if (radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                // The contracted demand group box is not set in this branch;
                // checkBox_paralelismo_DemandaContratada_EnabledChanged below is the handler that
                // derives it from this checkbox's Enabled and Checked state.
                checkBox_paralelismo_DemandaContratada.Enabled                = false;
                checkBox_Paralelismo_Gerador_Sincrono.Enabled                 = false;
                groupBox_Paralelismo_Gerador_Sincrono.Enabled                 = false;
                checkBox_Paralelismo_Gerador_Fotovoltaico.Enabled             = false;
                groupBox_Paralelismo_Gerador_Fotovoltaico.Enabled             = false;
                checkBox_Paralelismo_ANSI_25.Enabled                          = false;
                groupBox_Paralelismo_ANSI_25.Enabled                          = false;
                checkBox_Paralelismo_ANSI_25_linha_viva.Enabled               = false;
                groupBox_Paralelismo_ANSI_25_linha_viva.Enabled               = false;
                checkBox_Paralelismo_ANSI_27_1.Enabled                        = false;
                groupBox_Paralelismo_ANSI_27_1.Enabled                        = false;
                checkBox_Paralelismo_ANSI_59_1.Enabled                        = false;
                groupBox_Paralelismo_ANSI_59_1.Enabled                        = false;
                checkBox_Paralelismo_ANSI_27_2.Enabled                        = false;
                groupBox_Paralelismo_ANSI_27_2.Enabled                        = false;
                checkBox_Paralelismo_ANSI_27_3.Enabled                        = false;
                groupBox_Paralelismo_ANSI_27_3.Enabled                        = false;
                checkBox_Paralelismo_ANSI_59_2.Enabled                        = false;
                groupBox_Paralelismo_ANSI_59_2.Enabled                        = false;
                checkBox_Paralelismo_ANSI_59N.Enabled                         = false;
                groupBox_Paralelismo_ANSI_59N.Enabled                         = false;
                checkBox_Paralelismo_ANSI_27_0.Enabled                        = false;
                groupBox_Paralelismo_ANSI_27_0.Enabled                        = false;
                checkBox_Paralelismo_ANSI_32_1.Enabled                        = false;
                groupBox_Paralelismo_ANSI_32_1.Enabled                        = false;
                checkBox_Paralelismo_ANSI_32_2.Enabled                        = false;
                groupBox_Paralelismo_ANSI_32_2.Enabled                        = false;
                checkBox_Paralelismo_ANSI_67_2_curva.Enabled                  = false;
                groupBox_Paralelismo_ANSI_67_2_curva.Enabled                  = false;
                checkBox_Paralelismo_ANSI_67N_2_curva.Enabled                 = false;
                groupBox_Paralelismo_ANSI_67N_2_curva.Enabled                 = false;
                checkBox_Paralelismo_ANSI_67_2_tdef.Enabled                   = false;
                groupBox_Paralelismo_ANSI_67_2_tdef.Enabled                   = false;
                checkBox_Paralelismo_ANSI_67N_2_tdef.Enabled                  = false;
                groupBox_Paralelismo_ANSI_67N_2_tdef.Enabled                  = false;
                checkBox_Paralelismo_ANSI_67_1_curva.Enabled                  = false;
                groupBox_Paralelismo_ANSI_67_1_curva.Enabled                  = false;
                checkBox_Paralelismo_ANSI_67N_1_curva.Enabled                 = false;
                groupBox_Paralelismo_ANSI_67N_1_curva.Enabled                 = false;
                checkBox_Paralelismo_ANSI_67_1_tdef.Enabled                   = false;
                groupBox_Paralelismo_ANSI_67_1_tdef.Enabled                   = false;
                checkBox_Paralelismo_ANSI_67N_1_tdef.Enabled                  = false;
                groupBox_Paralelismo_ANSI_67N_1_tdef.Enabled                  = false;
                checkBox_Paralelismo_ANSI_78.Enabled                          = false;
                groupBox_Paralelismo_ANSI_78.Enabled                          = false;
                checkBox_Paralelismo_ANSI_81_1.Enabled                        = false;
                groupBox_Paralelismo_ANSI_81_1.Enabled                        = false;
                checkBox_Paralelismo_ANSI_81_2.Enabled                        = false;
                groupBox_Paralelismo_ANSI_81_2.Enabled                        = false;
                checkBox_Paralelismo_ANSI_81_3.Enabled                        = false;
                groupBox_Paralelismo_ANSI_81_3.Enabled                        = false;
                checkBox_Paralelismo_ANSI_81_ROCOF_1.Enabled                  = false;
                groupBox_Paralelismo_ANSI_81_ROCOF_1.Enabled                  = false;
                checkBox_Paralelismo_ANSI_81_ROCOF_2.Enabled                  = false;
                groupBox_Paralelismo_ANSI_81_ROCOF_2.Enabled                  = false;
                checkBox_Paralelismo_ANSI_50V.Enabled                         = false;
                groupBox_Paralelismo_ANSI_50V.Enabled                         = false;
                checkBox_Paralelismo_ANSI_51V.Enabled                         = false;
                groupBox_Paralelismo_ANSI_51V.Enabled                         = false;
                checkBox_Paralelismo_ANSI_67V.Enabled                         = false;
                groupBox_Paralelismo_ANSI_67V.Enabled                         = false;
                checkBox_Paralelismo_ANSI_51Q_curva.Enabled                   = false;
                groupBox_Paralelismo_ANSI_51Q_curva.Enabled                   = false;
                // The 51Q definite-time checkbox pairs with
                // groupBox_Paralelismo_ANSI_51Q_tempo_definido rather than a box ending in _tdef;
                // the parallel branch below uses the same pairing, so keep both places matched
                // when editing.
                checkBox_Paralelismo_ANSI_51Q_tdef.Enabled                    = false;
                groupBox_Paralelismo_ANSI_51Q_tempo_definido.Enabled          = false;
                checkBox_Paralelismo_ANSI_50Q.Enabled                         = false;
                groupBox_Paralelismo_ANSI_50Q.Enabled                         = false;
                checkBox_Paralelismo_ANSI_86.Enabled                          = false;
                // 86 is the last parallelism block disabled here; a new parallelism block needs a
                // line in this branch as well as in the parallel branch so that no-parallelism
                // mode turns it off too.
                groupBox_Paralelismo_ANSI_86.Enabled                          = false;

                // The general relay checkboxes are re-enabled because the parallel branch may have
                // disabled 27, 59 and 81. No group box is set for the 51 and 51N checkboxes in
                // this method.
                checkBox_rele_protecoes_51_curva.Enabled                      = true;
                checkBox_rele_protecoes_51_TempoDefinido.Enabled              = true;
                checkBox_rele_protecoes_50_TempoDefinido.Enabled              = true;
                // A general relay group box is only switched on here when its checkbox is checked;
                // when the checkbox is unchecked the group box's current Enabled value is left as
                // it was.
                if (checkBox_rele_protecoes_50_TempoDefinido.Checked) { groupBox_rele_50.Enabled                      = true; }
                checkBox_rele_protecoes_51N_curva.Enabled                     = true;
                checkBox_rele_protecoes_51N_TempoDefinido.Enabled             = true;
                checkBox_rele_protecoes_50N_TempoDefinido.Enabled             = true;
                if (checkBox_rele_protecoes_50N_TempoDefinido.Checked) { groupBox_rele_50N.Enabled                    = true; }
                checkBox_rele_protecoes_27_TempoDefinido.Enabled              = true;
                if (checkBox_rele_protecoes_27_TempoDefinido.Checked)  { groupBox_rele_27.Enabled                     = true; }
                checkBox_rele_protecoes_59_TempoDefinido.Enabled              = true;
                if (checkBox_rele_protecoes_59_TempoDefinido.Checked) { groupBox_rele_59.Enabled                     = true; }
                checkBox_rele_protecoes_81_TempoDefinido.Enabled              = true;
                if (checkBox_rele_protecoes_81_TempoDefinido.Checked) { groupBox_rele_81.Enabled                     = true; }
                checkBox_rele_protecoes_86.Enabled                            = true;
            }
            else
            {
                // Any parallel mode: each checkbox becomes clickable and each group box is enabled
                // exactly when its checkbox is checked, the same rule the CheckedChanged handlers
                // in this file apply on a click.
                checkBox_paralelismo_DemandaContratada.Enabled                = true;
                checkBox_Paralelismo_Gerador_Sincrono.Enabled                 = true;
                // The synchronous generator box is driven by Checked in every parallel mode,
                // unlike the photovoltaic box below, which also depends on which parallel mode is
                // chosen.
                if      (checkBox_Paralelismo_Gerador_Sincrono.Checked)       { groupBox_Paralelismo_Gerador_Sincrono.Enabled = true; }
                else                                                          { groupBox_Paralelismo_Gerador_Sincrono.Enabled = false; }
                // Momentary parallelism excludes the photovoltaic generator: its checkbox and
                // group box are both disabled regardless of Checked. In any other parallel mode
                // the checkbox is enabled and the group box follows Checked.
                if (radioButton_Paralelismo_Geral_ParalelismoMomentaneo.Checked)
                {
                    checkBox_Paralelismo_Gerador_Fotovoltaico.Enabled         = false;
                    groupBox_Paralelismo_Gerador_Fotovoltaico.Enabled         = false;
                }
                else
                {
                    checkBox_Paralelismo_Gerador_Fotovoltaico.Enabled         = true;
                    if (checkBox_Paralelismo_Gerador_Fotovoltaico.Checked)    { groupBox_Paralelismo_Gerador_Fotovoltaico.Enabled = true; }
                    else                                                      { groupBox_Paralelismo_Gerador_Fotovoltaico.Enabled = false; }
                }
                // From here on each ANSI block follows the same two steps: enable the checkbox,
                // then set its group box to the checkbox's Checked value. Example: with 25 checked
                // its settings box opens; with 25 unchecked the box stays greyed even though the
                // checkbox itself can be clicked.
                checkBox_Paralelismo_ANSI_25.Enabled                          = true;
                if (checkBox_Paralelismo_ANSI_25.Checked)                     { groupBox_Paralelismo_ANSI_25.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_25.Enabled = false; }
                checkBox_Paralelismo_ANSI_25_linha_viva.Enabled               = true;
                if (checkBox_Paralelismo_ANSI_25_linha_viva.Checked)          { groupBox_Paralelismo_ANSI_25_linha_viva.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_25_linha_viva.Enabled = false; }
                // Checking 27_1 disables the general relay 27 checkbox, and unchecking 27_1
                // enables it again. groupBox_rele_27 itself is not touched in this branch, so it
                // keeps whatever Enabled value it had.
                checkBox_Paralelismo_ANSI_27_1.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_27_1.Checked)
                {
                    groupBox_Paralelismo_ANSI_27_1.Enabled                    = true;
                    checkBox_rele_protecoes_27_TempoDefinido.Enabled          = false;
                }
                else
                {
                    groupBox_Paralelismo_ANSI_27_1.Enabled                    = false;
                    checkBox_rele_protecoes_27_TempoDefinido.Enabled          = true;
                }
                // Same coupling as 27_1: checking 59_1 disables the general relay 59 checkbox and
                // unchecking re-enables it; groupBox_rele_59 is left untouched.
                checkBox_Paralelismo_ANSI_59_1.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_59_1.Checked)
                {
                    groupBox_Paralelismo_ANSI_59_1.Enabled                    = true;
                    checkBox_rele_protecoes_59_TempoDefinido.Enabled          = false;
                }
                else
                {
                    groupBox_Paralelismo_ANSI_59_1.Enabled                    = false;
                    checkBox_rele_protecoes_59_TempoDefinido.Enabled          = true;
                }
                checkBox_Paralelismo_ANSI_27_2.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_27_2.Checked)                   { groupBox_Paralelismo_ANSI_27_2.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_27_2.Enabled = false; }
                checkBox_Paralelismo_ANSI_27_3.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_27_3.Checked)                   { groupBox_Paralelismo_ANSI_27_3.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_27_3.Enabled = false; }
                checkBox_Paralelismo_ANSI_59_2.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_59_2.Checked)                   { groupBox_Paralelismo_ANSI_59_2.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_59_2.Enabled = false; }
                checkBox_Paralelismo_ANSI_59N.Enabled                         = true;
                if (checkBox_Paralelismo_ANSI_59N.Checked)                    { groupBox_Paralelismo_ANSI_59N.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_59N.Enabled = false; }
                checkBox_Paralelismo_ANSI_27_0.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_27_0.Checked)                   { groupBox_Paralelismo_ANSI_27_0.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_27_0.Enabled = false; }
                checkBox_Paralelismo_ANSI_32_1.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_32_1.Checked)                   { groupBox_Paralelismo_ANSI_32_1.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_32_1.Enabled = false; }
                checkBox_Paralelismo_ANSI_32_2.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_32_2.Checked)                   { groupBox_Paralelismo_ANSI_32_2.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_32_2.Enabled = false; }
                checkBox_Paralelismo_ANSI_67_2_curva.Enabled                  = true;
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)             { groupBox_Paralelismo_ANSI_67_2_curva.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67_2_curva.Enabled = false; }
                checkBox_Paralelismo_ANSI_67_2_tdef.Enabled                   = true;
                if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)              { groupBox_Paralelismo_ANSI_67_2_tdef.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67_2_tdef.Enabled = false; }
                checkBox_Paralelismo_ANSI_67N_2_curva.Enabled                 = true;
                if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)            { groupBox_Paralelismo_ANSI_67N_2_curva.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67N_2_curva.Enabled = false; }
                checkBox_Paralelismo_ANSI_67N_2_tdef.Enabled                  = true;
                if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)             { groupBox_Paralelismo_ANSI_67N_2_tdef.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67N_2_tdef.Enabled = false; }
                checkBox_Paralelismo_ANSI_67_1_curva.Enabled                  = true;
                if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)             { groupBox_Paralelismo_ANSI_67_1_curva.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67_1_curva.Enabled = false; }
                checkBox_Paralelismo_ANSI_67_1_tdef.Enabled                   = true;
                if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)              { groupBox_Paralelismo_ANSI_67_1_tdef.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67_1_tdef.Enabled = false; }
                checkBox_Paralelismo_ANSI_67N_1_curva.Enabled                 = true;
                if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)            { groupBox_Paralelismo_ANSI_67N_1_curva.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67N_1_curva.Enabled = false; }
                checkBox_Paralelismo_ANSI_67N_1_tdef.Enabled                  = true;
                if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)             { groupBox_Paralelismo_ANSI_67N_1_tdef.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67N_1_tdef.Enabled = false; }
                checkBox_Paralelismo_ANSI_78.Enabled                          = true;
                if (checkBox_Paralelismo_ANSI_78.Checked)                     { groupBox_Paralelismo_ANSI_78.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_78.Enabled = false; }
                // Same coupling for 81: with 81_1 checked the general relay 81 checkbox is
                // disabled, with 81_1 unchecked it is enabled; groupBox_rele_81 is left untouched.
                checkBox_Paralelismo_ANSI_81_1.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_81_1.Checked)
                {
                    groupBox_Paralelismo_ANSI_81_1.Enabled                    = true;
                    checkBox_rele_protecoes_81_TempoDefinido.Enabled          = false;
                }
                else
                {
                    groupBox_Paralelismo_ANSI_81_1.Enabled                    = false;
                    checkBox_rele_protecoes_81_TempoDefinido.Enabled          = true;
                }
                checkBox_Paralelismo_ANSI_81_2.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_81_2.Checked)                   { groupBox_Paralelismo_ANSI_81_2.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_81_2.Enabled = false; }
                checkBox_Paralelismo_ANSI_81_3.Enabled                        = true;
                if (checkBox_Paralelismo_ANSI_81_3.Checked)                   { groupBox_Paralelismo_ANSI_81_3.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_81_3.Enabled = false; }
                checkBox_Paralelismo_ANSI_81_ROCOF_1.Enabled                  = true;
                if (checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked)             { groupBox_Paralelismo_ANSI_81_ROCOF_1.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_81_ROCOF_1.Enabled = false; }
                checkBox_Paralelismo_ANSI_81_ROCOF_2.Enabled                  = true;
                if (checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked)             { groupBox_Paralelismo_ANSI_81_ROCOF_2.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_81_ROCOF_2.Enabled = false; }
                checkBox_Paralelismo_ANSI_50V.Enabled                         = true;
                if (checkBox_Paralelismo_ANSI_50V.Checked)                    { groupBox_Paralelismo_ANSI_50V.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_50V.Enabled = false; }
                checkBox_Paralelismo_ANSI_51V.Enabled                         = true;
                if (checkBox_Paralelismo_ANSI_51V.Checked)                    { groupBox_Paralelismo_ANSI_51V.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_51V.Enabled = false; }
                checkBox_Paralelismo_ANSI_67V.Enabled                         = true;
                if (checkBox_Paralelismo_ANSI_67V.Checked)                    { groupBox_Paralelismo_ANSI_67V.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_67V.Enabled = false; }
                checkBox_Paralelismo_ANSI_51Q_curva.Enabled                   = true;
                if (checkBox_Paralelismo_ANSI_51Q_curva.Checked)              { groupBox_Paralelismo_ANSI_51Q_curva.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_51Q_curva.Enabled = false; }
                // As in the other branch, the _tdef checkbox drives
                // groupBox_Paralelismo_ANSI_51Q_tempo_definido.
                checkBox_Paralelismo_ANSI_51Q_tdef.Enabled                    = true;
                if (checkBox_Paralelismo_ANSI_51Q_tdef.Checked)               { groupBox_Paralelismo_ANSI_51Q_tempo_definido.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_51Q_tempo_definido.Enabled = false; }
                checkBox_Paralelismo_ANSI_50Q.Enabled                         = true;
                if (checkBox_Paralelismo_ANSI_50Q.Checked)                    { groupBox_Paralelismo_ANSI_50Q.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_50Q.Enabled = false; }
                checkBox_Paralelismo_ANSI_86.Enabled                          = true;
                if (checkBox_Paralelismo_ANSI_86.Checked)                     { groupBox_Paralelismo_ANSI_86.Enabled = true; }
                else                                                          { groupBox_Paralelismo_ANSI_86.Enabled = false; }
            }
        }

        /// <summary>
        /// Ties the contracted demand group box to both the Enabled and the Checked state of its
        /// checkbox: the box is on only when the checkbox is enabled and checked. This covers
        /// no-parallelism mode, where verifica_selecao_paralelismo disables the checkbox but leaves
        /// it checked and does not set the group box itself.
        /// </summary>
        private void checkBox_paralelismo_DemandaContratada_EnabledChanged(object sender, EventArgs e)
        {
            if (checkBox_paralelismo_DemandaContratada.Enabled)
            {
                if (checkBox_paralelismo_DemandaContratada.Checked)               { groupBox_Paralelismo_DemandaContradada.Enabled = true; }
                else                                                              { groupBox_Paralelismo_DemandaContradada.Enabled = false; }
            }
            else                                                                  { groupBox_Paralelismo_DemandaContradada.Enabled = false; }
        }
        /// <summary>
        /// On a click the group box follows Checked alone; the Enabled test is left out because a
        /// disabled checkbox cannot be clicked by the user.
        /// </summary>
        private void checkBox_paralelismo_DemandaContratada_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_paralelismo_DemandaContratada.Checked)                   { groupBox_Paralelismo_DemandaContradada.Enabled = true; }
            else                                                                  { groupBox_Paralelismo_DemandaContradada.Enabled = false; }
        }

        /// <summary>
        /// The synchronous generator data group box follows the checkbox on each click, matching
        /// the rule in the parallel branch of verifica_selecao_paralelismo.
        /// </summary>
        private void checkBox_Paralelismo_Gerador_Sincrono_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_Gerador_Sincrono.Checked)                    { groupBox_Paralelismo_Gerador_Sincrono.Enabled = true; }
            else                                                                  { groupBox_Paralelismo_Gerador_Sincrono.Enabled = false; }
        }

        /// <summary>
        /// Rebuilds the synchronous generator tabs when the quantity changes, but only while the
        /// main tabControl is visible; a change made while it is hidden leaves the pages as they
        /// were until controle_tabControl_geradores is called again.
        /// </summary>
        private void comboBox_Paralelismo_DadosGerador_Sincrono_quantidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.Visible) { controle_tabControl_geradores(); }
        }

        /// <summary>
        /// Shows one data tab per synchronous generator, up to ten, from the quantity combo's
        /// SelectedIndex: index k gives pages 1 to k+1. Example: SelectedIndex 2 leaves pages 1, 2
        /// and 3 at positions 0, 1 and 2; SelectedIndex -1, no selection, leaves the control with
        /// no pages. Pages are taken out of the collection rather than hidden, so the tab strip
        /// shows only the wanted ones, while the TabPage objects stay in their fields with the
        /// values entered in them.
        /// </summary>
        private void controle_tabControl_geradores()
        {
            if (!tabControl_Paralelismo_DadosGerador_Sincrono.Visible) { tabControl_Paralelismo_DadosGerador_Sincrono.Visible = true; }
            // The tab control is hidden while pages are removed and reinserted and is shown again
            // at the end, so the user does not see the intermediate layouts.
            tabControl_Paralelismo_DadosGerador_Sincrono.Visible = false;
            // Every page is removed first, whether or not it is present, so the reinsertion below
            // always starts from an empty collection and the page order cannot drift between
            // calls.
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_1);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_2);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_3);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_4);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_5);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_6);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_7);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_8);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_9);
            tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Sincrono_10);
            // The conditions are cumulative, so Insert(i, ...) runs only after the pages for
            // positions 0 to i-1 are in place and each insert position is valid. An index above 9
            // still yields exactly ten pages.
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 0) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(0, tabPage_Paralelismo_DadosGerador_Sincrono_1);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 1) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(1, tabPage_Paralelismo_DadosGerador_Sincrono_2);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 2) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(2, tabPage_Paralelismo_DadosGerador_Sincrono_3);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 3) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(3, tabPage_Paralelismo_DadosGerador_Sincrono_4);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 4) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(4, tabPage_Paralelismo_DadosGerador_Sincrono_5);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 5) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(5, tabPage_Paralelismo_DadosGerador_Sincrono_6);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 6) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(6, tabPage_Paralelismo_DadosGerador_Sincrono_7);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 7) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(7, tabPage_Paralelismo_DadosGerador_Sincrono_8);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 8) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(8, tabPage_Paralelismo_DadosGerador_Sincrono_9);
            if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 9) tabControl_Paralelismo_DadosGerador_Sincrono.TabPages.Insert(9, tabPage_Paralelismo_DadosGerador_Sincrono_10);
            // Visible is set back to true in every case, including when no page was inserted.
            tabControl_Paralelismo_DadosGerador_Sincrono.Visible = true;
        }

        /// <summary>
        /// Each of the five power combos runs calcula_tudo and then atualiza_textboxes, in that
        /// order, when its selection changes; the handlers for generators 2 to 5 below are
        /// identical to this one.
        /// </summary>
        private void comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }
        private void comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }
        private void comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }
        private void comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }
        private void comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// The photovoltaic group box follows the checkbox on each click; in momentary parallelism
        /// verifica_selecao_paralelismo disables this checkbox, so the user cannot toggle it there.
        /// </summary>
        private void checkBox_Paralelismo_Gerador_Fotovoltaico_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_Gerador_Fotovoltaico.Checked)                { groupBox_Paralelismo_Gerador_Fotovoltaico.Enabled = true; }
            else                                                                  { groupBox_Paralelismo_Gerador_Fotovoltaico.Enabled = false; }
        }
        private void comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the synchronous quantity handler: the photovoltaic tabs are rebuilt
            // only while the main tabControl is visible.
            if (tabControl.Visible) { controle_tabControl_geradores_fotovoltaicos(); }
        }
        /// <summary>
        /// Photovoltaic counterpart of controle_tabControl_geradores with the same rule: after all
        /// ten pages are removed with the tab control hidden, SelectedIndex k puts back
        /// photovoltaic pages 1 to k+1, at most ten.
        /// </summary>
        private void controle_tabControl_geradores_fotovoltaicos()
        {
            if (!tabControl_Paralelismo_DadosGerador_Fotovoltaico.Visible) { tabControl_Paralelismo_DadosGerador_Fotovoltaico.Visible = true; }
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.Visible = false;
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_1);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_2);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_3);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_4);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_5);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_6);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_7);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_8);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_9);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Remove(tabPage_Paralelismo_DadosGerador_Fotovoltaico_10);
            // Cumulative checks: SelectedIndex 0 shows one page, SelectedIndex 4 shows five,
            // SelectedIndex 9 or more shows all ten, and -1 shows none.
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 0) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(0, tabPage_Paralelismo_DadosGerador_Fotovoltaico_1);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 1) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(1, tabPage_Paralelismo_DadosGerador_Fotovoltaico_2);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 2) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(2, tabPage_Paralelismo_DadosGerador_Fotovoltaico_3);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 3) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(3, tabPage_Paralelismo_DadosGerador_Fotovoltaico_4);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 4) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(4, tabPage_Paralelismo_DadosGerador_Fotovoltaico_5);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 5) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(5, tabPage_Paralelismo_DadosGerador_Fotovoltaico_6);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 6) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(6, tabPage_Paralelismo_DadosGerador_Fotovoltaico_7);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 7) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(7, tabPage_Paralelismo_DadosGerador_Fotovoltaico_8);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 8) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(8, tabPage_Paralelismo_DadosGerador_Fotovoltaico_9);
            if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 9) tabControl_Paralelismo_DadosGerador_Fotovoltaico.TabPages.Insert(9, tabPage_Paralelismo_DadosGerador_Fotovoltaico_10);
            tabControl_Paralelismo_DadosGerador_Fotovoltaico.Visible = true;
        }



        /// <summary>
        /// The ANSI 25 group box follows its checkbox on a click, the same rule the parallel branch
        /// of verifica_selecao_paralelismo applies to it.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_25_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_25.Checked)                             { groupBox_Paralelismo_ANSI_25.Enabled = true; }
            else                                                                  { groupBox_Paralelismo_ANSI_25.Enabled = false; }
        }
    }
}
