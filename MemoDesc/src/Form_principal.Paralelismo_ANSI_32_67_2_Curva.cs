/*
 * Event handlers that keep the parallelism settings on the main form consistent while the user
 * edits them. Leave handlers turn a blank numeric box into "0", reformat text that parses, and
 * flag unparsable input with a message on yellow; the dt box also stores its value in dt_67_2.
 * Check boxes enable their group boxes, and the 67_2 curve and definite-time check boxes jointly
 * decide whether the definite-time direction and amt controls are editable. Origin, wp and ip
 * combo changes end with calcula_tudo followed by atualiza_textboxes, the ip combo first setting
 * ajuste_67_2_ip. The curve combo loads constants from tab_constant_curvas, or a point table into
 * tab_constant_kyle_temp and a grid.
 */
using Microsoft.Win32;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using MigraDoc.RtfRendering;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Drawing;
using Color = System.Drawing.Color;
using System.IO.Compression;
using System.Drawing.Imaging;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using DataView = System.Data.DataView;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Event-handling methods

        private void textBox_ANSI_32_1_wp_Leave(object sender, EventArgs e)
        {
            if (comboBox_ANSI_32_1_calculo_origem.SelectedIndex == 0)
            {
                // verifica se deixou em branco

                if (textBox_ANSI_32_1_wp.Text == "")
                {
                    textBox_ANSI_32_1_wp.Text = "0";
                }

                // formata o valor

                try
                {
                    // The white background is restored before parsing, so a box left yellow by an
                    // earlier bad entry is cleared; if this parse fails, the catch turns it yellow
                    // again.
                    textBox_ANSI_32_1_wp.BackColor = Color.White;

                    // Trim drops surrounding spaces first; the reformatted text parses again under
                    // the same culture because group separators are accepted, so leaving the box
                    // twice gives the same text.
                    textBox_ANSI_32_1_wp.Text = Convert.ToDouble(textBox_ANSI_32_1_wp.Text.Trim()).ToString("#,###0.000");
                }
                catch (FormatException)
                {
                    if (textBox_ANSI_32_1_wp.Text != "")
                    {
                        textBox_ANSI_32_1_wp.Text = "somente números";
                    }
                    else
                    {
                        textBox_ANSI_32_1_wp.Text = "fora do ajuste";
                    }

                    // The yellow background stays until a later Leave on this box parses
                    // successfully.
                    textBox_ANSI_32_1_wp.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Same normalization for the 32_1 retardo box, applied whatever the origin combo shows and
        /// with two decimals: "2.5" becomes "2.50" and a blank box "0.00". Unlike the wp handler,
        /// the white background is set only after a successful parse, so a failure leaves the box
        /// yellow without an intermediate reset.
        /// </summary>
        private void textBox_ANSI_32_1_retardo_Leave(object sender, EventArgs e)
        {
            // verifica se deixou em branco

            if (textBox_ANSI_32_1_retardo.Text == "")
            {
                textBox_ANSI_32_1_retardo.Text = "0";
            }

            try
            {
                // formata o valor
                textBox_ANSI_32_1_retardo.Text = Convert.ToDouble(textBox_ANSI_32_1_retardo.Text.Trim()).ToString("#,##0.00");

                textBox_ANSI_32_1_retardo.BackColor = Color.White;
            }
            catch (FormatException)
            {
                // Any FormatException replaces the entry with this message; a blank box never
                // reaches here because it was already turned into "0".
                textBox_ANSI_32_1_retardo.Text = "somente números";

                textBox_ANSI_32_1_retardo.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Enables the 32_2 group box exactly when this check box is checked; in WinForms a
        /// disabled container also makes every control inside it unusable.
        /// </summary>
        private void checkBox_Paralelismo_ANSI_32_2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_32_2.Checked)
            {
                groupBox_Paralelismo_ANSI_32_2.Enabled = true;
            }
            else
            {
                groupBox_Paralelismo_ANSI_32_2.Enabled = false;
            }
        }

        /// <summary>
        /// A change of the 32_2 origin selection triggers calcula_tudo and then atualiza_textboxes,
        /// the same pair in the same order used by the other origin handlers here.
        /// </summary>
        private void comboBox_ANSI_32_2_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Index 0 of the 32_2 wp combo makes the wp text box white, editable and reachable with
        /// Tab; any other index, including -1 when nothing is selected, makes it grey, read-only
        /// and skipped by Tab.
        /// </summary>
        private void comboBox_ANSI_32_2_wp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ANSI_32_2_wp.SelectedIndex == 0)
            {
                textBox_ANSI_32_2_wp.BackColor = Color.White;
                textBox_ANSI_32_2_wp.ReadOnly = false;
                textBox_ANSI_32_2_wp.TabStop = true;
            }
            else
            {
                textBox_ANSI_32_2_wp.BackColor = SystemColors.Control;
                textBox_ANSI_32_2_wp.ReadOnly = true;
                textBox_ANSI_32_2_wp.TabStop = false;
            }

            // The box state is switched first and the recalculation follows, for every index the
            // combo reports.
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Counterpart of the 32_1 wp Leave handler for the 32_2 controls, keyed on
        /// comboBox_ANSI_32_2_calculo_origem rather than on the wp combo: with the origin at index
        /// 0 a blank box becomes "0", valid text is rewritten with three decimals such as "0.250",
        /// and unparsable text is replaced by a message on yellow.
        /// </summary>
        private void textBox_ANSI_32_2_wp_Leave(object sender, EventArgs e)
        {
            if (comboBox_ANSI_32_2_calculo_origem.SelectedIndex == 0)
            {
                // verifica se deixou em branco

                if (textBox_ANSI_32_2_wp.Text == "")
                {
                    textBox_ANSI_32_2_wp.Text = "0";
                }

                // formata o valor

                try
                {
                    // Cleared to white before the parse, so only a failure in this call leaves the
                    // box yellow.
                    textBox_ANSI_32_2_wp.BackColor = Color.White;

                    textBox_ANSI_32_2_wp.Text = Convert.ToDouble(textBox_ANSI_32_2_wp.Text.Trim()).ToString("#,###0.000");
                }
                catch (FormatException)
                {
                    if (textBox_ANSI_32_2_wp.Text != "")
                    {
                        textBox_ANSI_32_2_wp.Text = "somente números";
                    }
                    else
                    {
                        textBox_ANSI_32_2_wp.Text = "fora do ajuste";
                    }

                    textBox_ANSI_32_2_wp.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Two-decimal normalization of the 32_2 retardo box, independent of any combo: "3" becomes
        /// "3.00", a blank box becomes "0.00", and unparsable text becomes a message on yellow.
        /// </summary>
        private void textBox_ANSI_32_2_retardo_Leave(object sender, EventArgs e)
        {
            // verifica se deixou em branco

            if (textBox_ANSI_32_2_retardo.Text == "")
            {
                textBox_ANSI_32_2_retardo.Text = "0";
            }

            try
            {
                // formata o valor
                textBox_ANSI_32_2_retardo.Text = Convert.ToDouble(textBox_ANSI_32_2_retardo.Text.Trim()).ToString("#,##0.00");

                // Reached only when the parse succeeded, so a valid entry clears the yellow left
                // by an earlier failure.
                textBox_ANSI_32_2_retardo.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_ANSI_32_2_retardo.Text = "somente números";

                textBox_ANSI_32_2_retardo.BackColor = Color.Yellow;
            }
        }

        // 67N_2
        private void checkBox_Paralelismo_ANSI_67_2_curva_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the curve stage enables its group box and, when the definite-time stage is
            // also checked, locks the definite-time direction combo and amt box so they only carry
            // the values that the direcao and amt handlers copy from the curve stage. Unchecking
            // the curve stage unlocks them, but only if definite time is checked; with definite
            // time unchecked those two controls keep whatever state they had.
            if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
            {
                groupBox_Paralelismo_ANSI_67_2_curva.Enabled = true;

                // desabilita a direcional

                if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                {
                    comboBox_Paralelismo_ANSI_67_2_direcao_tdef.Enabled = false;
                    textBox_Paralelismo_ANSI_67_2_amt_tdef.Enabled = false;
                }

            }
            else
            {
                groupBox_Paralelismo_ANSI_67_2_curva.Enabled = false;

                // habilita a direcional

                if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                {
                    comboBox_Paralelismo_ANSI_67_2_direcao_tdef.Enabled = true;
                    textBox_Paralelismo_ANSI_67_2_amt_tdef.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Recalculates after the 67_2 curve origin changes, calling calcula_tudo before
        /// atualiza_textboxes.
        /// </summary>
        private void comboBox_ANSI_67_2_curva_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }

        private void comboBox_Paralelismo_ANSI_67_2_ip_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Maps the ip combo position n to ajuste_67_2_ip = 0.05 × n for n from 1 to 39, so
                // index 1 gives 0.05, index 20 gives 1.0 and index 39 gives 1.95. Index 0, -1 when
                // nothing is selected, and any index beyond 39 fall through to 0. Only the
                // position is read, not the item text, so this chain and the combo's item list
                // must change together.
                if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 1) { ajuste_67_2_ip = 0.05; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 2) { ajuste_67_2_ip = 0.1; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 3) { ajuste_67_2_ip = 0.15; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 4) { ajuste_67_2_ip = 0.2; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 5) { ajuste_67_2_ip = 0.25; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 6) { ajuste_67_2_ip = 0.3; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 7) { ajuste_67_2_ip = 0.35; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 8) { ajuste_67_2_ip = 0.4; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 9) { ajuste_67_2_ip = 0.45; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 10) { ajuste_67_2_ip = 0.5; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 11) { ajuste_67_2_ip = 0.55; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 12) { ajuste_67_2_ip = 0.6; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 13) { ajuste_67_2_ip = 0.65; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 14) { ajuste_67_2_ip = 0.7; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 15) { ajuste_67_2_ip = 0.75; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 16) { ajuste_67_2_ip = 0.8; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 17) { ajuste_67_2_ip = 0.85; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 18) { ajuste_67_2_ip = 0.9; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 19) { ajuste_67_2_ip = 0.95; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 20) { ajuste_67_2_ip = 1.0; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 21) { ajuste_67_2_ip = 1.05; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 22) { ajuste_67_2_ip = 1.1; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 23) { ajuste_67_2_ip = 1.15; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 24) { ajuste_67_2_ip = 1.2; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 25) { ajuste_67_2_ip = 1.25; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 26) { ajuste_67_2_ip = 1.3; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 27) { ajuste_67_2_ip = 1.35; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 28) { ajuste_67_2_ip = 1.4; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 29) { ajuste_67_2_ip = 1.45; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 30) { ajuste_67_2_ip = 1.5; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 31) { ajuste_67_2_ip = 1.55; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 32) { ajuste_67_2_ip = 1.6; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 33) { ajuste_67_2_ip = 1.65; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 34) { ajuste_67_2_ip = 1.7; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 35) { ajuste_67_2_ip = 1.75; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 36) { ajuste_67_2_ip = 1.8; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 37) { ajuste_67_2_ip = 1.85; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 38) { ajuste_67_2_ip = 1.9; }
                else if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 39) { ajuste_67_2_ip = 1.95; }
                else { ajuste_67_2_ip = 0; }
            }
            catch (FormatException)
            {
                ajuste_67_2_ip = 0;
            }

            // ajuste_67_2_ip is assigned before calcula_tudo runs, so the recalculation and the
            // following atualiza_textboxes run after the new setting is stored.
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Leaving this box has no effect; the ip value held in the form's state is the one the ip
        /// combo writes into ajuste_67_2_ip.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67_2_ip_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Normalizes the 67_2 dt box with two decimals and, unlike the other Leave handlers here,
        /// also copies the result into the field dt_67_2. A blank box becomes "0", so leaving it
        /// empty sets dt_67_2 to 0, while "0.3" becomes "0.30" and sets dt_67_2 to 0.3. This
        /// handler triggers no recalculation itself.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67_2_dt_Leave(object sender, EventArgs e)
        {
            // verifica se deixou em branco

            if (textBox_Paralelismo_ANSI_67_2_dt.Text == "")
            {
                textBox_Paralelismo_ANSI_67_2_dt.Text = "0";
            }

            try
            {
                // formata o valor
                textBox_Paralelismo_ANSI_67_2_dt.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_dt.Text.Trim()).ToString("#,##0.00");

                // Set only after a successful parse, clearing any yellow from an earlier failure.
                textBox_Paralelismo_ANSI_67_2_dt.BackColor = Color.White;
            }
            catch (FormatException)
            {
                textBox_Paralelismo_ANSI_67_2_dt.Text = "somente números";

                textBox_Paralelismo_ANSI_67_2_dt.BackColor = Color.Yellow;
            }

            // This parse runs on the text just formatted. A valid entry such as "1,234.50" still
            // parses under the default number styles, since they allow group separators. After a
            // failed entry the text is "somente números", the parse fails, and dt_67_2 keeps its
            // previous value.
            double valor_dt;
            if (double.TryParse(textBox_Paralelismo_ANSI_67_2_dt.Text, out valor_dt))
            {
                dt_67_2 = valor_dt;
            }
        }

        /// <summary>
        /// Copies the curve-stage amt text verbatim into the definite-time amt box, with no parsing
        /// or formatting, so whatever was typed, valid or not, appears there; the copy happens even
        /// while the definite-time box is disabled.
        /// </summary>
        private void textBox_Paralelismo_ANSI_67_2_amt_Leave(object sender, EventArgs e)
        {
            // atualiza o tdef de sequencia retorno

            textBox_Paralelismo_ANSI_67_2_amt_tdef.Text = textBox_Paralelismo_ANSI_67_2_amt.Text;
        }

        /// <summary>
        /// Reacts to a curve choice in three ways, decided by comparing the selected index with
        /// curva_personalizada. The custom index enables the four constant boxes for manual entry
        /// and leaves their text and the grid visibility as they were. Any other index disables
        /// them; indices up to curva_personalizada + 1 hide the point grid and load alfa, beta,
        /// delta and k from tab_constant_curvas, while higher indices show the grid and fill it
        /// from a point table. Only controls change here; this handler does not call calcula_tudo.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_2_curva_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex != curva_personalizada)
            {
                textBox_Paralelismo_ANSI_67_2_curva_alfa.Enabled = false;
                textBox_Paralelismo_ANSI_67_2_curva_beta.Enabled = false;
                textBox_Paralelismo_ANSI_67_2_curva_delta.Enabled = false;
                textBox_Paralelismo_ANSI_67_2_curva_k.Enabled = false;

                // The bound is inclusive: the index just after the custom one is still read from
                // tab_constant_curvas, so that table needs a row for each index this branch can
                // reach.
                if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex <= curva_personalizada + 1)
                {
                    dataGridView_Paralelismo_ANSI_67_2_tabela_curva.Visible = false;

                    // A combo with no selection reports -1, which is outside tab_constant_curvas;
                    // this guard leaves the four boxes unchanged in that case.
                    if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex > -1)
                    {
                        // Columns 0 to 3 of the selected row go to alfa, beta, delta and k in that
                        // order, and the stored strings are shown as they are, with no
                        // reformatting.
                        textBox_Paralelismo_ANSI_67_2_curva_alfa.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex, 0];
                        textBox_Paralelismo_ANSI_67_2_curva_beta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex, 1];
                        textBox_Paralelismo_ANSI_67_2_curva_delta.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex, 2];
                        textBox_Paralelismo_ANSI_67_2_curva_k.Text = tab_constant_curvas[comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex, 3];
                    }
                }
                else
                {
                    // Point-table curves: the grid is made visible and cleared before filling, so
                    // rows from the previously chosen table never remain in it.
                    dataGridView_Paralelismo_ANSI_67_2_tabela_curva.Visible = true;

                    // preenche a tabela

                    dataGridView_Paralelismo_ANSI_67_2_tabela_curva.Rows.Clear();

                    // reseta a var. temp. dos constantes da curva
                    for (int i = 0; i < tab_constant_kyle_temp.Length / 2; ++i)
                    {
                        // Both columns are zeroed across the whole of tab_constant_kyle_temp
                        // before copying; Length / 2 is its row count because the array has two
                        // columns. Without this reset a shorter source table would leave the tail
                        // of an earlier, longer one in place, and those rows would pass the
                        // non-zero test below and reach the grid.
                        tab_constant_kyle_temp[i, 0] = 0;
                        tab_constant_kyle_temp[i, 1] = 0;
                    }

                    // seleciona tabela correta
                    switch (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex)
                    {
                        // Each case copies one fixed source table row by row into
                        // tab_constant_kyle_temp. The labels are absolute combo indices from 22 to
                        // 62, each tied to one table, so inserting or reordering combo items
                        // shifts every mapping after that point. Each loop is bounded by its
                        // source's row count, so a source must not have more rows than
                        // tab_constant_kyle_temp or the copy indexes past the end of the temp
                        // array.
                        case 22:
                            for (int i = 0; i < tab_constant_kyle_101.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_101[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_101[i, 1];
                            }

                            break;
                        case 23:
                            for (int i = 0; i < tab_constant_kyle_102.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_102[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_102[i, 1];
                            }

                            break;
                        case 24:
                            for (int i = 0; i < tab_constant_kyle_103.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_103[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_103[i, 1];
                            }

                            break;
                        case 25:
                            for (int i = 0; i < tab_constant_kyle_104.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_104[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_104[i, 1];
                            }

                            break;
                        case 26:
                            for (int i = 0; i < tab_constant_kyle_105.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_105[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_105[i, 1];
                            }

                            break;
                        case 27:
                            for (int i = 0; i < tab_constant_kyle_106.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_106[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_106[i, 1];
                            }

                            break;
                        case 28:
                            for (int i = 0; i < tab_constant_kyle_107.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_107[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_107[i, 1];
                            }

                            break;
                        case 29:
                            for (int i = 0; i < tab_constant_kyle_111.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_111[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_111[i, 1];
                            }

                            break;
                        case 30:
                            for (int i = 0; i < tab_constant_kyle_112.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_112[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_112[i, 1];
                            }

                            break;
                        case 31:
                            for (int i = 0; i < tab_constant_kyle_113.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_113[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_113[i, 1];
                            }

                            break;
                        case 32:
                            for (int i = 0; i < tab_constant_kyle_114.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_114[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_114[i, 1];
                            }

                            break;
                        case 33:
                            for (int i = 0; i < tab_constant_kyle_115.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_115[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_115[i, 1];
                            }

                            break;
                        case 34:
                            for (int i = 0; i < tab_constant_kyle_116.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_116[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_116[i, 1];
                            }

                            break;
                        case 35:
                            for (int i = 0; i < tab_constant_kyle_117.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_117[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_117[i, 1];
                            }

                            break;
                        case 36:
                            for (int i = 0; i < tab_constant_kyle_118.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_118[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_118[i, 1];
                            }

                            break;
                        case 37:
                            for (int i = 0; i < tab_constant_kyle_119.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_119[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_119[i, 1];
                            }

                            break;
                        case 38:
                            for (int i = 0; i < tab_constant_kyle_120.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_120[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_120[i, 1];
                            }

                            break;
                        case 39:
                            for (int i = 0; i < tab_constant_kyle_121.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_121[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_121[i, 1];
                            }

                            break;
                        case 40:
                            for (int i = 0; i < tab_constant_kyle_122.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_122[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_122[i, 1];
                            }

                            break;
                        case 41:
                            for (int i = 0; i < tab_constant_kyle_131.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_131[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_131[i, 1];
                            }

                            break;
                        case 42:
                            for (int i = 0; i < tab_constant_kyle_132.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_132[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_132[i, 1];
                            }

                            break;
                        case 43:
                            for (int i = 0; i < tab_constant_kyle_133.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_133[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_133[i, 1];
                            }

                            break;
                        case 44:
                            for (int i = 0; i < tab_constant_kyle_134.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_134[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_134[i, 1];
                            }

                            break;
                        case 45:
                            for (int i = 0; i < tab_constant_kyle_135.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_135[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_135[i, 1];
                            }

                            break;
                        case 46:
                            for (int i = 0; i < tab_constant_kyle_136.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_136[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_136[i, 1];
                            }

                            break;
                        case 47:
                            for (int i = 0; i < tab_constant_kyle_137.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_137[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_137[i, 1];
                            }

                            break;
                        case 48:
                            for (int i = 0; i < tab_constant_kyle_138.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_138[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_138[i, 1];
                            }

                            break;
                        case 49:
                            for (int i = 0; i < tab_constant_kyle_139.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_139[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_139[i, 1];
                            }

                            break;
                        case 50:
                            for (int i = 0; i < tab_constant_kyle_140.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_140[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_140[i, 1];
                            }

                            break;
                        case 51:
                            for (int i = 0; i < tab_constant_kyle_141.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_141[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_141[i, 1];
                            }

                            break;
                        case 52:
                            for (int i = 0; i < tab_constant_kyle_142.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_142[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_142[i, 1];
                            }

                            break;
                        case 53:
                            for (int i = 0; i < tab_constant_kyle_151.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_151[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_151[i, 1];
                            }

                            break;
                        case 54:
                            for (int i = 0; i < tab_constant_kyle_152.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_152[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_152[i, 1];
                            }

                            break;
                        case 55:
                            for (int i = 0; i < tab_constant_kyle_161.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_161[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_161[i, 1];
                            }

                            break;
                        case 56:
                            for (int i = 0; i < tab_constant_kyle_162.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_162[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_162[i, 1];
                            }

                            break;
                        case 57:
                            for (int i = 0; i < tab_constant_kyle_163.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_163[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_163[i, 1];
                            }

                            break;
                        case 58:
                            for (int i = 0; i < tab_constant_kyle_164.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_164[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_164[i, 1];
                            }

                            break;
                        case 59:
                            for (int i = 0; i < tab_constant_kyle_165.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_165[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_165[i, 1];
                            }

                            break;
                        case 60:
                            for (int i = 0; i < tab_constant_kyle_200.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_200[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_200[i, 1];
                            }

                            break;
                        case 61:
                            for (int i = 0; i < tab_constant_kyle_201.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_201[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_201[i, 1];
                            }

                            break;
                        case 62:
                            for (int i = 0; i < tab_constant_kyle_202.Length / 2; ++i)
                            {
                                tab_constant_kyle_temp[i, 0] = tab_constant_kyle_202[i, 0];
                                tab_constant_kyle_temp[i, 1] = tab_constant_kyle_202[i, 1];
                            }

                            break;

                        // An index above curva_personalizada + 1 with no matching case leaves
                        // tab_constant_kyle_temp all zero, so the grid is shown but empty.
                        default:
                            break;
                    };

                    // preenche a tabela
                    for (int i = 0; i < tab_constant_kyle_temp.Length / 2; ++i)
                    {
                        // Rows whose first column is 0 are skipped wherever they occur, so the
                        // zeroed space after a shorter table never appears. For example, a 12-row
                        // source with no zero entries copied into a 30-row temp array yields 12
                        // grid rows.
                        if (tab_constant_kyle_temp[i, 0] != 0) dataGridView_Paralelismo_ANSI_67_2_tabela_curva.Rows.Add(tab_constant_kyle_temp[i, 0], tab_constant_kyle_temp[i, 1]);
                    }
                }



            }
            else
            {
                // Custom curve: the four boxes become editable and keep whatever text the
                // previously selected preset wrote into them.
                textBox_Paralelismo_ANSI_67_2_curva_alfa.Enabled = true;
                textBox_Paralelismo_ANSI_67_2_curva_beta.Enabled = true;
                textBox_Paralelismo_ANSI_67_2_curva_delta.Enabled = true;
                textBox_Paralelismo_ANSI_67_2_curva_k.Enabled = true;
            }

        }

        private void comboBox_Paralelismo_ANSI_67_2_direcao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the definite-time direction in step with the curve-stage direction by copying
            // the selected index, so both combos need the same items in the same order; a cleared
            // selection (-1) is copied too.
            comboBox_Paralelismo_ANSI_67_2_direcao_tdef.SelectedIndex = comboBox_Paralelismo_ANSI_67_2_direcao.SelectedIndex;
        }

        private void checkBox_Paralelismo_ANSI_67_2_tdef_CheckedChanged(object sender, EventArgs e)
        {
            // Checking definite time enables its group box; its direction combo and amt box become
            // editable only when the curve stage is unchecked, otherwise they stay locked to the
            // values mirrored from the curve stage.
            if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
            {
                groupBox_Paralelismo_ANSI_67_2_tdef.Enabled = true;

                // desabilita a direcional

                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
                {
                    comboBox_Paralelismo_ANSI_67_2_direcao_tdef.Enabled = false;
                    textBox_Paralelismo_ANSI_67_2_amt_tdef.Enabled = false;
                }
                else
                {
                    // habilita a direcional

                    comboBox_Paralelismo_ANSI_67_2_direcao_tdef.Enabled = true;
                    textBox_Paralelismo_ANSI_67_2_amt_tdef.Enabled = true;
                }

            }
            else
            {
                // Unchecking disables the group box and also disables the amt box directly.
                groupBox_Paralelismo_ANSI_67_2_tdef.Enabled = false;
                textBox_Paralelismo_ANSI_67_2_amt_tdef.Enabled = false;
            }
        }

        /// <summary>
        /// Recalculates after the 67_2 definite-time origin changes, with calcula_tudo before
        /// atualiza_textboxes like the other origin handlers.
        /// </summary>
        private void comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcula_tudo();
            atualiza_textboxes();
        }
        #endregion
    }
}
