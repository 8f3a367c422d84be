/*
 * Handles the short-circuit current input boxes and the 51, 50, 51N, 50N and 51GS protection
 * selections of the form's supply section. When focus leaves a current box, its text is
 * normalised: a blank becomes zero, a number is rewritten with grouping and two decimals, and
 * anything else is replaced by the "somente números" placeholder on a yellow background. After
 * that, calcula_tudo and atualiza_textboxes run. Clicking a box clears that placeholder and
 * selects the text. For 51, 51N and 51GS, the curve and definite-time checkboxes each show or hide
 * their own controls, keep the group box visible while either is checked, and call the matching
 * libera_grupo_ansi method, which places the definite-time rows and ends by calling
 * posicao_grupos_rai_fornecimento.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;

namespace MemoDesc
{
  public partial class Form_principal : Form
  {
		/// <summary>
		/// Clears the field only when it holds exactly the placeholder left by a failed parse, so a
		/// value typed earlier is kept. SelectAll then highlights whatever remains, so the next
		/// keystroke replaces it instead of being appended.
		/// </summary>
		private void textBox_icc_f_t_simetrico_Click(object sender, EventArgs e)
		{
			if (textBox_icc_f_t_simetrico.Text == "somente números") textBox_icc_f_t_simetrico.Text = ""; // retira o texto "somente números"
			textBox_icc_f_t_simetrico.SelectAll();
		}

		/// <summary>
		/// Runs when focus leaves the field and rewrites its text in place, so afterwards the field
		/// holds either a formatted number or the placeholder, never raw input.
		/// </summary>
		private void textBox_icc_bifasico_assimetrico_Leave(object sender, EventArgs e)
		{
			// A blank field counts as zero, so it formats to 0.00 (with the culture's decimal
			// separator) instead of failing the parse and showing the placeholder.
			if (textBox_icc_bifasico_assimetrico.Text == "") textBox_icc_bifasico_assimetrico.Text = "0";

			try
			{
				textBox_icc_bifasico_assimetrico.Text = Convert.ToDouble(textBox_icc_bifasico_assimetrico.Text.Trim()).ToString("#,##0.00");
				// White restores the normal background after an earlier failed entry turned it
				// yellow.
				textBox_icc_bifasico_assimetrico.BackColor = Color.White;
			}
			catch (System.FormatException)
			{
				// Only FormatException is handled here. The placeholder text also fails this same
				// parse, so leaving the field again without editing keeps it yellow with the
				// placeholder.
				textBox_icc_bifasico_assimetrico.Text = "somente números";
				textBox_icc_bifasico_assimetrico.BackColor = Color.Yellow;
			}
            // These calls follow both outcomes, so the recalculation and refresh also run when the
            // field has just been set to the placeholder.
            calcula_tudo();
            atualiza_textboxes();
        }

		private void textBox_icc_bifasico_assimetrico_Click(object sender, EventArgs e)
		{
			// Same behaviour as the other click handlers: only the exact placeholder is removed,
			// then the text is selected for overwriting.
			if (textBox_icc_bifasico_assimetrico.Text == "somente números") textBox_icc_bifasico_assimetrico.Text = ""; // retira o texto "somente números"
			textBox_icc_bifasico_assimetrico.SelectAll();
		}

		/// <summary>
		/// Same normalisation as the asymmetric two-phase field: a blank becomes zero, a number is
		/// reformatted, anything else becomes the yellow placeholder, then the recalculation runs.
		/// </summary>
		private void textBox_icc_bifasico_simetrico_Leave(object sender, EventArgs e)
		{
			if (textBox_icc_bifasico_simetrico.Text == "") textBox_icc_bifasico_simetrico.Text = "0";

			try
			{
				// With a comma as decimal separator, "1234,5" is rewritten as "1.234,50", and that
				// text parses back to 1234.5 under the same culture.
				textBox_icc_bifasico_simetrico.Text = Convert.ToDouble(textBox_icc_bifasico_simetrico.Text.Trim()).ToString("#,##0.00");
				textBox_icc_bifasico_simetrico.BackColor = Color.White;
			}
			catch (System.FormatException)
			{
				textBox_icc_bifasico_simetrico.Text = "somente números";
				textBox_icc_bifasico_simetrico.BackColor = Color.Yellow;
			}
            // Runs whether or not the parse succeeded.
            calcula_tudo();
            atualiza_textboxes();
        }

		private void textBox_icc_bifasico_simetrico_Click(object sender, EventArgs e)
		{
			if (textBox_icc_bifasico_simetrico.Text == "somente números") textBox_icc_bifasico_simetrico.Text = ""; // retira o texto "somente números"
			textBox_icc_bifasico_simetrico.SelectAll();
		}

		/// <summary>
		/// Leave handler for the asymmetric three-phase value, following the same blank, parse,
		/// placeholder and recalculation steps.
		/// </summary>
		private void textBox_icc_trifasico_assimetrico_Leave(object sender, EventArgs e)
		{
			if (textBox_icc_trifasico_assimetrico.Text == "") textBox_icc_trifasico_assimetrico.Text = "0";

			try
			{
				textBox_icc_trifasico_assimetrico.Text = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text.Trim()).ToString("#,##0.00");
				textBox_icc_trifasico_assimetrico.BackColor = Color.White;
			}
			catch (System.FormatException)
			{
				textBox_icc_trifasico_assimetrico.Text = "somente números";
				textBox_icc_trifasico_assimetrico.BackColor = Color.Yellow;
			}
            calcula_tudo();
            atualiza_textboxes();
        }

		private void textBox_icc_trifasico_assimetrico_Click(object sender, EventArgs e)
		{
			if (textBox_icc_trifasico_assimetrico.Text == "somente números") textBox_icc_trifasico_assimetrico.Text = ""; // retira o texto "somente números"
			textBox_icc_trifasico_assimetrico.SelectAll();
		}

		/// <summary>
		/// Leave handler for the symmetric three-phase value. Its steps are identical to the other
		/// current fields, so a change to the format string or placeholder text must be made in
		/// every handler and in every matching click handler.
		/// </summary>
		private void textBox_icc_trifasico_simetrico_Leave(object sender, EventArgs e)
		{
			if (textBox_icc_trifasico_simetrico.Text == "") textBox_icc_trifasico_simetrico.Text = "0";

			try
			{
				textBox_icc_trifasico_simetrico.Text = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text.Trim()).ToString("#,##0.00");
				textBox_icc_trifasico_simetrico.BackColor = Color.White;
			}
			catch (System.FormatException)
			{
				textBox_icc_trifasico_simetrico.Text = "somente números";
				textBox_icc_trifasico_simetrico.BackColor = Color.Yellow;
			}
            calcula_tudo();
            atualiza_textboxes();
        }

		private void textBox_icc_trifasico_simetrico_Click(object sender, EventArgs e)
		{
			if (textBox_icc_trifasico_simetrico.Text == "somente números") textBox_icc_trifasico_simetrico.Text = ""; // retira o texto "somente números"
			textBox_icc_trifasico_simetrico.SelectAll();
		}

		/// <summary>
		/// Leave handler for the maximum current field, with the same rules: blank gives 0.00, an
		/// unparsable entry gives the yellow placeholder, and the recalculation always follows.
		/// </summary>
		private void textBox_icc_maximo_Leave(object sender, EventArgs e)
		{
			if (textBox_icc_maximo.Text == "") textBox_icc_maximo.Text = "0";

			try
			{
				textBox_icc_maximo.Text = Convert.ToDouble(textBox_icc_maximo.Text.Trim()).ToString("#,##0.00");
				textBox_icc_maximo.BackColor = Color.White;
			}
			catch (System.FormatException)
			{
				textBox_icc_maximo.Text = "somente números";
				textBox_icc_maximo.BackColor = Color.Yellow;
			}
            calcula_tudo();
            atualiza_textboxes();
        }

		private void textBox_icc_maximo_Click(object sender, EventArgs e)
		{
			// The placeholder string compared here must match the one written in the Leave handler
			// exactly, or the click would leave it in the field.
			if (textBox_icc_maximo.Text == "somente números") textBox_icc_maximo.Text = ""; // retira o texto "somente números"
			textBox_icc_maximo.SelectAll();
		}

		/// <summary>
		/// Shows or hides every control of the 51 curve setting together. The checked branch also
		/// shows the curve type combo, the alpha, beta, delta and k boxes, and the parameter panel.
		/// </summary>
		private void checkBox_protecoes_51_curva_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_fornecimento_protecoes_51_curva.Checked)
			{
				label_fornecimento_51_curva.Visible = true;
				label_fornecimento_51_curva_tap.Visible = true;
				textBox_fornecimento_51_curva_tap.Visible = true;
				label_fornecimento_51_curva_tap_unidade.Visible = true;
				label_fornecimento_51_curva_corrente.Visible = true;
				textBox_fornecimento_51_curva_corrente.Visible = true;
				label_fornecimento_51_curva_corrente_unidade.Visible = true;
				label_fornecimento_51_curva_dt.Visible = true;
				textBox_fornecimento_51_curva_dt.Visible = true;
				label_fornecimento_51_curva_dt_unidade.Visible = true;
				label_fornecimento_51_curva_tipo.Visible = true;
				comboBox_fornecimento_51_curva_tipo.Visible = true;
				label_fornecimento_51_curva_alfa.Visible = true;
				textBox_fornecimento_51_curva_alfa.Visible = true;
				label_fornecimento_51_curva_beta.Visible = true;
				textBox_fornecimento_51_curva_beta.Visible = true;
				label_fornecimento_51_curva_delta.Visible = true;
				textBox_fornecimento_51_curva_delta.Visible = true;
				label_fornecimento_51_curva_k.Visible = true;
				textBox_fornecimento_51_curva_k.Visible = true;
				// The phase curve table is shown only when the selected curve index is at or above
				// curva_personalizada + 1. Below that index the
				// table keeps its current visibility here.
				if (comboBox_fornecimento_51_curva_tipo.SelectedIndex >= curva_personalizada + 1) dataGridView_entrada_tabela_curvas_fase.Visible = true;
				panel_fornecimento_51_param_curva.Visible = true;
				// libera_grupo_ansi_51_fornecimento runs before the group box's Visible is set, so
				// posicao_grupos_rai_fornecimento is called while the group box still has its
				// visibility from before this event.
				libera_grupo_ansi_51_fornecimento();
				groupBox_fornecimento_51.Visible = true;
			}
			else
			{
				// Unchecking hides the phase curve table whatever curve type is selected; only a
				// later check can show it again, and only when the index condition above holds.
				label_fornecimento_51_curva.Visible = false;
				label_fornecimento_51_curva_tap.Visible = false;
				textBox_fornecimento_51_curva_tap.Visible = false;
				label_fornecimento_51_curva_tap_unidade.Visible = false;
				label_fornecimento_51_curva_corrente.Visible = false;
				textBox_fornecimento_51_curva_corrente.Visible = false;
				label_fornecimento_51_curva_corrente_unidade.Visible = false;
				label_fornecimento_51_curva_dt.Visible = false;
				textBox_fornecimento_51_curva_dt.Visible = false;
				label_fornecimento_51_curva_dt_unidade.Visible = false;
				label_fornecimento_51_curva_tipo.Visible = false;
				comboBox_fornecimento_51_curva_tipo.Visible = false;
				label_fornecimento_51_curva_alfa.Visible = false;
				textBox_fornecimento_51_curva_alfa.Visible = false;
				label_fornecimento_51_curva_beta.Visible = false;
				textBox_fornecimento_51_curva_beta.Visible = false;
				label_fornecimento_51_curva_delta.Visible = false;
				textBox_fornecimento_51_curva_delta.Visible = false;
				label_fornecimento_51_curva_k.Visible = false;
				textBox_fornecimento_51_curva_k.Visible = false;
				dataGridView_entrada_tabela_curvas_fase.Visible = false;
				panel_fornecimento_51_param_curva.Visible = false;
				libera_grupo_ansi_51_fornecimento();
				// The group box stays visible while the definite-time option is still checked, so
				// it is hidden only when neither 51 option is selected. The checked branch and the
				// definite-time handler follow the same rule: visible exactly when curve or
				// definite time is checked.
				if (!checkBox_fornecimento_protecoes_51_TempoDefinido.Checked)
				{
					groupBox_fornecimento_51.Visible = false;
				}
				else groupBox_fornecimento_51.Visible = true;
			}
		}

		/// <summary>
		/// Mirrors the curve handler for the definite-time controls: the title, tap, current and
		/// time rows with their units show or hide together.
		/// </summary>
		private void checkBox_protecoes_51_TempoDefinido_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_fornecimento_protecoes_51_TempoDefinido.Checked)
			{
				label_fornecimento_51_TempoDefinido.Visible = true;
				label_fornecimento_51_TempoDefinido_tap.Visible = true;
				textBox_fornecimento_51_TempoDefinido_tap.Visible = true;
				label_fornecimento_51_TempoDefinido_tap_unidade.Visible = true;
				label_fornecimento_51_TempoDefinido_corrente.Visible = true;
				textBox_fornecimento_51_TempoDefinido_corrente.Visible = true;
				label_fornecimento_51_TempoDefinido_corrente_unidade.Visible = true;
				label_fornecimento_51_TempoDefinido_dt.Visible = true;
				textBox_fornecimento_51_TempoDefinido_dt.Visible = true;
				label_fornecimento_51_TempoDefinido_dt_unidade.Visible = true;
				// Called after the controls' visibility is set and before the group box's, the
				// same order as in the curve handler.
				libera_grupo_ansi_51_fornecimento();
				groupBox_fornecimento_51.Visible = true;
			}
			else
			{
				label_fornecimento_51_TempoDefinido.Visible = false;
				label_fornecimento_51_TempoDefinido_tap.Visible = false;
				textBox_fornecimento_51_TempoDefinido_tap.Visible = false;
				label_fornecimento_51_TempoDefinido_tap_unidade.Visible = false;
				label_fornecimento_51_TempoDefinido_corrente.Visible = false;
				textBox_fornecimento_51_TempoDefinido_corrente.Visible = false;
				label_fornecimento_51_TempoDefinido_corrente_unidade.Visible = false;
				label_fornecimento_51_TempoDefinido_dt.Visible = false;
				textBox_fornecimento_51_TempoDefinido_dt.Visible = false;
				label_fornecimento_51_TempoDefinido_dt_unidade.Visible = false;
				// Must run on unchecking too, so the combined panel is hidden and the
				// definite-time rows go back to their default positions.
				libera_grupo_ansi_51_fornecimento();
				if (!checkBox_fornecimento_protecoes_51_curva.Checked)
				{
					groupBox_fornecimento_51.Visible = false;
				}
				else groupBox_fornecimento_51.Visible = true;
			}
		}

		/// <summary>
		/// Derives the 51 layout from both checkboxes together, so it must be called after either
		/// of them changes. It reads only the checkbox states and sets positions from fixed values,
		/// so calling it twice in a row gives the same result.
		/// </summary>
		public void libera_grupo_ansi_51_fornecimento()
		{

			// The combined curve and definite-time panel appears only when both options are
			// checked. Any other combination, including neither, hides it.
			if (checkBox_fornecimento_protecoes_51_curva.Checked && checkBox_fornecimento_protecoes_51_TempoDefinido.Checked)
			{
				panel_fornecimento_51_curva_TempoDefinido.Visible = true;
			}
			else
			{
				panel_fornecimento_51_curva_TempoDefinido.Visible = false;
			}
			// posicionar se for o caso
			if (!checkBox_fornecimento_protecoes_51_curva.Checked && checkBox_fornecimento_protecoes_51_TempoDefinido.Checked) //curva desmarcada
			{
				// Moved layout: the title sits at y 25, then three rows 26 px apart, with labels
				// at 48, 74 and 100 and text boxes 3 px higher at 45, 71 and 97, in columns x 8,
				// 131 and 237. The trailing numbers give each control's default y. For example,
				// the tap label moves from 175 to 48 (127 px up), while the title moves 129 px,
				// from 154 to 25.
				label_fornecimento_51_TempoDefinido.Location = new System.Drawing.Point(6, 25);           //       154
				label_fornecimento_51_TempoDefinido_tap.Location = new System.Drawing.Point(8, 48);       //175
				textBox_fornecimento_51_TempoDefinido_tap.Location = new System.Drawing.Point(131, 45);   //172
				label_fornecimento_51_TempoDefinido_tap_unidade.Location = new System.Drawing.Point(237, 48);//175
				label_fornecimento_51_TempoDefinido_corrente.Location = new System.Drawing.Point(8, 74); //201
				textBox_fornecimento_51_TempoDefinido_corrente.Location = new System.Drawing.Point(131, 71);//198
				label_fornecimento_51_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(237, 74);//201
				label_fornecimento_51_TempoDefinido_dt.Location = new System.Drawing.Point(8, 100);     //227
				textBox_fornecimento_51_TempoDefinido_dt.Location = new System.Drawing.Point(131, 97);   //224
				label_fornecimento_51_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(237, 100);//227
			}
			else
			{
				// This branch covers both checked, curve only, and neither. In the last two cases
				// the definite-time controls are hidden, so these default rows (154, then 175, 201
				// and 227) are seen only when both options are shown.
				label_fornecimento_51_TempoDefinido.Location = new System.Drawing.Point(6, 154); //posição default
				label_fornecimento_51_TempoDefinido_tap.Location = new System.Drawing.Point(8, 175); //posição default
				textBox_fornecimento_51_TempoDefinido_tap.Location = new System.Drawing.Point(131, 172); //posição default
				label_fornecimento_51_TempoDefinido_tap_unidade.Location = new System.Drawing.Point(237, 175); //posição default
				label_fornecimento_51_TempoDefinido_corrente.Location = new System.Drawing.Point(8, 201); //posição default
				textBox_fornecimento_51_TempoDefinido_corrente.Location = new System.Drawing.Point(131, 198); //posição default
				label_fornecimento_51_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(237, 201); //posição default
				label_fornecimento_51_TempoDefinido_dt.Location = new System.Drawing.Point(8, 227); //posição default
				textBox_fornecimento_51_TempoDefinido_dt.Location = new System.Drawing.Point(131, 224); //posição default
				label_fornecimento_51_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(237, 227); //posição default
			}
			// Called on every path, including when nothing is checked, so the groups are
			// repositioned after each 51 change.
			posicao_grupos_rai_fornecimento();
		}

		/// <summary>
		/// The 50 group box has only this one option, so its visibility follows the checkbox
		/// directly before the groups are repositioned.
		/// </summary>
		private void checkBox_protecoes_50_TempoDefinido_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_fornecimento_protecoes_50_TempoDefinido.Checked)
			{
				groupBox_fornecimento_50.Visible = true;
			}
			else groupBox_fornecimento_50.Visible = false;
			// Runs for both checking and unchecking, so the arrangement also adjusts when the 50
			// group disappears.
			posicao_grupos_rai_fornecimento();
		}

		// -> Inicio variáveis e cálculos 51N
		private void checkBox_protecoes_51N_curva_CheckedChanged(object sender, EventArgs e)
		{
			// Neutral counterpart of the 51 curve handler, with the same visibility rules applied
			// to the 51N controls and the neutral curve table.
			if (checkBox_fornecimento_protecoes_51N_curva.Checked)
			{
				label_fornecimento_51N_curva.Visible = true;
				label_fornecimento_51N_curva_tap.Visible = true;
				textBox_fornecimento_51N_curva_tap.Visible = true;
				label_fornecimento_51N_curva_tap_unidade.Visible = true;
				label_fornecimento_51N_curva_corrente.Visible = true;
				textBox_fornecimento_51N_curva_corrente.Visible = true;
				label_fornecimento_51N_curva_corrente_unidade.Visible = true;
				label_fornecimento_51N_curva_dt.Visible = true;
				textBox_fornecimento_51N_curva_dt.Visible = true;
				label_fornecimento_51N_curva_dt_unidade.Visible = true;
				label_fornecimento_51N_curva_tipo.Visible = true;
				comboBox_fornecimento_51N_curva_tipo.Visible = true;
				label_fornecimento_51N_curva_alfa.Visible = true;
				textBox_fornecimento_51N_curva_alfa.Visible = true;
				label_fornecimento_51N_curva_beta.Visible = true;
				textBox_fornecimento_51N_curva_beta.Visible = true;
				label_fornecimento_51N_curva_delta.Visible = true;
				textBox_fornecimento_51N_curva_delta.Visible = true;
				label_fornecimento_51N_curva_k.Visible = true;
				textBox_fornecimento_51N_curva_k.Visible = true;
				// As with the phase table, the neutral table is only switched on here and never
				// off in this branch; the unchecked branch is what hides it.
				if (comboBox_fornecimento_51N_curva_tipo.SelectedIndex >= curva_personalizada + 1) dataGridView_entrada_tabela_curvas_neutro.Visible = true;
				panel_fornecimento_51N_param_curva.Visible = true;
				// Called before groupBox_fornecimento_51N is made visible, so
				// posicao_grupos_rai_fornecimento runs with the group box's earlier visibility.
				libera_grupo_ansi_51N_fornecimento();
				groupBox_fornecimento_51N.Visible = true;
			}
			else
			{
				label_fornecimento_51N_curva.Visible = false;
				label_fornecimento_51N_curva_tap.Visible = false;
				textBox_fornecimento_51N_curva_tap.Visible = false;
				label_fornecimento_51N_curva_tap_unidade.Visible = false;
				label_fornecimento_51N_curva_corrente.Visible = false;
				textBox_fornecimento_51N_curva_corrente.Visible = false;
				label_fornecimento_51N_curva_corrente_unidade.Visible = false;
				label_fornecimento_51N_curva_dt.Visible = false;
				textBox_fornecimento_51N_curva_dt.Visible = false;
				label_fornecimento_51N_curva_dt_unidade.Visible = false;
				label_fornecimento_51N_curva_tipo.Visible = false;
				comboBox_fornecimento_51N_curva_tipo.Visible = false;
				label_fornecimento_51N_curva_alfa.Visible = false;
				textBox_fornecimento_51N_curva_alfa.Visible = false;
				label_fornecimento_51N_curva_beta.Visible = false;
				textBox_fornecimento_51N_curva_beta.Visible = false;
				label_fornecimento_51N_curva_delta.Visible = false;
				textBox_fornecimento_51N_curva_delta.Visible = false;
				label_fornecimento_51N_curva_k.Visible = false;
				textBox_fornecimento_51N_curva_k.Visible = false;
				dataGridView_entrada_tabela_curvas_neutro.Visible = false;
				panel_fornecimento_51N_param_curva.Visible = false;
				libera_grupo_ansi_51N_fornecimento();
				// Keeps groupBox_fornecimento_51N visible exactly when at least one of the two 51N
				// options is checked.
				if (!checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked)
				{
					groupBox_fornecimento_51N.Visible = false;
				}
				else groupBox_fornecimento_51N.Visible = true;
			}
		}

		/// <summary>
		/// Shows or hides the 51N definite-time rows together, then recomputes the 51N layout and
		/// the group box visibility from both checkboxes.
		/// </summary>
		private void checkBox_protecoes_51N_TempoDefinido_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked)
			{
				label_fornecimento_51N_TempoDefinido.Visible = true;
				label_fornecimento_51N_TempoDefinido_tap.Visible = true;
				textBox_fornecimento_51N_TempoDefinido_tap.Visible = true;
				label_fornecimento_51N_TempoDefinido_tap_unidade.Visible = true;
				label_fornecimento_51N_TempoDefinido_corrente.Visible = true;
				textBox_fornecimento_51N_TempoDefinido_corrente.Visible = true;
				label_fornecimento_51N_TempoDefinido_corrente_unidade.Visible = true;
				textBox_fornecimento_51N_TempoDefinido_dt.Visible = true;
				label_fornecimento_51N_TempoDefinido_dt.Visible = true;
				label_fornecimento_51N_TempoDefinido_dt_unidade.Visible = true;
				libera_grupo_ansi_51N_fornecimento();
				groupBox_fornecimento_51N.Visible = true;
			}
			else
			{
				label_fornecimento_51N_TempoDefinido.Visible = false;
				label_fornecimento_51N_TempoDefinido_tap.Visible = false;
				textBox_fornecimento_51N_TempoDefinido_tap.Visible = false;
				label_fornecimento_51N_TempoDefinido_tap_unidade.Visible = false;
				label_fornecimento_51N_TempoDefinido_corrente.Visible = false;
				textBox_fornecimento_51N_TempoDefinido_corrente.Visible = false;
				label_fornecimento_51N_TempoDefinido_corrente_unidade.Visible = false;
				label_fornecimento_51N_TempoDefinido_dt.Visible = false;
				textBox_fornecimento_51N_TempoDefinido_dt.Visible = false;
				label_fornecimento_51N_TempoDefinido_dt_unidade.Visible = false;
				// Needed on unchecking as well, to hide the combined panel and restore the default
				// rows.
				libera_grupo_ansi_51N_fornecimento();
				if (!checkBox_fornecimento_protecoes_51N_curva.Checked)
				{
					groupBox_fornecimento_51N.Visible = false;
				}
				else groupBox_fornecimento_51N.Visible = true;
			}
		}

		/// <summary>
		/// Same derivation as the 51 layout method, using the 51N checkboxes and controls with
		/// identical coordinates. Both methods must be changed together to keep the groups aligned.
		/// </summary>
		public void libera_grupo_ansi_51N_fornecimento()
		{
			// Shown only when both 51N options are checked.
			if (checkBox_fornecimento_protecoes_51N_curva.Checked && checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked)
			{
				panel_fornecimento_51N_curva_TempoDefinido.Visible = true;
			}
			else
			{
				panel_fornecimento_51N_curva_TempoDefinido.Visible = false;
			}
			// posicionar se for o caso
			if (!checkBox_fornecimento_protecoes_51N_curva.Checked && checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked) //curva desmarcada
			{
				// Definite time alone: rows move up to y 25, 48, 74 and 100 (text boxes at 45, 71
				// and 97). The trailing values are the default y of each control.
				label_fornecimento_51N_TempoDefinido.Location = new System.Drawing.Point(6, 25);           //       154
				label_fornecimento_51N_TempoDefinido_tap.Location = new System.Drawing.Point(8, 48);       //175
				textBox_fornecimento_51N_TempoDefinido_tap.Location = new System.Drawing.Point(131, 45);   //172
				label_fornecimento_51N_TempoDefinido_tap_unidade.Location = new System.Drawing.Point(237, 48);//175
				label_fornecimento_51N_TempoDefinido_corrente.Location = new System.Drawing.Point(8, 74); //201
				textBox_fornecimento_51N_TempoDefinido_corrente.Location = new System.Drawing.Point(131, 71);//198
				label_fornecimento_51N_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(237, 74);//201
				label_fornecimento_51N_TempoDefinido_dt.Location = new System.Drawing.Point(8, 100);     //227
				textBox_fornecimento_51N_TempoDefinido_dt.Location = new System.Drawing.Point(131, 97);   //224
				label_fornecimento_51N_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(237, 100);//227
			}
			else
			{	// tirar parametros caso apenas um dos dois grupos curva ou tempoDefinido estejam marcados.
				// como curva e tempoDefinido estão marcados estas posições ficam no default
				label_fornecimento_51N_TempoDefinido.Location = new System.Drawing.Point(6, 154); //posição default
				// Defaults from 175 to 227 in steps of 26, with text boxes 3 px above their
				// labels.
				label_fornecimento_51N_TempoDefinido_tap.Location = new System.Drawing.Point(8, 175); //posição default
				textBox_fornecimento_51N_TempoDefinido_tap.Location = new System.Drawing.Point(131, 172); //posição default
				label_fornecimento_51N_TempoDefinido_tap_unidade.Location = new System.Drawing.Point(237, 175); //posição default
				label_fornecimento_51N_TempoDefinido_corrente.Location = new System.Drawing.Point(8, 201); //posição default
				textBox_fornecimento_51N_TempoDefinido_corrente.Location = new System.Drawing.Point(131, 198); //posição default
				label_fornecimento_51N_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(237, 201); //posição default
				label_fornecimento_51N_TempoDefinido_dt.Location = new System.Drawing.Point(8, 227); //posição default
				textBox_fornecimento_51N_TempoDefinido_dt.Location = new System.Drawing.Point(131, 224); //posição default
				label_fornecimento_51N_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(237, 227); //posição default
			}
			// Repositions the groups after every 51N layout change, whichever branch ran.
			posicao_grupos_rai_fornecimento();
		}

		/// <summary>
		/// The 50N group box follows its single checkbox, as the 50 one does.
		/// </summary>
		private void checkBox_protecoes_50N_TempoDefinido_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked)
			{
				groupBox_fornecimento_50N.Visible = true;
			}
			else groupBox_fornecimento_50N.Visible = false;
			// Runs on both transitions, so the other groups adjust to the 50N group appearing or
			// disappearing.
			posicao_grupos_rai_fornecimento();
		}

		// -> Inicio variáveis e cálculos 51GS
		private void checkBox_protecoes_51GS_curva_CheckedChanged(object sender, EventArgs e)
		{
			// Ground counterpart of the 51 and 51N curve handlers, using the 51gs controls and the
			// ground curve table.
			if (checkBox_fornecimento_protecoes_51GS_curva.Checked)
			{
				label_fornecimento_51gs_curva.Visible = true;
				label_fornecimento_51gs_curva_tap.Visible = true;
				textBox_fornecimento_51gs_curva_tap.Visible = true;
				label_fornecimento_51gs_curva_tap_unidade.Visible = true;
				label_fornecimento_51gs_curva_corrente.Visible = true;
				textBox_fornecimento_51gs_curva_corrente.Visible = true;
				label_fornecimento_51gs_curva_corrente_unidade.Visible = true;
				label_fornecimento_51gs_curva_dt.Visible = true;
				textBox_fornecimento_51gs_curva_dt.Visible = true;
				label_fornecimento_51gs_curva_dt_unidade.Visible = true;
				label_fornecimento_51gs_curva_tipo.Visible = true;
				comboBox_fornecimento_51gs_curva_tipo.Visible = true;
				label_fornecimento_51gs_curva_alfa.Visible = true;
				textBox_fornecimento_51gs_curva_alfa.Visible = true;
				label_fornecimento_51gs_curva_beta.Visible = true;
				textBox_fornecimento_51gs_curva_beta.Visible = true;
				label_fornecimento_51gs_curva_delta.Visible = true;
				textBox_fornecimento_51gs_curva_delta.Visible = true;
				label_fornecimento_51gs_curva_k.Visible = true;
				textBox_fornecimento_51gs_curva_k.Visible = true;
				// The ground curve table is only shown here, for the same index condition as the
				// phase and neutral tables; hiding happens only in the unchecked branch.
				if (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex >= curva_personalizada + 1) dataGridView_entrada_tabela_curvas_terra.Visible = true;
				panel_fornecimento_51gs_param_curva.Visible = true;
				// libera_grupo_ansi_51gs_fornecimento runs before the group box's Visible is
				// updated, the same order as for 51 and 51N.
				libera_grupo_ansi_51gs_fornecimento();
				groupBox_fornecimento_51gs.Visible = true;
			}
			else
			{
				label_fornecimento_51gs_curva.Visible = false;
				label_fornecimento_51gs_curva_tap.Visible = false;
				textBox_fornecimento_51gs_curva_tap.Visible = false;
				label_fornecimento_51gs_curva_tap_unidade.Visible = false;
				label_fornecimento_51gs_curva_corrente.Visible = false;
				textBox_fornecimento_51gs_curva_corrente.Visible = false;
				label_fornecimento_51gs_curva_corrente_unidade.Visible = false;
				label_fornecimento_51gs_curva_dt.Visible = false;
				textBox_fornecimento_51gs_curva_dt.Visible = false;
				label_fornecimento_51gs_curva_dt_unidade.Visible = false;
				label_fornecimento_51gs_curva_tipo.Visible = false;
				comboBox_fornecimento_51gs_curva_tipo.Visible = false;
				label_fornecimento_51gs_curva_alfa.Visible = false;
				textBox_fornecimento_51gs_curva_alfa.Visible = false;
				label_fornecimento_51gs_curva_beta.Visible = false;
				textBox_fornecimento_51gs_curva_beta.Visible = false;
				label_fornecimento_51gs_curva_delta.Visible = false;
				textBox_fornecimento_51gs_curva_delta.Visible = false;
				label_fornecimento_51gs_curva_k.Visible = false;
				textBox_fornecimento_51gs_curva_k.Visible = false;
				// Unchecking hides the ground table regardless of the selected curve type.
				dataGridView_entrada_tabela_curvas_terra.Visible = false;
				panel_fornecimento_51gs_param_curva.Visible = false;
				libera_grupo_ansi_51gs_fornecimento();
				// groupBox_fornecimento_51gs stays visible while the 51GS definite-time option
				// remains checked.
				if (!checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked)
				{
					groupBox_fornecimento_51gs.Visible = false;
				}
				else groupBox_fornecimento_51gs.Visible = true;
			}
		}

		/// <summary>
		/// Shows or hides the 51GS definite-time rows, then recomputes the layout and keeps the
		/// group box visible while either 51GS option is checked.
		/// </summary>
		private void checkBox_protecoes_51GS_TempoDefinido_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked)
			{
				label_fornecimento_51gs_TempoDefinido.Visible = true;
				label_fornecimento_51gs_TempoDefinido_tap.Visible = true;
				textBox_fornecimento_51gs_TempoDefinido_tap.Visible = true;
				label_fornecimento_51gs_TempoDefinido_tap_unidade.Visible = true;
				label_fornecimento_51gs_TempoDefinido_corrente.Visible = true;
				textBox_fornecimento_51gs_TempoDefinido_corrente.Visible = true;
				label_fornecimento_51gs_TempoDefinido_corrente_unidade.Visible = true;
				textBox_fornecimento_51gs_TempoDefinido_dt.Visible = true;
				label_fornecimento_51gs_TempoDefinido_dt.Visible = true;
				label_fornecimento_51gs_TempoDefinido_dt_unidade.Visible = true;
				libera_grupo_ansi_51gs_fornecimento();
				groupBox_fornecimento_51gs.Visible = true;
			}
			else
			{
				label_fornecimento_51gs_TempoDefinido.Visible = false;
				label_fornecimento_51gs_TempoDefinido_tap.Visible = false;
				textBox_fornecimento_51gs_TempoDefinido_tap.Visible = false;
				label_fornecimento_51gs_TempoDefinido_tap_unidade.Visible = false;
				label_fornecimento_51gs_TempoDefinido_corrente.Visible = false;
				textBox_fornecimento_51gs_TempoDefinido_corrente.Visible = false;
				label_fornecimento_51gs_TempoDefinido_corrente_unidade.Visible = false;
				label_fornecimento_51gs_TempoDefinido_dt.Visible = false;
				textBox_fornecimento_51gs_TempoDefinido_dt.Visible = false;
				label_fornecimento_51gs_TempoDefinido_dt_unidade.Visible = false;
				// Also needed on unchecking, so the combined panel is hidden and the rows return
				// to their defaults.
				libera_grupo_ansi_51gs_fornecimento();
				if (!checkBox_fornecimento_protecoes_51GS_curva.Checked)
				{
					groupBox_fornecimento_51gs.Visible = false;
				}
				else groupBox_fornecimento_51gs.Visible = true;
			}
		}

		/// <summary>
		/// Same layout rule as for 51 and 51N: the combined panel needs both options, and definite
		/// time alone moves its rows to the top.
		/// </summary>
		public void libera_grupo_ansi_51gs_fornecimento()
		{
			// The combined panel is visible only when the curve and definite-time options are both
			// checked.
			if (checkBox_fornecimento_protecoes_51GS_curva.Checked && checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked)
			{
				panel_fornecimento_51gs_curva_TempoDefinido.Visible = true;
			}
			else
			{
				panel_fornecimento_51gs_curva_TempoDefinido.Visible = false;
			}
			// posicionar se for o caso
			if (!checkBox_fornecimento_protecoes_51GS_curva.Checked && checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked) //curva desmarcada
			{
				// The same moved coordinates as the other groups. Here the time text box is
				// assigned before its label, which has no effect on the result.
				label_fornecimento_51gs_TempoDefinido.Location = new System.Drawing.Point(6, 25);           //       154
				label_fornecimento_51gs_TempoDefinido_tap.Location = new System.Drawing.Point(8, 48);       //175
				textBox_fornecimento_51gs_TempoDefinido_tap.Location = new System.Drawing.Point(131, 45);   //172
				label_fornecimento_51gs_TempoDefinido_tap_unidade.Location = new System.Drawing.Point(237, 48);//175
				label_fornecimento_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(8, 74); //201
				textBox_fornecimento_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(131, 71);//198
				label_fornecimento_51gs_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(237, 74);//201
				textBox_fornecimento_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(131, 97);   //224
				label_fornecimento_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(8, 100);     //227
				label_fornecimento_51gs_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(237, 100);//227
			}
			else
			{	// tirar parametros caso apenas um dos dois grupos curva ou tempoDefinido estejam marcados.
				// como curva e tempoDefinido estão marcados estas posições ficam no default
				label_fornecimento_51gs_TempoDefinido.Location = new System.Drawing.Point(6, 154); //posição default
				// Default rows at 175, 201 and 227, with the title at 154 and text boxes 3 px
				// higher than their labels.
				label_fornecimento_51gs_TempoDefinido_tap.Location = new System.Drawing.Point(8, 175); //posição default
				textBox_fornecimento_51gs_TempoDefinido_tap.Location = new System.Drawing.Point(131, 172); //posição default
				label_fornecimento_51gs_TempoDefinido_tap_unidade.Location = new System.Drawing.Point(237, 175); //posição default
				label_fornecimento_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(8, 201); //posição default
				textBox_fornecimento_51gs_TempoDefinido_corrente.Location = new System.Drawing.Point(131, 198); //posição default
				label_fornecimento_51gs_TempoDefinido_corrente_unidade.Location = new System.Drawing.Point(237, 201); //posição default
				label_fornecimento_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(8, 227); //posição default
				textBox_fornecimento_51gs_TempoDefinido_dt.Location = new System.Drawing.Point(131, 224); //posição default
				label_fornecimento_51gs_TempoDefinido_dt_unidade.Location = new System.Drawing.Point(237, 227); //posição default
			}
			// Repositions the groups at the end of every 51GS layout change.
			posicao_grupos_rai_fornecimento();
		}
	}
}
