using System;
using Microsoft.Win32;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;

namespace MemoDesc
{
	public partial class Form_principal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Choosing the kind of paralleling unlocks or locks the generator and protection groups at
		/// once and recalculates.
		/// </summary>
		private void radioButton_Paralelismo_Geral_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Runs whenever any button of the paralleling-type group changes state. The handler
			// does not read Checked itself, so deciding what the current selection unlocks is left
			// to verifica_selecao_paralelismo.
			verifica_selecao_paralelismo();
			// Recalculation and the refresh of the result boxes are skipped while tabControl is
			// hidden or criar_novo_projeto is true. calcula_tudo runs first so that
			// atualiza_textboxes shows the freshly computed values.
			if (tabControl.Visible && criar_novo_projeto == false) { calcula_tudo(); atualiza_textboxes(); }
		}

		/// <summary>
		/// Normalizes the 51V setting on focus loss to three decimals with group separators. For
		/// example, "1234.5" becomes "1,234.500" under a culture that groups with commas and uses a
		/// point for decimals.
		/// </summary>
		private void textBox_Paralelismo_ANSI_51V_Leave(System.Object sender, System.EventArgs e)
		{
			// An empty box is treated as zero, so it ends up as "0.000" instead of reaching the
			// parse. A box holding only spaces is not empty here; after Trim it fails to parse and
			// gets the message.
			if (textBox_Paralelismo_ANSI_51V.Text == "") {
				textBox_Paralelismo_ANSI_51V.Text = "0";
			}
			try {
				// White is set before parsing so that a box marked yellow by an earlier failure is
				// cleared once its text parses.
				textBox_Paralelismo_ANSI_51V.BackColor = Color.White;
				textBox_Paralelismo_ANSI_51V.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_51V.Text.Trim()).ToString("#,###0.000");
			} catch (FormatException ex) {
				// When parsing fails, the typed text is replaced by a message, so the invalid
				// value itself is not kept in the box.
				if (textBox_Paralelismo_ANSI_51V.Text != "") {
					textBox_Paralelismo_ANSI_51V.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_51V.Text = "fora do ajuste";
				}
				// Yellow marks the box as invalid until a later Leave parses its text
				// successfully.
				textBox_Paralelismo_ANSI_51V.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// The 67V group follows its check box. Children of a disabled GroupBox cannot be edited,
		/// but they keep their values.
		/// </summary>
		private void checkBox_Paralelismo_ANSI_67V_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (checkBox_Paralelismo_ANSI_67V.Checked) {
				groupBox_Paralelismo_ANSI_67V.Enabled = true;
			} else {
				groupBox_Paralelismo_ANSI_67V.Enabled = false;
			}
		}

		/// <summary>
		/// Same normalization as the 51V box: empty becomes "0", valid numbers get three decimals,
		/// and text that does not parse is replaced by a message on yellow.
		/// </summary>
		private void textBox_Paralelismo_ANSI_67V_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_67V.Text == "") {
				textBox_Paralelismo_ANSI_67V.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_67V.BackColor = Color.White;
				textBox_Paralelismo_ANSI_67V.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67V.Text.Trim()).ToString("#,###0.000");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_67V.Text != "") {
					textBox_Paralelismo_ANSI_67V.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_67V.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_67V.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Choosing no curve empties the single series before hiding the chart, so no stale points
		/// remain if the chart is shown again.
		/// </summary>
		private void radioButton_Paralelismo_ANSI_50V_51V_67V_curva_sem_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chart_Paralelismo_50V_51V_67V.Series[0].Points.Clear();
			chart_Paralelismo_50V_51V_67V.Visible = false;
		}

		/// <summary>
		/// Plots 12 points, indices 0 through 11, with X from row 0 of tab_50v and Y from row 1.
		/// The table therefore needs at least 12 columns.
		/// </summary>
		private void radioButton_Paralelismo_ANSI_50V_51V_67V_curva_calvano_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Clearing first keeps a repeated selection from appending a second copy of the
			// points.
			chart_Paralelismo_50V_51V_67V.Series[0].Points.Clear();
			for (int i = 0; i <= 11; i++)
				chart_Paralelismo_50V_51V_67V.Series[0].Points.AddXY(tab_50v[0, i], tab_50v[1, i]);
			chart_Paralelismo_50V_51V_67V.Visible = true;
		}

		/// <summary>
		/// Same as the previous handler but with Y taken from row 2 of tab_50v, so both curves
		/// share the X values of row 0.
		/// </summary>
		private void radioButton_Paralelismo_ANSI_50V_51V_67V_curva_linear_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chart_Paralelismo_50V_51V_67V.Series[0].Points.Clear();
			for (int i = 0; i <= 11; i++)
				chart_Paralelismo_50V_51V_67V.Series[0].Points.AddXY(tab_50v[0, i], tab_50v[2, i]);
			chart_Paralelismo_50V_51V_67V.Visible = true;
		}

		/// <summary>
		/// The 78 group is enabled exactly when its check box is checked, the same rule as for 67V.
		/// </summary>
		private void checkBox_Paralelismo_ANSI_78_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (checkBox_Paralelismo_ANSI_78.Checked) {
				groupBox_Paralelismo_ANSI_78.Enabled = true;
			} else {
				groupBox_Paralelismo_ANSI_78.Enabled = false;
			}
		}

		/// <summary>
		/// The angle keeps two decimals ("#,##0.00"), e.g. "30" becomes "30.00" and "1234.5"
		/// becomes "1,234.50" under comma grouping.
		/// </summary>
		private void textBox_Paralelismo_ANSI_78_angulo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_78_angulo.Text == "") {
				textBox_Paralelismo_ANSI_78_angulo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_78_angulo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_78_angulo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_78_angulo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_78_angulo.Text != "") {
					textBox_Paralelismo_ANSI_78_angulo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_78_angulo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_78_angulo.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// The BLV value uses three decimals like the 51V and 67V boxes, unlike the angle box
		/// above.
		/// </summary>
		private void textBox_Paralelismo_ANSI_78_BLV_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_78_BLV.Text == "") {
				textBox_Paralelismo_ANSI_78_BLV.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_78_BLV.BackColor = Color.White;
				textBox_Paralelismo_ANSI_78_BLV.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_78_BLV.Text.Trim()).ToString("#,###0.000");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_78_BLV.Text != "") {
					textBox_Paralelismo_ANSI_78_BLV.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_78_BLV.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_78_BLV.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Checking stage 1 makes its group the place where the relay's definite-time 81U/81O
		/// settings are edited. Unchecking gives those settings back to the relay section.
		/// </summary>
		private void checkBox_Paralelismo_ANSI_81_1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (checkBox_Paralelismo_ANSI_81_1.Checked) {
				groupBox_Paralelismo_ANSI_81_1.Enabled = true;
				// When the relay is already in definite-time mode, each enabled relay function has
				// its frequency and delay copied into the stage-1 boxes, so both sections start
				// from the same values.
				if (checkBox_rele_protecoes_81_TempoDefinido.Checked) {
					if (checkBox_rele_81U_habilita.Checked) {
						textBox_Paralelismo_ANSI_81U_1_frequencia.Text = textBox_rele_81U_frequencia.Text;
						textBox_Paralelismo_ANSI_81U_1_retardo.Text = textBox_rele_81U_retardo.Text;
					} else {
						// A disabled 81U function is switched on instead of being copied from, and
						// the stage-1 boxes keep the text they already hold.
						checkBox_rele_81U_habilita.Checked = true;
					}
					if (checkBox_rele_81O_habilita.Checked) {
						textBox_Paralelismo_ANSI_81O_1_frequencia.Text = textBox_rele_81O_frequencia.Text;
						textBox_Paralelismo_ANSI_81O_1_retardo.Text = textBox_rele_81O_retardo.Text;
					} else {
						checkBox_rele_81O_habilita.Checked = true;
					}
				} else {
					// With definite time off, the mode and both functions are switched on
					// together. No text is copied in this branch.
					checkBox_rele_protecoes_81_TempoDefinido.Checked = true;
					checkBox_rele_81U_habilita.Checked = true;
					checkBox_rele_81O_habilita.Checked = true;
				}
				// After the relay's 81 functions are forced on, the definite-time check box and
				// the relay 81 group are locked. From then on these values change only through the
				// stage-1 boxes.
				checkBox_rele_protecoes_81_TempoDefinido.Enabled = false;
				groupBox_rele_81.Enabled = false;
				// The relay's 81 result labels and boxes stay hidden for as long as stage 1 owns
				// the settings.
				label_resultados_protecoes_81.Visible = false;
				label_resultados_protecoes_81U_frequencia.Visible = false;
				textBox_resultados_protecoes_81U_frequencia.Visible = false;
				label_resultados_protecoes_81U_frequencia_unidade.Visible = false;
				label_resultados_protecoes_81U_retardo.Visible = false;
				textBox_resultados_protecoes_81U_retardo.Visible = false;
				label_resultados_protecoes_81U_retardo_unidade.Visible = false;
				label_resultados_protecoes_81O_frequencia.Visible = false;
				textBox_resultados_protecoes_81O_frequencia.Visible = false;
				label_resultados_protecoes_81O_frequencia_unidade.Visible = false;
				label_resultados_protecoes_81O_retardo.Visible = false;
				textBox_resultados_protecoes_81O_retardo.Visible = false;
				label_resultados_protecoes_81O_retardo_unidade.Visible = false;
			} else {
				// Unchecking unlocks the relay 81 group and its definite-time box and shows every
				// 81 result field again. The relay check boxes stay in whatever state stage 1 left
				// them.
				groupBox_Paralelismo_ANSI_81_1.Enabled = false;
				groupBox_rele_81.Enabled = true;
				checkBox_rele_protecoes_81_TempoDefinido.Enabled = true;
				label_resultados_protecoes_81.Visible = true;
				label_resultados_protecoes_81U_frequencia.Visible = true;
				textBox_resultados_protecoes_81U_frequencia.Visible = true;
				label_resultados_protecoes_81U_frequencia_unidade.Visible = true;
				label_resultados_protecoes_81U_retardo.Visible = true;
				textBox_resultados_protecoes_81U_retardo.Visible = true;
				label_resultados_protecoes_81U_retardo_unidade.Visible = true;
				label_resultados_protecoes_81O_frequencia.Visible = true;
				textBox_resultados_protecoes_81O_frequencia.Visible = true;
				label_resultados_protecoes_81O_frequencia_unidade.Visible = true;
				label_resultados_protecoes_81O_retardo.Visible = true;
				textBox_resultados_protecoes_81O_retardo.Visible = true;
				label_resultados_protecoes_81O_retardo_unidade.Visible = true;
			}
		}

		/// <summary>
		/// The stage-1 81U frequency and the relay 81U frequency hold one shared value. The typed
		/// text moves to the relay box, is normalized there, and is then copied back together with
		/// its color.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_1_frequencia_Leave(System.Object sender, System.EventArgs e)
		{
			// This copy has to come before the checks below. Otherwise the relay box would be
			// normalized with its old value and that value would overwrite the user's entry.
			textBox_rele_81U_frequencia.Text = textBox_Paralelismo_ANSI_81U_1_frequencia.Text;
			if (textBox_rele_81U_frequencia.Text == "") {
				textBox_rele_81U_frequencia.Text = "0";
			}
			try {
				textBox_rele_81U_frequencia.BackColor = Color.White;
				// Frequencies keep two decimals, e.g. "59.5" becomes "59.50" and an empty entry
				// becomes "0.00".
				textBox_rele_81U_frequencia.Text = Convert.ToDouble(textBox_rele_81U_frequencia.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_rele_81U_frequencia.Text != "") {
					textBox_rele_81U_frequencia.Text = "somente números";
				} else {
					textBox_rele_81U_frequencia.Text = "fora do ajuste";
				}
				textBox_rele_81U_frequencia.BackColor = Color.Yellow;
			}
			// The color is copied as well as the text, so an invalid entry shows yellow and the
			// same message in both boxes.
			textBox_Paralelismo_ANSI_81U_1_frequencia.BackColor = textBox_rele_81U_frequencia.BackColor;
			textBox_Paralelismo_ANSI_81U_1_frequencia.Text = textBox_rele_81U_frequencia.Text;
		}

		/// <summary>
		/// Same round trip through the relay 81U delay box, so the two delay boxes hold identical
		/// formatted text once this handler finishes.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_1_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			textBox_rele_81U_retardo.Text = textBox_Paralelismo_ANSI_81U_1_retardo.Text;
			if (textBox_rele_81U_retardo.Text == "") {
				textBox_rele_81U_retardo.Text = "0";
			}
			try {
				textBox_rele_81U_retardo.BackColor = Color.White;
				textBox_rele_81U_retardo.Text = Convert.ToDouble(textBox_rele_81U_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_rele_81U_retardo.Text != "") {
					textBox_rele_81U_retardo.Text = "somente números";
				} else {
					textBox_rele_81U_retardo.Text = "fora do ajuste";
				}
				textBox_rele_81U_retardo.BackColor = Color.Yellow;
			}
			textBox_Paralelismo_ANSI_81U_1_retardo.BackColor = textBox_rele_81U_retardo.BackColor;
			textBox_Paralelismo_ANSI_81U_1_retardo.Text = textBox_rele_81U_retardo.Text;
		}

		/// <summary>
		/// Same round trip for the 81O frequency, with the relay 81O frequency box as the one that
		/// is parsed and formatted.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_1_frequencia_Leave(System.Object sender, System.EventArgs e)
		{
			textBox_rele_81O_frequencia.Text = textBox_Paralelismo_ANSI_81O_1_frequencia.Text;
			if (textBox_rele_81O_frequencia.Text == "") {
				textBox_rele_81O_frequencia.Text = "0";
			}
			try {
				textBox_rele_81O_frequencia.BackColor = Color.White;
				textBox_rele_81O_frequencia.Text = Convert.ToDouble(textBox_rele_81O_frequencia.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_rele_81O_frequencia.Text != "") {
					textBox_rele_81O_frequencia.Text = "somente números";
				} else {
					textBox_rele_81O_frequencia.Text = "fora do ajuste";
				}
				textBox_rele_81O_frequencia.BackColor = Color.Yellow;
			}
			textBox_Paralelismo_ANSI_81O_1_frequencia.BackColor = textBox_rele_81O_frequencia.BackColor;
			textBox_Paralelismo_ANSI_81O_1_frequencia.Text = textBox_rele_81O_frequencia.Text;
		}

		/// <summary>
		/// Same round trip for the 81O delay. An empty entry ends as "0.00" in both the stage-1 box
		/// and the relay box.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_1_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			textBox_rele_81O_retardo.Text = textBox_Paralelismo_ANSI_81O_1_retardo.Text;
			if (textBox_rele_81O_retardo.Text == "") {
				textBox_rele_81O_retardo.Text = "0";
			}
			try {
				textBox_rele_81O_retardo.BackColor = Color.White;
				textBox_rele_81O_retardo.Text = Convert.ToDouble(textBox_rele_81O_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_rele_81O_retardo.Text != "") {
					textBox_rele_81O_retardo.Text = "somente números";
				} else {
					textBox_rele_81O_retardo.Text = "fora do ajuste";
				}
				textBox_rele_81O_retardo.BackColor = Color.Yellow;
			}
			textBox_Paralelismo_ANSI_81O_1_retardo.BackColor = textBox_rele_81O_retardo.BackColor;
			textBox_Paralelismo_ANSI_81O_1_retardo.Text = textBox_rele_81O_retardo.Text;
		}

		/// <summary>
		/// Stage 2 has its own boxes with no link to the relay section, and its group simply
		/// follows its check box.
		/// </summary>
		private void checkBox_Paralelismo_ANSI_81_2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (checkBox_Paralelismo_ANSI_81_2.Checked) {
				groupBox_Paralelismo_ANSI_81_2.Enabled = true;
			} else {
				groupBox_Paralelismo_ANSI_81_2.Enabled = false;
			}
		}

		/// <summary>
		/// Stand-alone normalization for the stage-2 81U frequency: empty becomes "0", valid
		/// numbers get two decimals, and other text is replaced by a message on yellow.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_2_frequencia_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_2_frequencia.Text == "") {
				textBox_Paralelismo_ANSI_81U_2_frequencia.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_2_frequencia.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_2_frequencia.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_2_frequencia.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_2_frequencia.Text != "") {
					textBox_Paralelismo_ANSI_81U_2_frequencia.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_2_frequencia.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_2_frequencia.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Same two-decimal pattern for the stage-2 81U delay. Nothing is copied to or from the
		/// relay boxes.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_2_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_2_retardo.Text == "") {
				textBox_Paralelismo_ANSI_81U_2_retardo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_2_retardo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_2_retardo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_2_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_2_retardo.Text != "") {
					textBox_Paralelismo_ANSI_81U_2_retardo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_2_retardo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_2_retardo.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Stage-2 81O frequency, normalized to two decimals in place, e.g. "61" becomes "61.00".
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_2_frequencia_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81O_2_frequencia.Text == "") {
				textBox_Paralelismo_ANSI_81O_2_frequencia.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81O_2_frequencia.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81O_2_frequencia.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_2_frequencia.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81O_2_frequencia.Text != "") {
					textBox_Paralelismo_ANSI_81O_2_frequencia.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81O_2_frequencia.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81O_2_frequencia.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Stage-2 81O delay, normalized in place with the same empty-to-zero and yellow-on-failure
		/// rules.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_2_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81O_2_retardo.Text == "") {
				textBox_Paralelismo_ANSI_81O_2_retardo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81O_2_retardo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81O_2_retardo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_2_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81O_2_retardo.Text != "") {
					textBox_Paralelismo_ANSI_81O_2_retardo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81O_2_retardo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81O_2_retardo.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// The stage-3 group is enabled exactly when its check box is checked.
		/// </summary>
		private void checkBox_Paralelismo_ANSI_81_3_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (checkBox_Paralelismo_ANSI_81_3.Checked) {
				groupBox_Paralelismo_ANSI_81_3.Enabled = true;
			} else {
				groupBox_Paralelismo_ANSI_81_3.Enabled = false;
			}
		}

		/// <summary>
		/// Stage-3 81U frequency, normalized to two decimals in place and independent of the relay
		/// section.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_3_frequencia_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_3_frequencia.Text == "") {
				textBox_Paralelismo_ANSI_81U_3_frequencia.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_3_frequencia.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_3_frequencia.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_3_frequencia.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_3_frequencia.Text != "") {
					textBox_Paralelismo_ANSI_81U_3_frequencia.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_3_frequencia.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_3_frequencia.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Stage-3 81U delay, same in-place normalization and failure marking.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_3_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_3_retardo.Text == "") {
				textBox_Paralelismo_ANSI_81U_3_retardo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_3_retardo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_3_retardo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_3_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_3_retardo.Text != "") {
					textBox_Paralelismo_ANSI_81U_3_retardo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_3_retardo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_3_retardo.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// The first ROCOF group is enabled exactly when its check box is checked.
		/// </summary>
		private void checkBox_Paralelismo_ANSI_81_ROCOF_1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked) {
				groupBox_Paralelismo_ANSI_81_ROCOF_1.Enabled = true;
			} else {
				groupBox_Paralelismo_ANSI_81_ROCOF_1.Enabled = false;
			}
		}

		/// <summary>
		/// The rate-of-change value is kept to two decimals, e.g. "0.5" becomes "0.50", and is not
		/// shared with any relay box.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text == "") {
				textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text != "") {
					textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Delay for the first 81U ROCOF setting, normalized in place to two decimals.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text == "") {
				textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text != "") {
					textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Rate of change for the first 81O ROCOF setting, with the same empty-to-zero rule and the
		/// same message and yellow on failure.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text == "") {
				textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text != "") {
					textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Delay for the first 81O ROCOF setting, normalized in place to two decimals.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text == "") {
				textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text != "") {
					textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// The second ROCOF group is enabled exactly when its check box is checked.
		/// </summary>
		private void checkBox_Paralelismo_ANSI_81_ROCOF_2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked) {
				groupBox_Paralelismo_ANSI_81_ROCOF_2.Enabled = true;
			} else {
				groupBox_Paralelismo_ANSI_81_ROCOF_2.Enabled = false;
			}
		}

		/// <summary>
		/// Rate of change for the second 81U ROCOF setting, normalized in place to two decimals.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text == "") {
				textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text != "") {
					textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Delay for the second 81U ROCOF setting, with the same normalization and failure marking.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text == "") {
				textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text != "") {
					textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Rate of change for the second 81O ROCOF setting, normalized in place to two decimals.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text == "") {
				textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text != "") {
					textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Delay for the second 81O ROCOF setting. An empty entry ends as "0.00", and text that
		/// does not parse is replaced by a message on yellow.
		/// </summary>
		private void textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo_Leave(System.Object sender, System.EventArgs e)
		{
			if (textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text == "") {
				textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text = "0";
			}
			try {
				textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.BackColor = Color.White;
				textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text.Trim()).ToString("#,##0.00");
			} catch (FormatException ex) {
				if (textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text != "") {
					textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text = "somente números";
				} else {
					textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text = "fora do ajuste";
				}
				textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.BackColor = Color.Yellow;
			}
		}
    }
}
