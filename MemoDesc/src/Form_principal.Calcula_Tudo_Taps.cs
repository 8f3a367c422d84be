/*
 * Keeps a relay-protection form's computed values in step with user edits: combo, check box and
 * text box handlers validate or store inputs, then call calcula_tudo, which runs the full
 * calculation chain in a fixed order, and atualiza_textboxes. Pickup values for eight protection
 * functions are kept both as a tap and as a primary current, converted through the ratio in
 * textBox_fornecimento_TC_relacao. calcula_taps turns taps into currents and
 * calcula_taps_correntes turns currents back into taps, so which one runs depends on which side
 * the user edited. Most recalculation handlers run only while tabControl is visible.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MemoDesc
{
	public partial class Form_principal : Form
	{
		/// <summary>
		/// Stores the chosen setting in ajuste_50Q as 0.05 times the selected index for indexes 1
		/// to 30 (index 7 gives 0.35, index 30 gives 1.50); index 0, no selection (-1) or any index
		/// above 30 gives 0. The full recalculation then runs whatever was chosen and without a
		/// visibility check.
		/// </summary>
		void comboBox_Paralelismo_ANSI_50Q_ip_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 1)
				{ ajuste_50Q = 0.05; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 2)
				{ ajuste_50Q = 0.1; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 3)
				{ ajuste_50Q = 0.15; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 4)
				{ ajuste_50Q = 0.2; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 5)
				{ ajuste_50Q = 0.25; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 6)
				{ ajuste_50Q = 0.3; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 7)
				{ ajuste_50Q = 0.35; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 8)
				{ ajuste_50Q = 0.4; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 9)
				{ ajuste_50Q = 0.45; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 10)
				{ ajuste_50Q = 0.5; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 11)
				{ ajuste_50Q = 0.55; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 12)
				{ ajuste_50Q = 0.6; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 13)
				{ ajuste_50Q = 0.65; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 14)
				{ ajuste_50Q = 0.7; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 15)
				{ ajuste_50Q = 0.75; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 16)
				{ ajuste_50Q = 0.8; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 17)
				{ ajuste_50Q = 0.85; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 18)
				{ ajuste_50Q = 0.9; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 19)
				{ ajuste_50Q = 0.95; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 20)
				{ ajuste_50Q = 1; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 21)
				{ ajuste_50Q = 1.05; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 22)
				{ ajuste_50Q = 1.1; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 23)
				{ ajuste_50Q = 1.15; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 24)
				{ ajuste_50Q = 1.2; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 25)
				{ ajuste_50Q = 1.25; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 26)
				{ ajuste_50Q = 1.3; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 27)
				{ ajuste_50Q = 1.35; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 28)
				{ ajuste_50Q = 1.4; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 29)
				{ ajuste_50Q = 1.45; }
				else if(comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 30)
				{ ajuste_50Q = 1.50; }
				else { ajuste_50Q = 0; }
				}
			catch(FormatException)
			{ ajuste_50Q = 0; }
			calcula_tudo();
			atualiza_textboxes();
		}
		void textBox_Paralelismo_ANSI_50Q_ip_Leave(object sender, EventArgs e)
		{}
		/// <summary>
		/// Ties whether groupBox_motor and its children can be edited directly to the check box
		/// state.
		/// </summary>
		void checkBox_motor_CheckedChanged(object sender, EventArgs e)
		{if(checkBox_motor.Checked){ groupBox_motor.Enabled = true;}
		else { groupBox_motor.Enabled = false;}}
		void textBox_motor_ip_Leave(object sender, EventArgs e)
		{
			if(textBox_motor_ip.Text == "")
			{ textBox_motor_ip.Text = "0"; }
			try
			{textBox_motor_ip.Text = Convert.ToDouble(textBox_motor_ip.Text.Trim()).ToString("#,##0.00"); textBox_motor_ip.BackColor = Color.White;}
			catch(FormatException)
			{textBox_motor_ip.Text = "somente números"; textBox_motor_ip.BackColor = Color.Yellow;}
		}
		/// <summary>
		/// Same blank, reformat and marker rules as textBox_motor_ip_Leave, for this field.
		/// </summary>
		void textBox_motor_ip_tempo_Leave(object sender, EventArgs e)
		{
			if(textBox_motor_ip_tempo.Text == "")
			{ textBox_motor_ip_tempo.Text = "0"; }
			try
			{textBox_motor_ip_tempo.Text = Convert.ToDouble(textBox_motor_ip_tempo.Text.Trim()).ToString("#,##0.00"); textBox_motor_ip_tempo.BackColor = Color.White;}
			catch(FormatException)
			{textBox_motor_ip_tempo.Text = "somente números"; textBox_motor_ip_tempo.BackColor = Color.Yellow;}
		}
		/// <summary>
		/// Same blank, reformat and marker rules as textBox_motor_ip_Leave, for this field.
		/// </summary>
		void textBox_motor_in_Leave(object sender, EventArgs e)
		{
			if(textBox_motor_in.Text == "")
			{ textBox_motor_in.Text = "0"; }
			try
			{textBox_motor_in.Text = Convert.ToDouble(textBox_motor_in.Text.Trim()).ToString("#,##0.00"); textBox_motor_in.BackColor = Color.White;}
			catch(FormatException)
			{textBox_motor_in.Text = "somente números"; textBox_motor_in.BackColor = Color.Yellow;}
		}
		/// <summary>
		/// Same blank, reformat and marker rules as textBox_motor_ip_Leave, for this field.
		/// </summary>
		void textBox_motor_ip_duracao_Leave(object sender, EventArgs e)
		{
			if(textBox_motor_ip_duracao.Text == "")
			{ textBox_motor_ip_duracao.Text = "0"; }
			try
			{textBox_motor_ip_duracao.Text = Convert.ToDouble(textBox_motor_ip_duracao.Text.Trim()).ToString("#,##0.00"); textBox_motor_ip_duracao.BackColor = Color.White;}
			catch(FormatException)
			{textBox_motor_ip_duracao.Text = "somente números"; textBox_motor_ip_duracao.BackColor = Color.Yellow;}
		}
		void checkBox_Observacoes_acrescentar_CheckedChanged(object sender, EventArgs e)
		{if(checkBox_Observacoes_acrescentar.Checked){ richTextBox_Observacoes_Observacoes.Enabled = true;}
		else { richTextBox_Observacoes_Observacoes.Enabled = false;}}
		/// <summary>
		/// Shared recalculation handler that stays idle while the tab control is hidden or
		/// criar_novo_projeto is true, so fields can be filled without running the calculations on
		/// every change.
		/// </summary>
		void Calcula_textBoxes(object sender, EventArgs e)
		{if(tabControl.Visible && criar_novo_projeto == false){ calcula_tudo(); atualiza_textboxes();}}
		/// <summary>
		/// Event overload of calcula_icc_maximo; it recalculates unconditionally, without the
		/// visibility or criar_novo_projeto checks used elsewhere.
		/// </summary>
		void calcula_icc_maximo(object sender, EventArgs e)
		{ calcula_tudo(); atualiza_textboxes(); }
		/// <summary>
		/// Enables or disables the two ratio inputs and the eight tap boxes together with the check
		/// box.
		/// </summary>
		void checkBox_fornecimento_TC_CheckedChanged(object sender, EventArgs e)
		{
			if(checkBox_fornecimento_TC.Checked) // TC
			{
				textBox_fornecimento_TC_primario.Enabled = true;
				textBox_fornecimento_TC_secundario.Enabled = true;
				textBox_fornecimento_51_curva_tap.Enabled = true;
				textBox_fornecimento_51_TempoDefinido_tap.Enabled = true;
				textBox_fornecimento_50_tap.Enabled = true;
				textBox_fornecimento_51N_curva_tap.Enabled = true;
				textBox_fornecimento_51N_TempoDefinido_tap.Enabled = true;
				textBox_fornecimento_50N_tap.Enabled = true;
				textBox_fornecimento_51gs_curva_tap.Enabled = true;
				textBox_fornecimento_51gs_TempoDefinido_tap.Enabled = true;
			}
			else
			{
				textBox_fornecimento_TC_primario.Enabled = false;
				textBox_fornecimento_TC_secundario.Enabled = false;
				textBox_fornecimento_51_curva_tap.Enabled = false;
				textBox_fornecimento_51_TempoDefinido_tap.Enabled = false;
				textBox_fornecimento_50_tap.Enabled = false;
				textBox_fornecimento_51N_curva_tap.Enabled = false;
				textBox_fornecimento_51N_TempoDefinido_tap.Enabled = false;
				textBox_fornecimento_50N_tap.Enabled = false;
				textBox_fornecimento_51gs_curva_tap.Enabled = false;
				textBox_fornecimento_51gs_TempoDefinido_tap.Enabled = false;
				
				// Unchecking blanks both ratio inputs, so calculations that read them no longer
				// see the old values.
				textBox_fornecimento_TC_primario.Text = "";
				textBox_fornecimento_TC_secundario.Text = "";
			}
			
			// Runs taps-to-currents and then currents-to-taps, so taps survive while currents
			// follow the new ratio: tap 5 with ratio 40 gives 200, and 200 / 40 gives tap 5 back,
			// apart from floating-point rounding.
			if(tabControl.Visible)
			{ calcula_tudo(); calcula_taps(); calcula_taps_correntes(); atualiza_textboxes();}
		}
		/// <summary>
		/// Same recalculation as a change of the supply check box, with the taps-to-currents
		/// conversion before the inverse one.
		/// </summary>
		void TC_rai(object sender, EventArgs e)
		{if(tabControl.Visible)
			{ calcula_tudo(); calcula_taps(); calcula_taps_correntes(); atualiza_textboxes();}}
		/// <summary>
		/// For edits on the tap side: calcula_tudo runs first, so the conversion reads whatever
		/// ratio text it leaves, then currents are rebuilt from taps.
		/// </summary>
		void TAPS(object sender, EventArgs e)
		{if(tabControl.Visible) { calcula_tudo(); calcula_taps(); atualiza_textboxes();} }
		/// <summary>
		/// Inverse of TAPS, for edits on the current side: taps are rebuilt from the edited
		/// currents.
		/// </summary>
		void TAPS_correntes(object sender, EventArgs e)
		{if(tabControl.Visible) { calcula_tudo(); calcula_taps_correntes(); atualiza_textboxes();} }
		/// <summary>
		/// Converts a tap into a primary current by multiplying by the ratio text, for each of the
		/// eight protection functions whose check box is on; unchecked functions keep their current
		/// box unchanged. Example: tap 4.5 and ratio 80 write 360.
		/// </summary>
		void calcula_taps()
		{
			try
			{
				// Output uses Convert.ToString, so it has no fixed decimals or grouping, unlike
				// the Leave handlers.
				double corrente;
				
				// The single try covers all eight blocks, so one unparsable box stops every later
				// block while earlier results stay written, and nothing is shown to the user.
				if(checkBox_fornecimento_protecoes_51_curva.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51_curva_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51_curva_corrente.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51_TempoDefinido_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51_TempoDefinido_corrente.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_50_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_50_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_50_corrente.Text = Convert.ToString(corrente);
					
				}
				
				if(checkBox_fornecimento_protecoes_51N_curva.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51N_curva_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51N_curva_corrente.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51N_TempoDefinido_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51N_TempoDefinido_corrente.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_50N_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_50N_corrente.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51GS_curva.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51gs_curva_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51gs_curva_corrente.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_tap.Text))*(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51gs_TempoDefinido_corrente.Text = Convert.ToString(corrente);
				}
			}
			catch {}
		}
		/// <summary>
		/// Reverse of calcula_taps: tap = current / ratio for each checked function, so 360 with
		/// ratio 80 gives 4.5. Same single try, so the first failing box stops the rest without
		/// notice.
		/// </summary>
		void calcula_taps_correntes()
		{
			try
			{
				double corrente;
				
				if(checkBox_fornecimento_protecoes_51_curva.Checked)
				{
					// A ratio of 0 does not throw in double division; the tap box receives an
					// infinity or NaN text instead.
					corrente = (Convert.ToDouble(textBox_fornecimento_51_curva_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51_curva_tap.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51_TempoDefinido_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51_TempoDefinido_tap.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_50_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_50_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_50_tap.Text = Convert.ToString(corrente);
					
				}
				
				if(checkBox_fornecimento_protecoes_51N_curva.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51N_curva_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51N_curva_tap.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51N_TempoDefinido_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51N_TempoDefinido_tap.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_50N_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_50N_tap.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51GS_curva.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51gs_curva_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51gs_curva_tap.Text = Convert.ToString(corrente);
				}
				
				if(checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked)
				{
					corrente = (Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_corrente.Text))/(Convert.ToDouble(textBox_fornecimento_TC_relacao.Text));
					textBox_fornecimento_51gs_TempoDefinido_tap.Text = Convert.ToString(corrente);
				}
			}
			catch {}
		}
		/// <summary>
		/// Runs the whole study in a fixed order; later steps may read results earlier ones leave
		/// in the fields, so reordering the calls can change the results.
		/// </summary>
		void calcula_tudo()
		{
			if(verifica_erro_relatorio)
			{
				// Time fields are joined without zero padding, so seven minutes past the hour
				// prints as "7", not "07".
				log_relatorio = log_relatorio + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Início dos cálculos."+"\n";
			}

			// Impedance-based Icc is computed only when that option is chosen, and before
			// calcula_icc_maximo, which runs in either mode.
			if(radioButton_icc_impedancia.Checked){ calcula_icc_impedancias();}
			// An Icc box left as "somente números" must not stop the study.
			try { calcula_icc_maximo(); } catch(FormatException) {}
			tc_alimentador(); relacao_tc_calc();
			exatidao_tc_calc(); minimos_maximos_corrente();
			minimos_maximos_tensoes(); relacao_tp_calc();
			exatidao_tp_calc(); corrente_nominal_demanda();
			calcula_potencia_trafo(); calcula_corrente_nominal_trafo();
			corrente_inrush(); tempo_inrush(); impedancias();
			ponto_ansi(); protecoes_51(); protecoes_50();
			protecoes_51N(); protecoes_51GS(); protecoes_50N();
			protecoes_59(); protecoes_27(); protecoes_47();
			protecoes_79(); protecoes_81(); protecoes_86();
			// The parallel-operation calculation is skipped unless one of the two
			// parallel-operation options is selected.
			if(radioButton_Paralelismo_Geral_ParalelismoMomentaneo.Checked || radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked)
			{ calcula_paralelismo(); }
			
			if(verifica_erro_relatorio)
			{
				// The outcome line depends on erro_relatorio, which this method does not reset, so
				// a failure flag set earlier stays until other code clears it.
				if(erro_relatorio == false)
				{
					log_relatorio = log_relatorio + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Cálculos concluído com êxito." + "\n";
				}
				else
				{
					log_relatorio = log_relatorio + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + " - " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + " = Cálculos com falha." +"\n";
				}
			}
		}
	}
}
