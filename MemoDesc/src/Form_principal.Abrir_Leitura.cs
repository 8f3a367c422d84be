/*
 * Fills the main form from a saved project stored as plain text, one value per line, with no keys,
 * so the order of the ReadLine calls below is the file layout itself. The first line must equal
 * nome_software, and the next three give the saving program's main, revision and build numbers.
 * These decide whether the load goes on and which later blocks the file holds. Newer blocks are
 * read behind version gates; older files instead get defaults or remapped combo indices. After the
 * reads, the dependent routines run and the tabs are reset.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel.Tables;
using System.Drawing.Printing;
using System.IO.Compression;

namespace MemoDesc
{
    public partial class Form_principal : System.Windows.Forms.Form
    {

        /// <summary>
        /// abre aquivos MEMODESC já desconpactado
        /// </summary>
        private void abrir_arquivo(string abrir)
        {
            string texto_temp_versao_principal = "0";
            string texto_temp_versao_revisao = "0";
            string texto_temp_versao_build = "0";
            // Transformer count as a revision 1 or later file stores it. It goes into
            // comboBox_trafo_qtd only after controle_tabControl_transformadores has run. For
            // earlier files it stays "0", which selects the first item.
            string texto_temp_numero_trafos = "0";
            // Only holds the technician CNPJ box text while radioButton_tecnico_cnpj is checked
            // for files below revision 2, so that the same text can be written back right after
            // the radio change.
            string texto_temp_nome_imagem_ansi = "";
            // Scratch text slot. First it keeps the relay nominal current across the reset of
            // comboBox_rele_fabricante. Later it carries several Paralelismo box values and the
            // values scaled in the Wn to In conversion, each time saved just before a combo change
            // and used just after it.
            string texto_temp_rele_corrente_nominal = "";
            // Holds a supply curve-type index while its combo is switched to index 6 and back. It
            // is reused for the 51, 51N and 51GS supply combos in turn, and each value is restored
            // before the next one is taken.
            int temp_curva_int = 0;
            // Declared without values. The two GW strings are assigned from the 51GS time-defined
            // boxes before any use. temp_coordenograma_GS_minimo only receives lines that have to
            // be read so the reader stays in step but that are not placed in a control.
            string texto_temp_icc_maximo, temp_coordenograma_GW_minimo, temp_coordenograma_GW_maximo, temp_coordenograma_GS_minimo, temp_coordenograma_GS_maximo, temp_coordenograma_GW_minimo_GS_maximo;
            // Gate for the field reads: it becomes true when the signature matches and stays true
            // only if the version check accepts the file or the user agrees to adapt it.
            bool seguir = false;
            // Set when the user agrees to open a file with a lower main version. It is cleared
            // again once the reads are done, and also in the corrupt-file catch.
            bool verificar_versão_menor = false;
            // Set when the main numbers match and the file's revision is below the program's. The
            // fallbacks for files below revision 1 and below revision 2 act only while this is
            // true, so other files keep whatever those controls held.
            bool verificar_versão_maior = false;
            // Set when only the build number is lower. It is cleared with the other flags after
            // the reads.
            bool flag_build = false;

            // OpenText runs before the try, so a missing or locked path throws out of this method
            // without the corrupt-file message. The using statement releases the reader on every
            // exit, including exceptions the catch filter does not take.
            using (StreamReader file = System.IO.File.OpenText(abrir))
            {
            // A bad number (FormatException) and an out-of-range SelectedIndex
            // (ArgumentOutOfRangeException) are both reported as a corrupt file.
            try
            {

                // Most reads below are preceded by one Increment(1), so the status bar advances
                // with the lines consumed. Some reads, such as the build 18 and main version 2
                // combos, take no step. The bar is filled to Maximum at the end either way.
                toolStripProgressBar1.Increment(1);

                // The first line must match nome_software exactly, case included. An empty file
                // gives null from ReadLine, which also fails the comparison, shows the mismatch
                // message and skips everything up to the final calculations and tab setup.
                if (file.ReadLine() != nome_software)
                {
                    MessageBox.Show("O arquivo não corresponde a esse Software", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // With seguir false, both the version check and the field reads are skipped.
                    // The progress fill, calcula_tudo and the routines after it still run, working
                    // on whatever the form already held.
                    seguir = false;
                }
                else
                {
                    seguir = true;
                }

                // The version check runs only for a recognised file. Its branches are tested in
                // order: newer, lower main, lower revision, lower build. A file that hits none of
                // them, for example the same revision with an equal or higher build, loads with no
                // message.
                if (seguir == true)
                {
                    /// Verifica a versão
                    toolStripProgressBar1.Increment(1);

                    // Lines two to four are the main, revision and build numbers of the program
                    // that saved the file. Each stays as text and is parsed again at each
                    // comparison.
                    texto_temp_versao_principal = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    texto_temp_versao_revisao = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    texto_temp_versao_build = file.ReadLine();

                    // A file is refused when its main number or its revision is above the
                    // program's. For a program at 1.12.x, a file at 1.13.0 or at 2.0.0 is refused
                    // and seguir stays false, so no further line is read. A higher build alone is
                    // not refused.
                    if ((Convert.ToDouble(texto_temp_versao_principal) > Convert.ToDouble(versao_software_principal)) || (Convert.ToDouble(texto_temp_versao_revisao) > Convert.ToDouble(versao_software_revisao)))
                    {
                        // Refusal message only. Nothing on the form is changed by this branch.
                        MessageBox.Show("O arquivo é de versão superior!\n\nAdiquira a versão mais recente do software.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        seguir = false;
                    }
                    else if (Convert.ToDouble(texto_temp_versao_principal) < Convert.ToDouble(versao_software_principal))
                    {
                        // Lower main number: the user chooses between loading and adapting the
                        // file or stopping. The version shown is built as main.revision.build from
                        // the three header lines just read.
                        DialogResult dialogResult = MessageBox.Show("O arquivo é de versão inferior (Versão: " + texto_temp_versao_principal + "." + texto_temp_versao_revisao + "." + texto_temp_versao_build + ")!\n\nDeseja abrir mesmo assim e adequar a nova versão.", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == DialogResult.Yes)
                        {
                            seguir = true;
                            // Yes lets the reads run. The flag set here is cleared after loading,
                            // together with the others.
                            verificar_versão_menor = true;
                        }
                        else if (dialogResult == DialogResult.No)
                        {
                            // No leaves seguir false, so the field reads are skipped. The final
                            // calculations and tab setup still run on the current form contents.
                            seguir = false;
                        }
                    }
                    else if (Convert.ToDouble(texto_temp_versao_revisao) < Convert.ToDouble(versao_software_revisao))
                    {
                        // Same main number, lower revision: the dialog only has an OK button, so
                        // the user is informed and loading always continues.
                        DialogResult dialogResult = MessageBox.Show("O arquivo é de versão: " + texto_temp_versao_principal + "." + texto_temp_versao_revisao + "." + texto_temp_versao_build + "\n\nIremos adequar a nova versão.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        seguir = true;
                        // This flag makes the revision 1 and revision 2 fallbacks fill defaults
                        // for blocks an older revision did not write.
                        verificar_versão_maior = true;
                    }
                    else if (Convert.ToDouble(texto_temp_versao_build) < Convert.ToDouble(versao_software_build))
                    {
                        // Same main number and revision with a lower build: there is no message
                        // and seguir stays true from the signature check, so the file loads.
                        flag_build = true;
                    }
                }

                // From here every read has to match the saved order. Skipping or adding one
                // ReadLine shifts every later value into the wrong control. That usually surfaces
                // as a FormatException in a Convert call and the corrupt-file message, but text
                // boxes accept any misplaced line silently.
                if (seguir == true)
                {
                    /// Leitura dos dados
                    /// Dados Gerais
                    toolStripProgressBar1.Increment(1);

                    // Title text, reused after the reads to build the window caption from
                    // nome_software and this value.
                    textBox_titulo.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // The logo entry is copied as stored. Turning it into Logo.ImageLocation is
                    // left until after all reads, and depends on the main version: a direct path
                    // for the oldest files, a name under the unpacked project folder from main
                    // version 2.
                    textBox_logo.Text = file.ReadLine();
                    

                    /// Dados do Trafo
                    toolStripProgressBar1.Increment(1);
                    // Convert.ToBoolean accepts "True" or "False" in any letter case with
                    // surrounding spaces. It returns false for the null that ReadLine gives past
                    // the end of file, and throws FormatException for any other text, which the
                    // catch reports as a corrupt file.
                    radioButton_transformador_oleo_01.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // The oil and dry radios are written one after the other. If they share a
                    // container, checking one unchecks the other. Writing False never checks the
                    // partner, so a file with both False leaves neither selected.
                    radioButton_transformador_seco_01.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // Text fields are copied verbatim without parsing. Odd contents here cannot
                    // trigger the corrupt-file path; only the Convert calls can. A null line past
                    // the end of file leaves the box empty.
                    textBox_trafo_potencia_nonimal_01.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_trafo_impedancia_01.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // Each adjustable transformer value is stored as its text line followed by a
                    // line for its adjust checkbox. The same pairing is used for the impedance,
                    // the inrush factor and the inrush time.
                    checkBox_trafo_impedancia_ajustar_01.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_trafo_fator_inrush_01.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    checkBox_trafo_fator_inrush_ajustar_01.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_trafo_tempo_inrush_01.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    checkBox_trafo_tempo_inrush_ajustar_01.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // Phase and neutral ANSI point multiples and times for the first transformer,
                    // four text lines read in that order.
                    textBox_trafo_ansi_fase_multiplo.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_trafo_ansi_fase_tempo.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_trafo_ansi_neutro_multiplo.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_trafo_ansi_neutro_tempo.Text = file.ReadLine();
                    


                    /// Dados do/da Requesitante (Ascessante)
                    toolStripProgressBar1.Increment(1);
                    // Requester section: four text lines for company, address, city and state. The
                    // contract and coordinate lines for this section only exist from build 56 and
                    // are read much further down.
                    textBox_ascessante_empresa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_ascessante_endereco.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_ascessante_cidade.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_ascessante_estado.Text = file.ReadLine();
                    


                    /// Dados do Técnico
                    toolStripProgressBar1.Increment(1);
                    // Technician name, CREA, company and CNPJ. For revision 2 and later files the
                    // CNPJ box is overwritten by a second CNPJ line in the revision 2 block.
                    textBox_tecnico_nome.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_tecnico_crea.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_tecnico_empresa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_tecnico_cnpj.Text = file.ReadLine();
                    


                    /// Dados do TC
                    toolStripProgressBar1.Increment(1);
                    // TC section: wire gauge and distance text, then four radio states, then the
                    // accuracy text.
                    textBox_tc_bitola_fio.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_tc_distancia_fio.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // Four TC radio states in fixed order. If the radios form one group, the last
                    // True written is the one left checked; False values do not select anything.
                    radioButton_tc_10b50.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    radioButton_tc_10b100.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    radioButton_tc_automatico.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    radioButton_tc_outro.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_tc_exatidao.Text = file.ReadLine();

                    /// Dados do TP
                    toolStripProgressBar1.Increment(1);
                    // TP primary and secondary voltages and the primary root-of-three flag. The
                    // matching secondary flag only arrives with build 33.
                    textBox_tp_tensao_primaria.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_tp_tensao_secundaria.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    checkBox_tp_raiz_de_tres_primario.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_tp_exatidao.Text = file.ReadLine();
                    

                    /// Dados elos fusíveis
                    toolStripProgressBar1.Increment(1);
                    // Fuse section: a presence flag, then the fuse type read as a combo index.
                    // From revision 6 with build 52, two more fuse flags follow at the end of the
                    // file.
                    checkBox_elo_fusivel_possui.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // Convert.ToInt16 returns 0 for a null line. A number outside the combo's item
                    // range throws ArgumentOutOfRangeException on SelectedIndex, a corrupt file.
                    comboBox_elo_fusivel_tipo.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    

                    /// Dados da Subestação de Fornecimento
                    toolStripProgressBar1.Increment(1);
                    // Supply substation values as text. For files below revision 7,
                    // textBox_fornecimento_fator_potencia is later copied into the photovoltaic
                    // power factor box.
                    textBox_concessionaria.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_demanda_contratada.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_tensao_nominal.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_taxa_variacao.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_fator_potencia.Text = file.ReadLine();


                    /// Dados do cálculo de curto circuito
                    toolStripProgressBar1.Increment(1);
                    // Short-circuit section: two method flags, then five fault groups of three
                    // lines each, then the Icc maximum. That makes sixteen lines in the base
                    // layout.
                    checkBox_icc_assimetrico.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_icc_simetrico.Checked = Convert.ToBoolean(file.ReadLine());

                    toolStripProgressBar1.Increment(1);
                    // Each fault group is an enable checkbox, then the asymmetric text, then the
                    // symmetric text. The groups follow the order of the checkbox names below.
                    checkBox_icc_f_t_min.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_f_t_min_assimetrico.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_f_t_min_simetrico.Text = file.ReadLine();

                    toolStripProgressBar1.Increment(1);
                    checkBox_icc_f_t_min_2.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_f_t_min_2_assimetrico.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_f_t_min_2_simetrico.Text = file.ReadLine();

                    toolStripProgressBar1.Increment(1);
                    checkBox_icc_f_t.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_f_t_assimetrico.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_f_t_simetrico.Text = file.ReadLine();

                    toolStripProgressBar1.Increment(1);
                    checkBox_icc_bifasico.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_bifasico_assimetrico.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_bifasico_simetrico.Text = file.ReadLine();

                    toolStripProgressBar1.Increment(1);
                    checkBox_icc_trifasico.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_trifasico_assimetrico.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_icc_trifasico_simetrico.Text = file.ReadLine();

                    toolStripProgressBar1.Increment(1);
                    // The Icc maximum text closes the base short-circuit block.
                    textBox_icc_maximo.Text = file.ReadLine(); // Icc

                    // The copy is written back into textBox_icc_maximo right after
                    // checkBox_icc_maximo is set near the end. Whatever that checkbox change does
                    // to the box, the loaded text is what remains.
                    texto_temp_icc_maximo = textBox_icc_maximo.Text; // salva o valor da variavel Icc para ser usada mais a toda

                    /// Dados das proteções da concessionária
                    toolStripProgressBar1.Increment(1);
                    // Eight supply-side protection flags, all read before any of their settings.
                    // The settings follow in groups: 51 then 50, 51N then 50N, and 51GS.
                    checkBox_fornecimento_protecoes_51_curva.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_fornecimento_protecoes_51_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_fornecimento_protecoes_50_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_fornecimento_protecoes_51N_curva.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_fornecimento_protecoes_51GS_curva.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // 51 curve settings: tap, current and dial as text, then the curve type index,
                    // then the four constants alfa, beta, delta and k.
                    textBox_fornecimento_51_curva_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_curva_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_curva_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // Stored 51 curve index. Older files have it shifted later: once for revisions
                    // below 6, and by the larger table for files below revision 11 at build 72 or
                    // lower.
                    comboBox_fornecimento_51_curva_tipo.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_curva_alfa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_curva_beta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_curva_delta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_curva_k.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // 51 time-defined tap, current and dial, followed by the 50 tap and current,
                    // five text lines in all.
                    textBox_fornecimento_51_TempoDefinido_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_TempoDefinido_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51_TempoDefinido_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_50_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_50_corrente.Text = file.ReadLine();


                    toolStripProgressBar1.Increment(1);
                    // The 51N group repeats the 51 layout: three curve values, type index, four
                    // constants, time-defined tap, current and dial, then the 50N pair.
                    textBox_fornecimento_51N_curva_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_curva_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_curva_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    comboBox_fornecimento_51N_curva_tipo.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_curva_alfa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_curva_beta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_curva_delta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_curva_k.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_TempoDefinido_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_TempoDefinido_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51N_TempoDefinido_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_50N_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_50N_corrente.Text = file.ReadLine();


                    toolStripProgressBar1.Increment(1);
                    // The 51GS group has the curve values, type index, constants and time-defined
                    // values, but no instantaneous pair, so it is two lines shorter than 51 or
                    // 51N.
                    textBox_fornecimento_51gs_curva_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_curva_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_curva_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // 51GS supply curve index; it goes through the same toggle and remaps as the
                    // other two supply curve combos.
                    comboBox_fornecimento_51gs_curva_tipo.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_curva_alfa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_curva_beta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_curva_delta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_curva_k.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_TempoDefinido_tap.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_TempoDefinido_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_fornecimento_51gs_TempoDefinido_dt.Text = file.ReadLine();

                    /// Dados relé proposto
                    toolStripProgressBar1.Increment(1);

                    // Proposed relay section, starting with maker and model text.
                    textBox_rele_fabricante.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_modelo.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // Relay nominal current. A copy is taken right away because
                    // comboBox_rele_fabricante is reset after the revision 2 block.
                    textBox_rele_corrente_nominal.Text = file.ReadLine();

                    // The copy goes back into the box right after
                    // comboBox_rele_fabricante.SelectedIndex is set to 0. The variable is reused
                    // as scratch later on.
                    texto_temp_rele_corrente_nominal = textBox_rele_corrente_nominal.Text;// salva o valor da variavel da corrente do relê

                    toolStripProgressBar1.Increment(1);
                    // Burden, phase and neutral impedances, then six secondary range values: start
                    // and end pairs for phase, neutral and GS.
                    textBox_rele_carga_entrada_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_impedancia_fase.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_impedancia_neutro.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_fase_inicio.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_fase_final.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_neutro_inicio.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_neutro_final.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_gs_inicio.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_gs_final.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // RTC text followed by its change checkbox. The RTP pair further down follows
                    // the same value-then-checkbox pattern.
                    textBox_rele_rtc.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_rtc_alterar.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // Relay nominal voltage, then start and end values for 27 and for 59, before
                    // the RTP pair.
                    textBox_rele_tensao_nominal.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_27_inicio.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_27_final.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_59_inicio.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_secundario_59_final.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_rtp.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_rtp_alterar.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // Thirteen relay protection flags in fixed order: 51 curve and time-defined,
                    // 50, the same three for neutral, 51GS curve and time-defined, then 27, 59,
                    // 47, 79 and 86.
                    checkBox_rele_protecoes_51_curva.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_51_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_50_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_51N_curva.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_51N_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_50N_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_51GS_curva.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_51GS_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_27_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_59_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_47_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_79_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_protecoes_86.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // Setting-basis index for 51. Files with revision up to 4 and build below 10
                    // have it remapped later to other positions in this combo.
                    comboBox_rele_51_curva_ajuste.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51_curva_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // 51 relay curve type index, followed by the four curve constants and then the
                    // time-defined current and dial.
                    comboBox_rele_51_curva_tipo.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51_curva_alfa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51_curva_beta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51_curva_delta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51_curva_k.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51_TempoDefinido_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51_TempoDefinido_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // 50 basis index, the 50 current text and its change checkbox. The basis index
                    // is remapped for old files in the same way as the 51 one.
                    comboBox_rele_50_ajuste.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_50_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_50_corrente_alterar.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // 51N repeats the 51 relay layout with its own basis index, dial, type index,
                    // constants and time-defined values.
                    comboBox_rele_51N_curva_ajuste.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51N_curva_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    comboBox_rele_51N_curva_tipo.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51N_curva_alfa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51N_curva_beta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51N_curva_delta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51N_curva_k.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51N_TempoDefinido_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51N_TempoDefinido_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // 50N basis index, current text and change checkbox, mirroring the 50 lines.
                    comboBox_rele_50N_ajuste.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_50N_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    checkBox_rele_50N_corrente_alterar.Checked = Convert.ToBoolean(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    // 51GS has no basis combo in this layout: current, dial, type index, the four
                    // constants, then the time-defined current and dial.
                    textBox_rele_51gs_curva_corrente.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51gs_curva_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    // 51GS relay curve index, shifted later for old files by the same rules as the
                    // other curve combos.
                    comboBox_rele_51gs_curva_tipo.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51gs_curva_alfa.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51gs_curva_beta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51gs_curva_delta.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51gs_curva_k.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51gs_TempoDefinido_corrente.Text = file.ReadLine();
                    // The saved text serves as the value to restore in the revision 10 block,
                    // where comboBox_rele_51gs_TempoDefinido_corrente is read or reset and its
                    // change may rewrite this box. When that combo ends at index 0, this text is
                    // put back.
                    temp_coordenograma_GW_minimo = textBox_rele_51gs_TempoDefinido_corrente.Text; // variavél para facilitar código
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_51gs_TempoDefinido_dt.Text = file.ReadLine();
                    // The same for the time-defined dial box and
                    // comboBox_rele_51gs_TempoDefinido_dt.
                    temp_coordenograma_GW_maximo = textBox_rele_51gs_TempoDefinido_dt.Text; // variavél para facilitar código
                    toolStripProgressBar1.Increment(1);
                    // 27 and 59 voltage and delay, then the 47 and 79 delays. These close the base
                    // layout that every version writes.
                    textBox_rele_27_tensao.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_27_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_59_tensao.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_59_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_47_dt.Text = file.ReadLine();
                    toolStripProgressBar1.Increment(1);
                    textBox_rele_79_dt.Text = file.ReadLine();

                    /// Verifica se a versão é igual ou maior 1.0.0
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 1)
                    {
                        // Revision 1 and later files add 297 lines here. They are the transformer
                        // count, comboBox_trafo_conta, 29 nine-line blocks for transformers 2 to
                        // 30, two five-line diagram sections and eight three-line attachment
                        // entries.
                        toolStripProgressBar1.Increment(1);
                        // Kept as text and applied only after controle_tabControl_transformadores
                        // has run.
                        texto_temp_numero_trafos = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // comboBox_trafo_conta index. Files below build 27 whose count index is 0
                        // get it set to 1 at the end, after this read.
                        comboBox_trafo_conta.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Each block from transformer 2 on has the same nine lines. They are the
                        // oil and dry radios, power, then impedance, inrush factor and inrush
                        // time, each followed by its adjust flag.
                        radioButton_transformador_oleo_02.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_02.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_02.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_02.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_02.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_02.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_02.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_02.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_02.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_03.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_03.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_03.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_03.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_03.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_03.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_03.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_03.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_03.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // Transformer 4 block. All 29 blocks are read whatever count the file
                        // selects, so unused transformers still take up their nine lines.
                        radioButton_transformador_oleo_04.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_04.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_04.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_04.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_04.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_04.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_04.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_04.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_04.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_05.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_05.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_05.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_05.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_05.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_05.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_05.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_05.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_05.Checked = Convert.ToBoolean(file.ReadLine());


                        // Transformer 6 block. A field added to one block would need adding to
                        // every block, and at the matching place where the file is written.
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_06.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_06.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_06.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_06.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_06.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_06.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_06.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_06.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_06.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_07.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_07.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_07.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_07.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_07.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_07.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_07.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_07.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_07.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_08.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_08.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_08.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_08.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_08.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_08.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_08.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_08.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_08.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_09.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_09.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_09.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_09.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_09.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_09.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_09.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_09.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_09.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_10.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_10.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_10.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_10.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_10.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_10.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_10.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_10.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_10.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_11.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_11.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_11.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_11.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_11.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_11.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_11.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_11.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_11.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_12.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_12.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_12.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_12.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_12.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_12.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_12.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_12.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_12.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_13.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_13.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_13.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_13.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_13.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_13.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_13.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_13.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_13.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_14.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_14.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_14.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_14.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_14.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_14.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_14.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_14.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_14.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_15.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_15.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_15.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_15.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_15.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_15.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_15.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_15.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_15.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_16.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_16.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_16.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_16.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_16.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_16.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_16.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_16.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_16.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_17.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_17.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_17.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_17.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_17.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_17.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_17.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_17.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_17.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_18.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_18.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_18.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_18.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_18.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_18.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_18.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_18.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_18.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_19.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_19.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_19.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_19.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_19.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_19.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_19.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_19.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_19.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_20.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_20.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_20.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_20.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_20.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_20.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_20.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_20.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_20.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_21.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_21.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_21.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_21.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_21.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_21.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_21.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_21.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_21.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_22.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_22.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_22.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_22.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_22.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_22.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_22.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_22.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_22.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_23.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_23.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_23.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_23.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_23.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_23.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_23.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_23.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_23.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_24.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_24.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_24.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_24.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_24.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_24.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_24.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_24.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_24.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_25.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_25.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_25.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_25.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_25.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_25.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_25.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_25.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_25.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_26.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_26.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_26.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_26.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_26.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_26.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_26.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_26.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_26.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_27.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_27.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_27.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_27.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_27.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_27.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_27.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_27.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_27.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_28.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_28.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_28.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_28.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_28.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_28.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_28.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_28.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_28.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_29.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_29.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_29.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_29.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_29.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_29.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_29.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_29.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_29.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_oleo_30.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_transformador_seco_30.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_potencia_nonimal_30.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_impedancia_30.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_impedancia_ajustar_30.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_fator_inrush_30.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_fator_inrush_ajustar_30.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_trafo_tempo_inrush_30.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        checkBox_trafo_tempo_inrush_ajustar_30.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Functional diagram: include flag, three image-choice radios, then the
                        // path text used when the third radio is chosen.
                        checkBox_diagrama_funcional_acrescentar.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_diagrama_imagem_01.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_diagrama_imagem_02.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_diagrama_imagem_outra.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_diagrama_imagem_outra.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // Single-line diagram section with the same five-line layout as the
                        // functional one.
                        checkBox_diagrama_unifilar_acrescentar.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_diagrama_unifilar_imagem_01.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_diagrama_unifilar_imagem_02.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_diagrama_unifilar_imagem_outra.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_diagrama_unifilar_imagem_outra.Text = file.ReadLine();


                        toolStripProgressBar1.Increment(1);
                        // Eight attachment entries follow, each an include flag, a title and a
                        // path, and they end the revision 1 block.
                        checkBox_anexos_01.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_01.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_01.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_anexos_02.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_02.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_02.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_anexos_03.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_03.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_03.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_anexos_04.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_04.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_04.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_anexos_05.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_05.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_05.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_anexos_06.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_06.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_06.Text = file.ReadLine();


                        toolStripProgressBar1.Increment(1);
                        // Attachment 7; the three-line pattern is the same for all eight entries.
                        checkBox_anexos_07.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_07.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_07.Text = file.ReadLine();


                        toolStripProgressBar1.Increment(1);
                        checkBox_anexos_08.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_titulo_08.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_anexos_caminho_08.Text = file.ReadLine();
                    }
                    else
                    {
                        // Files below revision 1 carry no count line. When the revision is lower
                        // than the program's, the count is set to "0", its initial value, so
                        // comboBox_trafo_qtd gets index 0 at the end.
                        if (verificar_versão_maior == true)
                        {
                            texto_temp_numero_trafos = "0";
                        }
                    }

                    /// Verifica se a versão é igual ou maior 2.0.0
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 2)
                    {
                        /// Dados do Técnico (2)
                        toolStripProgressBar1.Increment(1);
                        // Revision 2 adds eleven lines: the CNPJ or CPF choice and a second CNPJ
                        // text, TP quantity and three wiring radios, then the voltage relay
                        // coupling radios with maker and model.
                        radioButton_tecnico_cnpj.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_tecnico_cpf.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // This second CNPJ line replaces what the base technician section put into
                        // the same box.
                        textBox_tecnico_cnpj.Text = file.ReadLine();

                        /// Dados TP (2)
                        toolStripProgressBar1.Increment(1);
                        // TP quantity as a combo index, then star, delta and open-delta radios.
                        // Any of them reading False leaves it unchecked.
                        comboBox_TP_quantidade.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_TP_ligacao_estrela.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_TP_ligacao_delta.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_TP_ligacao_delta_aberto.Checked = Convert.ToBoolean(file.ReadLine());


                        toolStripProgressBar1.Increment(1);
                        // Coupled or auxiliary voltage relay, then its maker and model text. The
                        // coupled radio decides below whether comboBox_rele_tensao_fabricante is
                        // reset.
                        radioButton_rele_tensao_acoplado.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_rele_tensao_auxiliar.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_tensao_fabricante.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_tensao_modelo.Text = file.ReadLine();
                    }
                    else
                    {
                        // Files below revision 2, when the revision is lower than the program's,
                        // get fixed defaults for these controls. Other such files keep whatever
                        // the form held.
                        if (verificar_versão_maior == true)
                        {
                            // The CNPJ text is saved before radioButton_tecnico_cnpj is checked
                            // and written back after it. The radio ends checked and the loaded
                            // number survives any change the radio makes to the box.
                            texto_temp_nome_imagem_ansi = textBox_tecnico_cnpj.Text;// Foi verificado que a versão que l arquivo é menor que 1.4.3, é necessario reajuntar.
                            toolStripProgressBar1.Increment(1);
                            radioButton_tecnico_cnpj.Checked = true;
                            textBox_tecnico_cnpj.Text = texto_temp_nome_imagem_ansi;
                            toolStripProgressBar1.Increment(1);
                            // Defaults: TP quantity index 1, star wiring and the coupled voltage
                            // relay.
                            comboBox_TP_quantidade.SelectedIndex = 1;
                            toolStripProgressBar1.Increment(1);
                            radioButton_TP_ligacao_estrela.Checked = true;
                            toolStripProgressBar1.Increment(1);
                            radioButton_rele_tensao_acoplado.Checked = true;
                        }
                    }

                    // This part runs for every accepted file, whatever its version, after the
                    // revision 2 block.
                    toolStripProgressBar1.Increment(1);
                    // Resetting the relay maker combo may rewrite the nominal current box. The
                    // copy taken when that box was read is put back on the next line.
                    comboBox_rele_fabricante.SelectedIndex = 0;
                    textBox_rele_corrente_nominal.Text = texto_temp_rele_corrente_nominal;
                    // The voltage relay maker combo is reset only when the relay is not coupled.
                    // The coupled state comes from the file for revision 2 and later, or from the
                    // fallback above.
                    if (!radioButton_rele_tensao_acoplado.Checked)
                    {
                        toolStripProgressBar1.Increment(1);
                        comboBox_rele_tensao_fabricante.SelectedIndex = 0;
                    }


                    /// Verifica se a versão é igual ou maior 1.4.3
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 3)
                    {
                        // 81 data needs revision 3 or more and build 6 or more, and the two are
                        // tested separately. A revision 3 file below build 6 gets cleared values,
                        // like a file below revision 3.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 6)
                        {
                            toolStripProgressBar1.Increment(1);
                            // Seven lines: the 81 time-defined flag, then enable, frequency and
                            // delay for 81U, and the same three for 81O.
                            checkBox_rele_protecoes_81_TempoDefinido.Checked = Convert.ToBoolean(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            checkBox_rele_81U_habilita.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81U_frequencia.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81U_retardo.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            checkBox_rele_81O_habilita.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81O_frequencia.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81O_retardo.Text = file.ReadLine();

                        }
                        else
                        {
                            // No 81 lines in the file: the flag and both enables are cleared and
                            // the four text boxes emptied, so nothing from a previously open
                            // project remains.
                            toolStripProgressBar1.Increment(1);
                            checkBox_rele_protecoes_81_TempoDefinido.Checked = false;

                            toolStripProgressBar1.Increment(1);
                            checkBox_rele_81U_habilita.Checked = false;
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81U_frequencia.Text = "";
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81U_retardo.Text = "";

                            toolStripProgressBar1.Increment(1);
                            checkBox_rele_81O_habilita.Checked = false;
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81O_frequencia.Text = "";
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_81O_retardo.Text = "";
                        }
                    }
                    else
                    {
                        // The same clearing applies to files below revision 3, without reading any
                        // line.
                        toolStripProgressBar1.Increment(1);
                        checkBox_rele_protecoes_81_TempoDefinido.Checked = false;

                        toolStripProgressBar1.Increment(1);
                        checkBox_rele_81U_habilita.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_81U_frequencia.Text = "";
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_81U_retardo.Text = "";

                        toolStripProgressBar1.Increment(1);
                        checkBox_rele_81O_habilita.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_81O_frequencia.Text = "";
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_81O_retardo.Text = "";
                    }


                    /// Verifica se a versão é igual ou maior 1.4.4
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 4)
                    {
                        // Revision 4 adds the supply TC flag with primary and secondary text.
                        // Earlier files get the flag off and both boxes empty.
                        toolStripProgressBar1.Increment(1);
                        checkBox_fornecimento_TC.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_fornecimento_TC_primario.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_fornecimento_TC_secundario.Text = file.ReadLine();
                    }
                    else
                    {
                        toolStripProgressBar1.Increment(1);
                        checkBox_fornecimento_TC.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        textBox_fornecimento_TC_primario.Text = "";
                        toolStripProgressBar1.Increment(1);
                        textBox_fornecimento_TC_secundario.Text = "";
                    }

                    /// Verifica se é igula ou menor 1.4.4, e maior que 1.0.9
                    if (Convert.ToDouble(texto_temp_versao_revisao) <= 4)
                    {
                        // Revision at most 4 and build below 10: the four relay setting-basis
                        // combos read in the base layout are moved to other positions in their
                        // lists.
                        if (Convert.ToDouble(texto_temp_versao_build) < 10)
                        {

                            // The else-if chain tests only the original index, so no value is
                            // remapped twice. 0 becomes 1, 1 becomes 3, 2 becomes 5, 3 becomes 7
                            // and 4 becomes 9, so a stored 2 ends at 5. Any other index, including
                            // -1, stays.
                            if (comboBox_rele_51_curva_ajuste.SelectedIndex == 0) comboBox_rele_51_curva_ajuste.SelectedIndex = 1;
                            else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 1) comboBox_rele_51_curva_ajuste.SelectedIndex = 3;
                            else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 2) comboBox_rele_51_curva_ajuste.SelectedIndex = 5;
                            else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 3) comboBox_rele_51_curva_ajuste.SelectedIndex = 7;
                            else if (comboBox_rele_51_curva_ajuste.SelectedIndex == 4) comboBox_rele_51_curva_ajuste.SelectedIndex = 9;

                            // The 50 basis combo uses the same mapping as 51.
                            if (comboBox_rele_50_ajuste.SelectedIndex == 0) comboBox_rele_50_ajuste.SelectedIndex = 1;
                            else if (comboBox_rele_50_ajuste.SelectedIndex == 1) comboBox_rele_50_ajuste.SelectedIndex = 3;
                            else if (comboBox_rele_50_ajuste.SelectedIndex == 2) comboBox_rele_50_ajuste.SelectedIndex = 5;
                            else if (comboBox_rele_50_ajuste.SelectedIndex == 3) comboBox_rele_50_ajuste.SelectedIndex = 7;
                            else if (comboBox_rele_50_ajuste.SelectedIndex == 4) comboBox_rele_50_ajuste.SelectedIndex = 9;

                            // The neutral combos use a different mapping: 0 to 1, 1 to 3, 2 to 5,
                            // 3 to 8, 4 to 10 and 5 to 6. A stored 5 thus ends below a stored 4.
                            if (comboBox_rele_51N_curva_ajuste.SelectedIndex == 0) comboBox_rele_51N_curva_ajuste.SelectedIndex = 1;
                            else if (comboBox_rele_51N_curva_ajuste.SelectedIndex == 1) comboBox_rele_51N_curva_ajuste.SelectedIndex = 3;
                            else if (comboBox_rele_51N_curva_ajuste.SelectedIndex == 2) comboBox_rele_51N_curva_ajuste.SelectedIndex = 5;
                            else if (comboBox_rele_51N_curva_ajuste.SelectedIndex == 3) comboBox_rele_51N_curva_ajuste.SelectedIndex = 8;
                            else if (comboBox_rele_51N_curva_ajuste.SelectedIndex == 4) comboBox_rele_51N_curva_ajuste.SelectedIndex = 10;
                            else if (comboBox_rele_51N_curva_ajuste.SelectedIndex == 5) comboBox_rele_51N_curva_ajuste.SelectedIndex = 6;

                            // 50N follows the 51N mapping, so a stored 4 becomes 10.
                            if (comboBox_rele_50N_ajuste.SelectedIndex == 0) comboBox_rele_50N_ajuste.SelectedIndex = 1;
                            else if (comboBox_rele_50N_ajuste.SelectedIndex == 1) comboBox_rele_50N_ajuste.SelectedIndex = 3;
                            else if (comboBox_rele_50N_ajuste.SelectedIndex == 2) comboBox_rele_50N_ajuste.SelectedIndex = 5;
                            else if (comboBox_rele_50N_ajuste.SelectedIndex == 3) comboBox_rele_50N_ajuste.SelectedIndex = 8;
                            else if (comboBox_rele_50N_ajuste.SelectedIndex == 4) comboBox_rele_50N_ajuste.SelectedIndex = 10;
                            else if (comboBox_rele_50N_ajuste.SelectedIndex == 5) comboBox_rele_50N_ajuste.SelectedIndex = 6;
                        }
                    }



                    /// Verifica se é igula ou menor 1.4.4, e maior que 1.0.17
                    if (Convert.ToDouble(texto_temp_versao_revisao) <= 4)
                    {
                        // Revision at most 4 and build at most 17: the 27 and 59 voltage combos
                        // are set from their alterar checkboxes. Those checkboxes are not read
                        // from the file in this method, so the form's current state picks index 11
                        // or 0.
                        if (Convert.ToDouble(texto_temp_versao_build) <= 17)
                        {
                            if (checkBox_rele_27_tensao_alterar.Checked) comboBox_rele_27_tensao.SelectedIndex = 11;
                            else comboBox_rele_27_tensao.SelectedIndex = 0;
                            if (checkBox_rele_59_tensao_alterar.Checked) comboBox_rele_59_tensao.SelectedIndex = 11;
                            else comboBox_rele_59_tensao.SelectedIndex = 0;
                        }
                    }


                    /// Verifica se é igula ou maior que 1.0.18
                    if (Convert.ToDouble(texto_temp_versao_build) >= 18)
                    {
                        // Gated on the build alone: from build 18, two combo index lines for 27
                        // and 59 follow. They replace any value set just above, and take no
                        // progress step.
                        comboBox_rele_27_tensao.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        comboBox_rele_59_tensao.SelectedIndex = Convert.ToInt16(file.ReadLine());
                    }

                    /// Verifica a versão
                    if (Convert.ToDouble(texto_temp_versao_principal) >= 2)
                    {
                        // Main version 2 and above adds the ANSI point index and the notes flag.
                        // The notes text is not in this file; it comes from observacoes.txt in the
                        // unpacked project folder.
                        comboBox_trafo_ponto_ansi.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        checkBox_Observacoes_acrescentar.Checked = Convert.ToBoolean(file.ReadLine());

                        // A .tmd opened by itself has no notes file beside it; the notes box then
                        // keeps its text, as on a read error below.
                        if (System.IO.File.Exists(pasta_memodesc_temp + nome_projeto_tmdx + "/observacoes.txt"))
                        using (System.IO.StreamReader obs = System.IO.File.OpenText(pasta_memodesc_temp + nome_projeto_tmdx + "/observacoes.txt"))
                        {
                            // Any failure while reading the notes is ignored, leaving the notes
                            // box as it was.
                            try
                            {
                                richTextBox_Observacoes_Observacoes.Text = obs.ReadToEnd();
                            }
                            catch
                            {

                            }

                            // Closed here, and closed again by the using statement's Dispose,
                            // where the second release does nothing.
                            obs.Close();

                        }
                    }
                    else
                    {
                        // Older main versions get the first ANSI point option and the notes
                        // switched off. The notes box text is left untouched.
                        comboBox_trafo_ponto_ansi.SelectedIndex = 0;
                        checkBox_Observacoes_acrescentar.Checked = false;
                    }


                    /// Verifica se a versão é menor que 1.4.10
                    if (Convert.ToDouble(texto_temp_versao_build) <= 31)
                    {
                        // Build 31 and below: each supply curve combo is set to index 6 and then
                        // back to its loaded index, so any SelectedIndexChanged handling runs for
                        // both changes. A combo already at 6 sees no change at all.
                        temp_curva_int = comboBox_fornecimento_51_curva_tipo.SelectedIndex;
                        toolStripProgressBar1.Increment(1);
                        comboBox_fornecimento_51_curva_tipo.SelectedIndex = 6;
                        toolStripProgressBar1.Increment(1);
                        // Restores the loaded index kept in temp_curva_int.
                        comboBox_fornecimento_51_curva_tipo.SelectedIndex = temp_curva_int;

                        // Same toggle for the 51N supply combo.
                        temp_curva_int = comboBox_fornecimento_51N_curva_tipo.SelectedIndex;
                        toolStripProgressBar1.Increment(1);
                        comboBox_fornecimento_51N_curva_tipo.SelectedIndex = 6;
                        toolStripProgressBar1.Increment(1);
                        comboBox_fornecimento_51N_curva_tipo.SelectedIndex = temp_curva_int;

                        // Same toggle for the 51GS supply combo.
                        temp_curva_int = comboBox_fornecimento_51gs_curva_tipo.SelectedIndex;
                        toolStripProgressBar1.Increment(1);
                        comboBox_fornecimento_51gs_curva_tipo.SelectedIndex = 6;
                        toolStripProgressBar1.Increment(1);
                        comboBox_fornecimento_51gs_curva_tipo.SelectedIndex = temp_curva_int;
                    }

                    /// Verifica se a versão é igual ou maior 1.4.33
                    if (Convert.ToDouble(texto_temp_versao_build) >= 33)
                    {
                        // Build 33 and above adds the Paralelismo section. It holds the TP
                        // secondary root-of-three flag, the operating mode, contracted demand,
                        // generators and a long run of protection settings, read in one fixed
                        // order.
                        toolStripProgressBar1.Increment(1);
                        checkBox_tp_raiz_de_tres_secundario.Checked = Convert.ToBoolean(file.ReadLine());


                        toolStripProgressBar1.Increment(1);
                        // Three operating mode radios in fixed order. As with the other radio
                        // groups, a False line does not select a different radio.
                        radioButton_Paralelismo_Geral_SemParalelismo.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_Paralelismo_Geral_ParalelismoMomentaneo.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // Demand flag, demand text and the demand combo index.
                        checkBox_paralelismo_DemandaContratada.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_paralelismo_demanda_contratada.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_paralelismo_DemandaContratada.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        /// --------------------------------------------
                        /// --------------------------------------------
                        /// --------------------------------------------
                        /// Gerador Sincrono
                        toolStripProgressBar1.Increment(1);
                        // Synchronous and photovoltaic enable flags, then the synchronous
                        // generator count index.
                        checkBox_Paralelismo_Gerador_Sincrono.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_Gerador_Fotovoltaico.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Five synchronous generator blocks follow whatever the count. Each has
                        // maker, model, power text, power combo index and power factor.
                        comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex = Convert.ToInt16(file.ReadLine());


                        toolStripProgressBar1.Increment(1);
                        // First synchronous generator. Generators 1 to 5 have five lines, while 6
                        // to 10, added with build 55, have four and no power factor.
                        textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_1.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Modelo_1.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_FatorPotencia_1.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_2.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Modelo_2.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_FatorPotencia_2.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_3.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Modelo_3.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_FatorPotencia_3.Text = file.ReadLine();


                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_4.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Modelo_4.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_FatorPotencia_4.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_5.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Modelo_5.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Sincrono_FatorPotencia_5.Text = file.ReadLine();



                        /// --------------------------------------------
                        /// --------------------------------------------
                        /// --------------------------------------------
                        /// Gerador Fotovoltaico
                        toolStripProgressBar1.Increment(1);
                        // The base Paralelismo layout has only the first photovoltaic entry:
                        // maker, model and power. The count, power factor and entries 2 to 10
                        // arrive with revision 7 and build 55.
                        textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_1.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_1.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_1.Text = file.ReadLine();

                        /// --------------------------------------------
                        /// Configurações
                        toolStripProgressBar1.Increment(1);
                        // 25: flag, then voltage, angle and frequency text. From revision 10 with
                        // build 72, the voltage also gets a basis combo.
                        checkBox_Paralelismo_ANSI_25.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_25_tensao.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_25_angulo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_25_frequencia.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // Each 27 or 59 stage is four lines: flag, combo index, value and delay.
                        // The value line is always read but only goes into the box when the combo
                        // is at 11.
                        checkBox_Paralelismo_ANSI_27_1.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_27_1.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Otherwise the line goes to temp_coordenograma_GS_minimo and the box
                        // keeps its current text. Either way exactly one line is consumed, which
                        // keeps the following reads aligned.
                        if (comboBox_Paralelismo_ANSI_27_1.SelectedIndex == 11) textBox_Paralelismo_ANSI_27_1_tensao.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_27_1_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_59_1.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_59_1.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Same four-line pattern for the first 59 stage.
                        if (comboBox_Paralelismo_ANSI_59_1.SelectedIndex == 11) textBox_Paralelismo_ANSI_59_1_tensao.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_59_1_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_27_2.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_27_2.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Second 27 stage.
                        if (comboBox_Paralelismo_ANSI_27_2.SelectedIndex == 11) textBox_Paralelismo_ANSI_27_2_tensao.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_27_2_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_59_2.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_59_2.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Second 59 stage.
                        if (comboBox_Paralelismo_ANSI_59_2.SelectedIndex == 11) textBox_Paralelismo_ANSI_59_2_tensao.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_59_2_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_59N.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_59N.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // For 59N the box takes the value when the combo is at 0, not 11. Files
                        // below revision 9 at build 67 or lower have this combo rotated later.
                        if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 0) textBox_Paralelismo_ANSI_59N_tensao.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_59N_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // Each 32 stage is six lines: flag, calculation source index, power basis
                        // index, power value, direction index and delay.
                        checkBox_Paralelismo_ANSI_32_1.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_ANSI_32_1_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_ANSI_32_1_wp.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // The power value goes into the box only when the basis combo is at 0;
                        // otherwise the line is read and dropped.
                        if (comboBox_ANSI_32_1_wp.SelectedIndex == 0) textBox_ANSI_32_1_wp.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        // Direction index for 32 stage 1. An index the combo does not have throws
                        // and is reported as a corrupt file.
                        comboBox_ANSI_32_1_direcao.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_ANSI_32_1_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_32_2.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_ANSI_32_2_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_ANSI_32_2_wp.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // Second 32 stage, same six lines and the same rule for the value.
                        if (comboBox_ANSI_32_2_wp.SelectedIndex == 0) textBox_ANSI_32_2_wp.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_ANSI_32_2_direcao.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_ANSI_32_2_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // Each 67 curve group is twelve lines: flag, source index, pickup basis
                        // index, pickup value, dial, curve index, four constants, angle and
                        // direction index.
                        checkBox_Paralelismo_ANSI_67_2_curva.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_ANSI_67_2_curva_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // The pickup value is kept only when the basis combo is at 0.
                        if (comboBox_Paralelismo_ANSI_67_2_ip.SelectedIndex == 0) textBox_Paralelismo_ANSI_67_2_ip.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67_2_dt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        // The curve index is read before its constants, because it decides whether
                        // the next four lines reach their boxes.
                        comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // alfa, beta, delta and k reach their boxes only when the curve index
                        // equals curva_personalizada. For any other curve each line is still read
                        // and dropped, so the group always spans twelve lines.
                        if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_2_curva_alfa.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_2_curva_beta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_2_curva_delta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_2_curva_k.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        // Angle text, then the direction index closing the curve group.
                        textBox_Paralelismo_ANSI_67_2_amt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_2_direcao.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // A time-defined 67 group is seven lines: flag, source index, basis index,
                        // value, delay, angle and direction index.
                        checkBox_Paralelismo_ANSI_67_2_tdef.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // The value goes into the box only when the basis combo is at 0.
                        if (comboBox_Paralelismo_ANSI_67_2_tdef.SelectedIndex == 0) textBox_Paralelismo_ANSI_67_2_tdef.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67_2_tdef_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67_2_amt_tdef.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_2_direcao_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // 67N stage 2 curve group, the same twelve-line layout as 67 stage 2.
                        checkBox_Paralelismo_ANSI_67N_2_curva.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_ANSI_67N_2_curva_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_2_ip.SelectedIndex == 0) textBox_Paralelismo_ANSI_67N_2_ip.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_2_dt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_2_curva_alfa.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_2_curva_beta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_2_curva_delta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_2_curva_k.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_2_amt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_2_direcao.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // 67N stage 2 time-defined group, seven lines.
                        checkBox_Paralelismo_ANSI_67N_2_tdef.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_2_tdef.SelectedIndex == 0) textBox_Paralelismo_ANSI_67N_2_tdef.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_2_tdef_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_2_amt_tdef.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_2_direcao_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // Stage 1 follows the stage 2 groups, in the same order: 67 curve, 67
                        // time-defined, 67N curve, 67N time-defined.
                        checkBox_Paralelismo_ANSI_67_1_curva.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex == 0) textBox_Paralelismo_ANSI_67_1_ip.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67_1_dt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_1_curva_alfa.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_1_curva_beta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_1_curva_delta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67_1_curva_k.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67_1_amt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_67_1_tdef.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67_1_tdef.SelectedIndex == 0) textBox_Paralelismo_ANSI_67_1_tdef.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67_1_tdef_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67_1_amt_tdef.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67_1_direcao_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // 67N stage 1 curve group. The Wn to In conversion further down checks the
                        // 67 stage 1 source combo, not this one.
                        checkBox_Paralelismo_ANSI_67N_1_curva.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_1_ip.SelectedIndex == 0) textBox_Paralelismo_ANSI_67N_1_ip.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_1_dt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_1_curva_alfa.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_1_curva_beta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_1_curva_delta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_67N_1_curva_k.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_1_amt.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_67N_1_tdef.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_67N_1_tdef.SelectedIndex == 0) textBox_Paralelismo_ANSI_67N_1_tdef.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_1_tdef_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67N_1_amt_tdef.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_67N_1_direcao_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // 78: flag, angle and the BLV text. From revision 10 with build 72, BLV
                        // also gets a basis combo.
                        checkBox_Paralelismo_ANSI_78.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_78_angulo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_78_BLV.Text = file.ReadLine();


                        toolStripProgressBar1.Increment(1);
                        // Two 81 stages follow, each a flag and then under-frequency value and
                        // delay and over-frequency value and delay, five lines per stage.
                        checkBox_Paralelismo_ANSI_81_1.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_1_frequencia.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_1_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_1_frequencia.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_1_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_81_2.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_2_frequencia.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_2_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_2_frequencia.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_2_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // Two ROCOF stages with the same five-line shape, holding variation values
                        // instead of frequencies.
                        checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_ROCOF_1_variacao.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_ROCOF_1_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_ROCOF_1_variacao.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_ROCOF_1_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_ROCOF_2_variacao.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81U_ROCOF_2_retardo.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_ROCOF_2_variacao.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_81O_ROCOF_2_retardo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // 50V, 51V and 67V: a flag and one text line each. Their basis combos come
                        // only with revision 10 and build 72, which restore these texts when the
                        // combo is at 0.
                        checkBox_Paralelismo_ANSI_50V.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_50V.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_51V.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_51V.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_67V.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_67V.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // Three radios for the 50V, 51V and 67V curve option, read in fixed order.
                        radioButton_Paralelismo_ANSI_50V_51V_67V_curva_sem.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_Paralelismo_ANSI_50V_51V_67V_curva_pextron.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        radioButton_Paralelismo_ANSI_50V_51V_67V_curva_linear.Checked = Convert.ToBoolean(file.ReadLine());

                        toolStripProgressBar1.Increment(1);
                        // 51Q curve group: flag, basis index, pickup, curve index, four constants
                        // and dial. That is nine lines, with no source, angle or direction lines.
                        checkBox_Paralelismo_ANSI_51Q_curva.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        // The pickup reaches its box only at basis index 0, and the constants only
                        // at curva_personalizada, as in the 67 groups.
                        if (comboBox_Paralelismo_ANSI_51Q_ip.SelectedIndex == 0) textBox_Paralelismo_ANSI_51Q_ip.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_51Q_curva_alfa.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_51Q_curva_beta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_51Q_curva_delta.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex == curva_personalizada) textBox_Paralelismo_ANSI_51Q_curva_k.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_51Q_dt.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // 51Q time-defined: flag, basis index, value and time.
                        checkBox_Paralelismo_ANSI_51Q_tdef.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_51Q_tdef.SelectedIndex == 0) textBox_Paralelismo_ANSI_51Q_tdef.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_ANSI_51Q_tdef_tempo.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // 50Q: flag, basis index and value, with the value kept only at basis
                        // index 0.
                        checkBox_Paralelismo_ANSI_50Q.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        if (comboBox_Paralelismo_ANSI_50Q_ip.SelectedIndex == 0) textBox_Paralelismo_ANSI_50Q_ip.Text = file.ReadLine(); else temp_coordenograma_GS_minimo = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        // Three 86 flags close the build 33 block.
                        checkBox_Paralelismo_ANSI_86.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_86I.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        checkBox_Paralelismo_ANSI_86V.Checked = Convert.ToBoolean(file.ReadLine());

                    }
                    else
                    {
                        toolStripProgressBar1.Increment(1);
                        // Before build 33, only the synchronous generator count is reset to the
                        // first item. All other Paralelismo controls keep whatever the form held.
                        comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex = 0;
                    }



                    /// Verifica se é igula ou maior 1.4.44 - Verifica se icc_máximo checkBox foi desmarcado
                    if (Convert.ToDouble(texto_temp_versao_build) >= 44)
                    {
                        toolStripProgressBar1.Increment(1);
                        // From build 44 the Icc maximum checkbox is stored. Older files get it
                        // forced on. In both cases the text saved with the short-circuit block is
                        // written back after the checkbox change.
                        checkBox_icc_maximo.Checked = Convert.ToBoolean(file.ReadLine());
                        textBox_icc_maximo.Text = texto_temp_icc_maximo;
                    }
                    else
                    {
                        toolStripProgressBar1.Increment(1);
                        checkBox_icc_maximo.Checked = true;
                        textBox_icc_maximo.Text = texto_temp_icc_maximo;
                    }

                    /// Verifica se é igula ou maior 1.4.45
                    if (Convert.ToDouble(texto_temp_versao_build) >= 45)
                    {
                        /// RTC Divisão
                        toolStripProgressBar1.Increment(1);
                        // Build 45 adds four lines: the RTC division flag and value, the
                        // hide-calculations flag and the force-RTP flag.
                        check_rele_rtc_divisao_alterar.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_rtc_divisao.Text = file.ReadLine();

                        toolStripProgressBar1.Increment(1);
                        checkBox_rele_rtc_ocultar_calculos.Checked = Convert.ToBoolean(file.ReadLine());
                        toolStripProgressBar1.Increment(1);
                        checkBox_geral_forca_RTP.Checked = Convert.ToBoolean(file.ReadLine());
                    }
                    else
                    {
                        toolStripProgressBar1.Increment(1);
                        // Without these lines, the three flags are cleared and the division text
                        // is set to a fixed value.
                        check_rele_rtc_divisao_alterar.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        textBox_rele_rtc_divisao.Text = "20";// esse padrão 20 foi definido para mankter a retrocompatibilidade com versões 1.4.21 e anteriores

                        toolStripProgressBar1.Increment(1);
                        checkBox_rele_rtc_ocultar_calculos.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        checkBox_geral_forca_RTP.Checked = false;

                    }


                    /// Verifica se é igula ou maior versão 1.4.52
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 6)
                    {
                        // RTC GS and the fuse disconnector and recloser flags need revision 6 and
                        // build 52. A file at revision 6 or more with a lower build neither reads
                        // nor resets them.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 52)
                        {
                            /// RTC Terra
                            toolStripProgressBar1.Increment(1);
                            // RTC GS flag, ratio text and accuracy text, then the two fuse flags.
                            checkBox_rele_rtc_GS.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_rtc_GS.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_rele_rtc_GS_exatidao.Text = file.ReadLine();


                            toolStripProgressBar1.Increment(1);
                            checkBox_elo_fusivel_seccionadora.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_elo_fusivel_religador.Checked = Convert.ToBoolean(file.ReadLine());
                        }

                    }
                    /// Verifica se é menor que 1.4.52
                    else
                    {
                        // Revision below 6: the new controls are cleared, and every curve-type
                        // combo has its stored index shifted to match a longer list.
                        toolStripProgressBar1.Increment(1);
                        /// remove marcador checkBox - RTC Terra
                        checkBox_rele_rtc_GS.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        /// remove o valor da textBox_rele_rtc_GS.Text
                        textBox_rele_rtc_GS.Text = "";
                        toolStripProgressBar1.Increment(1);
                        /// remove o valor da textBox_rele_rtc_GS_exatidao.Text
                        textBox_rele_rtc_GS_exatidao.Text = "";

                        toolStripProgressBar1.Increment(1);
                        /// remove o valor da checkBox_elo_fusivel_seccionadora
                        checkBox_elo_fusivel_seccionadora.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        /// remove o valor da checkBox_elo_fusivel_religador
                        checkBox_elo_fusivel_religador.Checked = false;

                        /// adqueção das curvas invertidas
                        if ((comboBox_fornecimento_51_curva_tipo.SelectedIndex >= 3) && (comboBox_fornecimento_51_curva_tipo.SelectedIndex <= 5)) comboBox_fornecimento_51_curva_tipo.SelectedIndex += 3;
                        else if (comboBox_fornecimento_51_curva_tipo.SelectedIndex >= 6) comboBox_fornecimento_51_curva_tipo.SelectedIndex += 11;

                        // Each curve combo in this block, starting with the supply 51 one just
                        // above, is shifted the same way. Indices 3 to 5 move up by 3 and 6 or
                        // more move up by 11, while 0 to 2 and -1 stay. A stored 4 becomes 7 and a
                        // stored 8 becomes 19.
                        if ((comboBox_fornecimento_51N_curva_tipo.SelectedIndex >= 3) && (comboBox_fornecimento_51N_curva_tipo.SelectedIndex <= 5)) comboBox_fornecimento_51N_curva_tipo.SelectedIndex += 3;
                        else if (comboBox_fornecimento_51N_curva_tipo.SelectedIndex >= 6) comboBox_fornecimento_51N_curva_tipo.SelectedIndex += 11;

                        if ((comboBox_fornecimento_51gs_curva_tipo.SelectedIndex >= 3) && (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex <= 5)) comboBox_fornecimento_51gs_curva_tipo.SelectedIndex += 3;
                        else if (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex >= 6) comboBox_fornecimento_51gs_curva_tipo.SelectedIndex += 11;

                        // The relay curve combos get the same shift as the supply ones.
                        if ((comboBox_rele_51_curva_tipo.SelectedIndex >= 3) && (comboBox_rele_51_curva_tipo.SelectedIndex <= 5)) comboBox_rele_51_curva_tipo.SelectedIndex += 3;
                        else if (comboBox_rele_51_curva_tipo.SelectedIndex >= 6) comboBox_rele_51_curva_tipo.SelectedIndex += 11;

                        if ((comboBox_rele_51N_curva_tipo.SelectedIndex >= 3) && (comboBox_rele_51N_curva_tipo.SelectedIndex <= 5)) comboBox_rele_51N_curva_tipo.SelectedIndex += 3;
                        else if (comboBox_rele_51N_curva_tipo.SelectedIndex >= 6) comboBox_rele_51N_curva_tipo.SelectedIndex += 11;

                        if ((comboBox_rele_51gs_curva_tipo.SelectedIndex >= 3) && (comboBox_rele_51gs_curva_tipo.SelectedIndex <= 5)) comboBox_rele_51gs_curva_tipo.SelectedIndex += 3;
                        else if (comboBox_rele_51gs_curva_tipo.SelectedIndex >= 6) comboBox_rele_51gs_curva_tipo.SelectedIndex += 11;

                        // The Paralelismo curve combos get it too. They were only read for build
                        // 33 and above; otherwise the shift applies to what the form held.
                        if ((comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex >= 3) && (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex <= 5)) comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex += 3;
                        else if (comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex >= 6) comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex += 11;

                        if ((comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex >= 3) && (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex <= 5)) comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex += 3;
                        else if (comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex >= 6) comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex += 11;

                        if ((comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex >= 3) && (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex <= 5)) comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex += 3;
                        else if (comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex >= 6) comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex += 11;

                        if ((comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex >= 3) && (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex <= 5)) comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex += 3;
                        else if (comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex >= 6) comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex += 11;

                        // A shifted index beyond the combo's items throws
                        // ArgumentOutOfRangeException and ends in the corrupt-file message.
                        if ((comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex >= 3) && (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex <= 5)) comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex += 3;
                        else if (comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex >= 6) comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex += 11;
                    }


                    /// Verifica se é igula ou maior 1.4.55 
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 7)
                    {
                        // Revision 7 with build 55 adds the GS horizontal flag, synchronous
                        // generators 6 to 10 and the photovoltaic count, power factor and entries
                        // 2 to 10.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 55)
                        {
                            /// Gerador Sincrono / Fotovoltaico
                            toolStripProgressBar1.Increment(1);
                            checkBox_Coordenograma_GS_horizontal.Checked = Convert.ToBoolean(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            // Generators 6 to 10 take four lines each: maker, model, power text
                            // and power combo index.
                            textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_6.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Modelo_6.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.SelectedIndex = Convert.ToInt16(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_7.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Modelo_7.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.SelectedIndex = Convert.ToInt16(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_8.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Modelo_8.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.SelectedIndex = Convert.ToInt16(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_9.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Modelo_9.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.SelectedIndex = Convert.ToInt16(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_10.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Modelo_10.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.SelectedIndex = Convert.ToInt16(file.ReadLine());

                            /// Fotovoltaico
                            toolStripProgressBar1.Increment(1);
                            // Photovoltaic count index, a shared power factor text, then the
                            // quantity for entry 1, whose maker, model and power were read in the
                            // build 33 block.
                            comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_1.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            // Photovoltaic entries 2 to 10 take four lines each: maker, model,
                            // quantity and power.
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_2.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_2.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_2.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_2.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_3.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_3.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_3.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_3.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_4.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_4.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_4.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_4.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_5.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_5.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_5.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_5.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_6.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_6.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_6.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_6.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_7.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_7.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_7.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_7.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_8.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_8.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_8.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_8.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_9.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_9.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_9.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_9.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            // Entry 10 closes the build 55 lines.
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_10.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_10.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_10.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_10.Text = file.ReadLine();
                        }

                    }
                    else
                    {
                        // Older revisions get GS horizontal off, the first photovoltaic count
                        // option, the supply power factor copied as the photovoltaic one, and a
                        // quantity of "1" for entry 1.
                        toolStripProgressBar1.Increment(1);
                        checkBox_Coordenograma_GS_horizontal.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex = 0;

                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text = textBox_fornecimento_fator_potencia.Text;
                        toolStripProgressBar1.Increment(1);
                        textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_1.Text = "1";
                    }


                    /// Verifica se é igula ou maior 1.4.56 
                    if (Convert.ToDouble(texto_temp_versao_build) >= 56)
                    {
                        // Gated on the build alone: from build 56 come five text lines, the
                        // requester contract, longitude and latitude, then the technician RNP and
                        // company CREA.
                        toolStripProgressBar1.Increment(1);
                        textBox_ascessante_contrato.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_ascessante_longitude.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_ascessante_latitude.Text = file.ReadLine();


                        toolStripProgressBar1.Increment(1);
                        textBox_tecnico_RNP.Text = file.ReadLine();
                        toolStripProgressBar1.Increment(1);
                        textBox_tecnico_empresa_CREA.Text = file.ReadLine();

                    }

                    /// Verifica se é igula ou maior versão 1.4.59
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 8)
                    {
                        // The revision 8 block has two parts: the impedance-based Icc inputs from
                        // build 59 and the motor data from build 61.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 59)
                        {
                            toolStripProgressBar1.Increment(1);
                            // Impedance or current radio, then six text lines for textBox_icc_sb,
                            // vb, r1, x1, r0 and x0, in that order.
                            radioButton_icc_impedancia.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            radioButton_icc_corrente.Checked = Convert.ToBoolean(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            textBox_icc_sb.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_icc_vb.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_icc_r1.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_icc_x1.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_icc_r0.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_icc_x0.Text = file.ReadLine();
                        }


                        // The motor test sits beside the Icc test rather than inside it, so a
                        // build 61 file reads both parts in sequence.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 61)
                        {
                            toolStripProgressBar1.Increment(1);
                            // Motor flag, then four text lines for the motor boxes.
                            checkBox_motor.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_ip.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_ip_tempo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_in.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_ip_duracao.Text = file.ReadLine();
                        }
                        else
                        {
                            // Revision 8 files below build 61 get the motor data cleared. A
                            // revision 8 file below build 59 skips the Icc lines and leaves those
                            // controls as they were.
                            toolStripProgressBar1.Increment(1);
                            checkBox_motor.Checked = false;
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_ip.Clear();
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_ip_tempo.Clear();
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_in.Clear();
                            toolStripProgressBar1.Increment(1);
                            textBox_motor_ip_duracao.Clear();
                        }

                    }
                    else
                    {
                        // Before revision 8, Icc input falls back to the current radio, with all
                        // six impedance boxes and the motor data cleared.
                        toolStripProgressBar1.Increment(1);
                        radioButton_icc_corrente.Checked = true;
                        toolStripProgressBar1.Increment(1);
                        textBox_icc_sb.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_icc_vb.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_icc_r1.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_icc_x1.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_icc_r0.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_icc_x0.Clear();

                        toolStripProgressBar1.Increment(1);
                        checkBox_motor.Checked = false;
                        toolStripProgressBar1.Increment(1);
                        textBox_motor_ip.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_motor_ip_tempo.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_motor_in.Clear();
                        toolStripProgressBar1.Increment(1);
                        textBox_motor_ip_duracao.Clear();
                    }


                    /// Verifica se é igula ou maior versão 1.4.68
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 9)
                    {
                        if (Convert.ToDouble(texto_temp_versao_build) >= 68)
                        {

                            toolStripProgressBar1.Increment(1);
                            // The axis limits come in groups of four, X min, X max, Y min and Y
                            // max, for the Correntes, Tensoes, Frequencia and Potencia settings.
                            textBox_Coordenograma_Config_Correntes_X_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Correntes_X_maximo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Correntes_Y_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Correntes_Y_maximo.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Tensoes_X_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Tensoes_X_maximo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Tensoes_Y_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Tensoes_Y_maximo.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Frequencia_X_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Frequencia_X_maximo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Frequencia_Y_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Frequencia_Y_maximo.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Potencia_X_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Potencia_X_maximo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Potencia_Y_minimo.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Coordenograma_Config_Potencia_Y_maximo.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            checkBox_Instalacao_TC_impedancia.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_Instalacao_TC_impedancia.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            // 27_0: flag, supply text, combo index and voltage text, each read
                            // straight into its control.
                            checkBox_Paralelismo_ANSI_27_0.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_ANSI_27_0_alimentacao.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_27_0.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_ANSI_27_0_tensao.Text = file.ReadLine();

                            toolStripProgressBar1.Increment(1);
                            // The 59N base index. For files below revision 9 at build 67 or lower,
                            // this combo is instead set to 0.
                            comboBox_Paralelismo_ANSI_59N_base.SelectedIndex = Convert.ToInt16(file.ReadLine());
                        }



                        // Build 69 adds origin combos for 51 and 51N and the Icc minimum flag and
                        // value. Revision 9 files below build 69 get both origin combos set to
                        // index 0.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 69)
                        {
                            toolStripProgressBar1.Increment(1);
                            comboBox_rele_51_curva_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            comboBox_rele_51N_curva_origem.SelectedIndex = Convert.ToInt16(file.ReadLine());

                            toolStripProgressBar1.Increment(1);
                            checkBox_icc_minimo.Checked = Convert.ToBoolean(file.ReadLine()); // Foi verificado que para versões até 1.4.68 icc mínimo tinha que ser a relé. Essa adição foi feita para ela se adequar como cliente solicitou.
                            toolStripProgressBar1.Increment(1);
                            // The Icc minimum value is plain text, read straight after its flag.
                            textBox_icc_minimo.Text = file.ReadLine();


                        }
                        else
                        {
                            comboBox_rele_51_curva_origem.SelectedIndex = 0;
                            comboBox_rele_51N_curva_origem.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // Before revision 9, at build 67 and below: the 59N base goes back to
                        // index 0, and the 59N combo read in the build 33 block is rotated.
                        if (Convert.ToDouble(texto_temp_versao_build) <= 67)
                        {
                            /// remove o valor do comboBoxes do calculo W0 e W2
                            comboBox_Paralelismo_ANSI_59N_base.SelectedIndex = 0; // Volta o valor como "Iccf1"

                            // Index 11 wraps to 0 and any other index moves up by one. So 0
                            // becomes 1, 10 becomes 11, and -1 becomes 0.
                            if (comboBox_Paralelismo_ANSI_59N.SelectedIndex == 11) { comboBox_Paralelismo_ANSI_59N.SelectedIndex = 0; }
                            else { comboBox_Paralelismo_ANSI_59N.SelectedIndex = comboBox_Paralelismo_ANSI_59N.SelectedIndex + 1; }
                        }

                        // At build 68 and below, the origin combos are reset and Icc minimum is
                        // switched off with the text "0".
                        if (Convert.ToDouble(texto_temp_versao_build) <= 68)
                        {
                            /// remove o valor do comboBoxes do calculo 51, 51N, Q
                            comboBox_rele_51_curva_origem.SelectedIndex = 0;
                            comboBox_rele_51N_curva_origem.SelectedIndex = 0;
                            /// remove o valor da checkBox_icc_minimo
                            toolStripProgressBar1.Increment(1);
                            checkBox_icc_minimo.Checked = false;
                            toolStripProgressBar1.Increment(1);
                            textBox_icc_minimo.Text = "0";
                        }
                    }




                    /// Verifica se é igula ou maior versão 1.4.72
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 10)
                    {
                        // Revision 10 with build 72 adds a basis combo to five Paralelismo boxes,
                        // adds 27 stage 3 and 81 stage 3, and adds combos for the two 51GS
                        // time-defined boxes.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 72)
                        {
                            // Each pair saves the box text, reads the combo index, and writes the
                            // text back when the index is 0. With another index the box keeps
                            // whatever the combo change left in it.
                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_25_tensao.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            if (comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex == 0) textBox_Paralelismo_ANSI_25_tensao.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_78_BLV.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            if (comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex == 0) textBox_Paralelismo_ANSI_78_BLV.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_50V.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_50V.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            if (comboBox_Paralelismo_ANSI_50V.SelectedIndex == 0) textBox_Paralelismo_ANSI_50V.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_51V.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_51V.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            if (comboBox_Paralelismo_ANSI_51V.SelectedIndex == 0) textBox_Paralelismo_ANSI_51V.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_67V.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_67V.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            if (comboBox_Paralelismo_ANSI_67V.SelectedIndex == 0) textBox_Paralelismo_ANSI_67V.Text = texto_temp_rele_corrente_nominal;

                            toolStripProgressBar1.Increment(1);
                            // 27 stage 3: flag, combo index, voltage and delay, all read straight
                            // into their controls.
                            checkBox_Paralelismo_ANSI_27_3.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_27_3.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_ANSI_27_3_tensao.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_ANSI_27_3_retardo.Text = file.ReadLine();


                            toolStripProgressBar1.Increment(1);
                            // 81 stage 3 has only the under-frequency value and delay.
                            checkBox_Paralelismo_ANSI_81_3.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_ANSI_81U_3_frequencia.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_Paralelismo_ANSI_81U_3_retardo.Text = file.ReadLine();

                            // The 51GS boxes get back the texts saved when the relay section was
                            // read, not their current contents. The basis combos may have been
                            // touched by the blocks in between.
                            texto_temp_rele_corrente_nominal = temp_coordenograma_GW_minimo;
                            toolStripProgressBar1.Increment(1);
                            comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            if (comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex == 0) textBox_rele_51gs_TempoDefinido_corrente.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = temp_coordenograma_GW_maximo;
                            toolStripProgressBar1.Increment(1);
                            comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex = Convert.ToInt16(file.ReadLine());
                            if (comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex == 0) textBox_rele_51gs_TempoDefinido_dt.Text = texto_temp_rele_corrente_nominal;
                        }

                    }
                    else
                    {
                        /// Se for menor que 1.4.72, volta para o padrão de fabrica
                        if (Convert.ToDouble(texto_temp_versao_build) <= 71)
                        {
                            // Files below revision 10 at build 71 or lower: the five combos go to
                            // index 0 with the saved text put back, the stage 3 flags are cleared,
                            // and the 51GS combos are reset the same way.
                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_25_tensao.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_25_tensao.SelectedIndex = 0;
                            textBox_Paralelismo_ANSI_25_tensao.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_78_BLV.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_78_BLV.SelectedIndex = 0;
                            textBox_Paralelismo_ANSI_78_BLV.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_50V.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_50V.SelectedIndex = 0;
                            textBox_Paralelismo_ANSI_50V.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_51V.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_51V.SelectedIndex = 0;
                            textBox_Paralelismo_ANSI_51V.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_67V.Text;
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_67V.SelectedIndex = 0;
                            textBox_Paralelismo_ANSI_67V.Text = texto_temp_rele_corrente_nominal;




                            toolStripProgressBar1.Increment(1);
                            checkBox_Paralelismo_ANSI_27_3.Checked = false;
                            toolStripProgressBar1.Increment(1);
                            checkBox_Paralelismo_ANSI_81_3.Checked = false;


                            // The saved 51GS current text is put back after its combo is set to 0,
                            // as in the newer-file branch.
                            texto_temp_rele_corrente_nominal = temp_coordenograma_GW_minimo;
                            toolStripProgressBar1.Increment(1);
                            comboBox_rele_51gs_TempoDefinido_corrente.SelectedIndex = 0;
                            textBox_rele_51gs_TempoDefinido_corrente.Text = texto_temp_rele_corrente_nominal;

                            texto_temp_rele_corrente_nominal = temp_coordenograma_GW_maximo;
                            toolStripProgressBar1.Increment(1);
                            comboBox_rele_51gs_TempoDefinido_dt.SelectedIndex = 0;
                            textBox_rele_51gs_TempoDefinido_dt.Text = texto_temp_rele_corrente_nominal;
                        }

                    }

                    /// Verifica se é igula ou maior versão 1.4.75
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 11)
                    {
                        // Revision 11 with build 74 adds the 25 live-line flag and its combo
                        // index.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 74)
                        {
                            toolStripProgressBar1.Increment(1);
                            checkBox_Paralelismo_ANSI_25_linha_viva.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            comboBox_Paralelismo_ANSI_25_linha_viva.SelectedIndex = Convert.ToInt16(file.ReadLine());

                        }
                    }
                    // volta o SelectedIndex para sua versão original
                    else
                    {
                        /// Se for "Wn" volta para "In"
                        if (Convert.ToDouble(texto_temp_versao_build) <= 72)
                        {
                            // Files below revision 11 at build 72 or lower: a 32 stage whose
                            // source combo is at 4 is switched to basis index 0. Its value is
                            // scaled by 0.1, so a stored "500" becomes "50".
                            if (comboBox_ANSI_32_1_calculo_origem.SelectedIndex == 4)
                            {
                                texto_temp_rele_corrente_nominal = textBox_ANSI_32_1_wp.Text;
                                comboBox_ANSI_32_1_wp.SelectedIndex = 0;
                                textBox_ANSI_32_1_wp.Text = Convert.ToString(Convert.ToDouble(texto_temp_rele_corrente_nominal) * 0.1);
                            }
                            if (comboBox_ANSI_32_2_calculo_origem.SelectedIndex == 4)
                            {
                                texto_temp_rele_corrente_nominal = textBox_ANSI_32_2_wp.Text;
                                comboBox_ANSI_32_2_wp.SelectedIndex = 0;
                                textBox_ANSI_32_2_wp.Text = Convert.ToString(Convert.ToDouble(texto_temp_rele_corrente_nominal) * 0.1);
                            }

                            // For 67 stage 1 the source index checked is 5, and the pickup box is
                            // the one scaled. The other 67 stages are not converted.
                            if (comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.SelectedIndex == 5)
                            {
                                texto_temp_rele_corrente_nominal = textBox_Paralelismo_ANSI_67_1_ip.Text;
                                comboBox_Paralelismo_ANSI_67_1_ip.SelectedIndex = 0;
                                textBox_Paralelismo_ANSI_67_1_ip.Text = Convert.ToString(Convert.ToDouble(texto_temp_rele_corrente_nominal) * 0.1);
                            }
                            ////////////////////////////////////////////////////////////
                            /// Essa parte adequa as curvas em números invertidos
                            /// -------------------------------------------------------
                            int numero_alterado;
                            // One else-if table moves old curve indices: 6-8 +1, 9-11 +2, 12 and
                            // 16 to 20, 13-15 +2, 17 +3, 18 +6, 19 +8, 20-22 +9, 23-24 +10, 25-27
                            // +11, 28-32 +13, 33-37 +14, 38 +15, 39-45 +17. Indices 0-5 and above
                            // 45 stay. So 10 becomes 12 and 30 becomes 43.
                            numero_alterado = comboBox_fornecimento_51_curva_tipo.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            // Applied after the revision 6 shift, so a very old file can be moved
                            // twice. A stored 7 becomes 18 there and 24 here.
                            comboBox_fornecimento_51_curva_tipo.SelectedIndex = numero_alterado;

                            // The same table is repeated for each supply, relay and Paralelismo
                            // curve combo. Editing one copy without the others would make the
                            // combos disagree about which curve an index means.
                            numero_alterado = comboBox_fornecimento_51N_curva_tipo.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_fornecimento_51N_curva_tipo.SelectedIndex = numero_alterado;

                            numero_alterado = comboBox_fornecimento_51gs_curva_tipo.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_fornecimento_51gs_curva_tipo.SelectedIndex = numero_alterado;

                            // Relay 51 curve combo through the same table.
                            numero_alterado = comboBox_rele_51_curva_tipo.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_rele_51_curva_tipo.SelectedIndex = numero_alterado;

                            numero_alterado = comboBox_rele_51N_curva_tipo.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_rele_51N_curva_tipo.SelectedIndex = numero_alterado;

                            numero_alterado = comboBox_rele_51gs_curva_tipo.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_rele_51gs_curva_tipo.SelectedIndex = numero_alterado;




                            // The Paralelismo curve combos go through the same table, acting on
                            // whatever they hold whether or not the build 33 block read them.
                            numero_alterado = comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_Paralelismo_ANSI_67_2_curva.SelectedIndex = numero_alterado;

                            numero_alterado = comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_Paralelismo_ANSI_67N_2_curva.SelectedIndex = numero_alterado;

                            numero_alterado = comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_Paralelismo_ANSI_67_1_curva.SelectedIndex = numero_alterado;

                            numero_alterado = comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            comboBox_Paralelismo_ANSI_67N_1_curva.SelectedIndex = numero_alterado;

                            numero_alterado = comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex;
                            if ((numero_alterado >= 6) && (numero_alterado <= 8)) numero_alterado += 1;
                            else if ((numero_alterado >= 9) && (numero_alterado <= 11)) numero_alterado += 2;
                            else if ((numero_alterado == 12)) numero_alterado = 20;
                            else if ((numero_alterado >= 13) && (numero_alterado <= 15)) numero_alterado += 2;
                            else if ((numero_alterado == 16)) numero_alterado = 20;
                            else if ((numero_alterado == 17)) numero_alterado += 3;
                            else if ((numero_alterado == 18)) numero_alterado += 6;
                            else if ((numero_alterado == 19)) numero_alterado += 8;
                            else if ((numero_alterado >= 20) && (numero_alterado <= 22)) numero_alterado += 9;
                            else if ((numero_alterado >= 23) && (numero_alterado <= 24)) numero_alterado += 10;
                            else if ((numero_alterado >= 25) && (numero_alterado <= 27)) numero_alterado += 11;
                            else if ((numero_alterado >= 28) && (numero_alterado <= 32)) numero_alterado += 13;
                            else if ((numero_alterado >= 33) && (numero_alterado <= 37)) numero_alterado += 14;
                            else if ((numero_alterado == 38)) numero_alterado += 15;
                            else if ((numero_alterado >= 39) && (numero_alterado <= 45)) numero_alterado += 17;
                            // A remapped index beyond the combo's items throws and ends in the
                            // corrupt-file message.
                            comboBox_Paralelismo_ANSI_51Q_curva.SelectedIndex = numero_alterado;
                        }

                    }



                    /// Verifica se é igula ou maior versão 1.4.76
                    if (Convert.ToDouble(texto_temp_versao_revisao) >= 12)
                    {
                        // Revision 12 with build 76 adds 30 ANSI flags and 30 fuse flags, one of
                        // each per transformer, followed by 14 legend texts.
                        if (Convert.ToDouble(texto_temp_versao_build) >= 76)
                        {

                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_1.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_2.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_3.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_4.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_5.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_6.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_7.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_8.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_9.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_10.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_11.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_12.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_13.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_14.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_15.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_16.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_17.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_18.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_19.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_20.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_21.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_22.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_23.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_24.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_25.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_26.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_27.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_28.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_29.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_ansi_30.Checked = Convert.ToBoolean(file.ReadLine());





                            toolStripProgressBar1.Increment(1);
                            // The fuse flags follow the ANSI flags in the same transformer order,
                            // 1 to 30.
                            checkBox_coord_config_trafo_fusivel_1.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_2.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_3.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_4.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_5.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_6.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_7.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_8.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_9.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_10.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_11.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_12.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_13.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_14.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_15.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_16.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_17.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_18.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_19.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_20.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_21.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_22.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_23.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_24.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_25.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_26.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_27.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_28.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_29.Checked = Convert.ToBoolean(file.ReadLine());
                            toolStripProgressBar1.Increment(1);
                            checkBox_coord_config_trafo_fusivel_30.Checked = Convert.ToBoolean(file.ReadLine());


                            toolStripProgressBar1.Increment(1);
                            // Fourteen legend text lines end the current layout. Every block above
                            // sits behind a version gate so that older files, which lack those
                            // lines, still load.
                            textBox_coord_config_legenda_1.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_2.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_3.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_4.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_5.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_6.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_7.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_8.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_9.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_10.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_11.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_12.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_13.Text = file.ReadLine();
                            toolStripProgressBar1.Increment(1);
                            textBox_coord_config_legenda_14.Text = file.ReadLine();

                        }
                    }


                // Flags are cleared once the reads are done; seguir false has no further effect in
                // this method.
                seguir = false;
                verificar_versão_menor = false;
                verificar_versão_maior = false;
                flag_build = false;

                /// Logo do projeto
                // Verifica versão
                if (Convert.ToDouble(texto_temp_versao_principal) <= 1)
                {
                    // Logo: a main version of 1 or below with build at most 4 points Logo straight
                    // at the stored path. Other version 1 files leave the logo as it was.
                    if (Convert.ToDouble(texto_temp_versao_build) <= 4)
                    {
                        if (Convert.ToDouble(texto_temp_versao_build) <= 19)
                        {
                            Logo.ImageLocation = textBox_logo.Text;
                        }
                    }
                }
                else
                {
                    // Main version 2 and above stores a name relative to the unpacked project
                    // folder, made absolute with GetFullPath. An empty name clears the image.
                    if (textBox_logo.Text != "") { Logo.ImageLocation = System.IO.Path.GetFullPath(pasta_memodesc_temp + nome_projeto_tmdx + "/" + textBox_logo.Text); }
                    else
                    {
                        Logo.ImageLocation = null;
                    }
                }

                /// Altera o título do Software
                this.Text = nome_software + " - " + textBox_titulo.Text;

                /// Ativa verificação de textBox
                ativar_botoes();

                /// Indica o número de TR na ComboBox
                controle_tabControl_transformadores();

                /// Indica o número de TR na ComboBox
                comboBox_trafo_qtd.SelectedIndex = Convert.ToInt16(texto_temp_numero_trafos);
                // Only for builds below 27: with the count at index 0, comboBox_trafo_conta is set
                // to 1 after its value was read.
                if (Convert.ToDouble(texto_temp_versao_build) < 27) // Versões menores que 1.4.27 não tem essa comboBox
                {
                    if (comboBox_trafo_qtd.SelectedIndex == 0) { comboBox_trafo_conta.SelectedIndex = 1; } //A partir da versão 1.4.27, ao abrir um projeto com um TR e que não possui essa comboBox, a mesma é adicionada para manter a compatibilidade com as versões posteriores.

                }

                // Increment caps Value at Maximum, so adding Maximum fills the bar however many
                // steps were taken.
                toolStripProgressBar1.Increment(toolStripProgressBar1.Maximum);

            }
            else
            {
                // Refused file: the bar is filled too, and the calculations that follow run on
                // what the form already held.
                toolStripProgressBar1.Increment(toolStripProgressBar1.Maximum);
            }

            /// Ativa barra de progresso
            timer_progressbar.Enabled = true;

            /// Calcula tudo o que depende do valor do arquivo resgatado
            calcula_tudo();

            /// Compara os dados do trafo atual com o anterior
            atualiza_textboxes();

            /// Ativa botões de prolongar
            ativa_botoes_alterar_trafos();
            }
            catch (Exception erro) when (erro is FormatException || erro is ArgumentOutOfRangeException) // Pega a exceção caso o arquivo esteja corrompido
            {
                // Only FormatException and ArgumentOutOfRangeException land here. Controls set
                // before the failing line keep their new values, and all later ones keep their old
                // ones.
                seguir = false;
                MessageBox.Show("O arquivo esta corrompido", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                verificar_versão_menor = false;
                verificar_versão_maior = false;
                flag_build = false;
                // Ativa barra de progresso
                toolStripProgressBar1.Increment(toolStripProgressBar1.Maximum);
                // The progress timer is started on this path as well, matching the normal one.
                timer_progressbar.Enabled = true;


            }




            // Close runs on every path that reaches it. The using statement's Dispose then finds
            // the reader already closed.
            file.Close();
            // Set after a full load, a refused file and the corrupt-file path alike.
            arquivo_aberto = true;
            /// Abri o conteudo do arquivo
            tabControl.Visible = true;
            // The two generator tab routines run while the Paralelismo tab and its second page are
            // selected. Only after them is the first tab brought back.
            tabControl.SelectedIndex = 3; // Seta o tabControl para abrir na página de Paralelismo
            tabControl_Paralelismo.SelectedIndex = 1; // Seta o segunda página de paralelismo para puxar os dados

            // Called after the reads and after calcula_tudo, so they work on the loaded values.
            controle_tabControl_geradores();
            controle_tabControl_geradores_fotovoltaicos();

            // Leaves the user on the first tab.
            tabControl.SelectedIndex = 0;
            }



        }

    }
}
