/*
 * Lays out and validates the supply-side protection inputs of the main form. One method stacks the
 * group boxes of the checked protection elements inside the supply group, in one column or, on a
 * wide form with enough groups, in two. Pairs of Leave and Click handlers keep each numeric text
 * box either holding a formatted number or the marker text "somente números" on a yellow
 * background. Leave writes that marker when parsing fails, and Click recognises it, clears it and
 * selects the text. The curve-type combo handler fills the four curve-constant boxes from
 * tab_constant_curvas, unlocks them for the custom curve, or loads a point table into a grid
 * through the shared buffer tab_constant_kyle_temp.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Media;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        // Fornecimento - Curvas Check.
        public void posicao_grupos_rai_fornecimento() {
            // X position for groups that use it; it starts at the left margin of 7 and moves right
            // only when a second column opens.
            int eixoxs = 7;
            // Running top edge for the next group: 18 for the first row, then increased by the
            // height of each group placed.
            int eixoy = 18;
            // Counts the groups placed so far in this call; the column switch below needs at least
            // 4.
            int grupos = 0;
            int largura_form;
            // Set to 1 only when the form is wider than 1200 pixels; without it every group stays
            // in the first column.
            int coluna_ativada = 0;
            // Guards the column switch so that it happens at most once per call, even though the
            // check is repeated after several groups.
            int segunda_coluna = 0;

            // The outer group stays hidden while its children are moved, so the moves are not
            // painted one by one; it is shown again at the end of the method.
            groupBox_fornecimento_rai.Visible = false;

            // When none of the eight 51/50/51N/50N/51GS options is checked, the label is shown in
            // place of the groups and the TC group is hidden; any one checked option reverses
            // both.
            if (!(checkBox_fornecimento_protecoes_51_curva.Checked ||    checkBox_fornecimento_protecoes_51_TempoDefinido.Checked ||     checkBox_fornecimento_protecoes_50_TempoDefinido.Checked ||     checkBox_fornecimento_protecoes_51N_curva.Checked ||    checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked ||     checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked ||     checkBox_fornecimento_protecoes_51GS_curva.Checked ||    checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked)){

               label_fornecimento_rai.Visible = true;
               groupBox_fornecimento_TC.Visible = false;
            }else {
                label_fornecimento_rai.Visible = false;
                groupBox_fornecimento_TC.Visible = true;
            }

            // Either 51 variant, curve or definite time, uses the same group box, which always
            // sits at the top of the first column (x 7, y 18).
            if (checkBox_fornecimento_protecoes_51_TempoDefinido.Checked || checkBox_fornecimento_protecoes_51_curva.Checked) {
                grupos++;
                groupBox_fornecimento_51.Location = new Point(7, eixoy);
                eixoy += groupBox_fornecimento_51.Size.Height;         
            }

            // The width is read on every call, so calling the method again after a resize can turn
            // the second column on or off.
            largura_form = this.Width;
            if(largura_form > 1200) {
                coluna_ativada = 1;
            }


            // The 50 group goes directly below whatever has been stacked so far, or at y 18 if 51
            // is off.
            if (checkBox_fornecimento_protecoes_50_TempoDefinido.Checked) {
                grupos++;
                groupBox_fornecimento_50.Location = new Point(7, eixoy);
                eixoy += groupBox_fornecimento_50.Size.Height;
            }


            // grupos is at most 2 at this point, so this check falls to the else branch and x
            // stays at 7.
            if (coluna_ativada == 1 && grupos >= 4) {
                if (segunda_coluna == 0) {
                    segunda_coluna = 1;
                    eixoy = 18;
                    // The new column starts at 7 plus the width of the 51 group plus a 7-pixel
                    // gap; for a 51 group 300 pixels wide the second column starts at x 314. The
                    // 51 group width is used as the column width whichever groups are shown.
                    eixoxs = eixoxs + groupBox_fornecimento_51.Size.Width + 7;
                }
            }else {
                // A narrow form, or fewer than four groups so far, keeps the single column at x 7.
                eixoxs = 7;
            }


            // 51N, curve or definite time, is placed at x 7 below the groups already stacked.
            if (checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked || checkBox_fornecimento_protecoes_51N_curva.Checked) {
                grupos++;
                groupBox_fornecimento_51N.Location = new Point(7, eixoy);
                eixoy = eixoy + groupBox_fornecimento_51N.Size.Height;
            }

            // After 51N grupos can reach 3 at most, so this check also takes the else branch and
            // keeps x at 7.
            if (coluna_ativada == 1 && grupos >= 4) {
                if (segunda_coluna == 0) {
                    segunda_coluna = 1;
                    eixoy = 18;
                    eixoxs = eixoxs + groupBox_fornecimento_51.Size.Width + 7;
                }
            }else {
                eixoxs = 7;
            }


            // 50N is placed at eixoxs, which the preceding check has left at 7.
            if (checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked) {
                grupos++;
                groupBox_fornecimento_50N.Location = new Point(eixoxs, eixoy);
                eixoy = eixoy + groupBox_fornecimento_50N.Size.Height;
            }

            // Example: on a form 1300 pixels wide with 51, 50, 51N and 50N all checked, grupos is
            // 4 here, so eixoy goes back to 18 and eixoxs moves right by one column. 51GS then
            // lands at the top of the second column.
            if (coluna_ativada == 1 && grupos >= 4) {
                if (segunda_coluna == 0) {
                    segunda_coluna = 1;
                    eixoy = 18;
                    eixoxs = eixoxs + groupBox_fornecimento_51.Size.Width + 7;
                }
            }else {
                eixoxs = 7;
            }


            // 51GS is the last group: either below the others at x 7, or at the top of the second
            // column when the switch above fired.
            if (checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked || checkBox_fornecimento_protecoes_51GS_curva.Checked) {
                grupos++;
                groupBox_fornecimento_51gs.Location = new Point(eixoxs, eixoy);
                eixoy = eixoy + groupBox_fornecimento_51gs.Size.Height;
            }

            // Reveals the supply group with its children in their new places.
            groupBox_fornecimento_rai.Visible = true;
        }


        // Fornecimento - Curvas.
        private void textBox_fornecimento_51_curva_tap_Leave(object sender, EventArgs e) {

            // An empty box becomes "0" so that it formats to "0.00" instead of falling into the
            // error branch; text made only of spaces is not empty here, trims to "", and ends in
            // the error branch.
            if (textBox_fornecimento_51_curva_tap.Text == "") {
                textBox_fornecimento_51_curva_tap.Text = "0";
            }

            try {

                textBox_fornecimento_51_curva_tap.Text = Convert.ToDouble(textBox_fornecimento_51_curva_tap.Text.Trim()).ToString("#,##0.00");
                // White background clears any yellow error mark left by an earlier failed entry.
                textBox_fornecimento_51_curva_tap.BackColor = Color.White;

            }catch (FormatException) {
                // The exact marker string is what the Click handler compares against, so the two
                // must match character for character.
                textBox_fornecimento_51_curva_tap.Text = "somente números";
                textBox_fornecimento_51_curva_tap.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click counterpart of the tap Leave handler: it removes the error marker so the user
        /// starts from an empty box, and otherwise selects the whole text so typing replaces the
        /// value.
        /// </summary>
        private void textBox_fornecimento_51_curva_tap_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_curva_tap.Text == "somente números") {
                textBox_fornecimento_51_curva_tap.Text = "";
            }

            textBox_fornecimento_51_curva_tap.SelectAll();
        }

        private void textBox_fornecimento_51_curva_corrente_Leave(object sender, EventArgs e) {

            // Same rule as the tap box: an empty current box becomes 0 and is shown as "0.00".
            if (textBox_fornecimento_51_curva_corrente.Text == "") {
                textBox_fornecimento_51_curva_corrente.Text = "0";
            }

            try {

                // Parses in the current culture and keeps two decimals; "15" becomes "15.00" under
                // a point-decimal culture.
                textBox_fornecimento_51_curva_corrente.Text = Convert.ToDouble(textBox_fornecimento_51_curva_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51_curva_corrente.BackColor = Color.White;

            }catch (FormatException) {
                // Non-numeric input is replaced by the marker and highlighted, so the typed text
                // is lost and must be re-entered.
                textBox_fornecimento_51_curva_corrente.Text = "somente números";
                textBox_fornecimento_51_curva_corrente.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker written by the current Leave handler before selecting, so the marker
        /// is never left selected as if it were a value.
        /// </summary>
        private void textBox_fornecimento_51_curva_corrente_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_curva_corrente.Text == "somente números") {
                textBox_fornecimento_51_curva_corrente.Text = "";
            }

            textBox_fornecimento_51_curva_corrente.SelectAll();
        }

        private void textBox_fornecimento_51_curva_dt_Leave(object sender, EventArgs e) {
            // Empty time dial input is treated as 0 before parsing.
            if (textBox_fornecimento_51_curva_dt.Text == "") {
                textBox_fornecimento_51_curva_dt.Text = "0";
            }

            try {

                // The time dial keeps two decimals, like tap and current; "0.1" becomes "0.10".
                textBox_fornecimento_51_curva_dt.Text = Convert.ToDouble(textBox_fornecimento_51_curva_dt.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51_curva_dt.BackColor = Color.White;

            }catch (FormatException){
                // On a parse failure the yellow marker replaces the entry.
                textBox_fornecimento_51_curva_dt.Text = "somente números";
                textBox_fornecimento_51_curva_dt.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Pairs with the dt Leave handler through the marker string written there.
        /// </summary>
        private void textBox_fornecimento_51_curva_dt_Click(object sender,EventArgs e) {

            if (textBox_fornecimento_51_curva_dt.Text == "somente números") {
                textBox_fornecimento_51_curva_dt.Text = "";
            }

            textBox_fornecimento_51_curva_dt.SelectAll();
        }

        /// <summary>
        /// Reacts to a new curve type. curva_personalizada is the combo index of the custom curve.
        /// Indices up to one past it use the four constants from tab_constant_curvas, and higher
        /// indices show a table of points in the phase curve grid.
        /// </summary>
        private void comboBox_fornecimento_51_curva_tipo_SelectedIndexChanged(object sender, EventArgs e) {

            // Any choice other than the custom curve locks the four constant boxes, because their
            // values then come from tables.
            if (comboBox_fornecimento_51_curva_tipo.SelectedIndex != curva_personalizada) {
                textBox_fornecimento_51_curva_alfa.Enabled = false;
                textBox_fornecimento_51_curva_beta.Enabled = false;
                textBox_fornecimento_51_curva_delta.Enabled = false;
                textBox_fornecimento_51_curva_k.Enabled = false;

                // Indices up to curva_personalizada+1, including -1, count as formula curves;
                // anything above is treated as a table curve.
                if (comboBox_fornecimento_51_curva_tipo.SelectedIndex <= curva_personalizada+1) {

                    // The point grid is only meaningful for table curves, so it is hidden for
                    // formula curves.
                    dataGridView_entrada_tabela_curvas_fase.Visible = false;

                    // SelectedIndex is -1 when the selection is cleared; the guard keeps that
                    // value from being used as a row index, and the boxes then keep their old
                    // text.
                    if (comboBox_fornecimento_51_curva_tipo.SelectedIndex > -1) {
                        // Each combo index has a row in tab_constant_curvas holding alfa, beta,
                        // delta and k as text in columns 0 to 3, copied without reformatting.
                        textBox_fornecimento_51_curva_alfa.Text = tab_constant_curvas[comboBox_fornecimento_51_curva_tipo.SelectedIndex, 0];
                        textBox_fornecimento_51_curva_beta.Text = tab_constant_curvas[comboBox_fornecimento_51_curva_tipo.SelectedIndex, 1];
                        textBox_fornecimento_51_curva_delta.Text = tab_constant_curvas[comboBox_fornecimento_51_curva_tipo.SelectedIndex, 2];
                        textBox_fornecimento_51_curva_k.Text = tab_constant_curvas[comboBox_fornecimento_51_curva_tipo.SelectedIndex, 3];
                    }

                }else {
                    // Table curve: the grid is shown and emptied so rows of the previously
                    // selected curve do not remain.
                    dataGridView_entrada_tabela_curvas_fase.Visible = true;
                    dataGridView_entrada_tabela_curvas_fase.Rows.Clear();

                    // The shared buffer is zeroed first because the display loop below skips rows
                    // whose first value is 0; without this, rows left over from a longer earlier
                    // table would still be shown. Length / 2 gives the row count for the
                    // two-column layout the [i,0] and [i,1] indexing assumes.
                    for (int i = 0; i < tab_constant_kyle_temp.Length / 2; i++) {
                        tab_constant_kyle_temp[i, 0] = 0;
                        tab_constant_kyle_temp[i, 1] = 0;
                    }

                    // Maps combo indices 22 to 62 to fixed tables, for example 22 to
                    // tab_constant_kyle_101 and 60 to tab_constant_kyle_200. A table index with no
                    // case leaves the buffer all zeros, and the grid stays empty.
                    switch (comboBox_fornecimento_51_curva_tipo.SelectedIndex) {

                        // Each case copies the rows of its table into the start of the buffer,
                        // leaving the rest of the buffer at zero.
                        case 22:
                        for (int i = 0; i < tab_constant_kyle_101.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_101[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_101[i, 1];
                        }
                        break;
                    case 23:
                        for (int i = 0; i < tab_constant_kyle_102.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_102[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_102[i, 1];
                        }
                        break;
                    case 24:
                        for (int i = 0; i < tab_constant_kyle_103.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_103[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_103[i, 1];
                        }
                        break;
                    case 25:
                        for (int i = 0; i < tab_constant_kyle_104.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_104[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_104[i, 1];
                        }
                        break;
                    case 26:
                        for (int i = 0; i < tab_constant_kyle_105.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_105[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_105[i, 1];
                        }
                        break;
                    case 27:
                        for (int i = 0; i < tab_constant_kyle_106.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_106[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_106[i, 1];
                        }
                        break;
                    case 28:
                        for (int i = 0; i < tab_constant_kyle_107.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_107[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_107[i, 1];
                        }
                        break;
                    case 29:
                        for (int i = 0; i < tab_constant_kyle_111.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_111[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_111[i, 1];
                        }
                        break;
                    case 30:
                        for (int i = 0; i < tab_constant_kyle_112.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_112[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_112[i, 1];
                        }
                        break;
                    case 31:
                        for (int i = 0; i < tab_constant_kyle_113.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_113[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_113[i, 1];
                        }
                        break;
                    case 32:
                        for (int i = 0; i < tab_constant_kyle_114.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_114[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_114[i, 1];
                        }
                        break;
                    case 33:
                        for (int i = 0; i < tab_constant_kyle_115.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_115[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_115[i, 1];
                        }
                        break;
                    case 34:
                        for (int i = 0; i < tab_constant_kyle_116.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_116[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_116[i, 1];
                        }
                        break;
                    case 35:
                        for (int i = 0; i < tab_constant_kyle_117.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_117[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_117[i, 1];
                        }
                        break;
                    case 36:
                        for (int i = 0; i < tab_constant_kyle_118.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_118[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_118[i, 1];
                        }
                        break;
                    case 37:
                        for (int i = 0; i < tab_constant_kyle_119.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_119[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_119[i, 1];
                        }
                        break;
                    case 38:
                        for (int i = 0; i < tab_constant_kyle_120.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_120[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_120[i, 1];
                        }
                        break;
                    case 39:
                        for (int i = 0; i < tab_constant_kyle_121.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_121[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_121[i, 1];
                        }
                        break;
                    case 40:
                        for (int i = 0; i < tab_constant_kyle_122.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_122[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_122[i, 1];
                        }
                        break;
                    case 41:
                        for (int i = 0; i < tab_constant_kyle_131.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_131[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_131[i, 1];
                        }
                        break;
                    case 42:
                        for (int i = 0; i < tab_constant_kyle_132.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_132[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_132[i, 1];
                        }
                        break;
                    case 43:
                        for (int i = 0; i < tab_constant_kyle_133.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_133[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_133[i, 1];
                        }
                        break;
                    case 44:
                        for (int i = 0; i < tab_constant_kyle_134.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_134[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_134[i, 1];
                        }
                        break;
                    case 45:
                        for (int i = 0; i < tab_constant_kyle_135.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_135[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_135[i, 1];
                        }
                        break;
                    case 46:
                        for (int i = 0; i < tab_constant_kyle_136.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_136[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_136[i, 1];
                        }
                        break;
                    case 47:
                        for (int i = 0; i < tab_constant_kyle_137.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_137[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_137[i, 1];
                        }
                        break;
                    case 48:
                        for (int i = 0; i < tab_constant_kyle_138.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_138[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_138[i, 1];
                        }
                        break;
                    case 49:
                        for (int i = 0; i < tab_constant_kyle_139.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_139[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_139[i, 1];
                        }
                        break;
                    case 50:
                        for (int i = 0; i < tab_constant_kyle_140.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_140[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_140[i, 1];
                        }
                        break;
                    case 51:
                        for (int i = 0; i < tab_constant_kyle_141.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_141[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_141[i, 1];
                        }
                        break;
                    case 52:
                        for (int i = 0; i < tab_constant_kyle_142.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_142[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_142[i, 1];
                        }
                        break;
                    case 53:
                        for (int i = 0; i < tab_constant_kyle_151.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_151[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_151[i, 1];
                        }
                        break;
                    case 54:
                        for (int i = 0; i < tab_constant_kyle_152.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_152[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_152[i, 1];
                        }
                        break;
                    case 55:
                        for (int i = 0; i < tab_constant_kyle_161.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_161[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_161[i, 1];
                        }
                        break;
                    case 56:
                        for (int i = 0; i < tab_constant_kyle_162.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_162[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_162[i, 1];
                        }
                        break;
                    case 57:
                        for (int i = 0; i < tab_constant_kyle_163.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_163[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_163[i, 1];
                        }
                        break;
                    case 58:
                        for (int i = 0; i < tab_constant_kyle_164.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_164[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_164[i, 1];
                        }
                        break;
                    case 59:
                        for (int i = 0; i < tab_constant_kyle_165.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_165[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_165[i, 1];
                        }
                        break;
                    case 60:
                        for (int i = 0; i < tab_constant_kyle_200.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_200[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_200[i, 1];
                        }
                        break;
                    case 61:
                        for (int i = 0; i < tab_constant_kyle_201.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_201[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_201[i, 1];
                        }
                        break;
                    case 62:
                        for (int i = 0; i < tab_constant_kyle_202.Length / 2; i++) {
                            tab_constant_kyle_temp[i, 0] = tab_constant_kyle_202[i, 0];
                            tab_constant_kyle_temp[i, 1] = tab_constant_kyle_202[i, 1];
                        }
                        break;
                    }

                    // Adds a grid row (first value, second value) for every buffer row whose first
                    // value is nonzero, so the zero padding after the copied table is not
                    // displayed.
                    for (int j = 0; j < tab_constant_kyle_temp.Length / 2; j++) {
                        if (tab_constant_kyle_temp[j, 0] != 0) dataGridView_entrada_tabela_curvas_fase.Rows.Add(new object[] { tab_constant_kyle_temp[j, 0], tab_constant_kyle_temp[j, 1] });
                    }
                }
            }else {
                // Custom curve: the four boxes are unlocked for editing, and their current text is
                // kept as the starting point.
                textBox_fornecimento_51_curva_alfa.Enabled = true;
                textBox_fornecimento_51_curva_beta.Enabled = true;
                textBox_fornecimento_51_curva_delta.Enabled = true;
                textBox_fornecimento_51_curva_k.Enabled = true;
            }
        }

        /// <summary>
        /// Leave for alfa: like the other boxes, but curve constants keep five decimals instead of
        /// two.
        /// </summary>
        private void textBox_fornecimento_51_curva_alfa_Leave(object sender, EventArgs e) {

            // Empty alfa becomes 0 and is shown as "0.00000".
            if (textBox_fornecimento_51_curva_alfa.Text == "") {
                textBox_fornecimento_51_curva_alfa.Text = "0";
            }

            try {

                // Five decimals keep small exponents readable; under a point-decimal culture
                // "0.02" becomes "0.02000".
                textBox_fornecimento_51_curva_alfa.Text = Convert.ToDouble(textBox_fornecimento_51_curva_alfa.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51_curva_alfa.BackColor = Color.White;

            }catch (FormatException) {
                // The marker text cannot parse, so the box shows the error until the user edits
                // it.
                textBox_fornecimento_51_curva_alfa.Text = "somente números";
                textBox_fornecimento_51_curva_alfa.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click for alfa clears the marker and selects the text so a new value replaces it.
        /// </summary>
        private void textBox_fornecimento_51_curva_alfa_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_curva_alfa.Text == "somente números") {
                textBox_fornecimento_51_curva_alfa.Text = "";
            }

            textBox_fornecimento_51_curva_alfa.SelectAll();
        }

        /// <summary>
        /// Leave for beta follows the alfa rule of five decimals.
        /// </summary>
        private void textBox_fornecimento_51_curva_beta_Leave(object sender, EventArgs e) {

            // Empty beta is set to 0 before parsing.
            if (textBox_fornecimento_51_curva_beta.Text == "") {
                textBox_fornecimento_51_curva_beta.Text = "0";
            }

            try {

                // For example, "13.5" becomes "13.50000" in a point-decimal culture.
                textBox_fornecimento_51_curva_beta.Text = Convert.ToDouble(textBox_fornecimento_51_curva_beta.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51_curva_beta.BackColor = Color.White;

            }catch (FormatException) {
                // A parse failure puts the marker in place of the entered beta.
                textBox_fornecimento_51_curva_beta.Text = "somente números";
                textBox_fornecimento_51_curva_beta.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click for beta clears the marker text and selects the contents.
        /// </summary>
        private void textBox_fornecimento_51_curva_beta_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_curva_beta.Text == "somente números") {
                textBox_fornecimento_51_curva_beta.Text = "";
            }

            textBox_fornecimento_51_curva_beta.SelectAll();
        }

        /// <summary>
        /// Leave for delta also keeps five decimals.
        /// </summary>
        private void textBox_fornecimento_51_curva_delta_Leave(object sender, EventArgs e) {

            // Empty delta is set to 0 before parsing.
            if (textBox_fornecimento_51_curva_delta.Text == "") {
                textBox_fornecimento_51_curva_delta.Text = "0";
            }

            try {

                // The result has five decimals, as for the other curve constants; "2" becomes
                // "2.00000" in a point-decimal culture.
                textBox_fornecimento_51_curva_delta.Text = Convert.ToDouble(textBox_fornecimento_51_curva_delta.Text.Trim()).ToString("#,###0.00000");
                textBox_fornecimento_51_curva_delta.BackColor = Color.White;

            }catch (FormatException) {
                // A parse failure puts the marker in place of the entered delta.
                textBox_fornecimento_51_curva_delta.Text = "somente números";
                textBox_fornecimento_51_curva_delta.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click for delta clears the marker text and selects the contents.
        /// </summary>
        private void textBox_fornecimento_51_curva_delta_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_curva_delta.Text == "somente números") {
                textBox_fornecimento_51_curva_delta.Text = "";
            }

            textBox_fornecimento_51_curva_delta.SelectAll();
        }

        /// <summary>
        /// Leave for k, the fourth curve constant, also with five decimals.
        /// </summary>
        private void textBox_fornecimento_51_curva_k_Leave(object sender, EventArgs e) {

            // Empty k is set to 0 before parsing.
            if (textBox_fornecimento_51_curva_k.Text == "") {
                textBox_fornecimento_51_curva_k.Text = "0";
            }

            try {

                // For example, "0.14" becomes "0.14000" in a point-decimal culture.
                textBox_fornecimento_51_curva_k.Text = Convert.ToDouble(textBox_fornecimento_51_curva_k.Text.Trim()).ToString("#,##0.00000");
                textBox_fornecimento_51_curva_k.BackColor = Color.White;

            }catch (FormatException) {
                // A parse failure puts the marker in place of the entered k.
                textBox_fornecimento_51_curva_k.Text = "somente números";
                textBox_fornecimento_51_curva_k.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click for k clears the marker text and selects the contents.
        /// </summary>
        private void textBox_fornecimento_51_curva_k_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_curva_k.Text == "somente números") {
                textBox_fornecimento_51_curva_k.Text = "";
            }

            textBox_fornecimento_51_curva_k.SelectAll();
        }

        // Fornecimento - Tempo Definido.
        private void textBox_fornecimento_51_TempoDefinido_tap_Leave(object sender, EventArgs e) {

            // The 51 definite-time tap box follows the same rule as the curve tap: empty becomes
            // 0.
            if (textBox_fornecimento_51_TempoDefinido_tap.Text == "") {
                textBox_fornecimento_51_TempoDefinido_tap.Text = "0";
            }

            try {

                // Two decimals, parsed in the current culture; "2" becomes "2.00".
                textBox_fornecimento_51_TempoDefinido_tap.Text = Convert.ToDouble(textBox_fornecimento_51_TempoDefinido_tap.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51_TempoDefinido_tap.BackColor = Color.White;

            }catch (FormatException) {
                // Non-numeric input is replaced by the yellow marker.
                textBox_fornecimento_51_TempoDefinido_tap.Text = "somente números";
                textBox_fornecimento_51_TempoDefinido_tap.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the marker text and selects the contents of the definite-time tap box.
        /// </summary>
        private void textBox_fornecimento_51_TempoDefinido_tap_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_TempoDefinido_tap.Text == "somente números") {
                textBox_fornecimento_51_TempoDefinido_tap.Text = "";
            }

            textBox_fornecimento_51_TempoDefinido_tap.SelectAll();
        }

        private void textBox_fornecimento_51_TempoDefinido_corrente_Leave(object sender, EventArgs e) {

            // Empty definite-time current becomes 0.
            if (textBox_fornecimento_51_TempoDefinido_corrente.Text == "") {
                textBox_fornecimento_51_TempoDefinido_corrente.Text = "0";
            }

            try {

                // Reformats to two decimals; text already formatted with group separators parses
                // again on a later Leave.
                textBox_fornecimento_51_TempoDefinido_corrente.Text = Convert.ToDouble(textBox_fornecimento_51_TempoDefinido_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51_TempoDefinido_corrente.BackColor = Color.White;

            }catch (FormatException) {
                // A parse failure puts the marker in place of the entered current.
                textBox_fornecimento_51_TempoDefinido_corrente.Text = "somente números";
                textBox_fornecimento_51_TempoDefinido_corrente.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click clears the marker text and selects the contents of the definite-time current box.
        /// </summary>
        private void textBox_fornecimento_51_TempoDefinido_corrente_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_TempoDefinido_corrente.Text == "somente números") {
                textBox_fornecimento_51_TempoDefinido_corrente.Text = "";
            }

            textBox_fornecimento_51_TempoDefinido_corrente.SelectAll();
        }

        private void textBox_fornecimento_51_TempoDefinido_dt_Leave(object sender, EventArgs e) {

            // Empty definite-time time setting becomes 0.
            if (textBox_fornecimento_51_TempoDefinido_dt.Text == "") {
                textBox_fornecimento_51_TempoDefinido_dt.Text = "0";
            }

            try {

                // Two decimals; "0.5" becomes "0.50" in a point-decimal culture.
                textBox_fornecimento_51_TempoDefinido_dt.Text = Convert.ToDouble(textBox_fornecimento_51_TempoDefinido_dt.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_51_TempoDefinido_dt.BackColor = Color.White;

            }catch (FormatException){
                // A parse failure puts the marker in place of the entered time.
                textBox_fornecimento_51_TempoDefinido_dt.Text = "somente números";
                textBox_fornecimento_51_TempoDefinido_dt.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click clears the marker text and selects the contents of the definite-time time box.
        /// </summary>
        private void textBox_fornecimento_51_TempoDefinido_dt_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_51_TempoDefinido_dt.Text == "somente números") {
                textBox_fornecimento_51_TempoDefinido_dt.Text = "";
            }

            textBox_fornecimento_51_TempoDefinido_dt.SelectAll();
        }

        /// <summary>
        /// Leave for the 50 tap box, with the same empty, format and error rules as the 51 boxes.
        /// </summary>
        private void textBox_fornecimento_50_tap_Leave(object sender, EventArgs e) {

            // Empty 50 tap becomes 0.
            if (textBox_fornecimento_50_tap.Text == "") {
                textBox_fornecimento_50_tap.Text = "0";
            }

            try {

                // Two decimals in the current culture; "1234.5" becomes "1,234.50" under a
                // point-decimal culture.
                textBox_fornecimento_50_tap.Text = Convert.ToDouble(textBox_fornecimento_50_tap.Text.Trim()).ToString("#,##0.00");
                textBox_fornecimento_50_tap.BackColor = Color.White;

            }catch (FormatException) {
                // A parse failure puts the marker in place of the entered tap.
                textBox_fornecimento_50_tap.Text = "somente números";
                textBox_fornecimento_50_tap.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Click clears the marker text and selects the contents of the 50 tap box.
        /// </summary>
        private void textBox_fornecimento_50_tap_Click(object sender, EventArgs e) {

            if (textBox_fornecimento_50_tap.Text == "somente números") {
                textBox_fornecimento_50_tap.Text = "";
            }

            textBox_fornecimento_50_tap.SelectAll();
        }
    }
}
