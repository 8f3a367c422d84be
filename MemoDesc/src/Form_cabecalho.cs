/*
 * Edits a report header made of three side-by-side areas (left, centre, right) that share a total
 * width of 16.2 cm. Each area holds a width in centimetres plus either text with alignment and
 * bold, italic or underline, or an image copied into the project's header folder. Load reads every
 * setting line by line from header.dll in the project's temp folder, and Apply writes the same
 * lines back in the same order, so the reader and both writers must change together. The two merge
 * checkboxes widen one area over its neighbour and hide the neighbour's controls.
 * calculo_tamanho_cabecalho keeps the right width equal to whatever 16.2 cm leaves over and infers
 * merging from which group boxes are visible, while the tam_* fields keep the unmerged widths so
 * unmerging can restore them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace MemoDesc
{
    public partial class Form_cabecalho : Form
    {
        string program_files_folder = Environment.GetEnvironmentVariable("ProgramData");

        string path_folder = "/Evreren/Treine Tools/";
        string path = "/Evreren/Treine Tools/";
        /// <summary>
        /// Root for every project path in this form: the settings file and imported images live
        /// under this folder, then the project name, then "/header/".
        /// </summary>
        string pasta_memodesc_temp = "C:/EvreRen/Temp/";
        string path_cabecalho = "C:/EvreRen/Temp/header/";
        string nome_projeto_tmdx;
        /// <summary>
        /// Chooses which width text box the placeholder buttons append to. It starts at "esquerdo"
        /// and is changed only by the Click/Enter handlers below; any other value makes those
        /// buttons do nothing.
        /// </summary>
        string box_selecionado = "esquerdo";

        string tam_esquerdo;
        string tam_centro;
        string tam_direito;

        /// <summary>
        /// folder_name is the project's folder under pasta_memodesc_temp; every read, write, copy
        /// and delete in this form is built from it.
        /// </summary>
        public Form_cabecalho(string folder_name)
        {
            InitializeComponent();

            nome_projeto_tmdx = folder_name;
        }

        /// <summary>
        /// Closes without writing anything, so changes made since Load are discarded.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Fills the form from the settings file, or creates a default file when reading fails in
        /// any way. Both paths end in formatacao_campos so fonts and alignment match the loaded
        /// check boxes.
        /// </summary>
        private void Form_cabecalho_Load(object sender, EventArgs e)
        {
            try
            {
                string linha;
                // The file has 32 value lines: 3 stored widths, 2 merge flags, then 9 lines per
                // area (width text, three alignment flags, bold, italic, underline, image flag,
                // image name). The 33rd line is the "# texto esquerdo" marker, followed by the
                // three text sections.
                using (StreamReader StrRd = File.OpenText(pasta_memodesc_temp + nome_projeto_tmdx + "/header/header.dll"))
                {
                    // The stored widths are read before the merge flags because checking a merge
                    // box runs its handler at once, and those handlers compute combined widths
                    // from tam_esquerdo and tam_centro.
                    tam_esquerdo = StrRd.ReadLine();
                    tam_centro = StrRd.ReadLine();
                    tam_direito = StrRd.ReadLine();
                    // Convert.ToBoolean accepts "True"/"False" in any case, which is what
                    // WriteLine(bool) produces; any other text, or null at end of file, throws and
                    // sends control to the catch block.
                    checkBox_mesclar_1.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_mesclar_2.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    // Setting the left and centre width boxes fires calculo_tamanho_cabecalho,
                    // which overwrites textBox_direito; the right width read further down is what
                    // finally stays in that box.
                    textBox_esquerdo.Text = StrRd.ReadLine();
                    radioButton_esquerdo_alin_esq.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    radioButton_esquerdo_alin_central.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    radioButton_esquerdo_alin_dir.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_esquerdo_negrito.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_esquerdo_italico.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_esquerdo_sublinhado.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_imagem_esquerdo.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    // Setting an image name fires its TextChanged handler, which points the
                    // preview at the file in the header folder.
                    textBox_esquerdo_imagem_nome.Text = StrRd.ReadLine();
                    textBox_centro.Text = StrRd.ReadLine();
                    radioButton_centro_alin_esq.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    radioButton_centro_alin_central.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    radioButton_centro_alin_dir.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_centro_negrito.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_centro_italico.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_centro_sublinhado.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_imagem_centro.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    textBox_centro_imagem_nome.Text = StrRd.ReadLine();
                    textBox_direito.Text = StrRd.ReadLine();
                    radioButton_direito_alin_esq.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    radioButton_direito_alin_central.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    radioButton_direito_alin_dir.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_direito_negrito.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_direito_italico.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_direito_sublinhado.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    checkBox_imagem_direito.Checked = Convert.ToBoolean(StrRd.ReadLine());
                    textBox_direito_imagem_nome.Text = StrRd.ReadLine();

                    linha = StrRd.ReadLine();//linha de comentario

                    // Collects the left text until the "# texto centro" marker, at most 99 lines,
                    // joining them with "\n". An empty text was saved as one empty line, so at a
                    // == 0 it reads "" and the next read hits the marker. A text line that is
                    // exactly a marker ends its section there.
                    for (int a = 0; a < 99; a++)
                    {
                        linha = StrRd.ReadLine();
                        if (linha == "# texto centro") break;
                        if (a == 0) richTextBox_lado_esq.Text = linha;
                        else richTextBox_lado_esq.Text = richTextBox_lado_esq.Text + "\n" + linha;
                    }
                    // Same loop for the centre text, ending at the "# texto direito" marker.
                    for (int a = 0; a < 99; a++)
                    {
                        linha = StrRd.ReadLine();
                        if (linha == "# texto direito") break;
                        if (a == 0) richTextBox_centro.Text = linha;
                        else richTextBox_centro.Text = richTextBox_centro.Text + "\n" + linha;
                    }
                    // Same loop for the right text, ending at the "# fim texto" marker, which is
                    // the last line the writers produce.
                    for (int a = 0; a < 99; a++)
                    {
                        linha = StrRd.ReadLine();
                        if (linha == "# fim texto") break;
                        if (a == 0) richTextBox_lado_dir.Text = linha;
                        else richTextBox_lado_dir.Text = richTextBox_lado_dir.Text + "\n" + linha;
                    }
                    StrRd.Close();
                }
            }
            catch
            {
                // Reached by any exception in the try block: missing file, too few lines, or a
                // flag line that isn't a boolean. It replaces the file with defaults plus the
                // current control states. File.CreateText needs the header folder to exist
                // already.
                using (StreamWriter swArq = File.CreateText(pasta_memodesc_temp + nome_projeto_tmdx + "/header/header.dll"))
                {
                    // Three areas of 5,4 fill the 16.2 cm total. The comma form reads as 5.4 only
                    // where the current culture uses a comma as the decimal separator.
                    tam_esquerdo = "5,4";
                    textBox_esquerdo.Text = tam_esquerdo;
                    tam_centro = "5,4";
                    textBox_centro.Text = tam_centro;
                    tam_direito = "5,4";
                    textBox_direito.Text = tam_direito;

                    // Same line order as the reader and as button1_Click, so this default file
                    // reads back cleanly on the next Load.
                    swArq.WriteLine(tam_esquerdo);
                    swArq.WriteLine(tam_centro);
                    swArq.WriteLine(tam_direito);
                    swArq.WriteLine(checkBox_mesclar_1.Checked);
                    swArq.WriteLine(checkBox_mesclar_2.Checked);
                    swArq.WriteLine(textBox_esquerdo.Text);
                    swArq.WriteLine(radioButton_esquerdo_alin_esq.Checked);
                    swArq.WriteLine(radioButton_esquerdo_alin_central.Checked);
                    swArq.WriteLine(radioButton_esquerdo_alin_dir.Checked);
                    swArq.WriteLine(checkBox_esquerdo_negrito.Checked);
                    swArq.WriteLine(checkBox_esquerdo_italico.Checked);
                    swArq.WriteLine(checkBox_esquerdo_sublinhado.Checked);
                    swArq.WriteLine(checkBox_imagem_esquerdo.Checked);
                    swArq.WriteLine(textBox_esquerdo_imagem_nome.Text);
                    swArq.WriteLine(textBox_centro.Text);
                    swArq.WriteLine(radioButton_centro_alin_esq.Checked);
                    swArq.WriteLine(radioButton_centro_alin_central.Checked);
                    swArq.WriteLine(radioButton_centro_alin_dir.Checked);
                    swArq.WriteLine(checkBox_centro_negrito.Checked);
                    swArq.WriteLine(checkBox_centro_italico.Checked);
                    swArq.WriteLine(checkBox_centro_sublinhado.Checked);
                    swArq.WriteLine(checkBox_imagem_centro.Checked);
                    swArq.WriteLine(textBox_centro_imagem_nome.Text);
                    swArq.WriteLine(textBox_direito.Text);
                    swArq.WriteLine(radioButton_direito_alin_esq.Checked);
                    swArq.WriteLine(radioButton_direito_alin_central.Checked);
                    swArq.WriteLine(radioButton_direito_alin_dir.Checked);
                    swArq.WriteLine(checkBox_direito_negrito.Checked);
                    swArq.WriteLine(checkBox_direito_italico.Checked);
                    swArq.WriteLine(checkBox_direito_sublinhado.Checked);
                    swArq.WriteLine(checkBox_imagem_direito.Checked);
                    swArq.WriteLine(textBox_direito_imagem_nome.Text);
                    // Each rich text is written with WriteLine; its "\n" breaks become separate
                    // file lines, which the reader's loops join back together between the markers.
                    swArq.WriteLine("# texto esquerdo");
                    swArq.WriteLine(richTextBox_lado_esq.Text);
                    swArq.WriteLine("# texto centro");
                    swArq.WriteLine(richTextBox_centro.Text);
                    swArq.WriteLine("# texto direito");
                    swArq.WriteLine(richTextBox_lado_dir.Text);
                    swArq.WriteLine("# fim texto");
                    swArq.Close();
                }
            }

            // Runs after either branch so the text boxes show the alignment and font style of
            // whatever the check boxes now hold.
            formatacao_campos();
        }
        /// <summary>
        /// Apply: overwrites the settings file with the current state, then closes the dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (StreamWriter swArq = File.CreateText(pasta_memodesc_temp + nome_projeto_tmdx + "/header/header.dll"))
            {
                // The first three lines are tam_* and not the width boxes. While an area is merged
                // they still hold the separate widths, which the merge handlers use to restore the
                // layout when unmerging.
                swArq.WriteLine(tam_esquerdo);
                swArq.WriteLine(tam_centro);
                swArq.WriteLine(tam_direito);
                swArq.WriteLine(checkBox_mesclar_1.Checked);
                swArq.WriteLine(checkBox_mesclar_2.Checked);
                swArq.WriteLine(textBox_esquerdo.Text);
                swArq.WriteLine(radioButton_esquerdo_alin_esq.Checked);
                swArq.WriteLine(radioButton_esquerdo_alin_central.Checked);
                swArq.WriteLine(radioButton_esquerdo_alin_dir.Checked);
                swArq.WriteLine(checkBox_esquerdo_negrito.Checked);
                swArq.WriteLine(checkBox_esquerdo_italico.Checked);
                swArq.WriteLine(checkBox_esquerdo_sublinhado.Checked);
                swArq.WriteLine(checkBox_imagem_esquerdo.Checked);
                swArq.WriteLine(textBox_esquerdo_imagem_nome.Text);
                swArq.WriteLine(textBox_centro.Text);
                swArq.WriteLine(radioButton_centro_alin_esq.Checked);
                swArq.WriteLine(radioButton_centro_alin_central.Checked);
                swArq.WriteLine(radioButton_centro_alin_dir.Checked);
                swArq.WriteLine(checkBox_centro_negrito.Checked);
                swArq.WriteLine(checkBox_centro_italico.Checked);
                swArq.WriteLine(checkBox_centro_sublinhado.Checked);
                swArq.WriteLine(checkBox_imagem_centro.Checked);
                swArq.WriteLine(textBox_centro_imagem_nome.Text);
                swArq.WriteLine(textBox_direito.Text);
                swArq.WriteLine(radioButton_direito_alin_esq.Checked);
                swArq.WriteLine(radioButton_direito_alin_central.Checked);
                swArq.WriteLine(radioButton_direito_alin_dir.Checked);
                swArq.WriteLine(checkBox_direito_negrito.Checked);
                swArq.WriteLine(checkBox_direito_italico.Checked);
                swArq.WriteLine(checkBox_direito_sublinhado.Checked);
                swArq.WriteLine(checkBox_imagem_direito.Checked);
                swArq.WriteLine(textBox_direito_imagem_nome.Text);
                swArq.WriteLine("# texto esquerdo");
                swArq.WriteLine(richTextBox_lado_esq.Text);
                swArq.WriteLine("# texto centro");
                swArq.WriteLine(richTextBox_centro.Text);
                swArq.WriteLine("# texto direito");
                swArq.WriteLine(richTextBox_lado_dir.Text);
                swArq.WriteLine("# fim texto");
                swArq.Close();
            }
            // This dialog, not Form.ActiveForm: with no window manager (Xvfb) there is no active
            // form and the click would end the program.
            this.Close();
        }

        /// <summary>
        /// Appends the "(titulo)" token to the width box chosen by box_selecionado, then focuses it
        /// and moves the caret to the end. The seven placeholder buttons all follow this pattern
        /// with their own token, and all start hidden in InitializeComponent.
        /// </summary>
        private void button_titulo_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text = textBox_esquerdo.Text + "(titulo)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text = textBox_centro.Text + "(titulo)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text = textBox_direito.Text + "(titulo)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }

        }

        /// <summary>
        /// Appends "(data_abrev)", the token that monta_cabecalho turns into &amp;d.
        /// </summary>
        private void button_data_abreviada_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text = textBox_esquerdo.Text + "(data_abrev)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text = textBox_centro.Text + "(data_abrev)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text = textBox_direito.Text + "(data_abrev)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }

        }

        /// <summary>
        /// Appends "(data_ext)", mapped to &amp;D by monta_cabecalho.
        /// </summary>
        private void button_data_extenso_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text = textBox_esquerdo.Text + "(data_ext)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text = textBox_centro.Text + "(data_ext)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text = textBox_direito.Text + "(data_ext)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }

        }

        /// <summary>
        /// Appends "(hora_reg)", mapped to &amp;t by monta_cabecalho.
        /// </summary>
        private void button_hora_regional_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text = textBox_esquerdo.Text + "(hora_reg)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text = textBox_centro.Text + "(hora_reg)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text = textBox_direito.Text + "(hora_reg)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Appends "(hora_24)", mapped to &amp;T by monta_cabecalho.
        /// </summary>
        private void button_hora_completa_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text = textBox_esquerdo.Text + "(hora_24)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text = textBox_centro.Text + "(hora_24)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text = textBox_direito.Text + "(hora_24)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }

        }

        /// <summary>
        /// Appends "(num_pag)", mapped to &amp;p by monta_cabecalho.
        /// </summary>
        private void button_numero_pagina_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text = textBox_esquerdo.Text + "(num_pag)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text = textBox_centro.Text + "(num_pag)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text = textBox_direito.Text + "(num_pag)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Appends "(pag_total)", mapped to &amp;P by monta_cabecalho.
        /// </summary>
        private void button_total_paginas_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text = textBox_esquerdo.Text + "(pag_total)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text = textBox_centro.Text + "(pag_total)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text = textBox_direito.Text + "(pag_total)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }

        }


        /// <summary>
        /// Click and Enter handlers for each width box only record which box the placeholder
        /// buttons should target.
        /// </summary>
        private void textBox_esquerdo_Click(object sender, EventArgs e)
        {
            box_selecionado = "esquerdo";
        }

        private void textBox_esquerdo_Enter(object sender, EventArgs e)
        {
            box_selecionado = "esquerdo";
        }

        private void textBox_centro_Click(object sender, EventArgs e)
        {
            box_selecionado = "centro";
        }

        private void textBox_centro_Enter(object sender, EventArgs e)
        {
            box_selecionado = "centro";
        }

        private void textBox_direito_Click(object sender, EventArgs e)
        {
            box_selecionado = "direito";
        }

        private void textBox_direito_enter(object sender, EventArgs e)
        {
            box_selecionado = "direito";
        }

        /// <summary>
        /// Turns readable tokens into ampersand codes with ordinal, case-sensitive Replace calls.
        /// For example, "Página (num_pag) de (pag_total)" becomes "Página &amp;p de &amp;P".
        /// </summary>
        private string monta_cabecalho(string texto)
        {
            texto = texto.Replace(@"(titulo)", @"&w");
            texto = texto.Replace(@"(data_abrev)", @"&d");
            texto = texto.Replace(@"(data_ext)", @"&D");
            texto = texto.Replace(@"(hora_reg)", @"&t");
            texto = texto.Replace(@"(hora_24)", @"&T");
            texto = texto.Replace(@"(num_pag)", @"&p");
            texto = texto.Replace(@"(pag_total)", @"&P");
            return texto;
        }
        /// <summary>
        /// Reverses monta_cabecalho. Replace is case-sensitive, so "&amp;d" and "&amp;D" (or
        /// "&amp;p" and "&amp;P") never catch each other. Text the user typed that already contains
        /// one of these codes also becomes a token.
        /// </summary>
        private string desmonta_cabecalho(string texto)
        {
            texto = texto.Replace(@"&w", @"(titulo)");
            texto = texto.Replace(@"&d", @"(data_abrev)");
            texto = texto.Replace(@"&D", @"(data_ext)");
            texto = texto.Replace(@"&t", @"(hora_reg)");
            texto = texto.Replace(@"&T", @"(hora_24)");
            texto = texto.Replace(@"&p", @"(num_pag)");
            texto = texto.Replace(@"&P", @"(pag_total)");
            return texto;
        }

        /// <summary>
        /// Merges the left area over the centre, or over centre and right when the other merge box
        /// is also checked. Widths are summed from tam_* and the remaining boxes, and the pixel
        /// sizes match the designer layout: one area is 300 px, two are 606 px (300 + 6 gap + 300),
        /// three are 912 px.
        /// </summary>
        private void checkBox_mesclar_1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_mesclar_1.Checked == true)
            {
                if (checkBox_mesclar_2.Checked == true)
                {
                    // Both merges on: the left area spans all three columns, so its width is the
                    // sum of all three and its box is locked. Setting textBox_esquerdo fires
                    // calculo_tamanho_cabecalho.
                    richTextBox_lado_esq.Size = new Size(912, 55);
                    textBox_esquerdo.Text = Convert.ToString(Convert.ToDouble(tam_esquerdo) + Convert.ToDouble(textBox_centro.Text) + Convert.ToDouble(textBox_direito.Text));
                    groupBox_esquerdo.Size = new Size(912, 92);
                    textBox_esquerdo.ReadOnly = true;
                    textBox_centro.Visible = false;
                    textBox_direito.Visible = false;
                }
                else
                {
                    // Only left and centre merge. With 5,4 and 5,4 the left box shows 10,8, and it
                    // stays editable.
                    richTextBox_lado_esq.Size = new Size(606, 55);
                    groupBox_esquerdo.Size = new Size(606, 92);
                    textBox_esquerdo.Text = Convert.ToString(Convert.ToDouble(tam_esquerdo) + Convert.ToDouble(tam_centro));
                    textBox_esquerdo.ReadOnly = false;
                    textBox_centro.ReadOnly = true;
                    textBox_centro.Visible = false;
                }
                // The preview follows the text box size so an image in the merged area gets the
                // wider frame.
                pictureBox_esquerdo.Size = richTextBox_lado_esq.Size;
                richTextBox_centro.Size = new Size(300, 55);
                groupBox_centro.Size = new Size(300, 92);
                // Centre width becomes 0. Because this is set after the left width, the second run
                // of calculo_tamanho_cabecalho computes the right width from the new left width
                // and a zero centre.
                textBox_centro.Text = "0";
                // Hides the centre's group, image controls and labels; richTextBox_centro is not
                // among them and stays where it is.
                ativa_centro(false);
            }
            else
            {
                // Unmerging restores the left area to one column and its stored width
                // tam_esquerdo.
                richTextBox_lado_esq.Size = new Size(300, 55);
                textBox_esquerdo.Text = tam_esquerdo;
                groupBox_esquerdo.Size = new Size(300, 92);
                pictureBox_esquerdo.Size = richTextBox_lado_esq.Size;
                if (checkBox_mesclar_2.Checked == true)
                {
                    // The centre and right stay merged, so the centre is widened to two columns
                    // and shows tam_centro plus the current right width.
                    richTextBox_centro.Size = new Size(606, 55);
                    groupBox_centro.Size = new Size(606, 92);
                    textBox_centro.Text = tam_centro;
                    textBox_centro.Text = Convert.ToString(Convert.ToDouble(tam_centro) + Convert.ToDouble(textBox_direito.Text));
                    textBox_esquerdo.ReadOnly = false;
                    textBox_centro.ReadOnly = true;
                    textBox_centro.Visible = true;
                    textBox_direito.Visible = false;
                }
                else
                {
                    // No merges remain: every area is back to one column with its stored width,
                    // and the width boxes are visible and editable again.
                    richTextBox_centro.Size = new Size(300, 55);
                    groupBox_centro.Size = new Size(300, 92);
                    textBox_centro.Text = tam_centro;
                    textBox_esquerdo.ReadOnly = false;
                    textBox_centro.ReadOnly = false;
                    textBox_centro.Visible = true;
                    textBox_direito.Visible = true;
                }
                // Shows the centre's controls again after either unmerge branch.
                ativa_centro(true);
            }
        }

        /// <summary>
        /// Merges the centre over the right area, or joins all three into the left area when the
        /// first merge box is also checked. Hiding the right area's group box is what makes
        /// calculo_tamanho_cabecalho hand the leftover width to the centre.
        /// </summary>
        private void checkBox_mesclar_2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_mesclar_2.Checked == true)
            {
                if (checkBox_mesclar_1.Checked == true)
                {
                    // All three merged: the left area spans 912 px and takes the sum of the three
                    // widths, while the centre and right controls are hidden and the left width is
                    // locked.
                    richTextBox_lado_esq.Size = new Size(912, 55);
                    pictureBox_esquerdo.Size = richTextBox_lado_esq.Size;
                    groupBox_esquerdo.Size = new Size(912, 92);
                    textBox_esquerdo.Text = Convert.ToString(Convert.ToDouble(tam_esquerdo) + Convert.ToDouble(tam_centro) + Convert.ToDouble(textBox_direito.Text));
                    richTextBox_centro.Size = new Size(300, 55);
                    groupBox_centro.Size = new Size(300, 92);
                    pictureBox_centro.Size = richTextBox_centro.Size;
                    textBox_centro.Text = "0";
                    ativa_centro(false);
                    ativa_direito(false);
                    textBox_esquerdo.ReadOnly = true;
                    textBox_centro.Visible = false;
                    textBox_direito.Visible = false;
                }
                else
                {
                    // Only centre and right merge: left goes back to one column and tam_esquerdo,
                    // and the centre widens to 606 px.
                    richTextBox_lado_esq.Size = new Size(300, 55);
                    pictureBox_esquerdo.Size = richTextBox_lado_esq.Size;
                    groupBox_esquerdo.Size = new Size(300, 92);
                    textBox_esquerdo.Text = tam_esquerdo;
                    richTextBox_centro.Size = new Size(606, 55);
                    pictureBox_centro.Size = richTextBox_centro.Size;
                    groupBox_centro.Size = new Size(606, 92);
                    // With 5,4 and 5,4 the centre shows about 10,8. The right group is still
                    // visible at this point, so the remainder branch in calculo_tamanho_cabecalho
                    // does not run during this change.
                    textBox_centro.Text = Convert.ToString(Convert.ToDouble(tam_centro) + Convert.ToDouble(textBox_direito.Text));
                    ativa_centro(true);
                    ativa_direito(false);
                    textBox_esquerdo.ReadOnly = false;
                    textBox_centro.ReadOnly = true;
                    textBox_centro.Visible = true;
                    textBox_direito.Visible = false;
                }
            }
            else
            {
                // The second merge is undone while the first stays on: the left area remains two
                // columns wide over the centre, and the right area comes back.
                if (checkBox_mesclar_1.Checked == true)
                {
                    richTextBox_lado_esq.Size = new Size(606, 55);
                    pictureBox_esquerdo.Size = richTextBox_lado_esq.Size;
                    groupBox_esquerdo.Size = new Size(606, 92);
                    // Recomputes the left width from the stored values. Firing
                    // calculo_tamanho_cabecalho here refreshes the right width against the centre
                    // box, which still holds "0" from the merge.
                    textBox_esquerdo.Text = Convert.ToString(Convert.ToDouble(tam_esquerdo) + Convert.ToDouble(tam_centro));
                    ativa_centro(false);
                    textBox_esquerdo.ReadOnly = false;
                    textBox_centro.Visible = false;
                    textBox_direito.Visible = true;
                }
                else
                {
                    // No merges remain: the left area goes back to one column. Restoring
                    // textBox_centro to tam_centro recomputes the right width.
                    richTextBox_lado_esq.Size = new Size(300, 55);
                    groupBox_esquerdo.Size = new Size(300, 92);
                    pictureBox_esquerdo.Size = richTextBox_lado_esq.Size;
                    textBox_centro.Text = tam_centro;
                    ativa_centro(true);
                    textBox_esquerdo.ReadOnly = false;
                    textBox_centro.ReadOnly = false;
                    textBox_centro.Visible = true;
                    textBox_direito.Visible = true;
                }
                // After the second merge is undone the centre is never wider than one column, and
                // the right area's controls are shown again.
                richTextBox_centro.Size = new Size(300, 55);
                pictureBox_centro.Size = richTextBox_centro.Size;
                groupBox_centro.Size = new Size(300, 92);
                ativa_direito(true);
            }

        }

        private void textBox_centro_Click(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the centre's group box, image check box, name box, import button, preview
        /// and width labels together. The centre width box, rich text box and delete button are
        /// left to the callers.
        /// </summary>
        private void ativa_centro(bool status)
        {
            if (status == true)
            {
                groupBox_centro.Visible = true;
                checkBox_imagem_centro.Visible = true;
                textBox_centro_imagem_nome.Visible = true;
                button_imagem_centro.Visible = true;
                pictureBox_centro.Visible = true;
                label_tamanho_centro.Visible = true;
                label_tamanho_centro_cm.Visible = true;
            }
            else
            {
                groupBox_centro.Visible = false;
                checkBox_imagem_centro.Visible = false;
                textBox_centro_imagem_nome.Visible = false;
                button_imagem_centro.Visible = false;
                pictureBox_centro.Visible = false;
                label_tamanho_centro.Visible = false;
                label_tamanho_centro_cm.Visible = false;
            }
        }

        /// <summary>
        /// Right-area counterpart of ativa_centro, toggling the same kinds of controls.
        /// </summary>
        private void ativa_direito(bool status)
        {
            if (status == true)
            {
                groupBox_direito.Visible = true;
                checkBox_imagem_direito.Visible = true;
                textBox_direito_imagem_nome.Visible = true;
                button_imagem_direito.Visible = true;
                pictureBox_direito.Visible = true;
                label_tamanho_direito.Visible = true;
                label_tamanho_direito_cm.Visible = true;
            }
            else
            {
                groupBox_direito.Visible = false;
                checkBox_imagem_direito.Visible = false;
                textBox_direito_imagem_nome.Visible = false;
                button_imagem_direito.Visible = false;
                pictureBox_direito.Visible = false;
                label_tamanho_direito.Visible = false;
                label_tamanho_direito_cm.Visible = false;
            }
        }

        /// <summary>
        /// Runs whenever the left or centre width text changes, keeping the three widths summing to
        /// 16.2 cm by giving the right box the remainder.
        /// </summary>
        private void calculo_tamanho_cabecalho(object sender, EventArgs e)
        {
            // The stored widths are updated only with no merge active, so tam_* keep the separate
            // column widths while a merge shows summed values.
            if (checkBox_mesclar_1.Checked == false && checkBox_mesclar_2.Checked == false)
            {
                tam_esquerdo = textBox_esquerdo.Text;
                // tam_centro is taken only when both the centre and right groups are visible,
                // which means no merge hides either one.
                if (groupBox_centro.Visible == true && groupBox_direito.Visible == true)
                    tam_centro = textBox_centro.Text;

                if (groupBox_direito.Visible == true)
                    tam_direito = textBox_direito.Text;
            }
            double esquerdo;
            double centro;
            double direito;

            // Text that does not parse counts as 0. For example, an empty left box and a centre of
            // 5 leave about 11.2 for the right.
            try { esquerdo = Convert.ToDouble(textBox_esquerdo.Text); }
            catch { esquerdo = 0; }
            try { centro = Convert.ToDouble(textBox_centro.Text); }
            catch { centro = 0; }
            // 16.2 cm is the total header width that the three areas share.
            direito = 16.2 - esquerdo - centro;

            textBox_direito.Text = Convert.ToString(direito);
            // With the centre and right merged, the centre takes the remainder; setting it runs
            // this handler again, which then finds the right width 0.
            if (groupBox_centro.Visible == true && groupBox_direito.Visible == false)
                if (direito != 0)
                    textBox_centro.Text = Convert.ToString(centro + direito);
        }

        /// <summary>
        /// In image mode the area's text and formatting controls are disabled and the image name,
        /// import and delete buttons are enabled; unchecking reverses this. The stored name and
        /// file are left as they are.
        /// </summary>
        private void checkBox_imagem_esquerdo_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_imagem_esquerdo.Checked == true)
            {
                richTextBox_lado_esq.Enabled = false;
                groupBox_esquerdo.Enabled = false;
                textBox_esquerdo_imagem_nome.Enabled = true;
                button_imagem_esquerdo.Enabled = true;
                button_imagem_esquerdo_apagar.Enabled = true;
            }
            else
            {
                richTextBox_lado_esq.Enabled = true;
                groupBox_esquerdo.Enabled = true;
                textBox_esquerdo_imagem_nome.Enabled = false;
                button_imagem_esquerdo.Enabled = false;
                button_imagem_esquerdo_apagar.Enabled = false;
            }
        }

        /// <summary>
        /// Imports an image for the left area: the file is copied into the project's header folder
        /// under its bare file name, and the name box then drives the preview.
        /// </summary>
        private void button_imagem_esquerdo_Click(object sender, EventArgs e)
        {
            string nome_arquivo;
            int posicao;
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Open Image";
            fd.Filter = "all image files | *.bmp;*.png;*.jpg;*.jpeg;*.gif";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                nome_arquivo = fd.FileName;
                // Strips the directory by cutting through each separator in turn, for up to 99
                // separators. For example, "C:\fotos\logo.png" becomes "fotos\logo.png" and then
                // "logo.png".
                for (int loop = 0; loop < 99; loop++)
                {
                    posicao = nome_arquivo.IndexOfAny(new char[] { '\\', '/' });
                    if (posicao == -1) break;
                    nome_arquivo = nome_arquivo.Remove(0, posicao + 1);
                }

                // If the centre or right area already uses a file with this name, it is already in
                // the header folder, so nothing is copied or deleted and this area just points at
                // it.
                if (textBox_centro_imagem_nome.Text != nome_arquivo && textBox_direito_imagem_nome.Text != nome_arquivo)
                {
                    // Removes this area's previous image unless another area still uses it. An
                    // empty name or a failed delete is ignored.
                    if (textBox_centro_imagem_nome.Text != textBox_esquerdo_imagem_nome.Text && textBox_direito_imagem_nome.Text != textBox_esquerdo_imagem_nome.Text)
                        try { File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + textBox_esquerdo_imagem_nome.Text); }
                        catch { }

                    // An existing file with the same name is deleted first because File.Copy
                    // without overwrite throws when the target exists. Errors from this delete or
                    // from the copy are not caught here.
                    if (File.Exists(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo))
                    {
                        File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo);
                    }
                    File.Copy(fd.FileName, pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo);
                }
                // Setting the name fires textBox_esquerdo_imagem_nome_TextChanged, which loads the
                // preview from the header folder.
                textBox_esquerdo_imagem_nome.Text = nome_arquivo;
            }
            fd.Dispose();
        }

        /// <summary>
        /// Deletes the image file that the preview points to, unless another area uses the same
        /// file, then clears the name, which also clears the preview through TextChanged.
        /// </summary>
        private void button_imagem_esquerdo_apagar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(pictureBox_esquerdo.ImageLocation) && textBox_centro_imagem_nome.Text != textBox_esquerdo_imagem_nome.Text && textBox_direito_imagem_nome.Text != textBox_esquerdo_imagem_nome.Text)
            {
                // ImageLocation was set by the TextChanged handler to the full path of the current
                // image, so this deletes exactly the file being previewed.
                FileInfo txt = new FileInfo(pictureBox_esquerdo.ImageLocation);
                if (txt.Exists)
                {
                    txt.Delete();
                }
            }
            textBox_esquerdo_imagem_nome.Text = null;
        }

        /// <summary>
        /// A non-empty name loads the preview from the header folder. Path.GetFullPath turns the
        /// built path into an absolute one, and that path is what the delete button later removes.
        /// An empty name clears the shown image.
        /// </summary>
        private void textBox_esquerdo_imagem_nome_TextChanged(object sender, EventArgs e)
        {
            if (textBox_esquerdo_imagem_nome.Text != "")
                pictureBox_esquerdo.ImageLocation = Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + textBox_esquerdo_imagem_nome.Text);
            else
                pictureBox_esquerdo.Image = null;
        }

        /// <summary>
        /// Centre counterpart of checkBox_imagem_esquerdo_CheckedChanged.
        /// </summary>
        private void checkBox_imagem_centro_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_imagem_centro.Checked == true)
            {
                richTextBox_centro.Enabled = false;
                groupBox_centro.Enabled = false;
                textBox_centro_imagem_nome.Enabled = true;
                button_imagem_centro.Enabled = true;
                button_imagem_centro_apagar.Enabled = true;
            }
            else
            {
                richTextBox_centro.Enabled = true;
                groupBox_centro.Enabled = true;
                textBox_centro_imagem_nome.Enabled = false;
                button_imagem_centro.Enabled = false;
                button_imagem_centro_apagar.Enabled = false;
            }
        }

        /// <summary>
        /// Centre counterpart of button_imagem_esquerdo_Click: bare file name, shared-name check
        /// against left and right, removal of the centre's own old file when no other area uses it,
        /// then copy.
        /// </summary>
        private void button_imagem_centro_Click(object sender, EventArgs e)
        {
            string nome_arquivo;
            int posicao;
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Open Image";
            fd.Filter = "all image files | *.bmp;*.png;*.jpg;*.jpeg;*.gif";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                nome_arquivo = fd.FileName;
                for (int loop = 0; loop < 99; loop++)
                {
                    posicao = nome_arquivo.IndexOfAny(new char[] { '\\', '/' });
                    if (posicao == -1) break;
                    nome_arquivo = nome_arquivo.Remove(0, posicao + 1);
                }

                if (textBox_esquerdo_imagem_nome.Text != nome_arquivo && textBox_direito_imagem_nome.Text != nome_arquivo)
                {
                    if (textBox_esquerdo_imagem_nome.Text != textBox_centro_imagem_nome.Text && textBox_direito_imagem_nome.Text != textBox_centro_imagem_nome.Text)
                        try { File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + textBox_centro_imagem_nome.Text); }
                        catch { }

                    if (File.Exists(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo))
                    {
                        File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo);
                    }
                    File.Copy(fd.FileName, pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo);
                }
                textBox_centro_imagem_nome.Text = nome_arquivo;
            }
            fd.Dispose();
        }

        /// <summary>
        /// Centre counterpart of the left delete: the file is removed only when neither other area
        /// uses the same name.
        /// </summary>
        private void button_imagem_centro_apagar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(pictureBox_centro.ImageLocation) && textBox_esquerdo_imagem_nome.Text != textBox_centro_imagem_nome.Text && textBox_direito_imagem_nome.Text != textBox_centro_imagem_nome.Text)
            {
                FileInfo txt = new FileInfo(pictureBox_centro.ImageLocation);
                if (txt.Exists)
                {
                    txt.Delete();
                }
            }
            textBox_centro_imagem_nome.Text = null;
        }

        /// <summary>
        /// Centre counterpart of the left name handler, driving pictureBox_centro.
        /// </summary>
        private void textBox_centro_imagem_nome_TextChanged(object sender, EventArgs e)
        {
            if (textBox_centro_imagem_nome.Text != "")
                pictureBox_centro.ImageLocation = Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + textBox_centro_imagem_nome.Text);
            else
                pictureBox_centro.Image = null;
        }

        /// <summary>
        /// Right-area counterpart of checkBox_imagem_esquerdo_CheckedChanged.
        /// </summary>
        private void checkBox_imagem_direito_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_imagem_direito.Checked == true)
            {
                richTextBox_lado_dir.Enabled = false;
                groupBox_direito.Enabled = false;
                textBox_direito_imagem_nome.Enabled = true;
                button_imagem_direito.Enabled = true;
                button_imagem_direito_apagar.Enabled = true;
            }
            else
            {
                richTextBox_lado_dir.Enabled = true;
                groupBox_direito.Enabled = true;
                textBox_direito_imagem_nome.Enabled = false;
                button_imagem_direito.Enabled = false;
                button_imagem_direito_apagar.Enabled = false;
            }
        }

        /// <summary>
        /// Right-area counterpart of button_imagem_esquerdo_Click, checking the left and centre
        /// names before copying or deleting.
        /// </summary>
        private void button_imagem_direito_Click(object sender, EventArgs e)
        {
            string nome_arquivo;
            int posicao;
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Open Image";
            fd.Filter = "all image files | *.bmp;*.png;*.jpg;*.jpeg;*.gif";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                nome_arquivo = fd.FileName;
                for (int loop = 0; loop < 99; loop++)
                {
                    posicao = nome_arquivo.IndexOfAny(new char[] { '\\', '/' });
                    if (posicao == -1) break;
                    nome_arquivo = nome_arquivo.Remove(0, posicao + 1);
                }

                if (textBox_esquerdo_imagem_nome.Text != nome_arquivo && textBox_centro_imagem_nome.Text != nome_arquivo)
                {
                    if (textBox_esquerdo_imagem_nome.Text != textBox_direito_imagem_nome.Text && textBox_centro_imagem_nome.Text != textBox_direito_imagem_nome.Text)
                        try { File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + textBox_direito_imagem_nome.Text); }
                        catch { }

                    if (File.Exists(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo))
                    {
                        File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo);
                    }
                    File.Copy(fd.FileName, pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + nome_arquivo);
                }
                textBox_direito_imagem_nome.Text = nome_arquivo;
            }
            fd.Dispose();
        }

        /// <summary>
        /// Right-area counterpart of the left delete button.
        /// </summary>
        private void button_imagem_direito_apagar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(pictureBox_direito.ImageLocation) && textBox_esquerdo_imagem_nome.Text != textBox_direito_imagem_nome.Text && textBox_centro_imagem_nome.Text != textBox_direito_imagem_nome.Text)
            {
                FileInfo txt = new FileInfo(pictureBox_direito.ImageLocation);
                if (txt.Exists)
                {
                    txt.Delete();
                }
            }
            textBox_direito_imagem_nome.Text = null;
        }

        /// <summary>
        /// Right-area counterpart of the left name handler, driving pictureBox_direito.
        /// </summary>
        private void textBox_direito_imagem_nome_TextChanged(object sender, EventArgs e)
        {
            if (textBox_direito_imagem_nome.Text != "")
                pictureBox_direito.ImageLocation = Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + textBox_direito_imagem_nome.Text);
            else
                pictureBox_direito.Image = null;
        }

        /// <summary>
        /// Shared CheckedChanged handler for all alignment radio buttons and style check boxes. A
        /// radio switch raises the event for both the button being unchecked and the one being
        /// checked, so this runs twice per switch.
        /// </summary>
        private void formatacao_campos(object sender, EventArgs e)
        {
            formatacao_campos();
        }

        /// <summary>
        /// Applies each area's alignment and font style to its rich text box. Alignment goes
        /// through SelectionAlignment, which affects the paragraph at the caret or in the
        /// selection, while the font replaces the whole box's font.
        /// </summary>
        private void formatacao_campos()
        {
            // The nested ifs combine the three check boxes the same way as OR-ing Bold, Italic and
            // Underline. For example, bold plus underline without italic gives Bold | Underline.
            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
            // Left alignment is checked first, then centre, and anything else, including no radio
            // checked, falls through to right.
            if (radioButton_esquerdo_alin_esq.Checked == true)
                richTextBox_lado_esq.SelectionAlignment = HorizontalAlignment.Left;
            else if (radioButton_esquerdo_alin_central.Checked == true)
                richTextBox_lado_esq.SelectionAlignment = HorizontalAlignment.Center;
            else
                richTextBox_lado_esq.SelectionAlignment = HorizontalAlignment.Right;
            if (checkBox_esquerdo_negrito.Checked == true)
                fs = System.Drawing.FontStyle.Bold;
            if (checkBox_esquerdo_italico.Checked == true)
            {
                if (checkBox_esquerdo_negrito.Checked == true)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
                else
                    fs = System.Drawing.FontStyle.Italic;
            }
            if (checkBox_esquerdo_sublinhado.Checked == true)
            {
                if (checkBox_esquerdo_negrito.Checked == true && checkBox_esquerdo_italico.Checked == true)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
                else if (checkBox_esquerdo_negrito.Checked == false && checkBox_esquerdo_italico.Checked == true)
                    fs = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
                else if (checkBox_esquerdo_negrito.Checked == true && checkBox_esquerdo_italico.Checked == false)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline;
                else
                    fs = System.Drawing.FontStyle.Underline;
            }
            // The font family and size match the designer's 8.25 pt setting, so only the style
            // changes.
            richTextBox_lado_esq.Font = new Font("Microsoft Sans Serif", 8.25F, fs);

            // The style is reset before each area so one area's flags never carry over to the
            // next.
            fs = System.Drawing.FontStyle.Regular;
            if (radioButton_centro_alin_esq.Checked == true)
                richTextBox_centro.SelectionAlignment = HorizontalAlignment.Left;
            else if (radioButton_centro_alin_central.Checked == true)
                richTextBox_centro.SelectionAlignment = HorizontalAlignment.Center;
            else
                richTextBox_centro.SelectionAlignment = HorizontalAlignment.Right;
            if (checkBox_centro_negrito.Checked == true)
                fs = System.Drawing.FontStyle.Bold;
            if (checkBox_centro_italico.Checked == true)
            {
                if (checkBox_centro_negrito.Checked == true)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
                else
                    fs = System.Drawing.FontStyle.Italic;
            }
            if (checkBox_centro_sublinhado.Checked == true)
            {
                if (checkBox_centro_negrito.Checked == true && checkBox_centro_italico.Checked == true)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
                else if (checkBox_centro_negrito.Checked == false && checkBox_centro_italico.Checked == true)
                    fs = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
                else if (checkBox_centro_negrito.Checked == true && checkBox_centro_italico.Checked == false)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline;
                else
                    fs = System.Drawing.FontStyle.Underline;
            }
            richTextBox_centro.Font = new Font("Microsoft Sans Serif", 8.25F, fs);

            // The right area follows the same steps; if none of its radios is checked it also
            // falls back to right alignment.
            fs = System.Drawing.FontStyle.Regular;
            if (radioButton_direito_alin_esq.Checked == true)
                richTextBox_lado_dir.SelectionAlignment = HorizontalAlignment.Left;
            else if (radioButton_direito_alin_central.Checked == true)
                richTextBox_lado_dir.SelectionAlignment = HorizontalAlignment.Center;
            else
                richTextBox_lado_dir.SelectionAlignment = HorizontalAlignment.Right;
            if (checkBox_direito_negrito.Checked == true)
                fs = System.Drawing.FontStyle.Bold;
            if (checkBox_direito_italico.Checked == true)
            {
                if (checkBox_direito_negrito.Checked == true)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
                else
                    fs = System.Drawing.FontStyle.Italic;
            }
            if (checkBox_direito_sublinhado.Checked == true)
            {
                if (checkBox_direito_negrito.Checked == true && checkBox_direito_italico.Checked == true)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
                else if (checkBox_direito_negrito.Checked == false && checkBox_direito_italico.Checked == true)
                    fs = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
                else if (checkBox_direito_negrito.Checked == true && checkBox_direito_italico.Checked == false)
                    fs = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline;
                else
                    fs = System.Drawing.FontStyle.Underline;
            }
            richTextBox_lado_dir.Font = new Font("Microsoft Sans Serif", 8.25F, fs);

        }
    }
}
