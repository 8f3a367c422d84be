/*
 * Event handlers that keep the transformer input fields of groups 13 to 16, plus the first handler
 * of group 17, consistent as the user edits them. Each group has an "oleo"/"seco" radio pair, a
 * nominal power text box, and three "ajustar" check boxes that lock or unlock the impedance,
 * inrush factor and inrush time boxes. While a check box is unchecked, its box is read-only and
 * holds a fixed default; for the inrush factor, the radio pair chooses that default. Entries are
 * parsed on Leave and rewritten in a fixed format, and unparsable text is replaced by the marker
 * "somente números" on yellow, which a click clears. Each handler touches only the controls with
 * its own numeric suffix, so groups share no state.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace MemoDesc
{
	public partial class Form_principal : Form
	{
		/// <summary>
		/// Each of the three fields whose "ajustar" box is unchecked gets its fixed value, so
		/// fields the user has unlocked keep their own entries. CheckedChanged is raised on
		/// unchecking as well as checking, so this also runs when "seco" is picked. Its impedance
		/// and time writes equal the "seco" handler's, and only the inrush factor differs (10,00
		/// here, 12,00 there).
		/// </summary>
		private void radioButton_transformador_oleo_13_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_13.Checked)
			{
				// Defaults are written with a comma decimal, the shape the Leave handlers produce
				// under a culture whose decimal separator is a comma. The unchecked branches of
				// the check box handlers write the same values, so a changed default has to be
				// changed in both places.
				textBox_trafo_impedancia_13.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_13.Checked)
			{
				textBox_trafo_fator_inrush_13.Text = "10,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_13.Checked)
			{
				textBox_trafo_tempo_inrush_13.Text = "0,10";
			}
			// An empty nominal power becomes "0". Any non-empty text, including the error marker,
			// is left untouched.
			if (textBox_trafo_potencia_nonimal_13.Text == "")
			{
				textBox_trafo_potencia_nonimal_13.Text = "0";
			}
		}

		/// <summary>
		/// Same as the "oleo" handler except for the inrush factor, 12,00. That value must match
		/// what the inrush check box handler restores while "seco" is selected.
		/// </summary>
		private void radioButton_transformador_seco_13_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_13.Checked)
			{
				textBox_trafo_impedancia_13.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_13.Checked)
			{
				textBox_trafo_fator_inrush_13.Text = "12,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_13.Checked)
			{
				textBox_trafo_tempo_inrush_13.Text = "0,10";
			}
			if (textBox_trafo_potencia_nonimal_13.Text == "")
			{
				textBox_trafo_potencia_nonimal_13.Text = "0";
			}
		}

		/// <summary>
		/// A box showing the error marker is emptied so the marker doesn't end up in front of the
		/// next entry. SelectAll then lets the first keystroke replace a valid old value instead of
		/// appending to it. Tabbing into the box doesn't raise Click, so the marker then stays
		/// until the box is clicked.
		/// </summary>
		private void textBox_trafo_potencia_nonimal_13_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_13.Text == "somente números")
			{
				textBox_trafo_potencia_nonimal_13.Text = "";
			}
			textBox_trafo_potencia_nonimal_13.SelectAll();
		}

		private void textBox_trafo_potencia_nonimal_13_Leave(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_13.Text == "")
			{
				textBox_trafo_potencia_nonimal_13.Text = "0";
			}
			try
			{
				textBox_trafo_potencia_nonimal_13.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_13.Text.Trim()).ToString("#,###0.000");
				textBox_trafo_potencia_nonimal_13.BackColor = Color.White;
			}
			catch (FormatException)
			{
				// Only FormatException is handled. On it the text becomes the marker and the box
				// turns yellow, and the Click handler recognises the marker by exact string
				// comparison. If the user tabs away again without fixing it, the marker fails to
				// parse and is simply set again.
				textBox_trafo_potencia_nonimal_13.Text = "somente números";
				textBox_trafo_potencia_nonimal_13.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Same marker-clearing and select-all behaviour as the nominal power box.
		/// </summary>
		private void textBox_trafo_impedancia_13_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_impedancia_13.Text == "somente números")
			{
				textBox_trafo_impedancia_13.Text = "";
			}
			textBox_trafo_impedancia_13.SelectAll();
		}

		/// <summary>
		/// Reformatting happens only while "ajustar" is checked. Otherwise the box is read-only and
		/// holds a default written by the check box or radio handlers, so Leave leaves it as is.
		/// </summary>
		private void textBox_trafo_impedancia_13_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_13.Checked)
			{
				if (textBox_trafo_impedancia_13.Text == "")
				{
					textBox_trafo_impedancia_13.Text = "0";
				}
				try
				{
					// Two decimals with grouping: "4,5" becomes "4,50" and "1234" becomes
					// "1.234,00" under a comma-decimal, period-group culture.
					textBox_trafo_impedancia_13.Text = Convert.ToDouble(textBox_trafo_impedancia_13.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_impedancia_13.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_impedancia_13.Text = "somente números";
					textBox_trafo_impedancia_13.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Checking only unlocks the box and whitens it; the default text stays until the user
		/// edits it. Unchecking greys and locks the box and puts back 5,00. Setting the background
		/// to SystemColors.Control also clears a yellow error colour, so a rejected or custom entry
		/// can't linger in a locked field.
		/// </summary>
		private void checkBox_trafo_impedancia_ajustar_13_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_13.Checked)
			{
				textBox_trafo_impedancia_13.BackColor = Color.White;
				textBox_trafo_impedancia_13.ReadOnly = false;
			}
			else
			{
				textBox_trafo_impedancia_13.BackColor = SystemColors.Control;
				textBox_trafo_impedancia_13.ReadOnly = true;
				textBox_trafo_impedancia_13.Text = "5,00";
			}
		}

		/// <summary>
		/// Clears the marker and selects the inrush factor text so typing replaces it.
		/// </summary>
		private void textBox_trafo_fator_inrush_13_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_fator_inrush_13.Text == "somente números")
			{
				textBox_trafo_fator_inrush_13.Text = "";
			}
			textBox_trafo_fator_inrush_13.SelectAll();
		}

		/// <summary>
		/// Gated on its own "ajustar" box like the impedance handler. For example, typing "8" and
		/// leaving gives "8,00".
		/// </summary>
		private void textBox_trafo_fator_inrush_13_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_13.Checked)
			{
				if (textBox_trafo_fator_inrush_13.Text == "")
				{
					textBox_trafo_fator_inrush_13.Text = "0";
				}
				try
				{
					textBox_trafo_fator_inrush_13.Text = Convert.ToDouble(textBox_trafo_fator_inrush_13.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_fator_inrush_13.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_fator_inrush_13.Text = "somente números";
					textBox_trafo_fator_inrush_13.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Unlike impedance and time, the restored inrush factor depends on the radio pair: 10,00
		/// with "oleo", 12,00 with "seco". If neither radio is checked, neither branch runs, and
		/// the box keeps whatever it held while becoming read-only.
		/// </summary>
		private void checkBox_trafo_fator_inrush_ajustar_13_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_13.Checked)
			{
				textBox_trafo_fator_inrush_13.BackColor = Color.White;
				textBox_trafo_fator_inrush_13.ReadOnly = false;
			}
			else
			{
				textBox_trafo_fator_inrush_13.BackColor = SystemColors.Control;
				textBox_trafo_fator_inrush_13.ReadOnly = true;
				if (radioButton_transformador_oleo_13.Checked)
				{
					textBox_trafo_fator_inrush_13.Text = "10,00";
				}
				if (radioButton_transformador_seco_13.Checked)
				{
					textBox_trafo_fator_inrush_13.Text = "12,00";
				}
			}
		}

		/// <summary>
		/// Clears the marker and selects the inrush time text so typing replaces it.
		/// </summary>
		private void textBox_trafo_tempo_inrush_13_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_tempo_inrush_13.Text == "somente números")
			{
				textBox_trafo_tempo_inrush_13.Text = "";
			}
			textBox_trafo_tempo_inrush_13.SelectAll();
		}

		/// <summary>
		/// Gated on the time "ajustar" box. "1" becomes "1,00", and "abc" becomes the yellow
		/// marker.
		/// </summary>
		private void textBox_trafo_tempo_inrush_13_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_13.Checked)
			{
				if (textBox_trafo_tempo_inrush_13.Text == "")
				{
					textBox_trafo_tempo_inrush_13.Text = "0";
				}
				try
				{
					textBox_trafo_tempo_inrush_13.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_13.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_tempo_inrush_13.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_tempo_inrush_13.Text = "somente números";
					textBox_trafo_tempo_inrush_13.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// The time default is 0,10 whichever radio is chosen, so no radio check is needed here.
		/// </summary>
		private void checkBox_trafo_tempo_inrush_ajustar_13_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_13.Checked)
			{
				textBox_trafo_tempo_inrush_13.BackColor = Color.White;
				textBox_trafo_tempo_inrush_13.ReadOnly = false;
			}
			else
			{
				textBox_trafo_tempo_inrush_13.BackColor = SystemColors.Control;
				textBox_trafo_tempo_inrush_13.ReadOnly = true;
				textBox_trafo_tempo_inrush_13.Text = "0,10";
			}
		}

		/// <summary>
		/// Group 14 counterpart of the group 13 "oleo" handler. It reads and writes only the _14
		/// controls, so one group's defaults never overwrite another's.
		/// </summary>
		private void radioButton_transformador_oleo_14_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_14.Checked)
			{
				textBox_trafo_impedancia_14.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_14.Checked)
			{
				textBox_trafo_fator_inrush_14.Text = "10,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_14.Checked)
			{
				textBox_trafo_tempo_inrush_14.Text = "0,10";
			}
			// Keeps an empty nominal power from staying blank; the Leave handler then formats it
			// as "0,000".
			if (textBox_trafo_potencia_nonimal_14.Text == "")
			{
				textBox_trafo_potencia_nonimal_14.Text = "0";
			}
		}

		/// <summary>
		/// Group 14 "seco" defaults. The 12,00 here has to agree with the "seco" branch of the
		/// group 14 inrush check box handler.
		/// </summary>
		private void radioButton_transformador_seco_14_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_14.Checked)
			{
				textBox_trafo_impedancia_14.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_14.Checked)
			{
				textBox_trafo_fator_inrush_14.Text = "12,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_14.Checked)
			{
				textBox_trafo_tempo_inrush_14.Text = "0,10";
			}
			if (textBox_trafo_potencia_nonimal_14.Text == "")
			{
				textBox_trafo_potencia_nonimal_14.Text = "0";
			}
		}

		/// <summary>
		/// Clicking after a failed entry empties the marker before selecting, so the user starts
		/// from a blank box.
		/// </summary>
		private void textBox_trafo_potencia_nonimal_14_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_14.Text == "somente números")
			{
				textBox_trafo_potencia_nonimal_14.Text = "";
			}
			textBox_trafo_potencia_nonimal_14.SelectAll();
		}

		/// <summary>
		/// Surrounding spaces are trimmed before parsing, so " 2500 " ends as "2.500,000" under a
		/// comma-decimal, period-group culture.
		/// </summary>
		private void textBox_trafo_potencia_nonimal_14_Leave(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_14.Text == "")
			{
				textBox_trafo_potencia_nonimal_14.Text = "0";
			}
			try
			{
				textBox_trafo_potencia_nonimal_14.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_14.Text.Trim()).ToString("#,###0.000");
				textBox_trafo_potencia_nonimal_14.BackColor = Color.White;
			}
			catch (FormatException)
			{
				textBox_trafo_potencia_nonimal_14.Text = "somente números";
				textBox_trafo_potencia_nonimal_14.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 14 impedance box.
		/// </summary>
		private void textBox_trafo_impedancia_14_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_impedancia_14.Text == "somente números")
			{
				textBox_trafo_impedancia_14.Text = "";
			}
			textBox_trafo_impedancia_14.SelectAll();
		}

		/// <summary>
		/// Does nothing while the impedance is locked, which keeps the 5,00 default exactly as
		/// written.
		/// </summary>
		private void textBox_trafo_impedancia_14_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_14.Checked)
			{
				if (textBox_trafo_impedancia_14.Text == "")
				{
					textBox_trafo_impedancia_14.Text = "0";
				}
				try
				{
					textBox_trafo_impedancia_14.Text = Convert.ToDouble(textBox_trafo_impedancia_14.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_impedancia_14.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_impedancia_14.Text = "somente números";
					textBox_trafo_impedancia_14.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Unlocking keeps the current value; locking greys the box and restores 5,00.
		/// </summary>
		private void checkBox_trafo_impedancia_ajustar_14_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_14.Checked)
			{
				textBox_trafo_impedancia_14.BackColor = Color.White;
				textBox_trafo_impedancia_14.ReadOnly = false;
			}
			else
			{
				textBox_trafo_impedancia_14.BackColor = SystemColors.Control;
				textBox_trafo_impedancia_14.ReadOnly = true;
				textBox_trafo_impedancia_14.Text = "5,00";
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 14 inrush factor box.
		/// </summary>
		private void textBox_trafo_fator_inrush_14_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_fator_inrush_14.Text == "somente números")
			{
				textBox_trafo_fator_inrush_14.Text = "";
			}
			textBox_trafo_fator_inrush_14.SelectAll();
		}

		/// <summary>
		/// Runs only while the inrush factor is unlocked; "11" becomes "11,00".
		/// </summary>
		private void textBox_trafo_fator_inrush_14_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_14.Checked)
			{
				if (textBox_trafo_fator_inrush_14.Text == "")
				{
					textBox_trafo_fator_inrush_14.Text = "0";
				}
				try
				{
					textBox_trafo_fator_inrush_14.Text = Convert.ToDouble(textBox_trafo_fator_inrush_14.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_fator_inrush_14.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_fator_inrush_14.Text = "somente números";
					textBox_trafo_fator_inrush_14.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// On locking, the restored factor follows the radio pair. With neither radio checked, the
		/// text is left as it was.
		/// </summary>
		private void checkBox_trafo_fator_inrush_ajustar_14_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_14.Checked)
			{
				textBox_trafo_fator_inrush_14.BackColor = Color.White;
				textBox_trafo_fator_inrush_14.ReadOnly = false;
			}
			else
			{
				textBox_trafo_fator_inrush_14.BackColor = SystemColors.Control;
				textBox_trafo_fator_inrush_14.ReadOnly = true;
				if (radioButton_transformador_oleo_14.Checked)
				{
					textBox_trafo_fator_inrush_14.Text = "10,00";
				}
				if (radioButton_transformador_seco_14.Checked)
				{
					textBox_trafo_fator_inrush_14.Text = "12,00";
				}
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 14 inrush time box.
		/// </summary>
		private void textBox_trafo_tempo_inrush_14_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_tempo_inrush_14.Text == "somente números")
			{
				textBox_trafo_tempo_inrush_14.Text = "";
			}
			textBox_trafo_tempo_inrush_14.SelectAll();
		}

		/// <summary>
		/// Runs only while the inrush time is unlocked; an empty box becomes "0,00".
		/// </summary>
		private void textBox_trafo_tempo_inrush_14_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_14.Checked)
			{
				if (textBox_trafo_tempo_inrush_14.Text == "")
				{
					textBox_trafo_tempo_inrush_14.Text = "0";
				}
				try
				{
					textBox_trafo_tempo_inrush_14.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_14.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_tempo_inrush_14.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_tempo_inrush_14.Text = "somente números";
					textBox_trafo_tempo_inrush_14.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Locking restores 0,10 and the greyed, read-only state.
		/// </summary>
		private void checkBox_trafo_tempo_inrush_ajustar_14_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_14.Checked)
			{
				textBox_trafo_tempo_inrush_14.BackColor = Color.White;
				textBox_trafo_tempo_inrush_14.ReadOnly = false;
			}
			else
			{
				textBox_trafo_tempo_inrush_14.BackColor = SystemColors.Control;
				textBox_trafo_tempo_inrush_14.ReadOnly = true;
				textBox_trafo_tempo_inrush_14.Text = "0,10";
			}
		}

		/// <summary>
		/// Group 15 "oleo" defaults. Locked fields get 5,00, 10,00 and 0,10, and unlocked ones keep
		/// the user's values.
		/// </summary>
		private void radioButton_transformador_oleo_15_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_15.Checked)
			{
				textBox_trafo_impedancia_15.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_15.Checked)
			{
				textBox_trafo_fator_inrush_15.Text = "10,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_15.Checked)
			{
				textBox_trafo_tempo_inrush_15.Text = "0,10";
			}
			if (textBox_trafo_potencia_nonimal_15.Text == "")
			{
				textBox_trafo_potencia_nonimal_15.Text = "0";
			}
		}

		/// <summary>
		/// Group 15 "seco" defaults. Only the inrush factor, 12,00, differs from the "oleo"
		/// handler.
		/// </summary>
		private void radioButton_transformador_seco_15_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_15.Checked)
			{
				textBox_trafo_impedancia_15.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_15.Checked)
			{
				textBox_trafo_fator_inrush_15.Text = "12,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_15.Checked)
			{
				textBox_trafo_tempo_inrush_15.Text = "0,10";
			}
			if (textBox_trafo_potencia_nonimal_15.Text == "")
			{
				textBox_trafo_potencia_nonimal_15.Text = "0";
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 15 nominal power box.
		/// </summary>
		private void textBox_trafo_potencia_nonimal_15_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_15.Text == "somente números")
			{
				textBox_trafo_potencia_nonimal_15.Text = "";
			}
			textBox_trafo_potencia_nonimal_15.SelectAll();
		}

		/// <summary>
		/// Always validates, with no lock. Empty text becomes "0" and then "0,000".
		/// </summary>
		private void textBox_trafo_potencia_nonimal_15_Leave(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_15.Text == "")
			{
				textBox_trafo_potencia_nonimal_15.Text = "0";
			}
			try
			{
				textBox_trafo_potencia_nonimal_15.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_15.Text.Trim()).ToString("#,###0.000");
				textBox_trafo_potencia_nonimal_15.BackColor = Color.White;
			}
			catch (FormatException)
			{
				textBox_trafo_potencia_nonimal_15.Text = "somente números";
				textBox_trafo_potencia_nonimal_15.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 15 impedance box.
		/// </summary>
		private void textBox_trafo_impedancia_15_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_impedancia_15.Text == "somente números")
			{
				textBox_trafo_impedancia_15.Text = "";
			}
			textBox_trafo_impedancia_15.SelectAll();
		}

		/// <summary>
		/// Skipped while locked; when unlocked, "7" becomes "7,00".
		/// </summary>
		private void textBox_trafo_impedancia_15_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_15.Checked)
			{
				if (textBox_trafo_impedancia_15.Text == "")
				{
					textBox_trafo_impedancia_15.Text = "0";
				}
				try
				{
					textBox_trafo_impedancia_15.Text = Convert.ToDouble(textBox_trafo_impedancia_15.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_impedancia_15.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_impedancia_15.Text = "somente números";
					textBox_trafo_impedancia_15.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Locking restores 5,00, and the Control background replaces any yellow error colour.
		/// </summary>
		private void checkBox_trafo_impedancia_ajustar_15_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_15.Checked)
			{
				textBox_trafo_impedancia_15.BackColor = Color.White;
				textBox_trafo_impedancia_15.ReadOnly = false;
			}
			else
			{
				textBox_trafo_impedancia_15.BackColor = SystemColors.Control;
				textBox_trafo_impedancia_15.ReadOnly = true;
				textBox_trafo_impedancia_15.Text = "5,00";
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 15 inrush factor box.
		/// </summary>
		private void textBox_trafo_fator_inrush_15_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_fator_inrush_15.Text == "somente números")
			{
				textBox_trafo_fator_inrush_15.Text = "";
			}
			textBox_trafo_fator_inrush_15.SelectAll();
		}

		/// <summary>
		/// Skipped while locked; a bad entry becomes the yellow marker.
		/// </summary>
		private void textBox_trafo_fator_inrush_15_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_15.Checked)
			{
				if (textBox_trafo_fator_inrush_15.Text == "")
				{
					textBox_trafo_fator_inrush_15.Text = "0";
				}
				try
				{
					textBox_trafo_fator_inrush_15.Text = Convert.ToDouble(textBox_trafo_fator_inrush_15.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_fator_inrush_15.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_fator_inrush_15.Text = "somente números";
					textBox_trafo_fator_inrush_15.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// The restored factor depends on which group 15 radio button is checked.
		/// </summary>
		private void checkBox_trafo_fator_inrush_ajustar_15_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_15.Checked)
			{
				textBox_trafo_fator_inrush_15.BackColor = Color.White;
				textBox_trafo_fator_inrush_15.ReadOnly = false;
			}
			else
			{
				textBox_trafo_fator_inrush_15.BackColor = SystemColors.Control;
				textBox_trafo_fator_inrush_15.ReadOnly = true;
				if (radioButton_transformador_oleo_15.Checked)
				{
					textBox_trafo_fator_inrush_15.Text = "10,00";
				}
				if (radioButton_transformador_seco_15.Checked)
				{
					textBox_trafo_fator_inrush_15.Text = "12,00";
				}
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 15 inrush time box.
		/// </summary>
		private void textBox_trafo_tempo_inrush_15_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_tempo_inrush_15.Text == "somente números")
			{
				textBox_trafo_tempo_inrush_15.Text = "";
			}
			textBox_trafo_tempo_inrush_15.SelectAll();
		}

		/// <summary>
		/// Skipped while locked; "0,3" becomes "0,30".
		/// </summary>
		private void textBox_trafo_tempo_inrush_15_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_15.Checked)
			{
				if (textBox_trafo_tempo_inrush_15.Text == "")
				{
					textBox_trafo_tempo_inrush_15.Text = "0";
				}
				try
				{
					textBox_trafo_tempo_inrush_15.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_15.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_tempo_inrush_15.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_tempo_inrush_15.Text = "somente números";
					textBox_trafo_tempo_inrush_15.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Locking restores 0,10 regardless of the radio pair.
		/// </summary>
		private void checkBox_trafo_tempo_inrush_ajustar_15_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_15.Checked)
			{
				textBox_trafo_tempo_inrush_15.BackColor = Color.White;
				textBox_trafo_tempo_inrush_15.ReadOnly = false;
			}
			else
			{
				textBox_trafo_tempo_inrush_15.BackColor = SystemColors.Control;
				textBox_trafo_tempo_inrush_15.ReadOnly = true;
				textBox_trafo_tempo_inrush_15.Text = "0,10";
			}
		}

		/// <summary>
		/// Group 16 "oleo" defaults, written only into fields whose "ajustar" box is unchecked.
		/// </summary>
		private void radioButton_transformador_oleo_16_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_16.Checked)
			{
				textBox_trafo_impedancia_16.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_16.Checked)
			{
				textBox_trafo_fator_inrush_16.Text = "10,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_16.Checked)
			{
				textBox_trafo_tempo_inrush_16.Text = "0,10";
			}
			if (textBox_trafo_potencia_nonimal_16.Text == "")
			{
				textBox_trafo_potencia_nonimal_16.Text = "0";
			}
		}

		/// <summary>
		/// Group 16 "seco" defaults; the inrush factor here is 12,00.
		/// </summary>
		private void radioButton_transformador_seco_16_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_16.Checked)
			{
				textBox_trafo_impedancia_16.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_16.Checked)
			{
				textBox_trafo_fator_inrush_16.Text = "12,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_16.Checked)
			{
				textBox_trafo_tempo_inrush_16.Text = "0,10";
			}
			if (textBox_trafo_potencia_nonimal_16.Text == "")
			{
				textBox_trafo_potencia_nonimal_16.Text = "0";
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 16 nominal power box.
		/// </summary>
		private void textBox_trafo_potencia_nonimal_16_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_16.Text == "somente números")
			{
				textBox_trafo_potencia_nonimal_16.Text = "";
			}
			textBox_trafo_potencia_nonimal_16.SelectAll();
		}

		/// <summary>
		/// Always validates and formats with three decimals; for example, 300 becomes "300,000".
		/// </summary>
		private void textBox_trafo_potencia_nonimal_16_Leave(object sender, EventArgs e)
		{
			if (textBox_trafo_potencia_nonimal_16.Text == "")
			{
				textBox_trafo_potencia_nonimal_16.Text = "0";
			}
			try
			{
				textBox_trafo_potencia_nonimal_16.Text = Convert.ToDouble(textBox_trafo_potencia_nonimal_16.Text.Trim()).ToString("#,###0.000");
				textBox_trafo_potencia_nonimal_16.BackColor = Color.White;
			}
			catch (FormatException)
			{
				textBox_trafo_potencia_nonimal_16.Text = "somente números";
				textBox_trafo_potencia_nonimal_16.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 16 impedance box.
		/// </summary>
		private void textBox_trafo_impedancia_16_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_impedancia_16.Text == "somente números")
			{
				textBox_trafo_impedancia_16.Text = "";
			}
			textBox_trafo_impedancia_16.SelectAll();
		}

		/// <summary>
		/// Skipped while locked, so the 5,00 default is never reformatted.
		/// </summary>
		private void textBox_trafo_impedancia_16_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_16.Checked)
			{
				if (textBox_trafo_impedancia_16.Text == "")
				{
					textBox_trafo_impedancia_16.Text = "0";
				}
				try
				{
					textBox_trafo_impedancia_16.Text = Convert.ToDouble(textBox_trafo_impedancia_16.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_impedancia_16.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_impedancia_16.Text = "somente números";
					textBox_trafo_impedancia_16.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Unlocking whitens the box; locking greys it and restores 5,00.
		/// </summary>
		private void checkBox_trafo_impedancia_ajustar_16_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_impedancia_ajustar_16.Checked)
			{
				textBox_trafo_impedancia_16.BackColor = Color.White;
				textBox_trafo_impedancia_16.ReadOnly = false;
			}
			else
			{
				textBox_trafo_impedancia_16.BackColor = SystemColors.Control;
				textBox_trafo_impedancia_16.ReadOnly = true;
				textBox_trafo_impedancia_16.Text = "5,00";
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 16 inrush factor box.
		/// </summary>
		private void textBox_trafo_fator_inrush_16_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_fator_inrush_16.Text == "somente números")
			{
				textBox_trafo_fator_inrush_16.Text = "";
			}
			textBox_trafo_fator_inrush_16.SelectAll();
		}

		/// <summary>
		/// Skipped while locked; "12" becomes "12,00".
		/// </summary>
		private void textBox_trafo_fator_inrush_16_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_16.Checked)
			{
				if (textBox_trafo_fator_inrush_16.Text == "")
				{
					textBox_trafo_fator_inrush_16.Text = "0";
				}
				try
				{
					textBox_trafo_fator_inrush_16.Text = Convert.ToDouble(textBox_trafo_fator_inrush_16.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_fator_inrush_16.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_fator_inrush_16.Text = "somente números";
					textBox_trafo_fator_inrush_16.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// With neither radio checked, the box only becomes read-only and keeps its text.
		/// </summary>
		private void checkBox_trafo_fator_inrush_ajustar_16_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_fator_inrush_ajustar_16.Checked)
			{
				textBox_trafo_fator_inrush_16.BackColor = Color.White;
				textBox_trafo_fator_inrush_16.ReadOnly = false;
			}
			else
			{
				textBox_trafo_fator_inrush_16.BackColor = SystemColors.Control;
				textBox_trafo_fator_inrush_16.ReadOnly = true;
				if (radioButton_transformador_oleo_16.Checked)
				{
					textBox_trafo_fator_inrush_16.Text = "10,00";
				}
				if (radioButton_transformador_seco_16.Checked)
				{
					textBox_trafo_fator_inrush_16.Text = "12,00";
				}
			}
		}

		/// <summary>
		/// Marker clearing and select-all for the group 16 inrush time box.
		/// </summary>
		private void textBox_trafo_tempo_inrush_16_Click(object sender, EventArgs e)
		{
			if (textBox_trafo_tempo_inrush_16.Text == "somente números")
			{
				textBox_trafo_tempo_inrush_16.Text = "";
			}
			textBox_trafo_tempo_inrush_16.SelectAll();
		}

		/// <summary>
		/// Skipped while locked; a parse failure turns the box yellow with the marker.
		/// </summary>
		private void textBox_trafo_tempo_inrush_16_Leave(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_16.Checked)
			{
				if (textBox_trafo_tempo_inrush_16.Text == "")
				{
					textBox_trafo_tempo_inrush_16.Text = "0";
				}
				try
				{
					textBox_trafo_tempo_inrush_16.Text = Convert.ToDouble(textBox_trafo_tempo_inrush_16.Text.Trim()).ToString("#,##0.00");
					textBox_trafo_tempo_inrush_16.BackColor = Color.White;
				}
				catch (FormatException)
				{
					textBox_trafo_tempo_inrush_16.Text = "somente números";
					textBox_trafo_tempo_inrush_16.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// Locking restores 0,10 and the greyed background.
		/// </summary>
		private void checkBox_trafo_tempo_inrush_ajustar_16_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_trafo_tempo_inrush_ajustar_16.Checked)
			{
				textBox_trafo_tempo_inrush_16.BackColor = Color.White;
				textBox_trafo_tempo_inrush_16.ReadOnly = false;
			}
			else
			{
				textBox_trafo_tempo_inrush_16.BackColor = SystemColors.Control;
				textBox_trafo_tempo_inrush_16.ReadOnly = true;
				textBox_trafo_tempo_inrush_16.Text = "0,10";
			}
		}

		/// <summary>
		/// Group 17 "oleo" defaults follow the same rules: fixed values only for locked fields, and
		/// an empty nominal power becomes "0".
		/// </summary>
		private void radioButton_transformador_oleo_17_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_trafo_impedancia_ajustar_17.Checked)
			{
				textBox_trafo_impedancia_17.Text = "5,00";
			}
			if (!checkBox_trafo_fator_inrush_ajustar_17.Checked)
			{
				textBox_trafo_fator_inrush_17.Text = "10,00";
			}
			if (!checkBox_trafo_tempo_inrush_ajustar_17.Checked)
			{
				textBox_trafo_tempo_inrush_17.Text = "0,10";
			}
			if (textBox_trafo_potencia_nonimal_17.Text == "")
			{
				textBox_trafo_potencia_nonimal_17.Text = "0";
			}
		}
	}
}
