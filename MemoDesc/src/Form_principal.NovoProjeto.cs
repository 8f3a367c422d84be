/*
 * Handles the main form's project-level actions: starting a new project, choosing and removing a
 * logo image, opening the header and footer windows, and saving. A new project lives in a hidden
 * working folder under pasta_memodesc_temp named "novo projeto", which novo_projeto recreates
 * before resetting the input controls to defaults and recalculating. The logo is copied into that
 * same folder, and only its file name is kept in textBox_logo. The TextChanged handler of that box
 * turns the name into the picture shown and toggles the delete button, so the logo handlers act
 * mainly by setting the box's text. The New button raises criar_novo_projeto, and novo_projeto
 * clears it whether or not the folder setup succeeds.
 */
namespace MemoDesc
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    using MemoDesc.Properties;
    #endregion

    public partial class Form_principal : Form
    {
        /// <summary>
        /// Opens the header window without blocking the main form and passes it the current project
        /// name.
        /// </summary>
        private void StripButton_cabecalho_Click(object sender, EventArgs e)
        {
            Form_cabecalho form_cabecalho = new Form_cabecalho(this.nome_projeto_tmdx);
            form_cabecalho.Show();
        }

        /// <summary>
        /// Opens the footer window without blocking; unlike the header window it gets no project
        /// name.
        /// </summary>
        private void rodape_Click(object sender, EventArgs e)
        {
            Form_rodape form_rodape = new Form_rodape();
            form_rodape.Show();
        }

        /// <summary>
        /// Copies a chosen image into the project's working folder, replacing any previous logo
        /// there, and records only its bare file name in textBox_logo.
        /// </summary>
        private void button_logo_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            
            fileDialog.Title = "Open Image";
            fileDialog.Filter = "all image files | *.bmp;*.png;*.jpg;*.jpeg;*.gif";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string nome_arquivo = fileDialog.FileName;
                
                // Strips folders one at a time by cutting through the first slash or backslash.
                // For example, "C:\fotos\logo.png" becomes "fotos\logo.png", then "logo.png", and
                // the next search returns -1 and ends the loop. A path with more than 99
                // separators would keep its remaining leading folders.
                for (int i = 0; i < 99; i++)
                {
                    int contador = nome_arquivo.IndexOfAny(new char[] { '\\', '/' });

                    if ( contador == -1)
                    {
                        break;
                    }

                    nome_arquivo = nome_arquivo.Remove(0, contador + 1);
                }

                try
                {
                    // Removes the previously recorded logo from the working folder first. Any
                    // failure is swallowed so the new image can still be copied.
                    File.Delete(this.pasta_memodesc_temp + this.nome_projeto_tmdx + "/" + this.textBox_logo.Text);
                }
                catch
                {
                }
                
                // File.Copy without the overwrite flag throws when the target exists, so a file of
                // the same name is removed beforehand.
                if (File.Exists(this.pasta_memodesc_temp + this.nome_projeto_tmdx + "/" + nome_arquivo))
                {
                    File.Delete(this.pasta_memodesc_temp + this.nome_projeto_tmdx + "/" + nome_arquivo);
                }

                File.Copy(fileDialog.FileName, this.pasta_memodesc_temp + this.nome_projeto_tmdx + "/" + nome_arquivo);

                // Setting the text fires textBox_logo_TextChanged, which builds the full path and
                // loads the picture.
                this.textBox_logo.Text = nome_arquivo;
            }
            
            fileDialog.Dispose();
        }

        /// <summary>
        /// Deletes the file the picture box currently points at, then clears the recorded name so
        /// the box and picture go blank.
        /// </summary>
        private void button_logo_apagar_Click(object sender, EventArgs e)
        {
            try
            {
                // FileInfo throws when ImageLocation is null or empty, for example when no logo
                // was ever loaded, and that case lands in the catch below.
                FileInfo foto_apagar = new FileInfo(this.Logo.ImageLocation);

                if (foto_apagar.Exists)
                {
                    foto_apagar.Delete();
                }
            }
            catch
            {
                MessageBox.Show(
                    "Não foi possível localizar o arquivo especificado.\n\nNão se preocupe, é só importar novamente.",
                    "Ops...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            // Runs even after the catch. Setting null leaves the box empty, and its TextChanged
            // handler then clears the picture and disables this delete button.
            this.textBox_logo.Text = null;
        }

        private void textBox_logo_TextChanged(object sender, EventArgs e)
        {
            // The delete button is enabled only while a file name is recorded, so it is never
            // offered with nothing to delete.
            if (this.textBox_logo.Text != string.Empty)
            {
                // ImageLocation is read as a URI, where the temp folder's "C:/" would stand for a
                // drive even where it is a relative folder (Linux), so the full path is given.
                Logo.ImageLocation = System.IO.Path.GetFullPath(this.pasta_memodesc_temp + this.nome_projeto_tmdx + "/" + textBox_logo.Text);
                
                this.button_logo_apagar.Enabled = true;
            }
            else
            {
                // With no name recorded, the displayed image is dropped and the delete button is
                // disabled.
                Logo.Image = null;

                this.button_logo_apagar.Enabled = false;
            }
        }

        private void textBox_logo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Raises criar_novo_projeto before the reset so that novo_projeto runs with it set. The
        /// demo notice is written after novo_projeto returns, even when the folder setup failed.
        /// </summary>
        private void StripButton_novo_Click(object sender, EventArgs e)
        {
            this.criar_novo_projeto = true;
            this.novo_projeto();

            this.toolStripTextBox_demo.Text = "Versão demonstração. Adquira a versão completa para liberar todas as funções.";
        }

        /// <summary>
        /// Recreates the working folder of the fixed project "novo projeto" and then resets the
        /// form. Defaults are applied only after the clearing pass, because the clearing would
        /// otherwise wipe them.
        /// </summary>
        private void novo_projeto()
        {
            this.nome_projeto_tmdx = "novo projeto";

            try
            {
                // Any leftover folder from an earlier new project is deleted with its contents, so
                // the project always starts empty.
                if (Directory.Exists(this.pasta_memodesc_temp + this.nome_projeto_tmdx))
                {
                    Directory.Delete(this.pasta_memodesc_temp + this.nome_projeto_tmdx, true);
                }

                // The project folder and its "header" subfolder are both marked hidden. The
                // subfolder is created through the project path, so it needs the parent to exist
                // first.
                DirectoryInfo Criar_pasta = Directory.CreateDirectory(this.pasta_memodesc_temp + this.nome_projeto_tmdx);
                Criar_pasta.Attributes = FileAttributes.Hidden;

                DirectoryInfo Criar_pasta_header = Directory.CreateDirectory(
                    this.pasta_memodesc_temp + this.nome_projeto_tmdx + "/header");
                Criar_pasta_header.Attributes = FileAttributes.Hidden;
            }
            catch
            {
                MessageBox.Show(
                    "Erro: 00073 - Falha ao criar novo Novo Projeto"+
                    "\n\nTente novamente."+
                    "\n\nCaso não consiga, reinicie o MemoDesc."+
                    "\n\nSe o erro persistir entre em contato com a EvreRen.",
                    "Ops...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                
                // Returning here leaves the form untouched, so the previous state stays visible;
                // the flag set by the caller is cleared, so the kept project recalculates again.
                this.criar_novo_projeto = false;
                return;
            }

            // The tab control is hidden while controls are cleared. ativar_botoes, called below,
            // makes it visible again, so it stays hidden only through the clearing and radio and
            // combo defaults.
            this.tabControl.Visible = false;

            // Clears text boxes, unchecks check boxes and deselects combo boxes across the whole
            // form. The lines that follow then restore the values a new project needs.
            this.ClearTextBoxes_and_CheckBoxes();
            
            this.set_radio_buttons_default();
            
            this.StripComboBox_graficos_relatorio.SelectedIndex = 0;

            this.Logo.Image = null;
     
            // Enables save, report and header commands, which also shows the tab control again.
            this.ativar_botoes();
            
            this.tabControl.SelectedIndex = 0;

            this.comboBox_trafo_qtd.SelectedIndex = 0;

            // The transformer count and account combos get fixed starting selections after being
            // deselected by the clearing pass.
            this.comboBox_trafo_conta.SelectedIndex = 1;
            
            this.textBox_titulo.Select();

            this.Text = this.nome_software + " - Novo Documento";

            this.verifica_selecao_paralelismo();

            this.tabControl.Visible = true;

            this.arquivo_aberto = true;

            this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex = 0;

            // The relay divisor is filled before calcula_tudo runs, so the first calculation sees
            // 20 rather than an empty box.
            this.textBox_rele_rtc_divisao.Text = "20";

            // The flag is cleared only here, after the defaults above are in place, so
            // calcula_tudo and the later steps run with it false.
            this.criar_novo_projeto = false;

            this.calcula_tudo();

            this.atualiza_textboxes();

            // Re-checks the 90 transformer adjustment boxes that the clearing pass unchecked.
            this.ativa_botoes_alterar_trafos();

            this.radioButton_icc_corrente.Checked = true;

            // The chart axis limits and the legend texts below are filled only after calcula_tudo
            // and atualiza_textboxes have run. The numbers are written with a decimal comma, such
            // as 0,1 and 0,01.
            this.textBox_Coordenograma_Config_Correntes_X_minimo.Text = "0,1";
            this.textBox_Coordenograma_Config_Correntes_X_maximo.Text = "20000";
            this.textBox_Coordenograma_Config_Correntes_Y_minimo.Text = "0,01";
            this.textBox_Coordenograma_Config_Correntes_Y_maximo.Text = "1000";

            this.textBox_Coordenograma_Config_Tensoes_X_minimo.Text = "1";
            this.textBox_Coordenograma_Config_Tensoes_X_maximo.Text = "20";
            this.textBox_Coordenograma_Config_Tensoes_Y_minimo.Text = "0,01";
            this.textBox_Coordenograma_Config_Tensoes_Y_maximo.Text = "1000";

            this.textBox_Coordenograma_Config_Frequencia_X_minimo.Text = "50";
            this.textBox_Coordenograma_Config_Frequencia_X_maximo.Text = "70";
            this.textBox_Coordenograma_Config_Frequencia_Y_minimo.Text = "0,01";
            this.textBox_Coordenograma_Config_Frequencia_Y_maximo.Text = "1000";

            this.textBox_Coordenograma_Config_Potencia_X_minimo.Text = "10";
            this.textBox_Coordenograma_Config_Potencia_X_maximo.Text = "2000";
            this.textBox_Coordenograma_Config_Potencia_Y_minimo.Text = "0,01";
            this.textBox_Coordenograma_Config_Potencia_Y_maximo.Text = "1000";

            this.textBox_coord_config_legenda_1.Text = "Concessionária - Relé de Fase";
            this.textBox_coord_config_legenda_2.Text = "Concessionária - Relé de Neutro";
            this.textBox_coord_config_legenda_3.Text = "Concessionária - Relé de GS";

            this.textBox_coord_config_legenda_4.Text = "Cabine Primária - Relé de Fase";
            this.textBox_coord_config_legenda_5.Text = "Cabine Primária - Relé de Neutro";
            this.textBox_coord_config_legenda_6.Text = "Cabine Primária - Relé de GS";

            this.textBox_coord_config_legenda_7.Text = "Cabine Primária – In";
            this.textBox_coord_config_legenda_8.Text = "Cabine Primária – InRush";
            this.textBox_coord_config_legenda_9.Text = "ICC Máximo";

            this.textBox_coord_config_legenda_10.Text = "Cabine Primária - Dir. Fase";
            this.textBox_coord_config_legenda_11.Text = "Cabine Primária - Dir. Neutro";
            this.textBox_coord_config_legenda_12.Text = "Cabine Primária - In Geração";
            this.textBox_coord_config_legenda_13.Text = "Maior Motor";

            this.textBox_coord_config_legenda_14.Text = "ICC Mínimo";
        }

        /// <summary>
        /// Checks 30 impedance, 30 inrush-factor and 30 inrush-time adjustment boxes, numbered 01
        /// to 30 in each group. It reverses the unchecking done by ClearTextBoxes_and_CheckBoxes.
        /// </summary>
        private void ativa_botoes_alterar_trafos()
        {
            #region checkBox_trafo_impedancia_ajustar

            this.checkBox_trafo_impedancia_ajustar_01.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_02.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_03.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_04.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_05.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_06.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_07.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_08.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_09.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_10.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_11.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_12.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_13.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_14.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_15.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_16.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_17.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_18.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_19.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_20.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_21.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_22.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_23.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_24.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_25.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_26.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_27.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_28.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_29.Checked = true;
            this.checkBox_trafo_impedancia_ajustar_30.Checked = true;

            #endregion 

            #region checkBox_trafo_fator_inrush_ajustar

            this.checkBox_trafo_fator_inrush_ajustar_01.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_02.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_03.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_04.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_05.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_06.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_07.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_08.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_09.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_10.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_11.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_12.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_13.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_14.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_15.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_16.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_17.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_18.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_19.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_20.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_21.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_22.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_23.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_24.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_25.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_26.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_27.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_28.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_29.Checked = true;
            this.checkBox_trafo_fator_inrush_ajustar_30.Checked = true;

            #endregion

            #region checkBox_trafo_tempo_inrush_ajustar

            this.checkBox_trafo_tempo_inrush_ajustar_01.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_02.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_03.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_04.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_05.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_06.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_07.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_08.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_09.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_10.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_11.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_12.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_13.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_14.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_15.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_16.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_17.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_18.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_19.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_20.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_21.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_22.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_23.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_24.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_25.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_26.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_27.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_28.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_29.Checked = true;
            this.checkBox_trafo_tempo_inrush_ajustar_30.Checked = true;

            #endregion
        }

        /// <summary>
        /// Walks the form's control tree recursively. Only containers that match none of the listed
        /// types are descended into, so children of a matched control are never visited.
        /// </summary>
        private void ClearTextBoxes_and_CheckBoxes()
        {
            // The delegate is declared as null first so that the lambda assigned next can call
            // itself through func.
            Action<Control.ControlCollection> func = null;

            func = (controls) =>
            {
                foreach (Control control in controls)
                {
                    // MaskedTextBox and RichTextBox do not derive from TextBox in Windows Forms,
                    // so each needs its own branch. RadioButton is not a CheckBox, so radio
                    // buttons fall through untouched.
                    if (control is TextBox)
                        (control as TextBox).Clear();
                    else if (control is MaskedTextBox)
                        (control as MaskedTextBox).Clear();
                    else if (control is RichTextBox)
                        (control as RichTextBox).Clear();
                    else if (control is CheckBox)
                        (control as CheckBox).Checked = false;
                    else if (control is ComboBox)
                        (control as ComboBox).SelectedIndex = -1;
                    else
                        func(control.Controls);
                }
            };

            // Starts at the form's top-level controls. Panels, group boxes and tab pages are
            // reached through the final else.
            func(this.Controls);
        }

        /// <summary>
        /// The clearing pass leaves radio buttons alone, so these four defaults are set explicitly.
        /// Checking one radio button unchecks the others in its container.
        /// </summary>
        private void set_radio_buttons_default()
        {
            this.radioButton_transformador_seco_01.Checked = true;
            this.radioButton_transformador_oleo_01.Checked = true;            
            this.radioButton_tc_10b50.Checked = true;
            this.radioButton_tc_automatico.Checked = true;	
	    }

        /// <summary>
        /// Public, so other parts of the form can enable the project commands once a project is
        /// open. It also shows the tab control, which callers hiding it should keep in mind.
        /// </summary>
        public void ativar_botoes()
        {
            this.StripButton_salvar.Enabled = true;
            this.salvarDocumento.Enabled = true;
            this.StripComboBox_graficos_relatorio.Enabled = true;
            this.StripButton_cabecalho.Enabled = true;
            this.StripButton_relatorio.Enabled = true;
            this.gerarRelatório.Enabled = true;
            this.tabControl.Visible = true;

            return;
        }

        /// <summary>
        /// The toolbar save button delegates to salvar_arquivo, which does the actual saving.
        /// </summary>
        private void StripButton_salvar_Click(object sender, EventArgs e)
        {
            this.salvar_arquivo();
        }


    }
}
