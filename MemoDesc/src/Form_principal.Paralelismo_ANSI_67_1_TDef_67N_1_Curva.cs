namespace MemoDesc
{
    using System;
    using System.Windows.Forms;

    public partial class Form_principal : Form
    {
        double ajuste_51N_ip = 0,
            ajuste_67_1_tdef = 0;

        private CheckBox checkBox_rele_protecoes_51N_curva;
        private ComboBox comboBox_rele_51N_curva_tipo;
        private TextBox textBox_rele_51N_curva_dt;
        private ComboBox comboBox_rele_51N_curva_ajuste;
        private ComboBox comboBox_Paralelismo_ANSI_67_1_direcao_tdef;
        private ComboBox comboBox_Paralelismo_ANSI_67_1_tdef;
        private TextBox textBox_Paralelismo_ANSI_67_1_tdef;
        private TextBox textBox_Paralelismo_ANSI_67_1_amt;
        private ComboBox comboBox_Paralelismo_ANSI_67_1_direcao;
        private GroupBox groupBox_Paralelismo_ANSI_67N_1_curva;
        private ComboBox comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem;
        private TextBox textBox_Paralelismo_ANSI_67N_1_amt;
        private ComboBox comboBox_Paralelismo_ANSI_67N_1_direcao;
        private ComboBox comboBox_Paralelismo_ANSI_67N_1_curva;
        private ComboBox comboBox_Paralelismo_ANSI_67N_1_ip;
        private TextBox textBox_Paralelismo_ANSI_67N_1_dt;
        private CheckBox checkBox_Paralelismo_ANSI_67N_1_curva;
        private ComboBox comboBox_Paralelismo_ANSI_67N_1_direcao_tdef;
        private CheckBox checkBox_Paralelismo_ANSI_67N_1_tdef;
        private TextBox textBox_Paralelismo_ANSI_67N_1_amt_tdef;
        private TextBox textBox_Paralelismo_ANSI_67_1_amt_tdef;

        private void comboBox_Paralelismo_ANSI_67_1_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region ajuste_67_1_tdef
            try
            {
                if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 0)
                {
                    textBox_Paralelismo_ANSI_67_1_tdef.ReadOnly = false;
                    ajuste_67_1_tdef = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_tdef.Text);
                }
                else
                {
                    if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 1) ajuste_67_1_tdef = 0.05;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 2) ajuste_67_1_tdef = 0.10;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 3) ajuste_67_1_tdef = 0.15;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 4) ajuste_67_1_tdef = 0.20;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 5) ajuste_67_1_tdef = 0.25;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 6) ajuste_67_1_tdef = 0.30;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 7) ajuste_67_1_tdef = 0.35;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 8) ajuste_67_1_tdef = 0.40;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 9) ajuste_67_1_tdef = 0.45;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 10) ajuste_67_1_tdef = 0.50;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 11) ajuste_67_1_tdef = 0.55;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 12) ajuste_67_1_tdef = 0.60;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 13) ajuste_67_1_tdef = 0.65;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 14) ajuste_67_1_tdef = 0.70;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 15) ajuste_67_1_tdef = 0.75;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 16) ajuste_67_1_tdef = 0.80;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 17) ajuste_67_1_tdef = 0.85;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 18) ajuste_67_1_tdef = 0.90;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 19) ajuste_67_1_tdef = 0.95;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 20) ajuste_67_1_tdef = 1.00;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 21) ajuste_67_1_tdef = 1.05;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 22) ajuste_67_1_tdef = 1.10;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 23) ajuste_67_1_tdef = 1.15;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 24) ajuste_67_1_tdef = 1.20;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 25) ajuste_67_1_tdef = 1.25;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 26) ajuste_67_1_tdef = 1.30;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 27) ajuste_67_1_tdef = 1.35;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 28) ajuste_67_1_tdef = 1.40;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 29) ajuste_67_1_tdef = 1.45;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 30) ajuste_67_1_tdef = 1.50;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 31) ajuste_67_1_tdef = 1.55;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 32) ajuste_67_1_tdef = 1.60;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 33) ajuste_67_1_tdef = 1.65;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 34) ajuste_67_1_tdef = 1.70;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 35) ajuste_67_1_tdef = 1.75;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 36) ajuste_67_1_tdef = 1.80;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 37) ajuste_67_1_tdef = 1.85;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 38) ajuste_67_1_tdef = 1.90;
                    else if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 39) ajuste_67_1_tdef = 1.95;
                    else ajuste_67_1_tdef = 0.00;
                }
            }
            catch (FormatException)
            {
                ajuste_67_1_tdef = 0.00;
            }
            #endregion
            // 1 - calcula resultado de ST, t1 e t2 //2 - atualiza textboxes
            calcula_tudo(); atualiza_textboxes();
        }

        private void textBox_Paralelismo_ANSI_67_1_tdef_Leave(object sender, EventArgs e)
        {
            #region ajuste_67_1_tdef
            if (textBox_Paralelismo_ANSI_67_1_tdef.Text == "") textBox_Paralelismo_ANSI_67_1_tdef.Text = "0";
            try
            {
                textBox_Paralelismo_ANSI_67_1_tdef.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_tdef.Text.Trim()).ToString("#,##0.00");
                textBox_Paralelismo_ANSI_67_1_tdef.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                textBox_Paralelismo_ANSI_67_1_tdef.Text = "somente números";
                textBox_Paralelismo_ANSI_67_1_tdef.BackColor = System.Drawing.Color.Yellow;
            }
            #endregion
        }

        private void textBox_Paralelismo_ANSI_67_1_tdef_retardo_Leave(object sender, EventArgs e)
        {
        }

        private void textBox_Paralelismo_ANSI_67_1_amt_tdef_Leave(object sender, EventArgs e)
        {
            textBox_Paralelismo_ANSI_67_1_amt.Text = textBox_Paralelismo_ANSI_67_1_amt_tdef.Text;
        }

        private void comboBox_Paralelismo_ANSI_67_1_direcao_tdef_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex = comboBox_Paralelismo_ANSI_67_1_direcao_tdef.SelectedIndex;
        }
        private void checkBox_Paralelismo_ANSI_67N_1_curva_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
            {
                groupBox_Paralelismo_ANSI_67N_1_curva.Enabled = true;
                if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
                {
                    comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.Enabled = false;
                    textBox_Paralelismo_ANSI_67N_1_amt_tdef.Enabled = false;
                }
            }
            else
            {
                groupBox_Paralelismo_ANSI_67N_1_curva.Enabled = false;
                if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
                {
                    comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.Enabled = true;
                    textBox_Paralelismo_ANSI_67N_1_amt_tdef.Enabled = true;
                }
            }
            if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
            {
                if (checkBox_rele_protecoes_51N_curva.Checked)
                {
                    comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex = 5;
                    comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex = comboBox_rele_51N_curva_ajuste.SelectedIndex + 1;
                    textBox_Paralelismo_ANSI_67N_1_dt.Text = textBox_rele_51N_curva_dt.Text;
                    comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex = comboBox_rele_51N_curva_tipo.SelectedIndex;
                    comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex = 1;
                    checkBox_rele_protecoes_51N_curva.Enabled = false;
                }
            }
            else
            {
                checkBox_rele_protecoes_51N_curva.Enabled = true;
                int s = comboBox_rele_51N_curva_ajuste.SelectedIndex;
                comboBox_rele_51N_curva_ajuste.SelectedIndex = -1;
                comboBox_rele_51N_curva_ajuste.SelectedIndex = s;
            }
        }

        private void comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 1 - calcula resultado de ST, t1 e t2 //2 - atualiza textboxes
            calcula_tudo(); atualiza_textboxes();
        }



        private void comboBox_Paralelismo_ANSI_67N_1_ip_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region ajuste_51N_ip muda de acordo com combobox_51N_ip
            try
            {
                if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 1) ajuste_51N_ip = 0.05;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 2) ajuste_51N_ip = 0.10;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 3) ajuste_51N_ip = 0.15;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 4) ajuste_51N_ip = 0.20;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 5) ajuste_51N_ip = 0.25;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 6) ajuste_51N_ip = 0.30;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 7) ajuste_51N_ip = 0.33;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 8) ajuste_51N_ip = 0.35;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 9) ajuste_51N_ip = 0.40;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 10) ajuste_51N_ip = 0.45;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 11) ajuste_51N_ip = 0.50;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 12) ajuste_51N_ip = 0.55;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 13) ajuste_51N_ip = 0.60;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 14) ajuste_51N_ip = 0.65;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 15) ajuste_51N_ip = 0.70;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 16) ajuste_51N_ip = 0.75;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 17) ajuste_51N_ip = 0.80;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 18) ajuste_51N_ip = 0.85;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 19) ajuste_51N_ip = 0.90;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 20) ajuste_51N_ip = 0.95;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 21) ajuste_51N_ip = 1.00;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 22) ajuste_51N_ip = 1.05;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 23) ajuste_51N_ip = 1.10;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 24) ajuste_51N_ip = 1.15;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 25) ajuste_51N_ip = 1.20;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 26) ajuste_51N_ip = 1.25;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 27) ajuste_51N_ip = 1.30;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 28) ajuste_51N_ip = 1.35;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 29) ajuste_51N_ip = 1.40;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 30) ajuste_51N_ip = 1.45;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 31) ajuste_51N_ip = 1.50;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 32) ajuste_51N_ip = 1.55;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 33) ajuste_51N_ip = 1.60;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 34) ajuste_51N_ip = 1.65;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 35) ajuste_51N_ip = 1.70;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 36) ajuste_51N_ip = 1.75;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 37) ajuste_51N_ip = 1.80;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 38) ajuste_51N_ip = 1.85;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 39) ajuste_51N_ip = 1.90;
                else if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 40) ajuste_51N_ip = 1.95;
                else ajuste_51N_ip = 0.00;
            }
            catch (FormatException)
            {
                ajuste_51N_ip = 0.00;
            }
            #endregion
            // 1 - calcula resultado de ST, t1 e t2 //2 - atualiza textboxes
            calcula_tudo(); atualiza_textboxes();
        }

        private void textBox_Paralelismo_ANSI_67N_1_ip_Leave(object sender, EventArgs e)
        {
        }

        private void textBox_Paralelismo_ANSI_67N_1_dt_Leave(object sender, EventArgs e)
        {
            if (textBox_Paralelismo_ANSI_67N_1_dt.Text == "") textBox_Paralelismo_ANSI_67N_1_dt.Text = "0";
            try
            {
                textBox_Paralelismo_ANSI_67N_1_dt.Text = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_dt.Text.Trim()).ToString("#,##0.00");
                textBox_Paralelismo_ANSI_67N_1_dt.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                textBox_Paralelismo_ANSI_67N_1_dt.Text = "somente números";
                textBox_Paralelismo_ANSI_67N_1_dt.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void textBox_Paralelismo_ANSI_67N_1_amt_Leave(object sender, EventArgs e)
        {
            textBox_Paralelismo_ANSI_67N_1_amt_tdef.Text = textBox_Paralelismo_ANSI_67N_1_amt.Text;
        }
    }
}
