/*
 * Drives the relay part of the main form from an SQLite relay database. Choosing a listed model
 * fills the nominal-current combo, and choosing a current then copies that relay's typical values
 * into locked fields and enables only the protection options its row flags. The manual entry
 * unlocks the same fields for typing instead. Numeric boxes share a Leave/Click pair that formats
 * the text or swaps in a yellow "somente números" marker, while calcula_rtc rounds
 * textBox_fornecimento_demanda_contratada divided by the nominal current up to a table step unless
 * a confirmed manual override is on. The two download-completion handlers reload the relay or elos
 * data and fall back to a "_bkp" copy of the file when loading throws.
 */
namespace MemoDesc {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms.DataVisualization.Charting.Utilities;
    using Microsoft.VisualBasic;
    using System.Data.SQLite;
    using MigraDoc.DocumentObjectModel;
    using MigraDoc.DocumentObjectModel.Shapes;
    using MigraDoc.DocumentObjectModel.Tables;
    using MigraDoc.Rendering;
    using MigraDoc.RtfRendering;
    using PdfSharp.Pdf;
    using System.Management;
    using System.IO.Compression;

    /// <summary>
    /// Summary description for Form_principal.
    /// </summary>
    public partial class Form_principal : System.Windows.Forms.Form {

        /// <summary>
        /// Runs when the model combo changes. Index 0, and -1 when nothing is selected, take the
        /// manual path; any index above 0 is a model read from the database. Both paths first empty
        /// the nominal-current combo, its text and its autocomplete list, so no currents from the
        /// previous model survive.
        /// </summary>
        private void comboBox_rele_modelo_SelectedIndexChanged(object sender, System.EventArgs e) {
            comboBox_rele_corrente_nominal.Items.Clear();
            comboBox_rele_corrente_nominal.Text = "";
            comboBox_rele_corrente_nominal.AutoCompleteCustomSource.Clear();
            if (comboBox_rele_modelo.SelectedIndex > 0) {   //se selecionou um rele da lista!
                comboBox_rele_modelo.Size = new Size(253, 21);
                // The chosen text is copied into the hidden textBox_rele_modelo because this query
                // and the one in comboBox_rele_corrente_nominal_SelectedIndexChanged read the
                // model from that box, not from the combo, so the copy must come before the query.
                textBox_rele_modelo.Text = comboBox_rele_modelo.Text;
                textBox_rele_modelo.Visible = false;
                comboBox_rele_corrente_nominal.Size = new Size(100, 21);
                comboBox_rele_corrente_nominal.Enabled = true;
                textBox_rele_modelo.Visible = false;
                // A fresh connection to program_files_folder + path_db is opened for each
                // selection and disposed by the using block, so no connection is held between
                // events.
                using (SQLiteConnection sql_global_con_rele = new SQLiteConnection("Data Source=" + program_files_folder + path_db)) {
                    sql_global_con_rele.Open();
                    using (SQLiteCommand sql_global_cmd_rele = new SQLiteCommand(sql_global_con_rele)) {
                        // Every row for this manufacturer and model is read;
                        // textBox_rele_fabricante must already hold the manufacturer, since it is
                        // bound as a parameter. With no matching rows the current combo stays
                        // empty but enabled.
                        sql_global_cmd_rele.CommandText = "select * from Tab_Reles_Corrente where Fabricante=@fabricante and Modelo=@modelo";
                        // Parameters are bound by name, so the manufacturer and model text reach
                        // SQLite as values and are not spliced into the SQL text.
                        sql_global_cmd_rele.Parameters.AddWithValue("@fabricante", textBox_rele_fabricante.Text);
                        sql_global_cmd_rele.Parameters.AddWithValue("@modelo", textBox_rele_modelo.Text);
                        using (SQLiteDataReader m1_redear = sql_global_cmd_rele.ExecuteReader()) {
                            while (m1_redear.Read()) {
                                // Each row adds one entry, in reader order, to both the item list
                                // and the autocomplete source; Convert.ToString turns the IN value
                                // into text whatever type it comes back as, and two rows with the
                                // same IN give two entries.
                                comboBox_rele_corrente_nominal.Items.Add(System.Convert.ToString(m1_redear["IN"]));
                                comboBox_rele_corrente_nominal.AutoCompleteCustomSource.Add(System.Convert.ToString(m1_redear["IN"]));
                            }
                        }
                    }
                    sql_global_con_rele.Close();
                }
                //desabilita opcoes manuais
                textBox_rele_carga_entrada_corrente.Enabled = false;
                // For a listed model all typical-value fields are locked here and emptied just
                // below, so numbers from an earlier model or manual entry cannot linger; they
                // receive values only when a nominal current is chosen.
                textBox_rele_impedancia_fase.Enabled = false;
                textBox_rele_impedancia_neutro.Enabled = false;
                textBox_rele_secundario_fase_inicio.Enabled = false;
                textBox_rele_secundario_fase_final.Enabled = false;
                textBox_rele_secundario_neutro_inicio.Enabled = false;
                textBox_rele_secundario_neutro_final.Enabled = false;
                textBox_rele_secundario_gs_inicio.Enabled = false;
                textBox_rele_secundario_gs_final.Enabled = false;
                //limpa box depois que estrciona os avlores tipicos...
                textBox_rele_carga_entrada_corrente.Text = "";
                textBox_rele_impedancia_fase.Text = "";
                textBox_rele_impedancia_neutro.Text = "";
                textBox_rele_secundario_fase_inicio.Text = "";
                textBox_rele_secundario_fase_final.Text = "";
                textBox_rele_secundario_neutro_inicio.Text = "";
                textBox_rele_secundario_neutro_final.Text = "";
                textBox_rele_secundario_gs_inicio.Text = "";
                textBox_rele_secundario_gs_final.Text = "";
            }
            else {
                //esconde campos da comboBox
                comboBox_rele_modelo.Size = new Size(60, 21);
                // The manual path narrows both combos and shows textBox_rele_modelo again so the
                // model can be typed.
                comboBox_rele_corrente_nominal.Size = new Size(50, 21);
                // The single "-->" placeholder is selected at index 0; since the list was just
                // cleared, this changes the index and raises
                // comboBox_rele_corrente_nominal_SelectedIndexChanged, whose "-->" branch empties
                // the nominal current and enables every protection checkbox.
                comboBox_rele_corrente_nominal.Items.Add("-->");
                comboBox_rele_corrente_nominal.SelectedIndex = 0;
                comboBox_rele_corrente_nominal.Enabled = false;
                textBox_rele_modelo.Visible = true;
                //habilita opcoes manuais
                textBox_rele_carga_entrada_corrente.Enabled = true;
                // Unlocking keeps whatever text the fields hold, including values filled from a
                // previously chosen model.
                textBox_rele_impedancia_fase.Enabled = true;
                textBox_rele_impedancia_neutro.Enabled = true;
                textBox_rele_secundario_fase_inicio.Enabled = true;
                textBox_rele_secundario_fase_final.Enabled = true;
                textBox_rele_secundario_neutro_inicio.Enabled = true;
                textBox_rele_secundario_neutro_final.Enabled = true;
                textBox_rele_secundario_gs_inicio.Enabled = true;
                textBox_rele_secundario_gs_final.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when a nominal current is selected, and also when the model handler selects the
        /// "--&gt;" placeholder. The placeholder path clears the current and enables all
        /// protections; any other value is looked up by manufacturer, model and current to copy the
        /// relay's typical values and gate each protection checkbox by its flag column.
        /// </summary>
        private void comboBox_rele_corrente_nominal_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Set to 1 only when the row enables 27, 59 or 47; after the first reader is closed it
            // decides whether the voltage table is queried at all.
            Int32 tensao_flag = 0;
            if (comboBox_rele_corrente_nominal.Text == "-->") {
                textBox_rele_corrente_nominal.Text = "";
                // No relay row applies here, so every protection checkbox, 79 and 81 included, is
                // enabled and keeps its current tick; the voltage radio buttons are left as they
                // are.
                checkBox_rele_protecoes_51_curva.Enabled = true;
                checkBox_rele_protecoes_51_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_51N_curva.Enabled = true;
                checkBox_rele_protecoes_51N_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_51GS_curva.Enabled = true;
                checkBox_rele_protecoes_51GS_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_50_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_50N_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_27_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_59_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_47_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_79_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_81_TempoDefinido.Enabled = true;
                checkBox_rele_protecoes_86.Enabled = true;
            }
            else {
                // Copied before the query because @corrente is bound from this text box, not from
                // the combo.
                textBox_rele_corrente_nominal.Text = comboBox_rele_corrente_nominal.Text;
                // One connection and one command serve both the current query and the optional
                // voltage query below.
                using (SQLiteConnection sql_global_con_rele = new SQLiteConnection("Data Source=" + program_files_folder + path_db)) {
                    sql_global_con_rele.Open();
                    using (SQLiteCommand sql_global_cmd_rele = new SQLiteCommand(sql_global_con_rele)) {
                        // IN is an SQL keyword, so the column name is written in double quotes to
                        // be read as an identifier.
                        sql_global_cmd_rele.CommandText = "select * from Tab_Reles_Corrente where fabricante=@fabricante and Modelo=@modelo and \"IN\" = @corrente";
                        sql_global_cmd_rele.Parameters.AddWithValue("@fabricante", textBox_rele_fabricante.Text);
                        sql_global_cmd_rele.Parameters.AddWithValue("@modelo", textBox_rele_modelo.Text);
                        sql_global_cmd_rele.Parameters.AddWithValue("@corrente", textBox_rele_corrente_nominal.Text);
                        using (SQLiteDataReader m1_redear = sql_global_cmd_rele.ExecuteReader()) {

                            // If several rows match, each overwrites the fields and checkboxes and
                            // the last row read wins; with no row nothing changes and tensao_flag
                            // stays 0. Each cast to String requires the column to come back as
                            // text.
                            while (m1_redear.Read()) {
                                //Valores corrente
                                textBox_rele_carga_entrada_corrente.Text = (String)m1_redear["Carga"];
                                // Values are written exactly as stored; because these boxes are
                                // disabled for a listed model, the Leave handlers below cannot
                                // reformat them.
                                textBox_rele_impedancia_fase.Text = (String)m1_redear["Z_Fase"];
                                textBox_rele_impedancia_neutro.Text = (String)m1_redear["Z_Neutro"];
                                textBox_rele_secundario_fase_inicio.Text = (String)m1_redear["Fase_Inicio"];
                                textBox_rele_secundario_fase_final.Text = (String)m1_redear["Fase_Fim"];
                                textBox_rele_secundario_neutro_inicio.Text = (String)m1_redear["Neutro_Inicio"];
                                textBox_rele_secundario_neutro_final.Text = (String)m1_redear["Neutro_Fim"];
                                textBox_rele_secundario_gs_inicio.Text = (String)m1_redear["GS_Inicio"];
                                textBox_rele_secundario_gs_final.Text = (String)m1_redear["GS_Fim"];
                                //atualiza box's das protecoes de corrente
                                if ((String)m1_redear["51"] == "1") {
                                    // A flag column holding "1" means the function is offered.
                                    // Here and in the blocks below, an offered function only
                                    // re-enables its boxes and keeps the user's ticks, while a
                                    // missing one is unticked before being disabled so it can
                                    // never stay checked. 51, 51N and 51GS each gate a curve box
                                    // and a definite-time box; 50, 50N and 86 gate one box each.
                                    checkBox_rele_protecoes_51_curva.Enabled = true;
                                    checkBox_rele_protecoes_51_TempoDefinido.Enabled = true;
                                }
                                else {
                                    checkBox_rele_protecoes_51_curva.Checked = false;
                                    checkBox_rele_protecoes_51_curva.Enabled = false;
                                    checkBox_rele_protecoes_51_TempoDefinido.Checked = false;
                                    checkBox_rele_protecoes_51_TempoDefinido.Enabled = false;
                                }
                                if ((String)m1_redear["51N"] == "1") {
                                    checkBox_rele_protecoes_51N_curva.Enabled = true;
                                    checkBox_rele_protecoes_51N_TempoDefinido.Enabled = true;
                                }
                                else {
                                    checkBox_rele_protecoes_51N_curva.Checked = false;
                                    checkBox_rele_protecoes_51N_curva.Enabled = false;
                                    checkBox_rele_protecoes_51N_TempoDefinido.Checked = false;
                                    checkBox_rele_protecoes_51N_TempoDefinido.Enabled = false;
                                }
                                // 51GS follows the same rule as 51 and 51N, covering both its
                                // curve and definite-time boxes.
                                if ((String)m1_redear["51GS"] == "1") {
                                    checkBox_rele_protecoes_51GS_curva.Enabled = true;
                                    checkBox_rele_protecoes_51GS_TempoDefinido.Enabled = true;
                                }
                                else {
                                    checkBox_rele_protecoes_51GS_curva.Checked = false;
                                    checkBox_rele_protecoes_51GS_curva.Enabled = false;
                                    checkBox_rele_protecoes_51GS_TempoDefinido.Checked = false;
                                    checkBox_rele_protecoes_51GS_TempoDefinido.Enabled = false;
                                }
                                if ((String)m1_redear["50"] == "1") {
                                    checkBox_rele_protecoes_50_TempoDefinido.Enabled = true;
                                }
                                else {
                                    checkBox_rele_protecoes_50_TempoDefinido.Checked = false;
                                    checkBox_rele_protecoes_50_TempoDefinido.Enabled = false;
                                }
                                if ((String)m1_redear["50N"] == "1") {
                                    checkBox_rele_protecoes_50N_TempoDefinido.Enabled = true;
                                }
                                else {
                                    checkBox_rele_protecoes_50N_TempoDefinido.Checked = false;
                                    checkBox_rele_protecoes_50N_TempoDefinido.Enabled = false;
                                }
                                // Any one of the 27, 59 or 47 flags enables and selects the
                                // coupled voltage option; with none, the coupled option is
                                // disabled and the auxiliary one selected, so a relay without
                                // voltage functions cannot be left on coupled. The 27, 59 and 47
                                // checkboxes themselves are not gated here.
                                if ((String)m1_redear["27"] == "1" || (String)m1_redear["59"] == "1" || (String)m1_redear["47"] == "1") {
                                    radioButton_rele_tensao_acoplado.Enabled = true;
                                    radioButton_rele_tensao_acoplado.Checked = true;
                                    tensao_flag = 1;
                                }
                                else {
                                    radioButton_rele_tensao_acoplado.Enabled = false;
                                    radioButton_rele_tensao_auxiliar.Checked = true;
                                    tensao_flag = 0;
                                }
                                if ((String)m1_redear["86"] == "1") {
                                    checkBox_rele_protecoes_86.Enabled = true;
                                }
                                else {
                                    checkBox_rele_protecoes_86.Checked = false;
                                    checkBox_rele_protecoes_86.Enabled = false;
                                }
                            }
                        }
                        // Runs only after the first reader's using block has closed it, reusing
                        // the same command. The command still holds @fabricante, @modelo and
                        // @corrente from the first query and the first two are added again, so the
                        // collection is cleared first. With tensao_flag 0 the voltage fields and
                        // the 79 and 81 checkboxes keep their previous state.
                        if (tensao_flag == 1) {
                            // Filtered by manufacturer and model only, so every nominal current of
                            // a model gets the same voltage data.
                            sql_global_cmd_rele.CommandText = "select * from Tab_Reles_Tensao where fabricante=@fabricante and Modelo=@modelo";
                            sql_global_cmd_rele.Parameters.Clear();
                            sql_global_cmd_rele.Parameters.AddWithValue("@fabricante", textBox_rele_fabricante.Text);
                            sql_global_cmd_rele.Parameters.AddWithValue("@modelo", textBox_rele_modelo.Text);
                            using (SQLiteDataReader m1_redear = sql_global_cmd_rele.ExecuteReader()) {
                                while (m1_redear.Read()) {
                                    // A non-empty nominal voltage is copied and locked; an empty
                                    // one only enables the box, keeping its existing text for the
                                    // user to edit.
                                    if ((String)m1_redear["Tensão Nominal"] != "") {
                                        textBox_rele_tensao_nominal.Text = (String)m1_redear["Tensão Nominal"];
                                        textBox_rele_tensao_nominal.Enabled = false;
                                    }
                                    else {
                                        textBox_rele_tensao_nominal.Enabled = true;
                                    }
                                    // For each row the 27 and 59 ranges are copied and locked
                                    // whether or not a nominal voltage was given.
                                    textBox_rele_secundario_27_inicio.Text = (String)m1_redear["27_inicio"];
                                    textBox_rele_secundario_27_final.Text = (String)m1_redear["27_fim"];
                                    textBox_rele_secundario_59_inicio.Text = (String)m1_redear["59_inicio"];
                                    textBox_rele_secundario_59_final.Text = (String)m1_redear["59_fim"];
                                    textBox_rele_secundario_27_inicio.Enabled = false;
                                    textBox_rele_secundario_27_final.Enabled = false;
                                    textBox_rele_secundario_59_inicio.Enabled = false;
                                    textBox_rele_secundario_59_final.Enabled = false;
                                    // 79 and 81 are gated by the voltage table rather than the
                                    // current table, with the same untick-then-disable rule.
                                    if ((String)m1_redear["79"] == "1") {
                                        checkBox_rele_protecoes_79_TempoDefinido.Enabled = true;
                                    }
                                    else {
                                        checkBox_rele_protecoes_79_TempoDefinido.Checked = false;
                                        checkBox_rele_protecoes_79_TempoDefinido.Enabled = false;
                                    }
                                    if ((String)m1_redear["81"] == "1") {
                                        checkBox_rele_protecoes_81_TempoDefinido.Enabled = true;
                                    }
                                    else {
                                        checkBox_rele_protecoes_81_TempoDefinido.Checked = false;
                                        checkBox_rele_protecoes_81_TempoDefinido.Enabled = false;
                                    }
                                }
                            }
                        }
                    }
                    sql_global_con_rele.Close();
                }
            }
            // Called on both paths, after the database values and checkbox states are in place.
            minimos_maximos_corrente();
        }

        private void textBox_rele_corrente_nominal_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_corrente_nominal.Text == "") {
                textBox_rele_corrente_nominal.Text = "0";
            }
            try {
                textBox_rele_corrente_nominal.Text = System.Convert.ToDouble(textBox_rele_corrente_nominal.Text.Trim()).ToString("#,##0.00");
                textBox_rele_corrente_nominal.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_corrente_nominal.Text = "somente números";
                textBox_rele_corrente_nominal.BackColor = System.Drawing.Color.Yellow;
            }
            // Recomputes the ratio from the new current; if the box now holds the marker,
            // calcula_rtc fails to parse it and empties textBox_rele_rtc.
            calcula_rtc();
        }

        /// <summary>
        /// Pattern shared by every Click handler below: the marker is cleared so the user can
        /// retype, then all text is selected so typing replaces it.
        /// </summary>
        private void textBox_rele_corrente_nominal_Click(object sender, System.EventArgs e) {
            if (textBox_rele_corrente_nominal.Text == "somente números") {
                textBox_rele_corrente_nominal.Text = "";
            }
            textBox_rele_corrente_nominal.SelectAll();
        }

        /// <summary>
        /// Same parse-and-format rule as the nominal current, but the ratio is not recalculated.
        /// </summary>
        private void textBox_rele_carga_entrada_corrente_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_carga_entrada_corrente.Text == "") {
                textBox_rele_carga_entrada_corrente.Text = "0";
            }
            try {
                textBox_rele_carga_entrada_corrente.Text = System.Convert.ToDouble(textBox_rele_carga_entrada_corrente.Text.Trim()).ToString("#,##0.00");
                textBox_rele_carga_entrada_corrente.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_carga_entrada_corrente.Text = "somente números";
                textBox_rele_carga_entrada_corrente.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void textBox_rele_carga_entrada_corrente_Click(object sender, System.EventArgs e) {
            if (textBox_rele_carga_entrada_corrente.Text == "somente números") {
                textBox_rele_carga_entrada_corrente.Text = "";
            }
            textBox_rele_carga_entrada_corrente.SelectAll();
        }

        private void textBox_rele_impedancia_fase_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_impedancia_fase.Text == "") {
                textBox_rele_impedancia_fase.Text = "0";
            }
            try {
                // Impedances keep three decimals: "0.5" becomes "0.500" and an empty box "0.000".
                textBox_rele_impedancia_fase.Text = System.Convert.ToDouble(textBox_rele_impedancia_fase.Text.Trim()).ToString("#,###0.000");
                textBox_rele_impedancia_fase.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_impedancia_fase.Text = "somente números";
                textBox_rele_impedancia_fase.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void textBox_rele_impedancia_fase_Click(object sender, System.EventArgs e) {
            if (textBox_rele_impedancia_fase.Text == "somente números") {
                textBox_rele_impedancia_fase.Text = "";
            }
            textBox_rele_impedancia_fase.SelectAll();
        }

        /// <summary>
        /// Formats like the phase impedance, to three decimals, with no recalculation.
        /// </summary>
        private void textBox_rele_impedancia_neutro_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_impedancia_neutro.Text == "") {
                textBox_rele_impedancia_neutro.Text = "0";
            }
            try {
                textBox_rele_impedancia_neutro.Text = System.Convert.ToDouble(textBox_rele_impedancia_neutro.Text.Trim()).ToString("#,###0.000");
                textBox_rele_impedancia_neutro.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_impedancia_neutro.Text = "somente números";
                textBox_rele_impedancia_neutro.BackColor = System.Drawing.Color.Yellow;
            }

        }

        private void textBox_rele_impedancia_neutro_Click(object sender, System.EventArgs e) {
            if (textBox_rele_impedancia_neutro.Text == "somente números") {
                textBox_rele_impedancia_neutro.Text = "";
            }
            textBox_rele_impedancia_neutro.SelectAll();
        }

        /// <summary>
        /// The six secondary range handlers (fase, neutro and gs, each with inicio and final) use
        /// two decimals and trigger no recalculation.
        /// </summary>
        private void textBox_rele_secundario_fase_inicio_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_fase_inicio.Text == "") {
                textBox_rele_secundario_fase_inicio.Text = "0";
            }
            try {
                textBox_rele_secundario_fase_inicio.Text = System.Convert.ToDouble(textBox_rele_secundario_fase_inicio.Text.Trim()).ToString("#,##0.00");
                textBox_rele_secundario_fase_inicio.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_secundario_fase_inicio.Text = "somente números";
                textBox_rele_secundario_fase_inicio.BackColor = System.Drawing.Color.Yellow;
            }

        }

        private void textBox_rele_secundario_fase_inicio_Click(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_fase_inicio.Text == "somente números") {
                textBox_rele_secundario_fase_inicio.Text = "";
            }
            textBox_rele_secundario_fase_inicio.SelectAll();
        }

        private void textBox_rele_secundario_fase_final_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_fase_final.Text == "") {
                textBox_rele_secundario_fase_final.Text = "0";
            }
            try {
                textBox_rele_secundario_fase_final.Text = System.Convert.ToDouble(textBox_rele_secundario_fase_final.Text.Trim()).ToString("#,##0.00");
                textBox_rele_secundario_fase_final.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_secundario_fase_final.Text = "somente números";
                textBox_rele_secundario_fase_final.BackColor = System.Drawing.Color.Yellow;
            }

        }

        private void textBox_rele_secundario_fase_final_Click(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_fase_final.Text == "somente números") {
                textBox_rele_secundario_fase_final.Text = "";
            }
            textBox_rele_secundario_fase_final.SelectAll();
        }

        private void textBox_rele_secundario_neutro_inicio_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_neutro_inicio.Text == "") {
                textBox_rele_secundario_neutro_inicio.Text = "0";
            }
            try {
                textBox_rele_secundario_neutro_inicio.Text = System.Convert.ToDouble(textBox_rele_secundario_neutro_inicio.Text.Trim()).ToString("#,##0.00");
                textBox_rele_secundario_neutro_inicio.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_secundario_neutro_inicio.Text = "somente números";
                textBox_rele_secundario_neutro_inicio.BackColor = System.Drawing.Color.Yellow;
            }

        }

        private void textBox_rele_secundario_neutro_inicio_Click(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_neutro_inicio.Text == "somente números") {
                textBox_rele_secundario_neutro_inicio.Text = "";
            }
            textBox_rele_secundario_neutro_inicio.SelectAll();
        }

        private void textBox_rele_secundario_neutro_final_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_neutro_final.Text == "") {
                textBox_rele_secundario_neutro_final.Text = "0";
            }
            try {
                textBox_rele_secundario_neutro_final.Text = System.Convert.ToDouble(textBox_rele_secundario_neutro_final.Text.Trim()).ToString("#,##0.00");
                textBox_rele_secundario_neutro_final.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_secundario_neutro_final.Text = "somente números";
                textBox_rele_secundario_neutro_final.BackColor = System.Drawing.Color.Yellow;
            }

        }

        private void textBox_rele_secundario_neutro_final_Click(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_neutro_final.Text == "somente números") {
                textBox_rele_secundario_neutro_final.Text = "";
            }
            textBox_rele_secundario_neutro_final.SelectAll();
        }

        private void textBox_rele_secundario_gs_inicio_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_gs_inicio.Text == "") {
                textBox_rele_secundario_gs_inicio.Text = "0";
            }
            try {
                textBox_rele_secundario_gs_inicio.Text = System.Convert.ToDouble(textBox_rele_secundario_gs_inicio.Text.Trim()).ToString("#,##0.00");
                textBox_rele_secundario_gs_inicio.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_secundario_gs_inicio.Text = "somente números";
                textBox_rele_secundario_gs_inicio.BackColor = System.Drawing.Color.Yellow;
            }

        }

        private void textBox_rele_secundario_gs_inicio_Click(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_gs_inicio.Text == "somente números") {
                textBox_rele_secundario_gs_inicio.Text = "";
            }
            textBox_rele_secundario_gs_inicio.SelectAll();
        }

        private void textBox_rele_secundario_gs_final_Leave(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_gs_final.Text == "") {
                textBox_rele_secundario_gs_final.Text = "0";
            }
            try {
                textBox_rele_secundario_gs_final.Text = System.Convert.ToDouble(textBox_rele_secundario_gs_final.Text.Trim()).ToString("#,##0.00");
                textBox_rele_secundario_gs_final.BackColor = System.Drawing.Color.White;
            }
            catch (System.FormatException) {
                textBox_rele_secundario_gs_final.Text = "somente números";
                textBox_rele_secundario_gs_final.BackColor = System.Drawing.Color.Yellow;
            }

        }

        private void textBox_rele_secundario_gs_final_Click(object sender, System.EventArgs e) {
            if (textBox_rele_secundario_gs_final.Text == "somente números") {
                textBox_rele_secundario_gs_final.Text = "";
            }
            textBox_rele_secundario_gs_final.SelectAll();
        }

        /// <summary>
        /// Public, and does nothing while checkBox_rele_rtc_alterar is ticked, so a manually
        /// entered ratio is not overwritten. Otherwise it divides
        /// textBox_fornecimento_demanda_contratada by textBox_rele_corrente_nominal and rounds up
        /// to the next step: steps of 5 up to 100, then steps of 25 from 125 to 1025. Example: 300
        /// / 5 = 60 fails "rtc &gt; 60", matches "rtc &gt; 55" and stays 60, while 300 / 4.9 ≈ 61.2
        /// becomes 65 and anything above 1000 becomes 1025. A result of 0 or below passes through
        /// unchanged.
        /// </summary>
        public void calcula_rtc() {
            if (!checkBox_rele_rtc_alterar.Checked) {
                try {
                    // Both boxes are parsed in the current culture, so the "#,##0.00" text left by
                    // the Leave handlers reads back correctly.
                    Double rtc = System.Convert.ToDouble(textBox_fornecimento_demanda_contratada.Text) / System.Convert.ToDouble(textBox_rele_corrente_nominal.Text);
                    //comparar o calculo do rtc com os limites comerciais do rtc
                    if (rtc > 1000) { rtc = 1025; }
                    else if (rtc > 975) { rtc = 1000; }
                    else if (rtc > 950) { rtc = 975; }
                    else if (rtc > 925) { rtc = 950; }
                    else if (rtc > 900) { rtc = 925; }
                    else if (rtc > 875) { rtc = 900; }
                    else if (rtc > 850) { rtc = 875; }
                    else if (rtc > 825) { rtc = 850; }
                    else if (rtc > 800) { rtc = 825; }
                    else if (rtc > 775) { rtc = 800; }
                    else if (rtc > 750) { rtc = 775; }
                    else if (rtc > 725) { rtc = 750; }
                    else if (rtc > 700) { rtc = 725; }
                    else if (rtc > 675) { rtc = 700; }
                    else if (rtc > 650) { rtc = 675; }
                    else if (rtc > 625) { rtc = 650; }
                    else if (rtc > 600) { rtc = 625; }
                    else if (rtc > 575) { rtc = 600; }
                    else if (rtc > 550) { rtc = 575; }
                    else if (rtc > 525) { rtc = 550; }
                    else if (rtc > 500) { rtc = 525; }
                    else if (rtc > 475) { rtc = 500; }
                    else if (rtc > 450) { rtc = 475; }
                    else if (rtc > 425) { rtc = 450; }
                    else if (rtc > 400) { rtc = 425; }
                    else if (rtc > 375) { rtc = 400; }
                    else if (rtc > 350) { rtc = 375; }
                    else if (rtc > 325) { rtc = 350; }
                    else if (rtc > 300) { rtc = 325; }
                    else if (rtc > 275) { rtc = 300; }
                    else if (rtc > 250) { rtc = 275; }
                    else if (rtc > 225) { rtc = 250; }
                    else if (rtc > 200) { rtc = 225; }
                    else if (rtc > 175) { rtc = 200; }
                    else if (rtc > 150) { rtc = 175; }
                    else if (rtc > 125) { rtc = 150; }
                    else if (rtc > 100) { rtc = 125; }
                    else if (rtc > 95) { rtc = 100; }
                    else if (rtc > 90) { rtc = 95; }
                    else if (rtc > 85) { rtc = 90; }
                    else if (rtc > 80) { rtc = 85; }
                    else if (rtc > 75) { rtc = 80; }
                    else if (rtc > 70) { rtc = 75; }
                    else if (rtc > 65) { rtc = 70; }
                    else if (rtc > 60) { rtc = 65; }
                    else if (rtc > 55) { rtc = 60; }
                    else if (rtc > 50) { rtc = 55; }
                    else if (rtc > 45) { rtc = 50; }
                    else if (rtc > 40) { rtc = 45; }
                    else if (rtc > 35) { rtc = 40; }
                    else if (rtc > 30) { rtc = 35; }
                    else if (rtc > 25) { rtc = 30; }
                    else if (rtc > 20) { rtc = 25; }
                    else if (rtc > 15) { rtc = 20; }
                    else if (rtc > 10) { rtc = 15; }
                    else if (rtc > 5) { rtc = 10; }
                    else if (rtc > 0) { rtc = 5; }
                    // Convert.ToString writes the step as a plain number such as "60" or "1025".
                    textBox_rele_rtc.Text = System.Convert.ToString(rtc);
                }
                catch (System.FormatException) {
                    // If either box holds empty or non-numeric text, such as the "somente números"
                    // marker, the ratio box is emptied instead of keeping an old value.
                    textBox_rele_rtc.Text = "";
                }
            }
        }

        /// <summary>
        /// Only acts while the manual-ratio box is ticked; otherwise the box is read-only and keeps
        /// what calcula_rtc wrote. An empty entry becomes "0", and a number is rewritten in general
        /// format, e.g. " 150 " becomes "150".
        /// </summary>
        private void textBox_rele_rtc_Leave(object sender, System.EventArgs e) {
            if (checkBox_rele_rtc_alterar.Checked) {
                if (textBox_rele_rtc.Text == "") {
                    textBox_rele_rtc.Text = "0";
                }
                try {
                    textBox_rele_rtc.Text = System.Convert.ToDouble(textBox_rele_rtc.Text.Trim()).ToString("");
                    textBox_rele_rtc.BackColor = System.Drawing.Color.White;
                }
                catch (System.FormatException) {
                    textBox_rele_rtc.Text = "somente números";
                    textBox_rele_rtc.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }

        private void textBox_rele_rtc_Click(object sender, System.EventArgs e) {
            if (textBox_rele_rtc.Text == "somente números") {
                textBox_rele_rtc.Text = "";
            }
            textBox_rele_rtc.SelectAll();
        }

        /// <summary>
        /// Toggling the manual ratio asks for confirmation both when ticking and when unticking,
        /// and ends every call by running calcula_tudo and atualiza_textboxes.
        /// </summary>
        private void checkBox_rele_rtc_alterar_CheckedChanged(object sender, System.EventArgs e) {
            // rtc_alterar_check is true only while this handler is itself deciding; the reverting
            // assignment below raises CheckedChanged again, and the flag makes that nested call
            // skip the dialog.
            if (!rtc_alterar_check) {
                rtc_alterar_check = true;
                // Yes applies the new state: ticked makes the ratio box editable, white and
                // reachable by Tab; unticked returns it to read-only with the control colour and
                // no tab stop.
                if (MessageBox.Show("A alteração manual do valor poderá acarretar em cálculos errados e a reprovação do seu projeto na concessionária! \n \n Você tem certeza que deseja alterar o valor?"
                        , "* * * Atenção * * *", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    if (checkBox_rele_rtc_alterar.Checked) {
                        textBox_rele_rtc.ReadOnly = false;
                        textBox_rele_rtc.BackColor = System.Drawing.Color.White;
                        textBox_rele_rtc.TabStop = true;
                    }
                    else {
                        textBox_rele_rtc.BackColor = System.Drawing.SystemColors.Control;
                        textBox_rele_rtc.ReadOnly = true;
                        textBox_rele_rtc.TabStop = false;

                    }
                }
                else {
                    // No puts the checkbox back to its previous state. The nested CheckedChanged
                    // this raises skips the dialog but still runs calcula_tudo and
                    // atualiza_textboxes, and this call runs both again after the flag is reset.
                    if (checkBox_rele_rtc_alterar.Checked) {
                        checkBox_rele_rtc_alterar.Checked = false;
                    }
                    else {
                        checkBox_rele_rtc_alterar.Checked = true;
                    }
                }
                rtc_alterar_check = false;
            }
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Leaving textBox_rele_rtc_divisao recalculates without parsing or formatting its text
        /// here.
        /// </summary>
        private void textBox_rele_rtc_divisao_Leave(object sender, System.EventArgs e) {
            calcula_tudo();
            atualiza_textboxes();
        }

        /// <summary>
        /// Unlike the ratio checkbox, this one asks for no confirmation. Unticking locks
        /// textBox_rele_rtc_divisao and resets it to "20" before the recalculation, so a typed
        /// value is discarded.
        /// </summary>
        private void check_rele_rtc_divisao_alterar_CheckedChanged(object sender, System.EventArgs e) {
            if (check_rele_rtc_divisao_alterar.Checked) {
                textBox_rele_rtc_divisao.ReadOnly = false;
                textBox_rele_rtc_divisao.BackColor = System.Drawing.Color.White;
                textBox_rele_rtc_divisao.TabStop = true;
            }
            else {
                textBox_rele_rtc_divisao.BackColor = System.Drawing.SystemColors.Control;
                textBox_rele_rtc_divisao.ReadOnly = true;
                textBox_rele_rtc_divisao.TabStop = false;
                textBox_rele_rtc_divisao.Text = "20";
            }
            calcula_tudo();
            atualiza_textboxes();
        }

        // programa de download de releS
        private void FileDownloadComplete_rele(object sender, AsyncCompletedEventArgs e) {
            // Loading the newly downloaded relay database is itself the check that the file works.
            // If loading throws, the copy with the "_bkp" suffix replaces it when that backup
            // exists; without one the user is asked to download again.
            try {
                carrega_bd_reles();
                MessageBox.Show("Download completo! Lista de relés atualizado!");
            }
            catch {
                // File.Copy is called without overwrite, so the broken file must be deleted first
                // or the copy would fail on the existing target. The "_bkp" file itself stays in
                // place for later restores.
                if (File.Exists(program_files_folder + path_db + "_bkp")) {
                    File.Delete(program_files_folder + path_db);
                    File.Copy(program_files_folder + path_db + "_bkp", program_files_folder + path_db);
                    // The restored file is loaded with the same carrega_bd_reles call before the
                    // user is told about the fallback.
                    carrega_bd_reles();
                    MessageBox.Show("Falha na atualização! Restaurado a lista anterior");
                }
                else {
                    // With no backup the file that failed to load stays in place, and the message
                    // points the user to the download in the AJUDA menu.
                    MessageBox.Show("Falha no Banco de Dados dos relés. Faça novamente o download através do menu \"AJUDA\"!");
                }
            }
        }

        // programa de download de elos
        private void FileDownloadComplete_elos(object sender, AsyncCompletedEventArgs e) {
            // Same load-or-restore scheme as the relay handler, applied to program_files_folder +
            // path_elos and its "_bkp" copy, with carrega_bd_elos as the loader that doubles as
            // the check.
            try {
                carrega_bd_elos();
                MessageBox.Show("Download completo! Lista de fusíveis atualizado!");
            }
            catch {
                // The backup is expected beside the data file, at the same path with "_bkp"
                // appended; it is deleted-then-copied for the same File.Copy reason as in the
                // relay handler.
                if (File.Exists(program_files_folder + path_elos + "_bkp")) {
                    File.Delete(program_files_folder + path_elos);
                    File.Copy(program_files_folder + path_elos + "_bkp", program_files_folder + path_elos);
                    carrega_bd_elos();
                    MessageBox.Show("Falha na atualização! Restaurado a lista anterior");
                }
                else {
                    MessageBox.Show("Falha na lista de fusíveis. Faça novamente o download através do menu \"AJUDA\"!");
                }
            }
        }

    }
}
