using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using MigraDoc.RtfRendering;
using PdfSharp.Pdf;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static MemoDesc.Program;
using Image = System.Drawing.Image;
using Document = MigraDoc.DocumentObjectModel.Document;

namespace MemoDesc
{
    /// <summary>
    /// Classe que representa o formulário principal da aplicação de análise de curto-circuito.
    /// </summary>
    public partial class Form_principal : Form
    {
        #region Eventos de Interface - Transformador 21
        /// <summary>
        /// Evento acionado quando o usuário sai do campo de potência nominal do transformador 21.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_21_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_21.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_21.Text = "0";
            }
            try
            {
                this.textBox_trafo_potencia_nonimal_21.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_21.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_21.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // The literal "somente números" is also the marker the Click handlers look for. It
                // must match their comparison exactly, or the message will not be cleared when the
                // user clicks back in.
                this.textBox_trafo_potencia_nonimal_21.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_21.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Evento acionado ao clicar no campo de impedância do transformador 21.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_21_Click(object sender, EventArgs e)
        {
            // The error text is cleared only when it is exactly the marker string, so a real value
            // typed by the user is kept and just selected for overwriting.
            if (this.textBox_trafo_impedancia_21.Text == "somente números")
            {
                this.textBox_trafo_impedancia_21.Text = "";
            }
            this.textBox_trafo_impedancia_21.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de impedância do transformador 21.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_21_Leave(object sender, EventArgs e)
        {
            // Validation runs only while adjustment is enabled. When it is off, the box is
            // ReadOnly and holds the fixed default set by the checkbox handler, so there is
            // nothing to check.
            if (this.checkBox_trafo_impedancia_ajustar_21.Checked == true)
            {
                if (this.textBox_trafo_impedancia_21.Text == "")
                {
                    this.textBox_trafo_impedancia_21.Text = "0";
                }
                try
                {
                    // The "#,##0.00" format gives two decimals; for example, 5 becomes "5,00" and
                    // 0.1 becomes "0,10". These match the style of the fixed defaults.
                    this.textBox_trafo_impedancia_21.Text = Convert.ToDouble(this.textBox_trafo_impedancia_21.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_21.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_impedancia_21.Text = "somente números";
                    this.textBox_trafo_impedancia_21.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de impedância do transformador 21 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_impedancia_ajustar_21_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_21.Checked == true)
            {

                this.textBox_trafo_impedancia_21.BackColor = Color.White;
                this.textBox_trafo_impedancia_21.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_21.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_21.ReadOnly = true;
                // Unchecking always discards any typed value and restores the fixed 5,00 default,
                // whatever the unit type.
                this.textBox_trafo_impedancia_21.Text = "5,00";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de fator de inrush do transformador 21.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_21_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_21.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_21.Text = "";
            }
            this.textBox_trafo_fator_inrush_21.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de fator de inrush do transformador 21.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_21_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_21.Checked == true)
            {
                if (this.textBox_trafo_fator_inrush_21.Text == "")
                {
                    this.textBox_trafo_fator_inrush_21.Text = "0";
                }
                try
                {
                    this.textBox_trafo_fator_inrush_21.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_21.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_21.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_fator_inrush_21.Text = "somente números";
                    this.textBox_trafo_fator_inrush_21.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de fator de inrush do transformador 21 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_fator_inrush_ajustar_21_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_21.Checked == true)
            {

                this.textBox_trafo_fator_inrush_21.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_21.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_21.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_21.ReadOnly = true;
                // The default inrush factor depends on the unit type: 10,00 for oil and 12,00 for
                // dry. The two tests are independent, so if neither radio button is checked, the
                // previous text stays in the locked box.
                if (this.radioButton_transformador_oleo_21.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_21.Text = "10,00";
                }
                if (this.radioButton_transformador_seco_21.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_21.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de tempo de inrush do transformador 21.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_21_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_21.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_21.Text = "";
            }
            this.textBox_trafo_tempo_inrush_21.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de tempo de inrush do transformador 21.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_21_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_21.Checked == true)
            {
                if (this.textBox_trafo_tempo_inrush_21.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_21.Text = "0";
                }
                try
                {
                    this.textBox_trafo_tempo_inrush_21.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_21.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_21.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_tempo_inrush_21.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_21.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de tempo de inrush do transformador 21 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_tempo_inrush_ajustar_21_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_21.Checked == true)
            {

                this.textBox_trafo_tempo_inrush_21.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_21.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_21.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_21.ReadOnly = true;
                // Unchecking restores the fixed 0,10 inrush time, the same for oil and dry units.
                this.textBox_trafo_tempo_inrush_21.Text = "0,10";
            }
        }
        #endregion

        #region Eventos de Interface - Transformador 22
        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador a óleo (22).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_oleo_22_CheckedChanged(object sender, EventArgs e)
        {

            // CheckedChanged fires both when this button becomes checked and when it becomes
            // unchecked. Because Checked is not tested, this handler rewrites the defaults in both
            // cases. Only fields whose adjust box is off are overwritten, so user-entered values
            // survive a type change.
            if (this.checkBox_trafo_impedancia_ajustar_22.Checked == false)
            {
                this.textBox_trafo_impedancia_22.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_22.Checked == false)
            {
                // The oil default inrush factor is 10,00. The dry handler uses 12,00 for the same
                // field, so switching type changes only this value among the defaults.
                this.textBox_trafo_fator_inrush_22.Text = "10,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_22.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_22.Text = "0,10";
            }
            // Rated power has no adjust box and is never defaulted to a number here. It is only
            // kept from being empty, so a later parse sees "0".
            if (this.textBox_trafo_potencia_nonimal_22.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_22.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador seco (22).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_seco_22_CheckedChanged(object sender, EventArgs e)
        {

            // This mirrors the oil handler except for the inrush factor. Impedance and inrush time
            // defaults are the same for both unit types.
            if (this.checkBox_trafo_impedancia_ajustar_22.Checked == false)
            {
                this.textBox_trafo_impedancia_22.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_22.Checked == false)
            {
                // The dry-type default inrush factor is 12,00, versus 10,00 for oil, matching the
                // value the inrush checkbox restores.
                this.textBox_trafo_fator_inrush_22.Text = "12,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_22.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_22.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_22.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_22.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de potência nominal do transformador 22.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_22_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_22.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_22.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_22.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de potência nominal do transformador 22.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_22_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_22.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_22.Text = "0";
            }
            try
            {
                // Rated power uses three decimals, while impedance and inrush values use two. For
                // example, 75 becomes "75,000".
                this.textBox_trafo_potencia_nonimal_22.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_22.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_22.BackColor = Color.White;
            }
            catch (FormatException)
            {
                this.textBox_trafo_potencia_nonimal_22.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_22.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de impedância do transformador 22.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_22_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_impedancia_22.Text == "somente números")
            {
                this.textBox_trafo_impedancia_22.Text = "";
            }
            this.textBox_trafo_impedancia_22.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de impedância do transformador 22.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_22_Leave(object sender, EventArgs e)
        {
            // Only an editable, adjustable field is reformatted. A locked field keeps its default
            // text as written.
            if (this.checkBox_trafo_impedancia_ajustar_22.Checked == true)
            {
                if (this.textBox_trafo_impedancia_22.Text == "")
                {
                    this.textBox_trafo_impedancia_22.Text = "0";
                }
                try
                {
                    this.textBox_trafo_impedancia_22.Text = Convert.ToDouble(this.textBox_trafo_impedancia_22.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_22.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_impedancia_22.Text = "somente números";
                    this.textBox_trafo_impedancia_22.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de impedância do transformador 22 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_impedancia_ajustar_22_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_22.Checked == true)
            {

                this.textBox_trafo_impedancia_22.BackColor = Color.White;
                this.textBox_trafo_impedancia_22.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_22.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_22.ReadOnly = true;
                // Turning adjustment off resets the value to the 5,00 default and locks it, so a
                // value typed earlier is lost.
                this.textBox_trafo_impedancia_22.Text = "5,00";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de fator de inrush do transformador 22.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_22_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_22.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_22.Text = "";
            }
            this.textBox_trafo_fator_inrush_22.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de fator de inrush do transformador 22.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_22_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_22.Checked == true)
            {
                if (this.textBox_trafo_fator_inrush_22.Text == "")
                {
                    this.textBox_trafo_fator_inrush_22.Text = "0";
                }
                try
                {
                    this.textBox_trafo_fator_inrush_22.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_22.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_22.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_fator_inrush_22.Text = "somente números";
                    this.textBox_trafo_fator_inrush_22.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de fator de inrush do transformador 22 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_fator_inrush_ajustar_22_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_22.Checked == true)
            {

                this.textBox_trafo_fator_inrush_22.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_22.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_22.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_22.ReadOnly = true;
                // This repeats the oil/dry choice of the radio handlers. The two places must
                // agree: 10,00 for oil and 12,00 for dry.
                if (this.radioButton_transformador_oleo_22.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_22.Text = "10,00";
                }
                if (this.radioButton_transformador_seco_22.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_22.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de tempo de inrush do transformador 22.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_22_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_22.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_22.Text = "";
            }
            this.textBox_trafo_tempo_inrush_22.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de tempo de inrush do transformador 22.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_22_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_22.Checked == true)
            {
                if (this.textBox_trafo_tempo_inrush_22.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_22.Text = "0";
                }
                try
                {
                    this.textBox_trafo_tempo_inrush_22.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_22.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_22.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_tempo_inrush_22.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_22.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de tempo de inrush do transformador 22 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_tempo_inrush_ajustar_22_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_22.Checked == true)
            {

                this.textBox_trafo_tempo_inrush_22.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_22.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_22.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_22.ReadOnly = true;
                // This resets to the 0,10 default whenever adjustment is turned off.
                this.textBox_trafo_tempo_inrush_22.Text = "0,10";
            }
        }
        #endregion

        #region Eventos de Interface - Transformador 23
        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador a óleo (23).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_oleo_23_CheckedChanged(object sender, EventArgs e)
        {

            // This has the same rules as transformer 22: it runs on both check and uncheck, and it
            // overwrites only the fields whose adjust box is off.
            if (this.checkBox_trafo_impedancia_ajustar_23.Checked == false)
            {
                this.textBox_trafo_impedancia_23.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_23.Checked == false)
            {
                this.textBox_trafo_fator_inrush_23.Text = "10,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_23.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_23.Text = "0,10";
            }
            // An empty rated power becomes "0" so it never stays blank after a type change.
            if (this.textBox_trafo_potencia_nonimal_23.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_23.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador seco (23).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_seco_23_CheckedChanged(object sender, EventArgs e)
        {

            if (this.checkBox_trafo_impedancia_ajustar_23.Checked == false)
            {
                this.textBox_trafo_impedancia_23.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_23.Checked == false)
            {
                this.textBox_trafo_fator_inrush_23.Text = "12,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_23.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_23.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_23.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_23.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de potência nominal do transformador 23.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_23_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_23.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_23.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_23.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de potência nominal do transformador 23.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_23_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_23.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_23.Text = "0";
            }
            try
            {
                // The three-decimal grouped format matches the other rated-power fields; for
                // example, 1000 becomes "1.000,000".
                this.textBox_trafo_potencia_nonimal_23.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_23.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_23.BackColor = Color.White;
            }
            catch (FormatException)
            {
                this.textBox_trafo_potencia_nonimal_23.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_23.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de impedância do transformador 23.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_23_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_impedancia_23.Text == "somente números")
            {
                this.textBox_trafo_impedancia_23.Text = "";
            }
            this.textBox_trafo_impedancia_23.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de impedância do transformador 23.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_23_Leave(object sender, EventArgs e)
        {
            // Formatting is skipped while the field is locked to its default.
            if (this.checkBox_trafo_impedancia_ajustar_23.Checked == true)
            {
                if (this.textBox_trafo_impedancia_23.Text == "")
                {
                    this.textBox_trafo_impedancia_23.Text = "0";
                }
                try
                {
                    this.textBox_trafo_impedancia_23.Text = Convert.ToDouble(this.textBox_trafo_impedancia_23.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_23.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_impedancia_23.Text = "somente números";
                    this.textBox_trafo_impedancia_23.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de impedância do transformador 23 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_impedancia_ajustar_23_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_23.Checked == true)
            {

                this.textBox_trafo_impedancia_23.BackColor = Color.White;
                this.textBox_trafo_impedancia_23.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_23.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_23.ReadOnly = true;
                this.textBox_trafo_impedancia_23.Text = "5,00";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de fator de inrush do transformador 23.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_23_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_23.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_23.Text = "";
            }
            this.textBox_trafo_fator_inrush_23.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de fator de inrush do transformador 23.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_23_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_23.Checked == true)
            {
                if (this.textBox_trafo_fator_inrush_23.Text == "")
                {
                    this.textBox_trafo_fator_inrush_23.Text = "0";
                }
                try
                {
                    this.textBox_trafo_fator_inrush_23.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_23.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_23.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_fator_inrush_23.Text = "somente números";
                    this.textBox_trafo_fator_inrush_23.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de fator de inrush do transformador 23 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_fator_inrush_ajustar_23_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_23.Checked == true)
            {

                this.textBox_trafo_fator_inrush_23.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_23.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_23.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_23.ReadOnly = true;
                // The default inrush factor follows the checked unit type. If neither type is
                // checked, the current text is left unchanged.
                if (this.radioButton_transformador_oleo_23.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_23.Text = "10,00";
                }
                if (this.radioButton_transformador_seco_23.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_23.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de tempo de inrush do transformador 23.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_23_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_23.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_23.Text = "";
            }
            this.textBox_trafo_tempo_inrush_23.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de tempo de inrush do transformador 23.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_23_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_23.Checked == true)
            {
                if (this.textBox_trafo_tempo_inrush_23.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_23.Text = "0";
                }
                try
                {
                    this.textBox_trafo_tempo_inrush_23.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_23.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_23.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_tempo_inrush_23.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_23.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de tempo de inrush do transformador 23 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_tempo_inrush_ajustar_23_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_23.Checked == true)
            {

                this.textBox_trafo_tempo_inrush_23.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_23.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_23.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_23.ReadOnly = true;
                this.textBox_trafo_tempo_inrush_23.Text = "0,10";
            }
        }
        #endregion

        #region Eventos de Interface - Transformador 24
        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador a óleo (24).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_oleo_24_CheckedChanged(object sender, EventArgs e)
        {

            // This handler runs on both check and uncheck of the radio button. Only non-adjustable
            // fields receive defaults.
            if (this.checkBox_trafo_impedancia_ajustar_24.Checked == false)
            {
                this.textBox_trafo_impedancia_24.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_24.Checked == false)
            {
                this.textBox_trafo_fator_inrush_24.Text = "10,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_24.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_24.Text = "0,10";
            }
            // The rated power is only guarded against being empty, never overwritten with a
            // default.
            if (this.textBox_trafo_potencia_nonimal_24.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_24.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador seco (24).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_seco_24_CheckedChanged(object sender, EventArgs e)
        {

            if (this.checkBox_trafo_impedancia_ajustar_24.Checked == false)
            {
                this.textBox_trafo_impedancia_24.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_24.Checked == false)
            {
                this.textBox_trafo_fator_inrush_24.Text = "12,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_24.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_24.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_24.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_24.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de potência nominal do transformador 24.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_24_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_24.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_24.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_24.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de potência nominal do transformador 24.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_24_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_24.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_24.Text = "0";
            }
            try
            {
                // Rated power is always validated because it has no adjust checkbox, unlike the
                // impedance and inrush fields.
                this.textBox_trafo_potencia_nonimal_24.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_24.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_24.BackColor = Color.White;
            }
            catch (FormatException)
            {
                this.textBox_trafo_potencia_nonimal_24.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_24.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de impedância do transformador 24.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_24_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_impedancia_24.Text == "somente números")
            {
                this.textBox_trafo_impedancia_24.Text = "";
            }
            this.textBox_trafo_impedancia_24.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de impedância do transformador 24.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_24_Leave(object sender, EventArgs e)
        {
            // The value is validated only while the user may edit it.
            if (this.checkBox_trafo_impedancia_ajustar_24.Checked == true)
            {
                if (this.textBox_trafo_impedancia_24.Text == "")
                {
                    this.textBox_trafo_impedancia_24.Text = "0";
                }
                try
                {
                    this.textBox_trafo_impedancia_24.Text = Convert.ToDouble(this.textBox_trafo_impedancia_24.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_impedancia_24.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_impedancia_24.Text = "somente números";
                    this.textBox_trafo_impedancia_24.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de impedância do transformador 24 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_impedancia_ajustar_24_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_impedancia_ajustar_24.Checked == true)
            {

                this.textBox_trafo_impedancia_24.BackColor = Color.White;
                this.textBox_trafo_impedancia_24.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_impedancia_24.BackColor = SystemColors.Control;
                this.textBox_trafo_impedancia_24.ReadOnly = true;
                this.textBox_trafo_impedancia_24.Text = "5,00";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de fator de inrush do transformador 24.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_24_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_fator_inrush_24.Text == "somente números")
            {
                this.textBox_trafo_fator_inrush_24.Text = "";
            }
            this.textBox_trafo_fator_inrush_24.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de fator de inrush do transformador 24.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_fator_inrush_24_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_24.Checked == true)
            {
                if (this.textBox_trafo_fator_inrush_24.Text == "")
                {
                    this.textBox_trafo_fator_inrush_24.Text = "0";
                }
                try
                {
                    this.textBox_trafo_fator_inrush_24.Text = Convert.ToDouble(this.textBox_trafo_fator_inrush_24.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_fator_inrush_24.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_fator_inrush_24.Text = "somente números";
                    this.textBox_trafo_fator_inrush_24.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de fator de inrush do transformador 24 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_fator_inrush_ajustar_24_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_fator_inrush_ajustar_24.Checked == true)
            {

                this.textBox_trafo_fator_inrush_24.BackColor = Color.White;
                this.textBox_trafo_fator_inrush_24.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_fator_inrush_24.BackColor = SystemColors.Control;
                this.textBox_trafo_fator_inrush_24.ReadOnly = true;
                // The default is 10,00 for oil and 12,00 for dry. If no type is selected, the text
                // is unchanged.
                if (this.radioButton_transformador_oleo_24.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_24.Text = "10,00";
                }
                if (this.radioButton_transformador_seco_24.Checked == true)
                {
                    this.textBox_trafo_fator_inrush_24.Text = "12,00";
                }
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de tempo de inrush do transformador 24.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_24_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_tempo_inrush_24.Text == "somente números")
            {
                this.textBox_trafo_tempo_inrush_24.Text = "";
            }
            this.textBox_trafo_tempo_inrush_24.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de tempo de inrush do transformador 24.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_tempo_inrush_24_Leave(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_24.Checked == true)
            {
                if (this.textBox_trafo_tempo_inrush_24.Text == "")
                {
                    this.textBox_trafo_tempo_inrush_24.Text = "0";
                }
                try
                {
                    this.textBox_trafo_tempo_inrush_24.Text = Convert.ToDouble(this.textBox_trafo_tempo_inrush_24.Text.Trim()).ToString("#,##0.00");
                    this.textBox_trafo_tempo_inrush_24.BackColor = Color.White;
                }
                catch (FormatException)
                {
                    this.textBox_trafo_tempo_inrush_24.Text = "somente números";
                    this.textBox_trafo_tempo_inrush_24.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Evento acionado quando o checkbox de ajuste de tempo de inrush do transformador 24 muda de estado.
        /// Habilita ou desabilita a edição do campo.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (checkbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void checkBox_trafo_tempo_inrush_ajustar_24_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_trafo_tempo_inrush_ajustar_24.Checked == true)
            {

                this.textBox_trafo_tempo_inrush_24.BackColor = Color.White;
                this.textBox_trafo_tempo_inrush_24.ReadOnly = false;
            }
            else
            {
                this.textBox_trafo_tempo_inrush_24.BackColor = SystemColors.Control;
                this.textBox_trafo_tempo_inrush_24.ReadOnly = true;
                this.textBox_trafo_tempo_inrush_24.Text = "0,10";
            }
        }
        #endregion

        #region Eventos de Interface - Transformador 25
        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador a óleo (25).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_oleo_25_CheckedChanged(object sender, EventArgs e)
        {

            // This has the same default rules as the other transformers and fires on both check
            // and uncheck.
            if (this.checkBox_trafo_impedancia_ajustar_25.Checked == false)
            {
                this.textBox_trafo_impedancia_25.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_25.Checked == false)
            {
                this.textBox_trafo_fator_inrush_25.Text = "10,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_25.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_25.Text = "0,10";
            }
            // An empty rated power becomes "0" so later parsing does not fail on an empty string.
            if (this.textBox_trafo_potencia_nonimal_25.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_25.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado quando o usuário seleciona o tipo de transformador seco (25).
        /// Atualiza os valores padrão dos campos.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (radiobutton).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void radioButton_transformador_seco_25_CheckedChanged(object sender, EventArgs e)
        {

            if (this.checkBox_trafo_impedancia_ajustar_25.Checked == false)
            {
                this.textBox_trafo_impedancia_25.Text = "5,00";
            }
            if (this.checkBox_trafo_fator_inrush_ajustar_25.Checked == false)
            {
                this.textBox_trafo_fator_inrush_25.Text = "12,00";
            }
            if (this.checkBox_trafo_tempo_inrush_ajustar_25.Checked == false)
            {
                this.textBox_trafo_tempo_inrush_25.Text = "0,10";
            }
            if (this.textBox_trafo_potencia_nonimal_25.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_25.Text = "0";
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de potência nominal do transformador 25.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_25_Click(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_25.Text == "somente números")
            {
                this.textBox_trafo_potencia_nonimal_25.Text = "";
            }
            this.textBox_trafo_potencia_nonimal_25.SelectAll();
        }

        /// <summary>
        /// Evento acionado quando o usuário sai do campo de potência nominal do transformador 25.
        /// Valida o valor inserido e formata para exibição.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_potencia_nonimal_25_Leave(object sender, EventArgs e)
        {
            if (this.textBox_trafo_potencia_nonimal_25.Text == "")
            {
                this.textBox_trafo_potencia_nonimal_25.Text = "0";
            }
            try
            {
                // The grouped three-decimal format re-parses under the same comma-decimal culture;
                // for example, 2500 becomes "2.500,000".
                this.textBox_trafo_potencia_nonimal_25.Text = Convert.ToDouble(this.textBox_trafo_potencia_nonimal_25.Text.Trim()).ToString("#,###0.000");
                this.textBox_trafo_potencia_nonimal_25.BackColor = Color.White;
            }
            catch (FormatException)
            {
                this.textBox_trafo_potencia_nonimal_25.Text = "somente números";
                this.textBox_trafo_potencia_nonimal_25.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no campo de impedância do transformador 25.
        /// </summary>
        /// <param name="sender">Objeto que gerou o evento (textbox).</param>
        /// <param name="e">Argumentos do evento.</param>
        private void textBox_trafo_impedancia_25_Click(object sender, EventArgs e)
        {
            // Only the exact error marker is cleared; any other text is kept and selected.
            if (this.textBox_trafo_impedancia_25.Text == "somente números")
            {
                this.textBox_trafo_impedancia_25.Text = "";
            }
            this.textBox_trafo_impedancia_25.SelectAll();
        }
        #endregion
    }
}
