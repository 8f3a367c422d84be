/*
 * Shows a generated report in an embedded WebBrowser and copies its files out of the temp folder
 * pasta_memodesc_temp on demand. Form_relatorio_Load opens "Memorial Descritivo.pdf" from that
 * folder and adds one combo entry for each coordenograma RTF it finds there. The export handlers
 * turn the chosen combo label back into a temp file name and copy that file out.
 * Form_relatorio_FormClosed deletes the whole folder, so every export must happen while the form
 * is open. Separate helpers read and write the Internet Explorer PageSetup registry values and
 * turn placeholder tokens into IE header and footer codes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;

namespace MemoDesc
{
    public partial class Form_relatorio : Form
    {

        /// <summary>
        /// Holds the ProgramData environment variable, read once when the form is built, or null if
        /// that variable is not set.
        /// </summary>
        string program_files_folder = Environment.GetEnvironmentVariable("ProgramData");

        //Caminhos do sistema.
        private string path_url = "/Evreren/Treine Tools/report.html";
        /// <summary>
        /// Source folder for every file this form shows or exports. Names are added straight onto
        /// the end, so the trailing slash is needed: pasta_memodesc_temp + "coordenograma.rtf"
        /// gives "C:/EvreRen/Temp/rel/coordenograma.rtf".
        /// </summary>
        private string pasta_memodesc_temp = @"C:/EvreRen/Temp/rel/";
        private string path_cabecalho = @"C:/EvreRen/Temp/header/";
        /// <summary>
        /// These paths start with "/" and have no drive, so Windows resolves them from the root of
        /// the current drive.
        /// </summary>
        private string path_rodape = "/Evreren/Treine Tools/footer.dll";

        //Config padrão.
        private string cabecalho = "";
        private string rodape = "";
        /// <summary>
        /// IESetupFooter writes these strings as registry values: margem_superior to margin_top,
        /// margem_inferior to margin_bottom, margem_direita to margin_right, margem_esquerda to
        /// margin_left, reduzir_para_caber to Shrink_To_Fit and plano_de_fundo to Print_Background.
        /// Because cabecalho and rodape are empty, the header and footer are written as empty.
        /// </summary>
        private string margem_superior="0.78740";
        private string margem_inferior="0.78740";
        private string margem_direita="0.78740";
        private string margem_esquerda="1.18110";
        private string reduzir_para_caber="yes";
        private string plano_de_fundo="yes";
        /// <summary>
        /// Written as-is to the PageSetup "font" value, so it must stay one string with CSS-style
        /// declarations.
        /// </summary>
        private string fonte = "font-family: Times New Roman; font-size: 12pt; color: rgb(0,0,0);";

        //Config anterior do IE
        private string cabecalho_ant = "";
        /// <summary>
        /// Filled only by guardar_configuração_iesetup. Any value it fails to read stays "".
        /// </summary>
        private string rodape_ant = "";
        private string margem_superior_ant = "";
        private string margem_inferior_ant = "";
        private string margem_direita_ant = "";
        private string margem_esquerda_ant = "";
        private string reduzir_para_caber_ant = "";
        private string plano_de_fundo_ant = "";
        private string fonte_ant = "";


        /// <summary>
        /// InitializeComponent builds the toolbar and browser and wires their events.
        /// Form_relatorio_Load runs later, when the form is first shown.
        /// </summary>
        public Form_relatorio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts loading the PDF first, then adds a label for each coordenograma RTF present.
        /// These labels come after the two designer items, "Tudo" and "Memorial Descritivo". Each
        /// label must match, character for character, the string that Button_export_DOC_Click
        /// compares against.
        /// </summary>
        private void Form_relatorio_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate("file://" + Path.GetFullPath(pasta_memodesc_temp + "Memorial Descritivo.pdf"));
            // Each file is checked on its own, so any mix of the nine names can appear. A file
            // that is missing simply leaves its label out of the list.
            if (File.Exists(pasta_memodesc_temp + "coordenograma.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_fase.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Fase");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_neutro.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Neutro");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_consumo.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Consumo");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_geracao.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Geração");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_consumo_fase.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Consumo de Fase");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_consumo_neutro.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Consumo de Neutro");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_geracao_fase.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Geração de Fase");
            }
            if (File.Exists(pasta_memodesc_temp + "coordenograma_geracao_neutro.rtf"))
            {
                toolStripComboBox_export_RTF.Items.Add("Coordenograma de Corrente de Geração de Neutro");
            }
            // Index 0 is always "Tudo", because the designer adds it first. The DOC button
            // therefore starts in folder-export mode.
            toolStripComboBox_export_RTF.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs however the form is closed, including through the close button and the Close calls
        /// in the HTML and copy handlers.
        /// </summary>
        private void Form_relatorio_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Deletes the folder and all of its contents. Any failure, such as the folder
                // already being gone, is ignored so the close still finishes.
                Directory.Delete(pasta_memodesc_temp, true); //Exclui pasta e seus arquivos.
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the browser's print dialog for the document currently loaded. The WebBrowser
        /// control takes its page margins, header and footer from the IE PageSetup registry values.
        /// </summary>
        private void Button_imprimir_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        /// <summary>
        /// Its button is hidden in the designer, so this only runs if that button is made visible.
        /// </summary>
        private void Button_visualizar_impressao_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Copies the current IE PageSetup values into the *_ant fields. Any exception is
        /// swallowed, such as a missing key or value making ToString fail on null. In that case the
        /// fields read before the failure keep their new values and the rest are unchanged.
        /// </summary>
        public void guardar_configuração_iesetup()
        {
            try
            {
                // Opened read-only; this method never writes to the registry.
                RegistryKey rkey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\PageSetup");
                //Guarda dados na memoria.
                rodape_ant = rkey.GetValue("footer").ToString();
                cabecalho_ant = rkey.GetValue("header").ToString();
                margem_inferior_ant = rkey.GetValue("margin_bottom").ToString();
                margem_esquerda_ant = rkey.GetValue("margin_left").ToString();
                margem_direita_ant = rkey.GetValue("margin_right").ToString();
                margem_superior_ant = rkey.GetValue("margin_top").ToString();
                plano_de_fundo_ant = rkey.GetValue("Print_Background").ToString();
                reduzir_para_caber_ant = rkey.GetValue("Shrink_To_Fit").ToString();
                fonte_ant = rkey.GetValue("font").ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes this form's default page-setup values into the IE PageSetup key, with an empty
        /// header and footer. The key is opened writable (canSet = true) and reopened for every
        /// value. There is no try/catch, so a missing key or a denied write throws to the caller.
        /// </summary>
        public void IESetupFooter()
        {
            {
                // All nine values live under the same HKEY_CURRENT_USER subkey. For each value,
                // the key is opened, SetValue writes the string and the key is closed.
                String data = @"Software\Microsoft\Internet Explorer\PageSetup";
                Boolean canSet = true;

                String register_key = "footer";
                Object register_value = rodape;

                RegistryKey rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                // Writes only the key path to the console; it does not affect the registry.
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();


                register_key = "header";
                register_value = cabecalho;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();

                register_key = "margin_bottom";
                register_value = margem_inferior;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();

                register_key = "margin_left";
                register_value = margem_esquerda;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();

                register_key = "margin_right";
                register_value = margem_direita;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();

                register_key = "margin_top";
                register_value = margem_superior;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();

                register_key = "Print_Background";
                register_value = plano_de_fundo;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();

                register_key = "Shrink_To_Fit";
                register_value = reduzir_para_caber;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();

                register_key = "font";
                register_value = fonte;

                rkey = Registry.CurrentUser.OpenSubKey(data, (canSet));
                Console.Write(data);

                rkey.SetValue(register_key, register_value);
                rkey.Close();
            }
        }


        /// <summary>
        /// Closing the form runs Form_relatorio_FormClosed, which deletes the temp folder.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces each readable placeholder with an IE page-setup code, one Replace after another
        /// on the running result. For example, "Página (num_pag) de (pag_total)" becomes "Página
        /// &amp;p de &amp;P". Matching is case-sensitive, unknown text passes through unchanged,
        /// and a null texto throws.
        /// </summary>
        private string monta_cabecalho(string texto)
        {
            texto = texto.Replace("(titulo)", "&w"); //Título da página
            texto = texto.Replace("(data_abrev)", "&d"); //Data abreviada
            texto = texto.Replace("(data_ext)", "&D"); // Data extensa
            texto = texto.Replace("(hora_reg)", "&t"); //Hora regional compacta
            texto = texto.Replace("(hora_24)", "&T"); //Hora no formato 24hrs
            texto = texto.Replace("(num_pag)", "&p"); //Número da página
            texto = texto.Replace("(pag_total)", "&P"); //total de páginas
            return texto;
        }

        /// <summary>
        /// Uses the same mapping as monta_cabecalho; if a placeholder is added or changed in one,
        /// change the other to match.
        /// </summary>
        private string monta_rodape(string texto)
        {
            texto = texto.Replace("(titulo)", "&w"); //Título da página
            texto = texto.Replace("(data_abrev)", "&d"); //Data abreviada
            texto = texto.Replace("(data_ext)", "&D"); // Data extensa
            texto = texto.Replace("(hora_reg)", "&t"); //Hora regional compacta
            texto = texto.Replace("(hora_24)", "&T"); //Hora no formato 24hrs
            texto = texto.Replace("(num_pag)", "&p"); //Número da página
            texto = texto.Replace("(pag_total)", "&P"); //total de páginas
            return texto;
        }

        /// <summary>
        /// Wired to the toolbar's ItemClicked event but empty. The work is done in each button's
        /// own Click handler.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Works in two modes, chosen by the combo's text. "Tudo" copies the memorial and its
        /// coordenograma files into a chosen folder under fixed names. Any other label saves a
        /// single file through a save dialog.
        /// </summary>
        private void Button_export_DOC_Click(object sender, EventArgs e)
        {
            if(toolStripComboBox_export_RTF.Text == "Tudo")
            {
                Boolean opcao;
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only "Memorial Descritivo.rtf" triggers the overwrite prompt. If it is
                    // absent, no deletion happens, and File.Copy throws when any coordenograma
                    // target name already exists in the folder.
                    if(File.Exists(dialog.SelectedPath + @"/Memorial Descritivo.rtf"))
                    {
                        DialogResult result = MessageBox.Show("Já existe um projeto nessa pasta, deseja sobrescrever?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (result == DialogResult.Yes)
                        {
                            opcao = true;
                            // Each delete has its own try, so one missing or locked file does not
                            // stop the deletion of the others.
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Memorial Descritivo.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Fase.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Neutro.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Consumo.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Geracao.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Consumo de fase.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Consumo de Neutro.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Geracao de Fase.rtf");
                            }
                            catch { }
                            try
                            {
                                File.Delete(dialog.SelectedPath + @"/Coordenograma de Geracao de Neutro.rtf");
                            }
                            catch { }
                        }
                        else
                        {
                            opcao = false;
                        }
                    }
                    else
                    {
                        opcao = true;
                    }
                    // When opcao is false (the user answered No), nothing is copied and nothing is
                    // shown.
                    if(opcao == true)
                    {
                        File.Copy(pasta_memodesc_temp + "MemoDesc.rtf", dialog.SelectedPath + @"/Memorial Descritivo.rtf");
                        // At most one group is copied, and the first source file found decides
                        // which. For example, if coordenograma.rtf is absent but
                        // coordenograma_fase.rtf exists, fase and neutro are copied. Each group
                        // expects its partner files to exist beside the one tested, because
                        // File.Copy throws on a missing source.
                        if (File.Exists(pasta_memodesc_temp + "coordenograma.rtf"))
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma.rtf", dialog.SelectedPath + @"/Coordenograma.rtf");
                        }
                        else if (File.Exists(pasta_memodesc_temp + "coordenograma_fase.rtf"))
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_fase.rtf", dialog.SelectedPath + @"/Coordenograma de Fase.rtf");
                            File.Copy(pasta_memodesc_temp + "coordenograma_neutro.rtf", dialog.SelectedPath + @"/Coordenograma de Neutro.rtf");
                        }
                        else if (File.Exists(pasta_memodesc_temp + "coordenograma_consumo.rtf"))
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_consumo.rtf", dialog.SelectedPath + @"/Coordenograma de Consumo.rtf");
                            File.Copy(pasta_memodesc_temp + "coordenograma_geracao.rtf", dialog.SelectedPath + @"/Coordenograma de Geracao.rtf");
                        }
                        else if (File.Exists(pasta_memodesc_temp + "coordenograma_consumo_fase.rtf"))
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_consumo_fase.rtf", dialog.SelectedPath + @"/Coordenograma de Consumo de fase.rtf");
                            File.Copy(pasta_memodesc_temp + "coordenograma_consumo_neutro.rtf", dialog.SelectedPath + @"/Coordenograma de Consumo de Neutro.rtf");
                            File.Copy(pasta_memodesc_temp + "coordenograma_geracao_fase.rtf", dialog.SelectedPath + @"/Coordenograma de Geracao de Fase.rtf");
                            File.Copy(pasta_memodesc_temp + "coordenograma_geracao_neutro.rtf", dialog.SelectedPath + @"/Coordenograma de Geracao de Neutro.rtf");
                        }
                    }
                }
            }
            else
            {
                // The default name is "Memorial Descritivo.rtf" only for that label. Every
                // coordenograma label suggests "coordenograma.rtf".
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                if (toolStripComboBox_export_RTF.Text == "Memorial Descritivo")
                {
                    saveFileDialog.FileName = "Memorial Descritivo.rtf";
                }
                else
                {
                    saveFileDialog.FileName = "coordenograma.rtf";
                }
                saveFileDialog.Filter = "Salvar em Rich Text Format (*.rtf)|*.rtf";
                saveFileDialog.Title = "Salvar Relatório em RTF";
                try
                {
                    var dialogresult = saveFileDialog.ShowDialog(this);

                    if (dialogresult == DialogResult.OK)
                    {
                        // The existing file is deleted first because File.Copy without an
                        // overwrite flag throws when the destination exists. The dialog has
                        // already asked before overwriting.
                        if (saveFileDialog.FileName != "")
                        {
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                File.Delete(saveFileDialog.FileName);
                            }
                        }
                        // The chain compares exact label strings added in Form_relatorio_Load.
                        // Renaming a label there means changing it here too.
                        if (toolStripComboBox_export_RTF.Text == "Memorial Descritivo")
                        {
                            File.Copy(pasta_memodesc_temp + "MemoDesc.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Fase")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_fase.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Neutro")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_neutro.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Consumo")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_consumo.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Geração")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_geracao.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Consumo de Fase")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_consumo_fase.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Consumo de Neutro")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_consumo_neutro.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Geração de Fase")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_geracao_fase.rtf", saveFileDialog.FileName);
                        }
                        else if (toolStripComboBox_export_RTF.Text == "Coordenograma de Corrente de Geração de Neutro")
                        {
                            File.Copy(pasta_memodesc_temp + "coordenograma_geracao_neutro.rtf", saveFileDialog.FileName);
                        }

                        MessageBox.Show("Relatório do Projeto salvo com exito.", "Concluído", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch
                {
                    MessageBox.Show("Não foi possível salvar o relatório do Projeto.\n\nVerifique se o arquivo não está aberto", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Its button is hidden in the designer. The method asks for confirmation, then opens the
        /// browser's own Save As dialog for the loaded document.
        /// </summary>
        private void Button_export_HTML_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Ao exportar o relatório em HTML, o relatório poderá perder a formatação dos textos e/ou das páginas.\n\nLembramos também que nesse processo não será copiado nem o cabeçalho e nem o rodapé.\n\nDeseja continuar?", "* * * Atenção * * *", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Makes sure the browser control has been created before its dialog is used.
                webBrowser1.CreateControl();
                webBrowser1.ShowSaveAsDialog();
                Clipboard.Clear();
                // Closes whichever form is currently active. When that is this form, FormClosed
                // then deletes the temp folder.
                Form.ActiveForm.Close();
            }
            else
            {
                MessageBox.Show("Exportação cancelada", "Exportar...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Its button is hidden in the designer. The method selects the whole loaded document and
        /// copies it to the clipboard through the browser's editing commands.
        /// </summary>
        private void Button_export_Copiar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Ao copiar o relatório para seu editor de texto, o relatório perderá a formatação dos textos e/ou das páginas, ficando a seu critério a organização do relatório.\n\nLembramos também que nesse processo não será copiado nem o cabeçalho e nem o rodapé.\n\nDeseja continuar?", "* * * Atenção * * *", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                webBrowser1.CreateControl();
                // While a PDF is shown the browser may have no HTML document to select.
                if (webBrowser1.Document == null)
                {
                    MessageBox.Show("Não foi possível copiar o relatório.", "Copiar...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // ExecCommand runs with showUI false. The value argument is the string "Nothing".
                webBrowser1.Document.ExecCommand("SelectAll", false, "Nothing");
                webBrowser1.Document.ExecCommand("Copy", false, "Nothing");
                MessageBox.Show("Relatório copiado para a 'área de transferência'! Vá no seu editor de texto e 'cole'", "Copiar...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // As in the HTML export, this closes Form.ActiveForm, which removes the temp
                // folder when this form is the active one.
                Form.ActiveForm.Close();
            }
            else
            {
                MessageBox.Show("Cópia cancelada", "Copiar...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wired to DocumentCompleted but empty, so nothing waits for the PDF to finish loading.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Saves a copy of the displayed PDF from the temp folder to a path the user picks. Any
        /// failure in the dialog, delete or copy shows the "check that the file is not open"
        /// message.
        /// </summary>
        private void toolStripButton_Salvar_PDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "Memorial Descritivo.pdf";
            saveFileDialog.Filter = "Salvar em PDF (*.pdf)|*.pdf";
            saveFileDialog.Title = "Salvar Relatório";
            try
            {
                var dialogresult = saveFileDialog.ShowDialog(this);

                if (dialogresult == DialogResult.OK)
                {
                    // The destination is removed first, since File.Copy without an overwrite flag
                    // throws on an existing file.
                    if (saveFileDialog.FileName != "")
                    {
                        if (File.Exists(saveFileDialog.FileName))
                        {
                            File.Delete(saveFileDialog.FileName);
                        }
                    }
                    // The source is the same file Form_relatorio_Load opened, so this works only
                    // until the form closes and its folder is deleted.
                    File.Copy(pasta_memodesc_temp + "Memorial Descritivo.pdf", saveFileDialog.FileName);
                    MessageBox.Show("Relatório do Projeto salvo com exito.", "Concluído", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show("Não foi possível salvar o relatório do Projeto.\n\nVerifique se o arquivo não está aberto", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
