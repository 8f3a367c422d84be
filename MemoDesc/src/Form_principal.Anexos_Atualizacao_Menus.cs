/*
 * Manages the attachment slots, copies coordination-chart values into the relay settings, scans
 * the form for input-error markers, checks online for a newer version and downloads the program
 * and the relay and elos database files. Each attachment slot's text box holds only a bare file
 * name. The file itself is copied into the project's temporary folder (pasta_memodesc_temp +
 * nome_projeto_tmdx), and the preview, replace and delete paths all rebuild the full path from
 * that folder and name. buscar_imagem_anexos and apagar_imagens_anexos serve every slot and return
 * the new text-box value, which each handler writes back. busca_atualizacao fills
 * ultima_versao_MD, which the download menu later uses to name the saved zip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region ANEXOS

        /// <summary>
        /// Stores whatever buscar_imagem_anexos returns. That is the slot's previous name when the
        /// dialog is cancelled or the file is refused as a duplicate, and the new bare file name
        /// when the copy succeeds.
        /// </summary>
        private void button_anexos_buscar_02_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_02.Text = buscar_imagem_anexos(textBox_anexos_caminho_02, button_anexos_preview_02);
            button_anexos_apagar_02.Enabled = true;
        }

        private void button_anexos_preview_02_Click(object sender, EventArgs e)
        {
            // The text box holds only a file name, so the full path is rebuilt from the temporary
            // project folder. GetFullPath turns the folder plus '/' plus the name into one
            // absolute path for ImageLocation.
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_anexos_caminho_02.Text);
            // The single preview box is shared by all slots, so it is raised above the other
            // controls before it is shown.
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }

        private void button_anexos_apagar_02_Click(object sender, EventArgs e)
        {
            // apagar_imagens_anexos removes the copy from the temporary folder and returns an
            // empty name, which is written back so the slot reads as empty.
            textBox_anexos_caminho_02.Text = apagar_imagens_anexos(textBox_anexos_caminho_02);
            button_anexos_apagar_02.Enabled = false;
        }

        #endregion

        #region CHECKBOX AUXILIAR03

        /// <summary>
        /// The group follows the check box, and the two buttons follow whether a name is stored. An
        /// empty name leaves nothing to delete or preview, so both stay off, while a stored name
        /// turns both on. Unchecking only disables the group and leaves the name and the copied
        /// file in place.
        /// </summary>
        private void checkBox_anexos_03_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_anexos_03.Checked)
            {
                groupBox_anexos_03.Enabled = true;
                // The test is against "", which is what apagar_imagens_anexos leaves behind after
                // a delete.
                if (textBox_anexos_caminho_03.Text == "")
                {
                    button_anexos_apagar_03.Enabled = false;
                    button_anexos_preview_03.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_03.Enabled = true;
                    button_anexos_preview_03.Enabled = true;
                }
            }
            else
            {
                groupBox_anexos_03.Enabled = false;
            }
        }

        private void textBox_anexos_caminho_03_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Other keys fall through to the text box unchanged, because
            // e.Handled is never set.
            if (e.KeyChar == (char)13)
            {
                // This only reports the image size or an error. The typed path is not copied into
                // the project folder, and the text box keeps the full path as typed.
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_03);
            }
        }

        private void textBox_anexos_caminho_03_Click(object sender, EventArgs e)
        {
            // Selecting everything on click lets a new path be typed over the old one in one go.
            textBox_anexos_caminho_03.SelectAll();
        }

        private void button_anexos_buscar_03_Click(object sender, EventArgs e)
        {
            // This slot's preview button is passed in so the shared routine can turn it off for a
            // PDF and on for an image.
            textBox_anexos_caminho_03.Text = buscar_imagem_anexos(textBox_anexos_caminho_03, button_anexos_preview_03);
            button_anexos_apagar_03.Enabled = true;
        }

        private void button_anexos_preview_03_Click(object sender, EventArgs e)
        {
            // Same rebuilt path as the other slots. Only the text box differs, so the preview
            // always shows the copy in the temporary folder, never the original file.
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_anexos_caminho_03.Text);
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }

        private void button_anexos_apagar_03_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_03.Text = apagar_imagens_anexos(textBox_anexos_caminho_03);
            // Only the delete button is switched off here. Preview keeps its current state until
            // the check box handler runs again.
            button_anexos_apagar_03.Enabled = false;
        }

        #endregion

        #region CHECKBOX AUXILIAR04

        /// <summary>
        /// Same rules as slot 03: the group is enabled only while the check box is ticked, and the
        /// buttons are enabled only when a name is stored.
        /// </summary>
        private void checkBox_anexos_04_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_anexos_04.Checked)
            {
                groupBox_anexos_04.Enabled = true;
                if (textBox_anexos_caminho_04.Text == "")
                {
                    button_anexos_apagar_04.Enabled = false;
                    button_anexos_preview_04.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_04.Enabled = true;
                    button_anexos_preview_04.Enabled = true;
                }
            }
            else
            {
                groupBox_anexos_04.Enabled = false;
            }
        }

        private void textBox_anexos_caminho_04_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // The same shared size check as the other slots; it runs only on Enter, not while
                // typing.
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_04);
            }
        }

        private void textBox_anexos_caminho_04_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_04.SelectAll();
        }

        private void button_anexos_buscar_04_Click(object sender, EventArgs e)
        {
            // The returned text replaces the box contents. A cancelled dialog therefore leaves the
            // old name untouched.
            textBox_anexos_caminho_04.Text = buscar_imagem_anexos(textBox_anexos_caminho_04, button_anexos_preview_04);
            button_anexos_apagar_04.Enabled = true;
        }

        private void button_anexos_preview_04_Click(object sender, EventArgs e)
        {
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_anexos_caminho_04.Text);
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }

        private void button_anexos_apagar_04_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_04.Text = apagar_imagens_anexos(textBox_anexos_caminho_04);
            button_anexos_apagar_04.Enabled = false;
        }

        #endregion

        #region CHEKBOX AUXILIAR05

        /// <summary>
        /// Slot 05 keeps the same rules. Unticking does not delete the stored file; it only locks
        /// the controls.
        /// </summary>
        private void checkBox_anexos_05_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_anexos_05.Checked)
            {
                groupBox_anexos_05.Enabled = true;
                if (textBox_anexos_caminho_05.Text == "")
                {
                    button_anexos_apagar_05.Enabled = false;
                    button_anexos_preview_05.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_05.Enabled = true;
                    button_anexos_preview_05.Enabled = true;
                }
            }
            else
            {
                groupBox_anexos_05.Enabled = false;
            }
        }

        private void textBox_anexos_caminho_05_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // No copy is made from a typed path. Only the browse button puts a file into the
                // project folder.
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_05);
            }
        }

        private void textBox_anexos_caminho_05_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_05.SelectAll();
        }

        private void button_anexos_buscar_05_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_05.Text = buscar_imagem_anexos(textBox_anexos_caminho_05, button_anexos_preview_05);
            button_anexos_apagar_05.Enabled = true;
        }

        private void button_anexos_preview_05_Click(object sender, EventArgs e)
        {
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_anexos_caminho_05.Text);
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }

        private void button_anexos_apagar_05_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_05.Text = apagar_imagens_anexos(textBox_anexos_caminho_05);
            button_anexos_apagar_05.Enabled = false;
        }

        #endregion

        #region CHECKBOX AUXILIAR06

        /// <summary>
        /// The check box is the only gate on the whole group. Unchecking blocks browse, preview and
        /// delete for this slot while its file stays in the temporary folder.
        /// </summary>
        private void checkBox_anexos_06_CheckedChanged(object sender, EventArgs e)
        {            
            if (checkBox_anexos_06.Checked)
            {
                groupBox_anexos_06.Enabled = true;

                if (textBox_anexos_caminho_06.Text == "")
                {
                    button_anexos_apagar_06.Enabled = false;
                    button_anexos_preview_06.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_06.Enabled = true;
                    button_anexos_preview_06.Enabled = true;
                }
            }
            else
            {
                groupBox_anexos_06.Enabled = false;
            }
        }

        private void textBox_anexos_caminho_06_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_06);
            }
        }

        private void textBox_anexos_caminho_06_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_06.SelectAll();
        }

        private void button_anexos_buscar_06_Click(object sender, EventArgs e)
        {
            // The delete button is enabled after the call, whether or not the dialog produced a
            // new file.
            textBox_anexos_caminho_06.Text = buscar_imagem_anexos(textBox_anexos_caminho_06, button_anexos_preview_06);
            button_anexos_apagar_06.Enabled = true;
        }

        private void button_anexos_preview_06_Click(object sender, EventArgs e)
        {
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_anexos_caminho_06.Text);
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }

        private void button_anexos_apagar_06_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_06.Text = apagar_imagens_anexos(textBox_anexos_caminho_06);
            button_anexos_apagar_06.Enabled = false;
        }

        #endregion

        #region CHECKBOX AUXILIAR07

        /// <summary>
        /// Slot 07 follows the same enable rules as the earlier slots.
        /// </summary>
        private void checkBox_anexos_07_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_anexos_07.Checked)
            {
                groupBox_anexos_07.Enabled = true;

                if (textBox_anexos_caminho_07.Text == "")
                {
                    button_anexos_apagar_07.Enabled = false;
                    button_anexos_preview_07.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_07.Enabled = true;
                    button_anexos_preview_07.Enabled = true;
                }
            }
            else
            {
                groupBox_anexos_07.Enabled = false;
            }
        }

        private void textBox_anexos_caminho_07_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_07);
            }
        }

        private void textBox_anexos_caminho_07_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_07.SelectAll();
        }

        private void button_anexos_buscar_07_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_07.Text = buscar_imagem_anexos(textBox_anexos_caminho_07, button_anexos_preview_07);
            button_anexos_apagar_07.Enabled = true;
        }

        private void button_anexos_preview_07_Click(object sender, EventArgs e)
        {
            // Folder and name are joined the same way as in buscar_imagem_anexos, so the preview
            // opens the exact file that routine copied.
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_anexos_caminho_07.Text);
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }

        private void button_anexos_apagar_07_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_07.Text = apagar_imagens_anexos(textBox_anexos_caminho_07);
            button_anexos_apagar_07.Enabled = false;
        }
        #endregion

        #region CHECKBOX AUXILIAR08

        /// <summary>
        /// Slot 08 is the last one counted by the duplicate check in buscar_imagem_anexos.
        /// </summary>
        private void checkBox_anexos_08_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_anexos_08.Checked)
            {
                groupBox_anexos_08.Enabled = true;

                if (textBox_anexos_caminho_08.Text == "")
                {
                    button_anexos_apagar_08.Enabled = false;
                    button_anexos_preview_08.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_08.Enabled = true;
                    button_anexos_preview_08.Enabled = true;
                }
            }
            else
            {
                groupBox_anexos_08.Enabled = false;
            }
        }

        private void textBox_anexos_caminho_08_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_08);
            }
        }

        private void textBox_anexos_caminho_08_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_08.SelectAll();
        }

        private void button_anexos_buscar_08_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_08.Text = buscar_imagem_anexos(textBox_anexos_caminho_08, button_anexos_preview_08);
            button_anexos_apagar_08.Enabled = true;
        }

        private void button_anexos_preview_08_Click(object sender, EventArgs e)
        {
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_anexos_caminho_08.Text);
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }

        private void button_anexos_apagar_08_Click(object sender, EventArgs e)
        {
            // The returned empty string clears the box. The check-box handler then treats the slot
            // as empty.
            textBox_anexos_caminho_08.Text = apagar_imagens_anexos(textBox_anexos_caminho_08);
            button_anexos_apagar_08.Enabled = false;
        }
        #endregion

        #region CLICK EM BOTÃO
               
        private void pictureBox_anexos_preview_Click(object sender, EventArgs e)
        {
            // Any click on the enlarged preview hides it again, uncovering the attachment controls
            // beneath.
            pictureBox_anexos_preview.Visible = false;
        }

        #endregion

        #region BUSCAR IMAGENS ANEXOS (AUXILIAR)
        /// <summary>
        /// Shows an open dialog, reduces the chosen path to its bare file name and refuses a name
        /// already used by any attachment or diagram text box. Otherwise it replaces the slot's
        /// file in the temporary project folder. It returns the slot's text, which is unchanged
        /// when the dialog is cancelled or the name is refused. button_preview is only touched on
        /// success.
        /// </summary>
        private string buscar_imagem_anexos(TextBox textbox_caminho, Button button_preview)
        {
            string nome_tmp;
            int encontrou;

            OpenFileDialog buscar_imagem_anexos = new OpenFileDialog();
            buscar_imagem_anexos.Title = "Open Image";
            // The filter lists bitmap images and PDF together under one entry.
            buscar_imagem_anexos.Filter = "Imagens ou PDF| *.bmp;*.png;*.jpg;*.jpeg;*.gif;*.pdf";

            if (buscar_imagem_anexos.ShowDialog() == DialogResult.OK)
            {
                nome_tmp = buscar_imagem_anexos.FileName;
                // Strips the directory part by cutting up to and including the first separator on
                // each pass until none remains. For example, 'C:\docs\fotos\painel.jpg' becomes
                // 'docs\fotos\painel.jpg', then 'fotos\painel.jpg', then 'painel.jpg'. The 9999
                // bound caps the number of passes.
                for (int i = 0; i < 9999; i++)
                {
                    encontrou = nome_tmp.IndexOfAny(new char[] { '\\', '/' });
                    if (encontrou == -1)
                    {
                        break;
                    }
                    else
                    {
                        nome_tmp = nome_tmp.Remove(0, encontrou + 1);
                    }
                }

                // Names are compared exactly against both diagram image boxes and all eight
                // attachment boxes, including this slot's own, so picking the same file again into
                // the same slot is refused too. Two different files with the same name in
                // different folders also collide here, because they would share one path in the
                // temporary folder.
                if (((nome_tmp == textBox_diagrama_imagem_outra.Text) || (nome_tmp == textBox_diagrama_unifilar_imagem_outra.Text)
                    || (nome_tmp == textBox_anexos_caminho_01.Text) || (nome_tmp == textBox_anexos_caminho_02.Text)
                    || (nome_tmp == textBox_anexos_caminho_03.Text) || (nome_tmp == textBox_anexos_caminho_04.Text)
                    || (nome_tmp == textBox_anexos_caminho_05.Text) || (nome_tmp == textBox_anexos_caminho_06.Text)
                    || (nome_tmp == textBox_anexos_caminho_07.Text) || (nome_tmp == textBox_anexos_caminho_08.Text)))
                {
                    MessageBox.Show("ERRO:00139 - Falha ao anexar"
                        + "\n"
                        + "\n" + "Esse arquivo já está sendo anexado!"
                        + "\n"
                        + "\n" + "Não será possível anexar novamente o mesmo arquivo."
                        , "Ops..."
                        , MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    try
                    {
                        // The slot's previous copy is removed before the new one arrives. Any
                        // exception here is ignored, so an empty slot or a file that cannot be
                        // removed does not stop the replacement.
                        File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textbox_caminho.Text);
                    }
                    catch
                    {

                    }

                    // File.Copy without the overwrite flag throws if the target exists, so a
                    // leftover file of the same name is deleted first. Exceptions from this delete
                    // and from the copy are not caught here and reach the calling click handler.
                    if (File.Exists(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + nome_tmp))
                    {
                        File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + nome_tmp);
                    }

                    File.Copy(buscar_imagem_anexos.FileName, pasta_memodesc_temp + nome_projeto_tmdx + @"/" + nome_tmp);
                    textbox_caminho.Text = nome_tmp;

                    string tipo_tmp = nome_tmp;
                    // Keeps only the text after the last '.', so 'relatorio.v2.pdf' becomes
                    // 'v2.pdf' and then 'pdf'. A name with no dot stays whole.
                    for (int i = 0; i < 9999; i++)
                    {
                        encontrou = tipo_tmp.IndexOf(".");
                        if (encontrou == -1)
                        {
                            break;
                        }
                        else
                        {
                            tipo_tmp = tipo_tmp.Remove(0, encontrou + 1);
                        }
                    }

                    // The picture box preview loads image files, not PDF, so the preview button is
                    // disabled for 'pdf' and enabled for every other extension.
                    if (tipo_tmp == "pdf")
                    {
                        button_preview.Enabled = false;
                    }
                    else
                    {
                        button_preview.Enabled = true;
                    }
                }
            }
            // The dialog is disposed on cancel, on refusal and on success alike, as long as
            // nothing above has thrown.
            buscar_imagem_anexos.Dispose();
            return textbox_caminho.Text;
        }

        #endregion

        #region APAGAR IMAGENS ANEXOS (AUXILIAR)
        /// <summary>
        /// Deletes the slot's copy only if it exists, so a name whose file is already gone causes
        /// no error, and then clears the text box. Assigning null to a WinForms text box leaves it
        /// holding an empty string, which is the value returned and the value the check-box
        /// handlers test for.
        /// </summary>
        private string apagar_imagens_anexos(TextBox textbox_caminho)
        {
            FileInfo arquivo = new FileInfo(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textbox_caminho.Text);
            if (arquivo.Exists)
            {
                arquivo.Delete();
            }
            textbox_caminho.Text = null;
            return textbox_caminho.Text;
        }

        #endregion

        #region BUSCAR IMAGENS ANEXOS (AUXILIAR DIGITADO)
        /// <summary>
        /// Triggered by Enter in a slot's text box. It tries to load the typed full path as an
        /// image only to report its pixel size, and warns that anything wider than 640 pixels will
        /// be resized for the report. Nothing is copied and no button state changes. Any failure,
        /// whether a missing file or one that is not a readable image such as a PDF, ends in the
        /// same message asking to check the path.
        /// </summary>
        private void buscar_imagens_anexos_digitado(TextBox textbox_caminho)
        {
            try
            {
                Image diagrama_tmp2 = Image.FromFile(textbox_caminho.Text);

                // Only the width is tested. An 800 x 300 image gets the resize notice; a 640 x
                // 2000 image does not.
                if (diagrama_tmp2.Width > 640)
                {
                    MessageBox.Show("A imagem possui a resolução de: " + Convert.ToString(diagrama_tmp2.Width) + " x " + Convert.ToString(diagrama_tmp2.Height) + " pixels.\n\nSerá redimensionada para ajustar ao relatório.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("A imagem possui a resolução de: " + Convert.ToString(diagrama_tmp2.Width) + " x " + Convert.ToString(diagrama_tmp2.Height) + " pixels.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Released once its size is shown, so the user's file is not held.
                diagrama_tmp2.Dispose();
            }
            catch
            {
                MessageBox.Show("Não foi possível localizar a imagem, verifique o caminho", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region INTERFACE AJUSTES COORDENOGRAMA

        /// <summary>
        /// Runs only while libera_ajustes_coordenograma holds exactly "sim"; any other value makes
        /// the call do nothing. For each protection function whose relay check box is ticked, the
        /// matching coordination-chart value is copied into the relay field. The chart is then
        /// cleared, recalculated and redrawn, in that order.
        /// </summary>
        void aplica_coordenograma_ajustes(object sender, EventArgs e)
        {

            if (libera_ajustes_coordenograma == "sim")
            {

                if (checkBox_rele_protecoes_51_curva.Checked)
                {
                    // Combo boxes are copied by index, which assumes both lists hold the same
                    // items in the same order. An index past the end of the relay list makes the
                    // SelectedIndex setter throw, and -1 clears the relay selection.
                    comboBox_rele_51_curva_tipo.SelectedIndex = comboBox_coord_51_curva.SelectedIndex;
                    comboBox_rele_51_curva_ajuste.SelectedIndex = comboBox_coord_51_ip.SelectedIndex;
                    textBox_rele_51_curva_dt.Text = textBox_coord_51_dt.Text;
                }

                if (checkBox_rele_protecoes_51_TempoDefinido.Checked)
                {
                    textBox_rele_51_TempoDefinido_corrente.Text = textBox_coord_51_tdef.Text;
                    textBox_rele_51_TempoDefinido_dt.Text = textBox_coord_51_tdef_ret.Text;
                }

                if (checkBox_rele_protecoes_50_TempoDefinido.Checked)
                {
                    // Function 50 has two inputs. With the alter check box ticked the current is
                    // typed as text; otherwise it is chosen from a list. Only the active input is
                    // updated.
                    if (checkBox_rele_50_corrente_alterar.Checked)
                    {
                        textBox_rele_50_corrente.Text = textBox_coord_50_ip.Text;
                    }
                    else
                    {
                        comboBox_rele_50_ajuste.SelectedIndex = comboBox_coord_50_ip.SelectedIndex;
                    }
                }

                if (checkBox_rele_protecoes_51N_curva.Checked)
                {
                    comboBox_rele_51N_curva_tipo.SelectedIndex = comboBox_coord_51N_curva.SelectedIndex;
                    comboBox_rele_51N_curva_ajuste.SelectedIndex = comboBox_coord_51N_ip.SelectedIndex;
                    textBox_rele_51N_curva_dt.Text = textBox_coord_51N_dt.Text;
                }

                if (checkBox_rele_protecoes_51N_TempoDefinido.Checked)
                {
                    textBox_rele_51N_TempoDefinido_corrente.Text = textBox_coord_51N_tdef.Text;
                    textBox_rele_51N_TempoDefinido_dt.Text = textBox_coord_51N_tdef_ret.Text;
                }

                if (checkBox_rele_protecoes_50N_TempoDefinido.Checked)
                {
                    // 50N follows the same two-input rule as 50, keyed on its own alter check box.
                    if (checkBox_rele_50N_corrente_alterar.Checked)
                    {
                        textBox_rele_50N_corrente.Text = textBox_coord_50N_ip.Text;
                    }
                    else
                    {
                        comboBox_rele_50N_ajuste.SelectedIndex = comboBox_coord_50N_ip.SelectedIndex;
                    }
                }

                if (checkBox_rele_protecoes_51GS_curva.Checked)
                {
                    // 51GS takes its pickup as text, unlike 51 and 51N, which copy combo indices.
                    textBox_rele_51gs_curva_corrente.Text = textBox_coord_51GS_ip.Text;
                    textBox_rele_51gs_curva_dt.Text = textBox_coord_51GS_dt.Text;
                }

                if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked)
                {
                    textBox_rele_51gs_TempoDefinido_corrente.Text = textBox_coord_51GS_tdef.Text;
                    textBox_rele_51gs_TempoDefinido_dt.Text = textBox_coord_51GS_tdef_ret.Text;
                }

                if (checkBox_elo_fusivel_possui.Checked)
                {
                    // The fuse type is copied by index as well, so both combo lists must match
                    // item for item.
                    comboBox_elo_fusivel_tipo.SelectedIndex = comboBox_coordenograma_elo_fusivel.SelectedIndex;
                }

                // These three steps run after all fields are copied, so the chart reflects the
                // whole set of changes at once. They also run when no check box was ticked.
                limpa_coordenograma();
                calcula_coordenograma();
                desenha_coordenograma();
            }
        }
        #endregion

        #region VERIFICA ERROS
        /// <summary>
        /// Walks the whole control tree and counts visible TextBox and MaskedTextBox controls whose
        /// text is exactly "somente números" or "fora do ajuste". Control.Visible reads false when
        /// any parent is hidden, and a hidden container is not entered, so markers on hidden parts
        /// of the form are not counted.
        /// </summary>
        private void verifica_erros_digitacao()
        {
            int contador_erro = 0;
            // The delegate is declared as null first so the lambda can call itself through func
            // when it meets a container control.
            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control control in controls)
                {
                    if (control.Visible == true)
                    {
                        // Text boxes are leaves here: only their own text is checked, and their
                        // children are not visited.
                        if (control is TextBox)
                        {
                            if ((control as TextBox).Text == "somente números" || (control as TextBox).Text == "fora do ajuste")
                            {
                                contador_erro++;
                            }
                        }
                        else if (control is MaskedTextBox)
                        {
                            if ((control as MaskedTextBox).Text == "somente números" || (control as MaskedTextBox).Text == "fora do ajuste")
                            {
                                contador_erro++;
                            }
                        }
                        else func(control.Controls);
                    }
                }
            };
            func(this.Controls);

            // One marker is enough to show the status message and start timer_statusbar. With
            // none, the timer stops and the label is cleared, so the message disappears once the
            // last marker is gone.
            if (contador_erro > 0)
            {
                StatusLabel.Text = "Parâmetro(s) com erro, favor verificar";
                timer_statusbar.Enabled = true;
            }
            else
            {
                timer_statusbar.Enabled = false;
                StatusLabel.Text = "";
            }
        }

        #endregion

        #region ATUALIZAÇÃO
        /// <summary>
        /// Asks the versions URL for the latest release and takes the third ';'-separated field as
        /// the version string. It splits that on '.' into major, revision and build and compares
        /// each part with the running version. When the request or parsing throws, the running
        /// version is used instead, so no update is reported. ultima_versao_MD receives the parts
        /// joined by '_'.
        /// </summary>
        void busca_atualizacao()
        {
            string saida_versoes_int;
            string saida_versoes_str = "";

            string versao_soft = "";

            string versao_soft_principal_str = "";
            string versao_soft_revisao_str = "";
            string versao_soft_build_str = "";



            ASCIIEncoding encoding = new ASCIIEncoding();

            // Turns off the Expect: 100-continue handshake for requests in this process, so the
            // POST body is sent without waiting for an interim server reply.
            System.Net.ServicePointManager.Expect100Continue = false;

            string postData = "";
            // The POST carries an empty body, so ContentLength is 0 and only the response matters.
            byte[] data = encoding.GetBytes(postData);

            try
            {
                // Sets TLS 1.2 for every later ServicePointManager connection in the process,
                // including the WebClient downloads further down.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                WebRequest request_versoes = System.Net.WebRequest.Create(Properties.Settings.Default.url_versoes);
                request_versoes.Method = "POST";
                request_versoes.ContentType = "application/x-www-form-urlencoded";
                request_versoes.ContentLength = data.Length;
                Stream stream_versoes = request_versoes.GetRequestStream();
                stream_versoes.Write(data, 0, data.Length);
                stream_versoes.Close();
                System.Net.WebResponse resposta_versoes = request_versoes.GetResponse();
                stream_versoes = resposta_versoes.GetResponseStream();
                StreamReader readStream_versoes = new StreamReader(stream_versoes);
                saida_versoes_int = readStream_versoes.ReadToEnd();


                int encontrou = 0;
                bool verificador_campo = false;

                // Characters are collected until a ';' closes a field. The first two fields are
                // discarded and the third becomes ultima_versao, so 'x;y;1.4.12;' yields '1.4.12'.
                // Text after the third ';' is gathered but not used, and with fewer than three ';'
                // ultima_versao keeps whatever value it already had.
                for (int i = 0; i < saida_versoes_int.Length; i++)
                {
                    if (saida_versoes_int[i] == ';')
                    {
                        encontrou++;
                        verificador_campo = true;
                    }
                    else
                    {
                        saida_versoes_str = saida_versoes_str + saida_versoes_int[i];
                    }

                    if (encontrou == 1 && verificador_campo)
                    {
                        saida_versoes_str = "";
                        verificador_campo = false;
                    }
                    else if (encontrou == 2 && verificador_campo)
                    {
                        saida_versoes_str = "";
                        verificador_campo = false;
                    }
                    else if (encontrou == 3 && verificador_campo)
                    {
                        ultima_versao = saida_versoes_str;
                        saida_versoes_str = "";
                        verificador_campo = false;
                    }
                }

                readStream_versoes.Close();
                stream_versoes.Close();


                int cont_verificador = 0;
                bool verificador_versao = false;
                // Same scan on '.'. The text before the first dot is the major part, the text
                // before the second is the revision, and what remains after the loop becomes the
                // build, so '1.4.12' gives "1", "4" and "12".
                for (int i = 0; i < ultima_versao.Length; i++)
                {
                    if (ultima_versao[i] == '.')
                    {
                        cont_verificador++;
                        verificador_versao = true;
                    }
                    else
                    {
                        versao_soft = versao_soft + ultima_versao[i];
                    }

                    if (cont_verificador == 1 && verificador_versao)
                    {
                        versao_soft_principal_str = versao_soft;
                        versao_soft = "";
                        verificador_versao = false;
                    }
                    else if (cont_verificador == 2 && verificador_versao)
                    {
                        versao_soft_revisao_str = versao_soft;
                        versao_soft = "";
                        verificador_versao = false;
                    }
                }
                versao_soft_build_str = versao_soft;

            }
            catch
            {
                // Falling back to the running version makes every comparison below false, so a
                // failed check shows no notice.
                versao_soft_principal_str = versao_software_principal;
                versao_soft_revisao_str = versao_software_revisao;
                versao_soft_build_str = versao_software_build;
            }

            // This underscore form feeds the suggested download file name, for example
            // 'MemoDesc_1_4_12.zip'.
            ultima_versao_MD = versao_soft_principal_str + "_" + versao_soft_revisao_str + "_" + versao_soft_build_str;

            // The parts are compared separately, and the notice appears when any local part is
            // numerically smaller than its remote counterpart. The conversion runs outside the
            // try, so a non-numeric part throws from here.
            if (Convert.ToDouble(versao_software_principal) < Convert.ToDouble(versao_soft_principal_str) ||
                Convert.ToDouble(versao_software_revisao) < Convert.ToDouble(versao_soft_revisao_str) ||
                Convert.ToDouble(versao_software_build) < Convert.ToDouble(versao_soft_build_str))
            {
                MessageBox.Show("Nova versão disponível (" + versao_soft_principal_str + "." + versao_soft_revisao_str + "." + versao_soft_build_str + ")\n\nFaça o download em nosso site ou acesse diretamente através do menu AJUDA / ATUALIZAÇÃO DO MEMODESC", "Atualização", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Atualizacao_Label.Visible = true;
            }
            else
            {
                Atualizacao_Label.Visible = false;
            }
        }

        #endregion

        #region TIMES

        private void timer_verifica_erros_Tick(object sender, EventArgs e)
        {
            // Each tick re-runs the full control scan, so the status message follows the field
            // contents at the timer's interval.
            verifica_erros_digitacao();
        }

        #endregion

        #region TOOLSTRIP

        private void sair_Click(object sender, EventArgs e)
        {
            // ExitThread ends the message loop of the calling thread and closes the forms that
            // belong to it.
            Application.ExitThread();
        }

        #endregion

        #region REVISÕES

        private void toolStrip_ajuda_revisoes_Click(object sender, EventArgs e)
        {
            // A new modeless revisions window is created on every click, so several can be open at
            // once.
            Form_revisoes revisoes = new Form_revisoes();
            revisoes.Show();
        }

        #endregion

        #region ATUALIZAR MEMODESC
        /// <summary>
        /// The download URL comes from settings, and the suggested name uses ultima_versao_MD
        /// filled by busca_atualizacao. The inner catch covers the save dialog and starting the
        /// download; the outer catch covers creating the client and the Uri, so a malformed URL
        /// lands in the outer message.
        /// </summary>
        private void atualizaçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                WebClient client = new WebClient();
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(FileDownloadComplete_MD);
                Uri uri = new Uri(Properties.Settings.Default.url_download_memodesc);

                try
                {
                    SaveFileDialog save_file = new SaveFileDialog();
                    save_file.FileName = "MemoDesc_" + ultima_versao_MD + ".zip";
                    save_file.InitialDirectory = user_data;
                    save_file.Filter = "ZIP Files(*.zip)|*.zip";
                    save_file.Title = "Download MemoDesc - Última Versão";
                    if (save_file.ShowDialog(this) == DialogResult.OK)
                    {
                        // DownloadFileAsync returns at once, and its completion event is raised
                        // through the UI thread's synchronization context. local_donwload_MD is
                        // therefore set before FileDownloadComplete_MD can read it.
                        client.DownloadFileAsync(uri, save_file.FileName);
                        local_donwload_MD = Path.GetDirectoryName(save_file.FileName);
                    }
                }
                catch
                {
                    MessageBox.Show("Não foi possível realizar o download da última versão."
                        + "\n" + ""
                        + "\n" + "Verifique se você possui permissão para acessar essa pasta."
                        , ""
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Hand);
                }
            }
            catch
            {
                MessageBox.Show("Não foi possível realizar o download da última versão."
                    + "\n" + ""
                    + "\n" + "Verifique se você possui acesso a internet."
                    , ""
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Offers to open the folder stored in local_donwload_MD. Process.Start hands the folder
        /// path to the shell, which opens it.
        /// </summary>
        private void FileDownloadComplete_MD(object sender, AsyncCompletedEventArgs e)
        {
            if (MessageBox.Show("Deseja abrir a pasta onde realizou o Download?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(local_donwload_MD);
            }
        }

        #endregion

        #region REFRESH RELÉS

        /// <summary>
        /// Both downloads are started and run at the same time; this handler returns before either
        /// finishes.
        /// </summary>
        private void atualizarRelésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            atualiza_bd_rele();
            atualiza_bd_elos();
        }

        /// <summary>
        /// Keeps one backup of the relay database. The old '_bkp' file is removed, the current file
        /// is copied to it, and then the download overwrites the original path. Failures of the
        /// delete and copy are ignored, so a missing database still leads to the download.
        /// Completion is handled by FileDownloadComplete_rele.
        /// </summary>
        private void atualiza_bd_rele()
        {
            try
            {
                // Removing the old backup first matters because File.Copy below does not overwrite
                // an existing file.
                File.Delete(program_files_folder + path_db + "_bkp");
            }
            catch
            {

            }

            try
            {
                File.Copy((program_files_folder + path_db), (program_files_folder + path_db + "_bkp"));
            }
            catch
            {

            }

            try
            {
                WebClient client = new WebClient();
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(FileDownloadComplete_rele);
                Uri uri = new Uri(Properties.Settings.Default.url_bd_reles);
                // The target is the live database path itself, so that file is being replaced
                // while the download runs.
                client.DownloadFileAsync(uri, (program_files_folder + path_db));
            }
            catch
            {
                MessageBox.Show("Falha na Atualização da Lista de Relés!");
            }
        }

        /// <summary>
        /// Same backup-then-download sequence for the path_elos file, using its own URL and its own
        /// completion handler.
        /// </summary>
        private void atualiza_bd_elos()
        {
            try
            {
                File.Delete(program_files_folder + path_elos + "_bkp");
            }
            catch
            {

            }

            try
            {
                File.Copy((program_files_folder + path_elos), (program_files_folder + path_elos + "_bkp"));
            }
            catch
            {

            }

            try
            {
                WebClient client = new WebClient();
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(FileDownloadComplete_elos);
                Uri uri = new Uri(Properties.Settings.Default.url_bd_elos);
                client.DownloadFileAsync(uri, (program_files_folder + path_elos));
            }
            catch
            {
                MessageBox.Show("Falha na Atualização da Lista de Relés!");
            }
        }
        #endregion

        /// <summary>
        /// On an explicit dispose, the components container and everything registered in it are
        /// released before the base Form cleans up. On finalization only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
