/*
 * Shows or hides the transformer tabs, the diagram images and the first two attachment rows of the
 * main form, all driven by the form's controls. controle_tabControl_transformadores rebuilds the
 * transformer tab strip and its coordination checkboxes from the quantity combo box. It uses the
 * mensagem_transformadores_exibida flag so the largest-transformer reminder pops up only once per
 * stretch in which it applies. The diagram and attachment handlers share one path rule for user
 * files: pasta_memodesc_temp + nome_projeto_tmdx + "/" + the name held in a text box. That rule is
 * used to preview a file in a shared picture box and to delete it. Thumbnails, chosen files and
 * previews are tied together through radio buttons and the Enabled state of the delete and preview
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Data.SQLite;
using System.Drawing;
using Image = System.Drawing.Image;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MigraDoc.Rendering;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.RtfRendering;
using PdfSharp.Pdf;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
     #region Checkbox mensagem exibida para modalidades e transformadores
        /// <summary>
        /// Remembers that the largest-transformer reminder has already been shown. It is set when
        /// the message box appears and cleared in the else branch of
        /// controle_tabControl_transformadores, so the reminder can show again once the condition
        /// stops holding and later holds again.
        /// </summary>
        bool mensagem_transformadores_exibida = false;
     #endregion
     #region Transformadores formCarrega
        /// <summary>
        /// Rebuilds the transformer tab strip from scratch on each call. All 30 pages are removed
        /// and all 30 coordination checkboxes are hidden and unchecked. Then one page and checkbox
        /// is put back per slot up to comboBox_trafo_qtd.SelectedIndex + 1, and empty slots get
        /// default type buttons. Because the checkboxes are re-checked on every call, any checkbox
        /// the user had unchecked for a kept transformer is checked again.
        /// </summary>
        private void controle_tabControl_transformadores()
        {
            if (!tabControl_transformadores.Visible)
                tabControl_transformadores.Visible = true;
            // The strip stays hidden while pages are removed and inserted, and is shown again only
            // at the end of the method.
            tabControl_transformadores.Visible = false;
            // Removing a page that is not currently in the collection does nothing, so all 30
            // removals are safe whatever the previous count was.
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_01);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_02);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_03);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_04);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_05);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_06);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_07);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_08);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_09);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_10);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_11);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_12);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_13);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_14);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_15);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_16);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_17);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_18);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_19);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_20);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_21);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_22);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_23);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_24);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_25);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_26);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_27);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_28);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_29);
            tabControl_transformadores.TabPages.Remove(tabPage_trafo_30);
            // Every coordination checkbox starts hidden, so only the ones re-enabled below for
            // kept transformers appear.
            checkBox_coord_config_trafo_ansi_1.Visible = false;
            checkBox_coord_config_trafo_ansi_2.Visible = false;
            checkBox_coord_config_trafo_ansi_3.Visible = false;
            checkBox_coord_config_trafo_ansi_4.Visible = false;
            checkBox_coord_config_trafo_ansi_5.Visible = false;
            checkBox_coord_config_trafo_ansi_6.Visible = false;
            checkBox_coord_config_trafo_ansi_7.Visible = false;
            checkBox_coord_config_trafo_ansi_8.Visible = false;
            checkBox_coord_config_trafo_ansi_9.Visible = false;
            checkBox_coord_config_trafo_ansi_10.Visible = false;
            checkBox_coord_config_trafo_ansi_11.Visible = false;
            checkBox_coord_config_trafo_ansi_12.Visible = false;
            checkBox_coord_config_trafo_ansi_13.Visible = false;
            checkBox_coord_config_trafo_ansi_14.Visible = false;
            checkBox_coord_config_trafo_ansi_15.Visible = false;
            checkBox_coord_config_trafo_ansi_16.Visible = false;
            checkBox_coord_config_trafo_ansi_17.Visible = false;
            checkBox_coord_config_trafo_ansi_18.Visible = false;
            checkBox_coord_config_trafo_ansi_19.Visible = false;
            checkBox_coord_config_trafo_ansi_20.Visible = false;
            checkBox_coord_config_trafo_ansi_21.Visible = false;
            checkBox_coord_config_trafo_ansi_22.Visible = false;
            checkBox_coord_config_trafo_ansi_23.Visible = false;
            checkBox_coord_config_trafo_ansi_24.Visible = false;
            checkBox_coord_config_trafo_ansi_25.Visible = false;
            checkBox_coord_config_trafo_ansi_26.Visible = false;
            checkBox_coord_config_trafo_ansi_27.Visible = false;
            checkBox_coord_config_trafo_ansi_28.Visible = false;
            checkBox_coord_config_trafo_ansi_29.Visible = false;
            checkBox_coord_config_trafo_ansi_30.Visible = false;
            // Clearing all checks first means a transformer dropped from the count leaves no
            // checked checkbox behind.
            checkBox_coord_config_trafo_ansi_1.Checked = false;
            checkBox_coord_config_trafo_ansi_2.Checked = false;
            checkBox_coord_config_trafo_ansi_3.Checked = false;
            checkBox_coord_config_trafo_ansi_4.Checked = false;
            checkBox_coord_config_trafo_ansi_5.Checked = false;
            checkBox_coord_config_trafo_ansi_6.Checked = false;
            checkBox_coord_config_trafo_ansi_7.Checked = false;
            checkBox_coord_config_trafo_ansi_8.Checked = false;
            checkBox_coord_config_trafo_ansi_9.Checked = false;
            checkBox_coord_config_trafo_ansi_10.Checked = false;
            checkBox_coord_config_trafo_ansi_11.Checked = false;
            checkBox_coord_config_trafo_ansi_12.Checked = false;
            checkBox_coord_config_trafo_ansi_13.Checked = false;
            checkBox_coord_config_trafo_ansi_14.Checked = false;
            checkBox_coord_config_trafo_ansi_15.Checked = false;
            checkBox_coord_config_trafo_ansi_16.Checked = false;
            checkBox_coord_config_trafo_ansi_17.Checked = false;
            checkBox_coord_config_trafo_ansi_18.Checked = false;
            checkBox_coord_config_trafo_ansi_19.Checked = false;
            checkBox_coord_config_trafo_ansi_20.Checked = false;
            checkBox_coord_config_trafo_ansi_21.Checked = false;
            checkBox_coord_config_trafo_ansi_22.Checked = false;
            checkBox_coord_config_trafo_ansi_23.Checked = false;
            checkBox_coord_config_trafo_ansi_24.Checked = false;
            checkBox_coord_config_trafo_ansi_25.Checked = false;
            checkBox_coord_config_trafo_ansi_26.Checked = false;
            checkBox_coord_config_trafo_ansi_27.Checked = false;
            checkBox_coord_config_trafo_ansi_28.Checked = false;
            checkBox_coord_config_trafo_ansi_29.Checked = false;
            checkBox_coord_config_trafo_ansi_30.Checked = false;
            // The quantity combo's index is the count minus one. For example, SelectedIndex 2
            // passes the first three tests, giving tabs 1 to 3 and checkboxes 1 to 3 visible and
            // checked. With nothing selected (-1), no tab is added.
            if (comboBox_trafo_qtd.SelectedIndex >= 0)
            {
                // The insert position equals the slot number minus one. That position is always
                // valid, because the earlier blocks have already inserted every lower-numbered
                // page.
                tabControl_transformadores.TabPages.Insert(0, tabPage_trafo_01);
                checkBox_coord_config_trafo_ansi_1.Visible = true;
                checkBox_coord_config_trafo_ansi_1.Checked = true;
            }
            // Each block runs only if all the earlier ones did, since the tests rise in steps of
            // one on the same index. The pages therefore always appear in slot order with no gaps.
            if (comboBox_trafo_qtd.SelectedIndex >= 1)
            {
                tabControl_transformadores.TabPages.Insert(1, tabPage_trafo_02);
                checkBox_coord_config_trafo_ansi_2.Visible = true;
                checkBox_coord_config_trafo_ansi_2.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 2)
            {
                tabControl_transformadores.TabPages.Insert(2, tabPage_trafo_03);
                checkBox_coord_config_trafo_ansi_3.Visible = true;
                checkBox_coord_config_trafo_ansi_3.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 3)
            {
                tabControl_transformadores.TabPages.Insert(3, tabPage_trafo_04);
                checkBox_coord_config_trafo_ansi_4.Visible = true;
                checkBox_coord_config_trafo_ansi_4.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 4)
            {
                tabControl_transformadores.TabPages.Insert(4, tabPage_trafo_05);
                checkBox_coord_config_trafo_ansi_5.Visible = true;
                checkBox_coord_config_trafo_ansi_5.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 5)
            {
                tabControl_transformadores.TabPages.Insert(5, tabPage_trafo_06);
                checkBox_coord_config_trafo_ansi_6.Visible = true;
                checkBox_coord_config_trafo_ansi_6.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 6)
            {
                tabControl_transformadores.TabPages.Insert(6, tabPage_trafo_07);
                checkBox_coord_config_trafo_ansi_7.Visible = true;
                checkBox_coord_config_trafo_ansi_7.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 7)
            {
                tabControl_transformadores.TabPages.Insert(7, tabPage_trafo_08);
                checkBox_coord_config_trafo_ansi_8.Visible = true;
                checkBox_coord_config_trafo_ansi_8.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 8)
            {
                tabControl_transformadores.TabPages.Insert(8, tabPage_trafo_09);
                checkBox_coord_config_trafo_ansi_9.Visible = true;
                checkBox_coord_config_trafo_ansi_9.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 9)
            {
                tabControl_transformadores.TabPages.Insert(9, tabPage_trafo_10);
                checkBox_coord_config_trafo_ansi_10.Visible = true;
                checkBox_coord_config_trafo_ansi_10.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 10)
            {
                tabControl_transformadores.TabPages.Insert(10, tabPage_trafo_11);
                checkBox_coord_config_trafo_ansi_11.Visible = true;
                checkBox_coord_config_trafo_ansi_11.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 11)
            {
                tabControl_transformadores.TabPages.Insert(11, tabPage_trafo_12);
                checkBox_coord_config_trafo_ansi_12.Visible = true;
                checkBox_coord_config_trafo_ansi_12.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 12)
            {
                tabControl_transformadores.TabPages.Insert(12, tabPage_trafo_13);
                checkBox_coord_config_trafo_ansi_13.Visible = true;
                checkBox_coord_config_trafo_ansi_13.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 13)
            {
                tabControl_transformadores.TabPages.Insert(13, tabPage_trafo_14);
                checkBox_coord_config_trafo_ansi_14.Visible = true;
                checkBox_coord_config_trafo_ansi_14.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 14)
            {
                tabControl_transformadores.TabPages.Insert(14, tabPage_trafo_15);
                checkBox_coord_config_trafo_ansi_15.Visible = true;
                checkBox_coord_config_trafo_ansi_15.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 15)
            {
                tabControl_transformadores.TabPages.Insert(15, tabPage_trafo_16);
                checkBox_coord_config_trafo_ansi_16.Visible = true;
                checkBox_coord_config_trafo_ansi_16.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 16)
            {
                tabControl_transformadores.TabPages.Insert(16, tabPage_trafo_17);
                checkBox_coord_config_trafo_ansi_17.Visible = true;
                checkBox_coord_config_trafo_ansi_17.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 17)
            {
                tabControl_transformadores.TabPages.Insert(17, tabPage_trafo_18);
                checkBox_coord_config_trafo_ansi_18.Visible = true;
                checkBox_coord_config_trafo_ansi_18.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 18)
            {
                tabControl_transformadores.TabPages.Insert(18, tabPage_trafo_19);
                checkBox_coord_config_trafo_ansi_19.Visible = true;
                checkBox_coord_config_trafo_ansi_19.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 19)
            {
                tabControl_transformadores.TabPages.Insert(19, tabPage_trafo_20);
                checkBox_coord_config_trafo_ansi_20.Visible = true;
                checkBox_coord_config_trafo_ansi_20.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 20)
            {
                tabControl_transformadores.TabPages.Insert(20, tabPage_trafo_21);
                checkBox_coord_config_trafo_ansi_21.Visible = true;
                checkBox_coord_config_trafo_ansi_21.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 21)
            {
                tabControl_transformadores.TabPages.Insert(21, tabPage_trafo_22);
                checkBox_coord_config_trafo_ansi_22.Visible = true;
                checkBox_coord_config_trafo_ansi_22.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 22)
            {
                tabControl_transformadores.TabPages.Insert(22, tabPage_trafo_23);
                checkBox_coord_config_trafo_ansi_23.Visible = true;
                checkBox_coord_config_trafo_ansi_23.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 23)
            {
                tabControl_transformadores.TabPages.Insert(23, tabPage_trafo_24);
                checkBox_coord_config_trafo_ansi_24.Visible = true;
                checkBox_coord_config_trafo_ansi_24.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 24)
            {
                tabControl_transformadores.TabPages.Insert(24, tabPage_trafo_25);
                checkBox_coord_config_trafo_ansi_25.Visible = true;
                checkBox_coord_config_trafo_ansi_25.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 25)
            {
                tabControl_transformadores.TabPages.Insert(25, tabPage_trafo_26);
                checkBox_coord_config_trafo_ansi_26.Visible = true;
                checkBox_coord_config_trafo_ansi_26.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 26)
            {
                tabControl_transformadores.TabPages.Insert(26, tabPage_trafo_27);
                checkBox_coord_config_trafo_ansi_27.Visible = true;
                checkBox_coord_config_trafo_ansi_27.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 27)
            {
                tabControl_transformadores.TabPages.Insert(27, tabPage_trafo_28);
                checkBox_coord_config_trafo_ansi_28.Visible = true;
                checkBox_coord_config_trafo_ansi_28.Checked = true;
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 28)
            {
                tabControl_transformadores.TabPages.Insert(28, tabPage_trafo_29);
                checkBox_coord_config_trafo_ansi_29.Visible = true;
                checkBox_coord_config_trafo_ansi_29.Checked = true;
            }
            // Index 29 is the highest handled, meaning 30 transformers; any larger index adds
            // nothing beyond tab 30.
            if (comboBox_trafo_qtd.SelectedIndex >= 29)
            {
                tabControl_transformadores.TabPages.Insert(29, tabPage_trafo_30);
                checkBox_coord_config_trafo_ansi_30.Visible = true;
                checkBox_coord_config_trafo_ansi_30.Checked = true;
            }
            // An account combo that is shown but has no text is set to its first item. This
            // happens before the reminder test below, so that item's index 0 can trigger the
            // reminder on the same call.
            if (comboBox_trafo_conta.Visible && comboBox_trafo_conta.Text == "")
            {
                comboBox_trafo_conta.SelectedIndex = 0;
            }
            // Only slots 2 to 30 get type defaults here; slot 1's seco/oleo buttons are never
            // touched by this method. A slot counts as unfilled when its nominal-power text is
            // empty. The two buttons are set in this order, so if they share a container, WinForms
            // leaves the last one set checked.
            if (textBox_trafo_potencia_nonimal_02.Text == "")
            {
                radioButton_transformador_seco_02.Checked = true;
                radioButton_transformador_oleo_02.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_03.Text == "")
            {
                radioButton_transformador_seco_03.Checked = true;
                radioButton_transformador_oleo_03.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_04.Text == "")
            {
                radioButton_transformador_seco_04.Checked = true;
                radioButton_transformador_oleo_04.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_05.Text == "")
            {
                radioButton_transformador_seco_05.Checked = true;
                radioButton_transformador_oleo_05.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_06.Text == "")
            {
                radioButton_transformador_seco_06.Checked = true;
                radioButton_transformador_oleo_06.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_07.Text == "")
            {
                radioButton_transformador_seco_07.Checked = true;
                radioButton_transformador_oleo_07.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_08.Text == "")
            {
                radioButton_transformador_seco_08.Checked = true;
                radioButton_transformador_oleo_08.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_09.Text == "")
            {
                radioButton_transformador_seco_09.Checked = true;
                radioButton_transformador_oleo_09.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_10.Text == "")
            {
                radioButton_transformador_seco_10.Checked = true;
                radioButton_transformador_oleo_10.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_11.Text == "")
            {
                radioButton_transformador_seco_11.Checked = true;
                radioButton_transformador_oleo_11.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_12.Text == "")
            {
                radioButton_transformador_seco_12.Checked = true;
                radioButton_transformador_oleo_12.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_13.Text == "")
            {
                radioButton_transformador_seco_13.Checked = true;
                radioButton_transformador_oleo_13.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_14.Text == "")
            {
                radioButton_transformador_seco_14.Checked = true;
                radioButton_transformador_oleo_14.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_15.Text == "")
            {
                radioButton_transformador_seco_15.Checked = true;
                radioButton_transformador_oleo_15.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_16.Text == "")
            {
                radioButton_transformador_seco_16.Checked = true;
                radioButton_transformador_oleo_16.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_17.Text == "")
            {
                radioButton_transformador_seco_17.Checked = true;
                radioButton_transformador_oleo_17.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_18.Text == "")
            {
                radioButton_transformador_seco_18.Checked = true;
                radioButton_transformador_oleo_18.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_19.Text == "")
            {
                radioButton_transformador_seco_19.Checked = true;
                radioButton_transformador_oleo_19.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_20.Text == "")
            {
                radioButton_transformador_seco_20.Checked = true;
                radioButton_transformador_oleo_20.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_21.Text == "")
            {
                radioButton_transformador_seco_21.Checked = true;
                radioButton_transformador_oleo_21.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_22.Text == "")
            {
                radioButton_transformador_seco_22.Checked = true;
                radioButton_transformador_oleo_22.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_23.Text == "")
            {
                radioButton_transformador_seco_23.Checked = true;
                radioButton_transformador_oleo_23.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_24.Text == "")
            {
                radioButton_transformador_seco_24.Checked = true;
                radioButton_transformador_oleo_24.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_25.Text == "")
            {
                radioButton_transformador_seco_25.Checked = true;
                radioButton_transformador_oleo_25.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_26.Text == "")
            {
                radioButton_transformador_seco_26.Checked = true;
                radioButton_transformador_oleo_26.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_27.Text == "")
            {
                radioButton_transformador_seco_27.Checked = true;
                radioButton_transformador_oleo_27.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_28.Text == "")
            {
                radioButton_transformador_seco_28.Checked = true;
                radioButton_transformador_oleo_28.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_29.Text == "")
            {
                radioButton_transformador_seco_29.Checked = true;
                radioButton_transformador_oleo_29.Checked = true;
            }
            if (textBox_trafo_potencia_nonimal_30.Text == "")
            {
                radioButton_transformador_seco_30.Checked = true;
                radioButton_transformador_oleo_30.Checked = true;
            }
            // The reminder to put the largest transformer on tab 1 applies only when there is more
            // than one transformer and the account combo is on an item that needs it (0 or 2).
            if (comboBox_trafo_qtd.SelectedIndex > 0 &&
                (comboBox_trafo_conta.SelectedIndex == 0 || comboBox_trafo_conta.SelectedIndex == 2))
            {
                // The message box appears only on the first call where the condition holds. Later
                // calls keep the label visible without repeating the popup, until the else branch
                // resets the flag.
                if (!mensagem_transformadores_exibida)
                {
                    mensagem_transformadores_exibida = true;
                    MessageBox.Show("Lembre-se de colocar o transformador de maior potência na aba de transformador 1.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The label is refreshed on every call, unlike the one-off message, so it tracks
                // the current quantity and account selection.
                label_transformadores_maior_potencia.Visible = true;
            }
            else
            {
                // Clearing the flag here re-arms the reminder, so reducing to one transformer and
                // then adding more shows the message again.
                mensagem_transformadores_exibida = false;
                label_transformadores_maior_potencia.Visible = false;
            }
            // Shown again only after all pages are back in place, matching the hide at the start.
            tabControl_transformadores.Visible = true;
        }
     #endregion
     #region Diagrama de blocos formCarrega
        /// <summary>
        /// The functional diagram options are visible exactly while their checkbox is checked.
        /// </summary>
        private void checkBox_diagrama_funcional_acrescentar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_diagrama_funcional_acrescentar.Checked)
                groupBox_diagrama.Visible = true;
            else
                groupBox_diagrama.Visible = false;
        }
        /// <summary>
        /// Same visibility rule for the single-line diagram options and their checkbox.
        /// </summary>
        private void checkBox_diagrama_unifilar_acrescentar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_diagrama_unifilar_acrescentar.Checked)
                groupBox_diagrama_unifilar.Visible = true;
            else
                groupBox_diagrama_unifilar.Visible = false;
        }
        /// <summary>
        /// A single click on a built-in thumbnail selects the matching radio button. The
        /// double-click handlers below open the enlarged view instead.
        /// </summary>
        private void pictureBox_diagrama_01_Click(object sender, EventArgs e)
        {
            radioButton_diagrama_imagem_01.Checked = true;
        }
        private void pictureBox_diagrama_02_Click(object sender, EventArgs e)
        {
            radioButton_diagrama_imagem_02.Checked = true;
        }
        private void pictureBox_diagrama_unifilar_01_Click(object sender, EventArgs e)
        {
            radioButton_diagrama_unifilar_imagem_01.Checked = true;
        }
        private void pictureBox_diagrama_unifilar_02_Click(object sender, EventArgs e)
        {
            radioButton_diagrama_unifilar_imagem_02.Checked = true;
        }
        /// <summary>
        /// Lets the user pick a custom functional-diagram file through buscar_imagem_anexos, whose
        /// returned name becomes the text box content. It then sets up the preview and delete
        /// buttons from that name.
        /// </summary>
        private void button_diagrama_imagem_outra_Click(object sender, EventArgs e)
        {
            textBox_diagrama_imagem_outra.Text = buscar_imagem_anexos(textBox_diagrama_imagem_outra, button_diagrama_imagem_outra_preview);
            // s is a working copy that the loop cuts down to the extension; the text box keeps the
            // full name.
            string s = textBox_diagrama_imagem_outra.Text;
            int index;

            // When the returned text is empty, the preview, radio and delete buttons are left as
            // they were.
            if (s != "")
            {
                // Each pass drops everything up to and including the first dot, so s ends as the
                // text after the last dot. For example, "planta.v2.pdf" becomes "v2.pdf" and then
                // "pdf". A name with no dot leaves s whole. Each pass removes at least one
                // character, so the 9999 bound is reached only for names with that many dots.
                for (int i = 0; i < 9999; i++)
                {
                    index = s.IndexOf(".");
                    if (index == -1)
                    {
                        break;
                    }
                    s = s.Remove(0, index + 1);
                }
                // The test is an exact, case-sensitive comparison. A PDF cannot be shown in the
                // picture-box preview, so its preview button is disabled; any other extension
                // enables it.
                if (s == "pdf")
                {
                    button_diagrama_imagem_outra_preview.Enabled = false;
                }
                else
                {
                    button_diagrama_imagem_outra_preview.Enabled = true;
                }
                // Choosing a file also selects the custom-image option and allows it to be
                // deleted.
                radioButton_diagrama_imagem_outra.Checked = true;
                button_diagrama_imagem_outra_apagar.Enabled = true;
            }
        }
        /// <summary>
        /// Mirrors the functional-diagram handler for the single-line diagram, using its own text
        /// box, preview button, radio button and delete button.
        /// </summary>
        private void button_diagrama_unifilar_imagem_outra_Click(object sender, EventArgs e)
        {
            textBox_diagrama_unifilar_imagem_outra.Text = buscar_imagem_anexos(textBox_diagrama_unifilar_imagem_outra, button_diagrama_unifilar_imagem_outra_preview);
            string s = textBox_diagrama_unifilar_imagem_outra.Text;
            int index;

            if (s != "")
            {
                // Same extension-stripping loop as above, for example "esquema.final.png" becomes
                // "png".
                for (int i = 0; i < 9999; i++)
                {
                    index = s.IndexOf(".");
                    if (index == -1)
                    {
                        break;
                    }
                    s = s.Remove(0, index + 1);
                }
                if (s == "pdf")
                {
                    button_diagrama_unifilar_imagem_outra_preview.Enabled = false;
                }
                else
                {
                    button_diagrama_unifilar_imagem_outra_preview.Enabled = true;
                }
                radioButton_diagrama_unifilar_imagem_outra.Checked = true;
                button_diagrama_unifilar_imagem_outra_apagar.Enabled = true;
            }
        }
        /// <summary>
        /// Deletes the chosen functional-diagram file from the project's temp folder, found by
        /// appending the text box name to that folder. It then clears the name and disables the
        /// delete button.
        /// </summary>
        private void button_diagrama_imagem_outra_apagar_Click(object sender, EventArgs e)
        {
            FileInfo arquivo_imagem_nova = new FileInfo(pasta_memodesc_temp + nome_projeto_tmdx + "/" + textBox_diagrama_imagem_outra.Text);
            // The existence check keeps a missing file, or an empty name that points at a folder,
            // from reaching Delete.
            if (arquivo_imagem_nova.Exists)
                arquivo_imagem_nova.Delete();
            // Setting a TextBox's Text to null stores an empty string, so the != "" checks
            // elsewhere treat the slot as empty.
            textBox_diagrama_imagem_outra.Text = null;
            button_diagrama_imagem_outra_apagar.Enabled = false;
        }
        /// <summary>
        /// Same deletion rule for the single-line diagram's custom file.
        /// </summary>
        private void button_diagrama_unifilar_imagem_outra_apagar_Click(object sender, EventArgs e)
        {
            FileInfo arquivo_imagem_nova = new FileInfo(pasta_memodesc_temp + nome_projeto_tmdx + "/" + textBox_diagrama_unifilar_imagem_outra.Text);
            if (arquivo_imagem_nova.Exists)
                arquivo_imagem_nova.Delete();
            textBox_diagrama_unifilar_imagem_outra.Text = null;
            button_diagrama_unifilar_imagem_outra_apagar.Enabled = false;
        }
        /// <summary>
        /// Clicking the enlarged preview hides it again, so it works as a close action for every
        /// way the preview is opened.
        /// </summary>
        private void pictureBox_diagrama_zoom_Click(object sender, EventArgs e)
        {
            pictureBox_diagrama_preview.Visible = false;
        }
        /// <summary>
        /// Loads the image only to report its pixel size. Widths above 640 get an extra warning
        /// that the image will be resized for the report. Any exception from loading, including a
        /// missing path or a non-image file, falls into the catch and shows the not-found message.
        /// </summary>
        private void teste_imagem_arquivo(string file)
        {
            try
            {
                Image imagem = Image.FromFile(file);
                // Only the width is compared: for example, 800 x 300 gets the resize notice, while
                // 600 x 2000 does not.
                if (imagem.Width > 640)
                    MessageBox.Show("A imagem possui a resolução de: " + imagem.Width.ToString() + " x " + imagem.Height.ToString() + " pixels.\n\nSerá redimensionada para ajustar ao relatório.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show("A imagem possui a resolução de: " + imagem.Width.ToString() + " x " + imagem.Height.ToString() + " pixels.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Released once its size is shown, so the user's file is not held.
                imagem.Dispose();
            }
            catch
            {
                MessageBox.Show("Não foi possível localizar a imagem, verifique o caminho", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Double-clicking a thumbnail shows its background image in the shared preview box.
        /// BringToFront places the box above the other controls before it is made visible.
        /// </summary>
        private void pictureBox_diagrama_01_DoubleClick(object sender, EventArgs e)
        {
            pictureBox_diagrama_preview.Image = pictureBox_diagrama_01.BackgroundImage;
            pictureBox_diagrama_preview.BringToFront();
            pictureBox_diagrama_preview.Visible = true;
        }
        /// <summary>
        /// Same enlarged view for the second functional-diagram thumbnail.
        /// </summary>
        private void pictureBox_diagrama_02_DoubleClick(object sender, EventArgs e)
        {
            pictureBox_diagrama_preview.Image = pictureBox_diagrama_02.BackgroundImage;
            pictureBox_diagrama_preview.BringToFront();
            pictureBox_diagrama_preview.Visible = true;
        }
        /// <summary>
        /// The single-line thumbnails use the same shared preview box as the functional ones.
        /// </summary>
        private void pictureBox_diagrama_unifilar_01_DoubleClick(object sender, EventArgs e)
        {
            pictureBox_diagrama_preview.Image = pictureBox_diagrama_unifilar_01.BackgroundImage;
            pictureBox_diagrama_preview.BringToFront();
            pictureBox_diagrama_preview.Visible = true;
        }
        /// <summary>
        /// Same enlarged view for the second single-line thumbnail.
        /// </summary>
        private void pictureBox_diagrama_unifilar_02_DoubleClick(object sender, EventArgs e)
        {
            pictureBox_diagrama_preview.Image = pictureBox_diagrama_unifilar_02.BackgroundImage;
            pictureBox_diagrama_preview.BringToFront();
            pictureBox_diagrama_preview.Visible = true;
        }
        private void button_diagrama_imagem_outra_preview_Click(object sender, EventArgs e)
        {
            // ImageLocation makes the box load the file from the project temp folder, built from
            // the same path rule as deletion.
            // Full path, as ImageLocation reads a URI where "C:/" stands for a drive.
            pictureBox_diagrama_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + "/" + textBox_diagrama_imagem_outra.Text);
            pictureBox_diagrama_preview.BringToFront();
            pictureBox_diagrama_preview.Visible = true;
        }
        private void button_diagrama_unifilar_imagem_outra_preview_Click(object sender, EventArgs e)
        {
            // Previews the custom single-line file with the same full-path rule, so the picture
            // box loads it from the project temp folder.
            pictureBox_diagrama_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + "/" + textBox_diagrama_unifilar_imagem_outra.Text);
            pictureBox_diagrama_preview.BringToFront();
            pictureBox_diagrama_preview.Visible = true;
        }
     #endregion
     #region Abas e anexos formCarrega
        /// <summary>
        /// Enabling an attachment row also sets its delete and preview buttons from whether a name
        /// is stored. An empty name disables both, and any text enables both. Unchecking only
        /// disables the group box, which leaves the buttons' own states for the next time it is
        /// checked.
        /// </summary>
        private void checkBox_anexos_01_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_anexos_01.Checked)
            {
                groupBox_anexos_01.Enabled = true;
                if (textBox_anexos_caminho_01.Text == "")
                {
                    button_anexos_apagar_01.Enabled = false;
                    button_anexos_preview_01.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_01.Enabled = true;
                    button_anexos_preview_01.Enabled = true;
                }
            }
            else
                groupBox_anexos_01.Enabled = false;
        }
        /// <summary>
        /// Pressing Enter in the path box hands the typed text to buscar_imagens_anexos_digitado;
        /// other keys are left to the text box.
        /// </summary>
        private void textBox_anexos_caminho_01_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_01);
        }
        /// <summary>
        /// Selecting all on click lets a new path replace the old one when typed.
        /// </summary>
        private void textBox_anexos_caminho_01_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_01.SelectAll();
        }
        /// <summary>
        /// The chosen name replaces the text box content. The delete button is enabled whatever
        /// buscar_imagem_anexos returned, while the preview button is passed to that helper.
        /// </summary>
        private void button_anexos_buscar_01_Click(object sender, EventArgs e)
        {
            textBox_anexos_caminho_01.Text = buscar_imagem_anexos(textBox_anexos_caminho_01, button_anexos_preview_01);
            button_anexos_apagar_01.Enabled = true;
        }
        private void button_anexos_apagar_01_Click(object sender, EventArgs e)
        {
            // The text box takes whatever apagar_imagens_anexos returns, and delete is disabled
            // until a new file is chosen.
            textBox_anexos_caminho_01.Text = apagar_imagens_anexos(textBox_anexos_caminho_01);
            button_anexos_apagar_01.Enabled = false;
        }
        private void button_anexos_preview_01_Click(object sender, EventArgs e)
        {
            // Same full-path rule as the diagram previews, but shown in the attachments' own
            // preview box.
            pictureBox_anexos_preview.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + "/" + textBox_anexos_caminho_01.Text);
            pictureBox_anexos_preview.BringToFront();
            pictureBox_anexos_preview.Visible = true;
        }
        /// <summary>
        /// Same enabling rule as row 1, applied to the second attachment row's controls.
        /// </summary>
        private void checkBox_anexos_02_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_anexos_02.Checked)
            {
                groupBox_anexos_02.Enabled = true;
                if (textBox_anexos_caminho_02.Text == "")
                {
                    button_anexos_apagar_02.Enabled = false;
                    button_anexos_preview_02.Enabled = false;
                }
                else
                {
                    button_anexos_apagar_02.Enabled = true;
                    button_anexos_preview_02.Enabled = true;
                }
            }
            else
                groupBox_anexos_02.Enabled = false;
        }
        private void textBox_anexos_caminho_02_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the second path box goes through the same typed-path helper as row 1.
            if (e.KeyChar == '\r')
                buscar_imagens_anexos_digitado(textBox_anexos_caminho_02);
        }
        private void textBox_anexos_caminho_02_Click(object sender, EventArgs e)
        {
            // Selects the whole second path on click, as for row 1.
            textBox_anexos_caminho_02.SelectAll();
        }
     #endregion
    }
}
