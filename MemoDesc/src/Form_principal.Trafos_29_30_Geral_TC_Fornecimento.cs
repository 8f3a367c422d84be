using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Fields;
using MigraDoc.Rendering;

using System.Windows.Forms.DataVisualization.Charting;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region -------------------------------------------------------------------- 29
        #region TRAFOS

        /// <summary>
        /// MÉTODO >> Checkbox de trocar o valor no textBox para definir tabela padrão ou não
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_29_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the user types the impedance, so the box becomes white and editable.
            // Unchecked locks it read-only with the system control colour and puts back 5,00,
            // which throws away whatever was typed. The defaults use a comma as the decimal
            // separator, so they read as the same numbers the Leave handlers produce only under a
            // culture with comma decimals.
            if (checkBox_trafo_impedancia_ajustar_29.Checked)
            {
                textBox_trafo_impedancia_29.BackColor = System.Drawing.Color.White;
                textBox_trafo_impedancia_29.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_29.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_29.ReadOnly = true;
                textBox_trafo_impedancia_29.Text = "5,00";
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_trafo_fator_inrush_29_Click(object sender, EventArgs e)
        {
            // The Leave handler writes this exact text after a failed parse. Clearing it here lets
            // the user type a number without first deleting the message. Any other text is left as
            // it is.
            if (textBox_trafo_fator_inrush_29.Text == "somente números")
            {
                textBox_trafo_fator_inrush_29.Text = "";
            }
            // Selecting the whole content makes the next keystroke replace the old value instead
            // of being inserted into it.
            textBox_trafo_fator_inrush_29.SelectAll();

        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_trafo_fator_inrush_29_Leave(object sender, EventArgs e)
        {
            // This only acts while the adjust box is checked. Otherwise the box is read-only and
            // holds a default set by the CheckedChanged handler, so there is nothing to reparse.
            if (checkBox_trafo_fator_inrush_ajustar_29.Checked)
            {
                // An empty field becomes 0 first, so leaving it blank gives 0,00 instead of the
                // error marker.
                if (textBox_trafo_fator_inrush_29.Text == "")
                {
                    textBox_trafo_fator_inrush_29.Text = "0";
                }
                try
                {
                    textBox_trafo_fator_inrush_29.Text = Convert.ToDouble(textBox_trafo_fator_inrush_29.Text.Trim()).ToString("#,##0.00"); ;
                    textBox_trafo_fator_inrush_29.BackColor = System.Drawing.Color.White;
                }
                catch (System.FormatException)
                {
                    // Any text that is not a number ends here, including a marker left from an
                    // earlier failure. The field shows the marker and turns yellow, and its Click
                    // handler clears it again. Only FormatException is caught.
                    textBox_trafo_fator_inrush_29.Text = "somente números";
                    textBox_trafo_fator_inrush_29.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        /// <summary>
        /// MÉTODO >> Checkbox de trocar o valor no textBox para definir tabela padrão ou não
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_29_CheckedChanged(object sender, EventArgs e)
        {
            // Same unlock or lock switch as the impedance box. On unchecking, the default written
            // back depends on the transformer type.
            if (checkBox_trafo_fator_inrush_ajustar_29.Checked)
            {
                textBox_trafo_fator_inrush_29.BackColor = System.Drawing.Color.White;
                textBox_trafo_fator_inrush_29.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_29.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_29.ReadOnly = true;
                // The default follows the transformer-type radio buttons of this group: 10,00 when
                // the oleo button is checked and 12,00 when the seco button is checked. If neither
                // is checked, the text stays as it was, but the box is still made read-only.
                if (radioButton_transformador_oleo_29.Checked)
                {
                    textBox_trafo_fator_inrush_29.Text = "10,00";
                }
                if (radioButton_transformador_seco_29.Checked)
                {
                    textBox_trafo_fator_inrush_29.Text = "12,00";
                }
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona o texto
        /// </summary>
        private void textBox_trafo_tempo_inrush_29_Click(object sender, EventArgs e)
        {
            // Same marker clearing and select-all as the inrush factor field.
            if (textBox_trafo_tempo_inrush_29.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_29.Text = "";
            }
            textBox_trafo_tempo_inrush_29.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_trafo_tempo_inrush_29_Leave(object sender, EventArgs e)
        {
            // This mirrors the inrush factor Leave handler. It only runs while its adjust box is
            // checked, empty becomes 0, and the result has two decimals, so 0,1 becomes 0,10.
            if (checkBox_trafo_tempo_inrush_ajustar_29.Checked)
            {
                if (textBox_trafo_tempo_inrush_29.Text == "")
                {
                    textBox_trafo_tempo_inrush_29.Text = "0";
                }
                try
                {
                    textBox_trafo_tempo_inrush_29.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_29.Text.Trim()).ToString("#,##0.00"); ;
                    textBox_trafo_tempo_inrush_29.BackColor = System.Drawing.Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_tempo_inrush_29.Text = "somente números";
                    textBox_trafo_tempo_inrush_29.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        /// <summary>
        /// MÉTODO >> Checkbox de trocar o valor no textBox para definir tabela padrão ou não
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_29_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_29.Checked)
            {
                textBox_trafo_tempo_inrush_29.BackColor = System.Drawing.Color.White;
                textBox_trafo_tempo_inrush_29.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_29.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_29.ReadOnly = true;
                // Unchecking always restores 0,10, whatever the transformer type, unlike the
                // inrush factor, whose default depends on it.
                textBox_trafo_tempo_inrush_29.Text = "0,10";
            }
        }
        #endregion
        #endregion
        #region -------------------------------------------------------------------- 30
        #region TRAFOS
        /// <summary>
        /// MÉTODO >> Aplica valores nas textBoxes ao clicar no radioButton
        /// </summary>
        private void radioButton_transformador_oleo_30_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three fields gets its default only when its adjust box is unchecked, so
            // values the user chose to enter by hand survive a change of transformer type. The
            // oleo handler writes 10,00 for the inrush factor. The seco handler writes 12,00
            // there, and the impedance and time defaults are the same in both.
            if (!checkBox_trafo_impedancia_ajustar_30.Checked)
            {
                textBox_trafo_impedancia_30.Text = "5,00";
            }
            if (!checkBox_trafo_fator_inrush_ajustar_30.Checked)
            {
                textBox_trafo_fator_inrush_30.Text = "10,00";
            }
            if (!checkBox_trafo_tempo_inrush_ajustar_30.Checked)
            {
                textBox_trafo_tempo_inrush_30.Text = "0,10";
            }
            // A blank power field becomes 0 here but is not formatted. The power field's own Leave
            // handler formats it to three decimals.
            if (textBox_trafo_potencia_nonimal_30.Text == "")
            {
                textBox_trafo_potencia_nonimal_30.Text = "0";
            }

        }
        /// <summary>
        /// MÉTODO >> Aplica valores nas textBoxes ao clicar no radioButton
        /// </summary>
        private void radioButton_transformador_seco_30_CheckedChanged(object sender, EventArgs e)
        {
            // Same logic as the oleo handler; only the inrush factor default is 12,00 instead of
            // 10,00.
            if (!checkBox_trafo_impedancia_ajustar_30.Checked)
            {
                textBox_trafo_impedancia_30.Text = "5,00";
            }
            if (!checkBox_trafo_fator_inrush_ajustar_30.Checked)
            {
                textBox_trafo_fator_inrush_30.Text = "12,00";
            }
            if (!checkBox_trafo_tempo_inrush_ajustar_30.Checked)
            {
                textBox_trafo_tempo_inrush_30.Text = "0,10";
            }
            if (textBox_trafo_potencia_nonimal_30.Text == "")
            {
                textBox_trafo_potencia_nonimal_30.Text = "0";
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_trafo_potencia_nonimal_30_Click(object sender, EventArgs e)
        {
            // Clears the error marker so the user can type the power again, then selects
            // everything.
            if (textBox_trafo_potencia_nonimal_30.Text == "somente números")
            {
                textBox_trafo_potencia_nonimal_30.Text = "";
            }
            textBox_trafo_potencia_nonimal_30.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_trafo_potencia_nonimal_30_Leave(object sender, EventArgs e)
        {
            // The power field has no adjust box, so it is parsed and formatted on every leave,
            // while the impedance and inrush fields are parsed only in manual mode.
            if (textBox_trafo_potencia_nonimal_30.Text == "")
            {
                textBox_trafo_potencia_nonimal_30.Text = "0";
            }
            try
            {
                // Format #,###0.000 adds group separators and three decimals. Under a culture with
                // comma decimals and dot grouping, 250 becomes 250,000 and 1500 becomes 1.500,000.
                textBox_trafo_potencia_nonimal_30.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_30.Text.Trim()).ToString("#,###0.000");
                textBox_trafo_potencia_nonimal_30.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                // A failed parse shows the marker. Because of that, a blank check elsewhere, such
                // as in the type handlers, does not see this field as empty.
                textBox_trafo_potencia_nonimal_30.Text = "somente números";
                textBox_trafo_potencia_nonimal_30.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_trafo_impedancia_30_Click(object sender, EventArgs e)
        {
            if (textBox_trafo_impedancia_30.Text == "somente números")
            {
                textBox_trafo_impedancia_30.Text = "";
            }
            textBox_trafo_impedancia_30.SelectAll();

        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_trafo_impedancia_30_Leave(object sender, EventArgs e)
        {
            // Same rule as the impedance field with suffix _29: text is parsed only when the user
            // has chosen to set the impedance by hand.
            if (checkBox_trafo_impedancia_ajustar_30.Checked)
            {
                if (textBox_trafo_impedancia_30.Text == "")
                {
                    textBox_trafo_impedancia_30.Text = "0";
                }
                try
                {
                    // Two decimals, so 5 becomes 5,00, matching the default written when the
                    // adjust box is unchecked.
                    textBox_trafo_impedancia_30.Text = Convert.ToDouble(textBox_trafo_impedancia_30.Text.Trim()).ToString("#,##0.00"); ;
                    textBox_trafo_impedancia_30.BackColor = System.Drawing.Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_impedancia_30.Text = "somente números";
                    textBox_trafo_impedancia_30.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        /// <summary>
        /// MÉTODO >> Checkbox de trocar o valor no textBox para definir tabela padrão ou não
        /// </summary>
        private void checkBox_trafo_impedancia_ajustar_30_CheckedChanged(object sender, EventArgs e)
        {
            // Checking unlocks the box for manual entry. Unchecking locks it and restores 5,00,
            // the same impedance default both transformer-type handlers write.
            if (checkBox_trafo_impedancia_ajustar_30.Checked)
            {
                textBox_trafo_impedancia_30.BackColor = System.Drawing.Color.White;
                textBox_trafo_impedancia_30.ReadOnly = false;
            }
            else
            {
                textBox_trafo_impedancia_30.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_impedancia_30.ReadOnly = true;
                textBox_trafo_impedancia_30.Text = "5,00";
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_trafo_fator_inrush_30_Click(object sender, EventArgs e)
        {
            // Clears the marker left by a failed parse and selects the whole content.
            if (textBox_trafo_fator_inrush_30.Text == "somente números")
            {
                textBox_trafo_fator_inrush_30.Text = "";
            }
            textBox_trafo_fator_inrush_30.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_trafo_fator_inrush_30_Leave(object sender, EventArgs e)
        {
            // Formatted only in manual mode. In automatic mode the text is whatever the type
            // handlers or the checkbox handler last wrote.
            if (checkBox_trafo_fator_inrush_ajustar_30.Checked)
            {
                if (textBox_trafo_fator_inrush_30.Text == "")
                {
                    textBox_trafo_fator_inrush_30.Text = "0";
                }
                try
                {
                    textBox_trafo_fator_inrush_30.Text = Convert.ToDouble(textBox_trafo_fator_inrush_30.Text.Trim()).ToString("#,##0.00"); ;
                    textBox_trafo_fator_inrush_30.BackColor = System.Drawing.Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_fator_inrush_30.Text = "somente números";
                    textBox_trafo_fator_inrush_30.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        /// <summary>
        /// MÉTODO >> Checkbox de trocar o valor no textBox para definir tabela padrão ou não
        /// </summary>
        private void checkBox_trafo_fator_inrush_ajustar_30_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_fator_inrush_ajustar_30.Checked)
            {
                textBox_trafo_fator_inrush_30.BackColor = System.Drawing.Color.White;
                textBox_trafo_fator_inrush_30.ReadOnly = false;
            }
            else
            {
                textBox_trafo_fator_inrush_30.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_fator_inrush_30.ReadOnly = true;
                // The default comes from the transformer type in the same _30 group: 10,00 for
                // oleo, 12,00 for seco, and no change if neither button is checked.
                if (radioButton_transformador_oleo_30.Checked)
                {
                    textBox_trafo_fator_inrush_30.Text = "10,00";
                }
                if (radioButton_transformador_seco_30.Checked)
                {
                    textBox_trafo_fator_inrush_30.Text = "12,00";
                }
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_trafo_tempo_inrush_30_Click(object sender, EventArgs e)
        {
            // Same marker clearing as the other numeric fields.
            if (textBox_trafo_tempo_inrush_30.Text == "somente números")
            {
                textBox_trafo_tempo_inrush_30.Text = "";
            }
            textBox_trafo_tempo_inrush_30.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_trafo_tempo_inrush_30_Leave(object sender, EventArgs e)
        {
            // Two-decimal formatting only while manual entry is enabled, so 0,25 stays 0,25 and 1
            // becomes 1,00.
            if (checkBox_trafo_tempo_inrush_ajustar_30.Checked)
            {
                if (textBox_trafo_tempo_inrush_30.Text == "")
                {
                    textBox_trafo_tempo_inrush_30.Text = "0";
                }
                try
                {
                    textBox_trafo_tempo_inrush_30.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_30.Text.Trim()).ToString("#,##0.00"); ;
                    textBox_trafo_tempo_inrush_30.BackColor = System.Drawing.Color.White;
                }
                catch (System.FormatException)
                {
                    textBox_trafo_tempo_inrush_30.Text = "somente números";
                    textBox_trafo_tempo_inrush_30.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        /// <summary>
        /// MÉTODO >> Checkbox de trocar o valor no textBox para definir tabela padrão ou não
        /// </summary>
        private void checkBox_trafo_tempo_inrush_ajustar_30_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_trafo_tempo_inrush_ajustar_30.Checked)
            {
                textBox_trafo_tempo_inrush_30.BackColor = System.Drawing.Color.White;
                textBox_trafo_tempo_inrush_30.ReadOnly = false;
            }
            else
            {
                textBox_trafo_tempo_inrush_30.BackColor = System.Drawing.SystemColors.Control;
                textBox_trafo_tempo_inrush_30.ReadOnly = true;
                // 0,10 matches the value both type handlers write while this adjust box is
                // unchecked.
                textBox_trafo_tempo_inrush_30.Text = "0,10";
            }
        }
        #endregion
        #region Ascessante
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_ascessante_empresa_Click(object sender, EventArgs e)
        {
            // These text fields are never parsed, so there is no marker to clear. Select-all only
            // lets typing replace the old entry.
            textBox_ascessante_empresa.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_ascessante_endereco_Click(object sender, EventArgs e)
        {
            textBox_ascessante_endereco.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_ascessante_cidade_Click(object sender, EventArgs e)
        {
            textBox_ascessante_cidade.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_ascessante_estado_Click(object sender, EventArgs e)
        {
            textBox_ascessante_estado.SelectAll();
        }
        #endregion
        #region Técnico
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_tecnico_nome_Click(object sender, EventArgs e)
        {
            // Same select-all behaviour for the free-text fields of this group.
            textBox_tecnico_nome.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_tecnico_crea_Click(object sender, EventArgs e)
        {
            textBox_tecnico_crea.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_tecnico_empresa_Click(object sender, EventArgs e)
        {
            textBox_tecnico_empresa.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Seleciona o texto
        /// </summary>
        private void textBox_tecnico_cnpj_Click(object sender, EventArgs e)
        {
            textBox_tecnico_cnpj.SelectAll();
        }
        #endregion
        #region Transformadores de Corrente
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_tc_bitola_fio_Leave(object sender, EventArgs e)
        {
            // textBox_tc_bitola_fio follows the common Leave pattern without an adjust box: empty
            // becomes 0, and the text is reparsed and shown with two decimals, so 2,5 becomes
            // 2,50. No recalculation is started from here.
            if (textBox_tc_bitola_fio.Text == "")
            {
                textBox_tc_bitola_fio.Text = "0";
            }
            try
            {
                textBox_tc_bitola_fio.Text = Convert.ToDouble(textBox_tc_bitola_fio.Text.Trim()).ToString("#,##0.00"); ;
                textBox_tc_bitola_fio.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_tc_bitola_fio.Text = "somente números";
                textBox_tc_bitola_fio.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_tc_bitola_fio_Click(object sender, EventArgs e)
        {
            if (textBox_tc_bitola_fio.Text == "somente números")
            {
                textBox_tc_bitola_fio.Text = "";
            }
            textBox_tc_bitola_fio.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_tc_distancia_fio_Leave(object sender, EventArgs e)
        {
            // Same steps for textBox_tc_distancia_fio, so 15 becomes 15,00 and bad text shows the
            // yellow marker.
            if (textBox_tc_distancia_fio.Text == "")
            {
                textBox_tc_distancia_fio.Text = "0";
            }
            try
            {
                textBox_tc_distancia_fio.Text = Convert.ToDouble(textBox_tc_distancia_fio.Text.Trim()).ToString("#,##0.00"); ;
                textBox_tc_distancia_fio.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_tc_distancia_fio.Text = "somente números";
                textBox_tc_distancia_fio.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_tc_distancia_fio_Click(object sender, EventArgs e)
        {
            if (textBox_tc_distancia_fio.Text == "somente números")
            {
                textBox_tc_distancia_fio.Text = "";
            }
            textBox_tc_distancia_fio.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Ajusta a exatidão do TC manualmente
        /// </summary>
        private void radioButton_tc_exatidao_CheckedChanged(object sender, EventArgs e)
        {
            //se o sistema estiver num novo calculo
            //se o sistema NÃO estiver mudando o valor de outro campo
            if (tabControl.Visible)
            {
                // One handler serves all seven exactness radio buttons, and CheckedChanged fires
                // both for the button being unchecked and for the one being checked. The sender
                // test keeps only the newly checked one. While tc_exatidao_check is true, events
                // raised by assignments inside this handler skip the dialog and go straight to the
                // calculation at the end.
                if (!tc_exatidao_check && !tc_exatidao_repeticao && ((RadioButton)sender).Checked)
                {
                    // Set before the dialog and before any Checked assignment, so that every event
                    // raised during this change skips the confirmation.
                    tc_exatidao_check = true;
                    // Confirmação se realmente o usuario quer alterar o valor
                    if (MessageBox.Show("A alteração manual do valor poderá acarretar em cálculos errados e a reprovação do seu projeto na concessionária! \n \n Você tem certeza que deseja alterar o valor?", "* * * Atenção * * *", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        // On Yes, the chosen button is recorded in tc_exatidao_posicao as 1 to 7,
                        // in the order 10b50, 10b100, 10b200, 10b400, 10b800,
                        // radioButton_tc_automatico, radioButton_tc_outro. The No branch uses this
                        // value to put the choice back on a later change.
                        if (radioButton_tc_10b50.Checked)
                        {
                            textBox_tc_exatidao.BackColor = System.Drawing.SystemColors.Control;
                            textBox_tc_exatidao.ReadOnly = true;
                            textBox_tc_exatidao.TabStop = false;
                            tc_exatidao_posicao = 1;
                        }
                        else if (radioButton_tc_10b100.Checked)
                        {
                            textBox_tc_exatidao.BackColor = System.Drawing.SystemColors.Control;
                            textBox_tc_exatidao.ReadOnly = true;
                            textBox_tc_exatidao.TabStop = false;
                            tc_exatidao_posicao = 2;
                        }
                        else if (radioButton_tc_10b200.Checked)
                        {
                            textBox_tc_exatidao.BackColor = System.Drawing.SystemColors.Control;
                            textBox_tc_exatidao.ReadOnly = true;
                            textBox_tc_exatidao.TabStop = false;
                            tc_exatidao_posicao = 3;
                        }
                        else if (radioButton_tc_10b400.Checked)
                        {
                            textBox_tc_exatidao.BackColor = System.Drawing.SystemColors.Control;
                            textBox_tc_exatidao.ReadOnly = true;
                            textBox_tc_exatidao.TabStop = false;
                            tc_exatidao_posicao = 4;
                        }
                        else if (radioButton_tc_10b800.Checked)
                        {
                            textBox_tc_exatidao.BackColor = System.Drawing.SystemColors.Control;
                            textBox_tc_exatidao.ReadOnly = true;
                            textBox_tc_exatidao.TabStop = false;
                            tc_exatidao_posicao = 5;
                        }
                        else if (radioButton_tc_automatico.Checked)
                        {
                            textBox_tc_exatidao.BackColor = System.Drawing.SystemColors.Control;
                            textBox_tc_exatidao.ReadOnly = true;
                            textBox_tc_exatidao.TabStop = false;
                            tc_exatidao_posicao = 6;
                        }
                        else if (radioButton_tc_outro.Checked)
                        {
                            // Only radioButton_tc_outro makes textBox_tc_exatidao editable and
                            // reachable by Tab. The six other choices keep it read-only in the
                            // control colour, so its text is not typed by the user then.
                            textBox_tc_exatidao.BackColor = System.Drawing.Color.White;
                            textBox_tc_exatidao.ReadOnly = false;
                            textBox_tc_exatidao.TabStop = true;
                            tc_exatidao_posicao = 7;
                        }
                    }
                    else//Se escolheu Não
                    {
                        // Restoring the old choice unchecks the button the user just picked and
                        // checks the stored one, and each change raises this handler again. The
                        // flag is set before the restore so the first of those re-raised events
                        // sees it and skips the dialog; it is cleared once the restore has
                        // finished, for the next round.
                        if (!tc_exatidao_repeticao)
                        {
                            tc_exatidao_repeticao = true;
                            //Retorna a scolha anterior na posição 
                            if (tc_exatidao_posicao == 1)
                            {
                                // Setting Checked raises CheckedChanged for this button and for
                                // the one it replaces. Both pass through the guard because
                                // tc_exatidao_check is still true. If the stored position is
                                // outside 1 to 7, no button is set and the user's new choice
                                // stays.
                                radioButton_tc_10b50.Checked = true;
                            }
                            else if (tc_exatidao_posicao == 2)
                            {
                                radioButton_tc_10b100.Checked = true;
                            }
                            else if (tc_exatidao_posicao == 3)
                            {
                                radioButton_tc_10b200.Checked = true;
                            }
                            else if (tc_exatidao_posicao == 4)
                            {
                                radioButton_tc_10b400.Checked = true;
                            }
                            else if (tc_exatidao_posicao == 5)
                            {
                                radioButton_tc_10b800.Checked = true;
                            }
                            else if (tc_exatidao_posicao == 6)
                            {
                                radioButton_tc_automatico.Checked = true;
                            }
                            else if (tc_exatidao_posicao == 7)
                            {
                                radioButton_tc_outro.Checked = true;
                            }
                        }
                        else
                        {
                            tc_exatidao_repeticao = false;
                        }
                    }
                    // Both flags are cleared after every handled change, whether the answer was
                    // Yes or No, so the next click by the user asks for confirmation again.
                    tc_exatidao_check = false;
                    tc_exatidao_repeticao = false;
                }
            }
            else
            {
                // While the tab control is hidden, no dialog is shown. The text reads automático
                // and the position is set to 6, the radioButton_tc_automatico slot, whatever
                // button raised the event. The radio buttons themselves are not changed here.
                textBox_tc_exatidao.BackColor = System.Drawing.SystemColors.Control;
                textBox_tc_exatidao.ReadOnly = true;
                textBox_tc_exatidao.Text = "automático";
                textBox_tc_exatidao.TabStop = false;
                tc_exatidao_posicao = 6;
            }
            // This runs for every CheckedChanged event of the group: the unchecking event, events
            // skipped by the guard and those raised by a restore. One click can therefore run it
            // several times.
            exatidao_tc_calc();
        }
        #endregion
        #region Elos Fusíveis
        /// <summary>
        /// Only switches whether the type combo can be used. Its selected item is kept while it is
        /// disabled, and checking the box again brings it back unchanged.
        /// </summary>
        private void checkBox_elo_fusivel_possui_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_elo_fusivel_possui.Checked)
            {
                comboBox_elo_fusivel_tipo.Enabled = true;
                // Se estiver marcando, apenas habilita a caixa de escolha
            }
            else
            {
                comboBox_elo_fusivel_tipo.Enabled = false;
                // Se estiver desmarcando, apenas desabilita a caixa de escolha
            }
        }
        #endregion
        #endregion
        #region -------------------------------------------------------------------- 40
        #region Fornecimento
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_fornecimento_demanda_contratada_Leave(object sender, EventArgs e)
        {
            // Demand is formatted with three decimals like the tension field, so 75 becomes
            // 75,000.
            if (textBox_fornecimento_demanda_contratada.Text == "")
            {
                textBox_fornecimento_demanda_contratada.Text = "0";
            }
            try
            {
                // calcula_rtc runs after this try/catch whether or not the parse worked, so it
                // also runs while the field holds the marker text.
                textBox_fornecimento_demanda_contratada.Text = Convert.ToDouble(textBox_fornecimento_demanda_contratada.Text.Trim()).ToString("#,###0.000");
                textBox_fornecimento_demanda_contratada.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_fornecimento_demanda_contratada.Text = "somente números";
                textBox_fornecimento_demanda_contratada.BackColor = System.Drawing.Color.Yellow;
            }
            // Ajusta a RTC
            calcula_rtc();
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_fornecimento_demanda_contratada_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_demanda_contratada.Text == "somente números")
            {
                textBox_fornecimento_demanda_contratada.Text = "";
            }
            textBox_fornecimento_demanda_contratada.SelectAll();
        }
        /// <summary>
        /// MÉTODOO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_fornecimento_tensao_nominal_Leave(object sender, EventArgs e)
        {
            // Same empty-to-0 step, followed by a plausibility check before formatting.
            if (textBox_fornecimento_tensao_nominal.Text == "")
            {
                textBox_fornecimento_tensao_nominal.Text = "0";
            }
            double tensao;
            if (double.TryParse(textBox_fornecimento_tensao_nominal.Text, out tensao) && tensao > 36.2)
            {
                if (MessageBox.Show("O Valor digitado é maior que 36,2kV\n\nPor acaso você esqueceu que a unidade é \"kV\" ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Proposes the typed value divided by 1000, so 13800 becomes 13.8, written by
                    // Convert.ToString in the current culture (13,8 with comma decimals). TryParse
                    // has already accepted the same text, so this conversion does not fail.
                    string num = Convert.ToString(Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) / 1000);
                    if (MessageBox.Show("O valor correto seria: " + num + " kV ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only a second Yes replaces the text. After either No, an error is shown,
                        // and the original value is still formatted and used below.
                        textBox_fornecimento_tensao_nominal.Text = num;
                        MessageBox.Show("Valor corrigido", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Verifique o valor digitado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Verifique o valor digitado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            try
            {
                // Continuing the example, 13,8 is written back as 13,800. An uncorrected 13800
                // would become 13.800,000 with dot grouping.
                textBox_fornecimento_tensao_nominal.Text = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text.Trim()).ToString("#,###0.000");
                textBox_fornecimento_tensao_nominal.BackColor = System.Drawing.Color.White;
                // The coordinogram tension axis is set to half and one and a half times the
                // formatted value. For 13,800 that gives 6,9 and about 20,7.
                textBox_Coordenograma_Config_Tensoes_X_minimo.Text = Convert.ToString(Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 0.5);
                textBox_Coordenograma_Config_Tensoes_X_maximo.Text = Convert.ToString(Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.5);
            }
            catch (System.FormatException)
            {
                textBox_fornecimento_tensao_nominal.Text = "somente números";
                textBox_fornecimento_tensao_nominal.BackColor = System.Drawing.Color.Yellow;
            }
            // Recalculation only happens when the field holds a valid number. calcula_tudo runs
            // before atualiza_textboxes so the refreshed boxes show the new results.
            if (textBox_fornecimento_tensao_nominal.Text != "somente números")
            {
                calcula_tudo();
                atualiza_textboxes();
            }
        }
        /// <summary>
        /// Clears the marker and selects all, as the other numeric fields do.
        /// </summary>
        private void textBox_fornecimento_tensao_nominal_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_tensao_nominal.Text == "somente números")
            {
                textBox_fornecimento_tensao_nominal.Text = "";
            }
            textBox_fornecimento_tensao_nominal.SelectAll();
        }
        /// <summary>
        /// MÉTODOO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_fornecimento_taxa_variacao_Leave(object sender, EventArgs e)
        {
            // The variation rate and power factor fields are only formatted to two decimals.
            // Leaving them starts no recalculation, so results elsewhere change only when another
            // handler recalculates.
            if (textBox_fornecimento_taxa_variacao.Text == "")
            {
                textBox_fornecimento_taxa_variacao.Text = "0";
            }
            try
            {
                textBox_fornecimento_taxa_variacao.Text = Convert.ToDouble(textBox_fornecimento_taxa_variacao.Text.Trim()).ToString("#,##0.00"); ;
                textBox_fornecimento_taxa_variacao.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_fornecimento_taxa_variacao.Text = "somente números";
                textBox_fornecimento_taxa_variacao.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_fornecimento_taxa_variacao_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_taxa_variacao.Text == "somente números")
            {
                textBox_fornecimento_taxa_variacao.Text = "";
            }
            textBox_fornecimento_taxa_variacao.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_fornecimento_fator_potencia_Leave(object sender, EventArgs e)
        {
            if (textBox_fornecimento_fator_potencia.Text == "")
            {
                textBox_fornecimento_fator_potencia.Text = "0";
            }
            try
            {
                // Two decimals, so 0,9 becomes 0,90 and 0,925 is shown rounded to two places.
                textBox_fornecimento_fator_potencia.Text = Convert.ToDouble(textBox_fornecimento_fator_potencia.Text.Trim()).ToString("#,##0.00"); ;
                textBox_fornecimento_fator_potencia.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_fornecimento_fator_potencia.Text = "somente números";
                textBox_fornecimento_fator_potencia.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona todo o texto
        /// </summary>
        private void textBox_fornecimento_fator_potencia_Click(object sender, EventArgs e)
        {
            if (textBox_fornecimento_fator_potencia.Text == "somente números")
            {
                textBox_fornecimento_fator_potencia.Text = "";
            }
            textBox_fornecimento_fator_potencia.SelectAll();
        }

        #endregion

        #region Valores de ICC assimétrico e simétrico para os 3 pontos
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_icc_f_t_min_assimetrico_Leave(object sender, EventArgs e)
        {
            // Each short-circuit current field formats to two decimals and then always
            // recalculates, even after a failed parse. The tension field, by contrast, skips
            // recalculation on bad input.
            if (textBox_icc_f_t_min_assimetrico.Text == "")
            {
                textBox_icc_f_t_min_assimetrico.Text = "0";
            }
            try
            {
                textBox_icc_f_t_min_assimetrico.Text = Convert.ToDouble(textBox_icc_f_t_min_assimetrico.Text.Trim()).ToString("#,##0.00"); ;
                textBox_icc_f_t_min_assimetrico.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_icc_f_t_min_assimetrico.Text = "somente números";
                textBox_icc_f_t_min_assimetrico.BackColor = System.Drawing.Color.Yellow;
            }
            // calcula_tudo first, then atualiza_textboxes, so the refreshed boxes reflect the new
            // current value.
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// MÉTODOO >> Limpa o campo e seleciona o texto
        /// </summary>
        private void textBox_icc_f_t_min_assimetrico_Click(object sender, EventArgs e)
        {
            if (textBox_icc_f_t_min_assimetrico.Text == "somente números")
            {
                textBox_icc_f_t_min_assimetrico.Text = "";
            }
            textBox_icc_f_t_min_assimetrico.SelectAll();

        }
        /// <summary>
        /// MÉTODOO >>Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_icc_f_t_min_simetrico_Leave(object sender, EventArgs e)
        {
            // Same format-then-recalculate steps as the field above, with empty input taken as
            // 0,00.
            if (textBox_icc_f_t_min_simetrico.Text == "")
            {
                textBox_icc_f_t_min_simetrico.Text = "0";
            }
            try
            {
                textBox_icc_f_t_min_simetrico.Text = Convert.ToDouble(textBox_icc_f_t_min_simetrico.Text.Trim()).ToString("#,##0.00"); ;
                textBox_icc_f_t_min_simetrico.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_icc_f_t_min_simetrico.Text = "somente números";
                textBox_icc_f_t_min_simetrico.BackColor = System.Drawing.Color.Yellow;
            }
            // Recalculates even when the marker is shown, like the other current fields.
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona o texto
        /// </summary>
        private void textBox_icc_f_t_min_simetrico_Click(object sender, EventArgs e)
        {
            if (textBox_icc_f_t_min_simetrico.Text == "somente números")
            {
                textBox_icc_f_t_min_simetrico.Text = "";
            }
            textBox_icc_f_t_min_simetrico.SelectAll();
        }
        /// <summary>
        /// MÉTODOO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_icc_f_t_min_2_assimetrico_Leave(object sender, EventArgs e)
        {
            // Same steps as the two fields above: two decimals, marker on failure, then a full
            // recalculation.
            if (textBox_icc_f_t_min_2_assimetrico.Text == "")
            {
                textBox_icc_f_t_min_2_assimetrico.Text = "0";
            }
            try
            {
                textBox_icc_f_t_min_2_assimetrico.Text = Convert.ToDouble(textBox_icc_f_t_min_2_assimetrico.Text.Trim()).ToString("#,##0.00"); ;
                textBox_icc_f_t_min_2_assimetrico.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_icc_f_t_min_2_assimetrico.Text = "somente números";
                textBox_icc_f_t_min_2_assimetrico.BackColor = System.Drawing.Color.Yellow;
            }
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona o texto
        /// </summary>
        private void textBox_icc_f_t_min_2_assimetrico_Click(object sender, EventArgs e)
        {
            if (textBox_icc_f_t_min_2_assimetrico.Text == "somente números")
            {
                textBox_icc_f_t_min_2_assimetrico.Text = "";
            }
            textBox_icc_f_t_min_2_assimetrico.SelectAll();

        }
        /// <summary>
        /// MÉTODO >>   Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_icc_f_t_min_2_simetrico_Leave(object sender, EventArgs e)
        {
            // Same pattern, so 1500 becomes 1.500,00 with dot grouping before the recalculation
            // runs.
            if (textBox_icc_f_t_min_2_simetrico.Text == "")
            {
                textBox_icc_f_t_min_2_simetrico.Text = "0";
            }
            try
            {
                textBox_icc_f_t_min_2_simetrico.Text = Convert.ToDouble(textBox_icc_f_t_min_2_simetrico.Text.Trim()).ToString("#,##0.00"); ;
                textBox_icc_f_t_min_2_simetrico.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_icc_f_t_min_2_simetrico.Text = "somente números";
                textBox_icc_f_t_min_2_simetrico.BackColor = System.Drawing.Color.Yellow;
            }
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona o texto
        /// </summary>
        private void textBox_icc_f_t_min_2_simetrico_Click(object sender, EventArgs e)
        {
            if (textBox_icc_f_t_min_2_simetrico.Text == "somente números")
            {
                textBox_icc_f_t_min_2_simetrico.Text = "";
            }
            textBox_icc_f_t_min_2_simetrico.SelectAll();
        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_icc_f_t_assimetrico_Leave(object sender, EventArgs e)
        {
            // Same steps again for textBox_icc_f_t_assimetrico.
            if (textBox_icc_f_t_assimetrico.Text == "")
            {
                textBox_icc_f_t_assimetrico.Text = "0";
            }
            try
            {
                textBox_icc_f_t_assimetrico.Text = Convert.ToDouble(textBox_icc_f_t_assimetrico.Text.Trim()).ToString("#,##0.00"); ;
                textBox_icc_f_t_assimetrico.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_icc_f_t_assimetrico.Text = "somente números";
                textBox_icc_f_t_assimetrico.BackColor = System.Drawing.Color.Yellow;
            }
            calcula_tudo();
            atualiza_textboxes();
        }
        /// <summary>
        /// MÉTODO >> Limpa o campo e seleciona o texto
        /// </summary>
        private void textBox_icc_f_t_assimetrico_Click(object sender, EventArgs e)
        {
            if (textBox_icc_f_t_assimetrico.Text == "somente números")
            {
                textBox_icc_f_t_assimetrico.Text = "";
            }
            textBox_icc_f_t_assimetrico.SelectAll();

        }
        /// <summary>
        /// MÉTODO >> Converte o valor escolhido em formato decimal
        /// </summary>
        private void textBox_icc_f_t_simetrico_Leave(object sender, EventArgs e)
        {
            // Same steps for the last current field, with the recalculation below running on every
            // leave.
            if (textBox_icc_f_t_simetrico.Text == "")
            {
                textBox_icc_f_t_simetrico.Text = "0";
            }
            try
            {
                textBox_icc_f_t_simetrico.Text = Convert.ToDouble(textBox_icc_f_t_simetrico.Text.Trim()).ToString("#,##0.00"); ;
                textBox_icc_f_t_simetrico.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException)
            {
                textBox_icc_f_t_simetrico.Text = "somente números";
                textBox_icc_f_t_simetrico.BackColor = System.Drawing.Color.Yellow;
            }
            // As with the other current fields, the recalculation runs whether the parse succeeded
            // or the marker was written.
            calcula_tudo();
            atualiza_textboxes();
        }
        #endregion

        #endregion	

    }
}
