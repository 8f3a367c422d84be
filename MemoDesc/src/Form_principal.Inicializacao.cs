/*
 * Sets up the main window and its report command. The constructors fill the protection-curve and
 * calculation-origin combo boxes and create hidden working folders. The Load handler then checks
 * the regional number format, activation and the login_neokey step, and copies and loads the relay
 * and fuse-link SQLite catalogues into their combo boxes. Closing the form offers to save an open
 * project and removes the temporary folders. The report command confirms the chart layout, runs
 * the calculations, opens the report only when no error flag was raised, and writes the
 * accumulated log_relatorio text to log.txt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Resources;
using MemoDesc.Properties;
using System.ComponentModel.Design;
using System.Globalization;
using System.Data.SQLite;
using System.Management;
using System.IO.Compression;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Gerais
        /// <summary>
        /// Opens the project file given on the command line once the usual start (Form_principal_Load)
        /// has run.
        /// </summary>
        public Form_principal(string arquivo) : this()
        {
            this.Load += (sender, e) => abrir_projeto(arquivo);
        }

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before
        /// InicializaSoftware sets the title and InicializaComboBox_Curvas fills the boxes. The
        /// folders are made here, before Load runs, so the database copy in Form_principal_Load has
        /// a target folder.
        /// </summary>
        public Form_principal()
        {
            this.InitializeComponent();
            InicializaSoftware();
            InicializaComboBox_Curvas();

            //Criação das pastas em %temp% para trabalho do software
            System.IO.DirectoryInfo di1 = System.IO.Directory.CreateDirectory(pasta_memodesc_temp);
            // Directory.CreateDirectory returns the existing folder without error on later runs,
            // so the Hidden attribute is applied again at every start.
            di1.Attributes = System.IO.FileAttributes.Hidden;
            System.IO.DirectoryInfo di2 = System.IO.Directory.CreateDirectory(program_files_folder);
            di2.Attributes = System.IO.FileAttributes.Hidden;
            // The tools subfolder sits inside program_files_folder; CreateDirectory would also
            // create any missing parent.
            DirectoryInfo di3 = Directory.CreateDirectory(program_files_folder + "/Gartevan Tools/");
            di3.Attributes = FileAttributes.Hidden;
        }
        /// <summary>
        /// Every curve box receives the whole tab_curvas list in the same order, so a given
        /// SelectedIndex names the same curve in each of them. The origin boxes take only the first
        /// 2, 4 or 5 entries of tab_origem_calculo_paralelismo, depending on the protection, plus
        /// literal options added before or after those entries.
        /// </summary>
        private void InicializaComboBox_Curvas()
        {
            for (int i = 0; i < tab_curvas.Length; i++)
            {
                //Curvas de Fornecimento
                comboBox_fornecimento_51_curva_tipo.Items.Add(tab_curvas[i]);
                comboBox_fornecimento_51N_curva_tipo.Items.Add(tab_curvas[i]);
                comboBox_fornecimento_51gs_curva_tipo.Items.Add(tab_curvas[i]);

                //Curvas de Relé
                comboBox_rele_51_curva_tipo.Items.Add(tab_curvas[i]);
                comboBox_rele_51N_curva_tipo.Items.Add(tab_curvas[i]);
                comboBox_rele_51gs_curva_tipo.Items.Add(tab_curvas[i]);

                //Curvas para paralelismo também
                comboBox_Paralelismo_ANSI_67_2_curva.Items.Add(tab_curvas[i]);
                comboBox_Paralelismo_ANSI_67N_2_curva.Items.Add(tab_curvas[i]);
                comboBox_Paralelismo_ANSI_67_1_curva.Items.Add(tab_curvas[i]);
                comboBox_Paralelismo_ANSI_67N_1_curva.Items.Add(tab_curvas[i]);
                comboBox_Paralelismo_ANSI_51Q_curva.Items.Add(tab_curvas[i]);

                //Adicionados as mesmas curvas do Relé em Coordenograma para Proteções Principal e Reserva
                comboBox_coord_51_curva.Items.Add(tab_curvas[i]);
                comboBox_coord_51N_curva.Items.Add(tab_curvas[i]);
            }
                //Adicionado ao Relé para o de Neutro ser baseado na ANSI 51 da Fase
                comboBox_rele_51N_curva_origem.Items.Add("ANSI 51");

            //Para Relé de Fase e Neutro as curvas de Paralelismo forem 51
            for (int i = 0; i < 2; i++)
            {
                // "ANSI 51" was added first, so the 51N origin box holds it at index 0 and the two
                // table entries at 1 and 2, while the 51 box holds the same table entries at 0 and
                // 1.
                comboBox_rele_51_curva_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
                comboBox_rele_51N_curva_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
            }

            // Both origin boxes start on their first item: the first table entry for phase 51, and
            // "ANSI 51" for 51N.
            comboBox_rele_51_curva_origem.SelectedIndex = 0;
            comboBox_rele_51N_curva_origem.SelectedIndex = 0;

            //Para Paralelismo e Exportação
            for (int i = 0; i < 4; i++)
            {
                // The 32-1 and 32-2 boxes get table entries 0 to 3 here; "Nominal do TC" is
                // appended later as index 4.
                comboBox_ANSI_32_1_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
                comboBox_ANSI_32_2_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
            }

            //Comboboxes do Paralelismo somente
            comboBox_Paralelismo_ANSI_51Q_curva_origem.Items.Add("10% da Corrente Nominal Total dos Geradores");
            // The 51Q and 50Q origin boxes get the fixed 10% option before the table entries, so
            // in those boxes table entry i sits at index i + 1.
            comboBox_Paralelismo_ANSI_51Q_tdef_origem.Items.Add("10% da Corrente Nominal Total dos Geradores");
            comboBox_Paralelismo_ANSI_50Q_origem.Items.Add("10% da Corrente Nominal Total dos Geradores");

            // The loop reads indices 0 to 4, so tab_origem_calculo_paralelismo must hold at least
            // five entries or startup throws IndexOutOfRangeException.
            for (int i = 0; i < 5; i++)
            {
                comboBox_ANSI_67_2_curva_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
                comboBox_Paralelismo_ANSI_67_2_tdef_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);

                comboBox_ANSI_67N_2_curva_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
                comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);

                comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
                comboBox_Paralelismo_ANSI_67_1_tdef_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);

                comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
                comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.Items.Add(tab_origem_calculo_paralelismo[i]);

                comboBox_Paralelismo_ANSI_51Q_curva_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
                comboBox_Paralelismo_ANSI_51Q_tdef_origem.Items.Add(tab_origem_calculo_paralelismo[i]);

                comboBox_Paralelismo_ANSI_50Q_origem.Items.Add(tab_origem_calculo_paralelismo[i]);
            }

            //adicionado novos itens AO FINAL da Seleção nos comboboxes do paralelismo
            comboBox_ANSI_67N_2_curva_calculo_origem.Items.Add("Proteção 67 - Curva");
            // Extra options go after the five table entries so that indices 0 to 4 keep their
            // meaning. The 67N-2 boxes end with "Proteção 67" at index 5 and "Proteção 51N" at
            // index 6, while the 67N-1 boxes stop at index 5.
            comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.Items.Add("Proteção 67 - Tempo Definido");

            comboBox_Paralelismo_ANSI_67N_1_curva_calculo_origem.Items.Add("Proteção 67 - Curva");
            comboBox_Paralelismo_ANSI_67N_1_tdef_calculo_origem.Items.Add("Proteção 67 - Tempo Definido");

            comboBox_ANSI_67N_2_curva_calculo_origem.Items.Add("Proteção 51N");
            comboBox_Paralelismo_ANSI_67N_2_tdef_calculo_origem.Items.Add("Proteção 51N");

            //Adicionado em ANSI 32-1 e 32-2
            comboBox_ANSI_32_1_calculo_origem.Items.Add("Nominal do TC");
            // In the 67-1 curve origin box, "Nominal do TC" lands at index 5, after the five table
            // entries.
            comboBox_ANSI_32_2_calculo_origem.Items.Add("Nominal do TC");

            //Adicionado em ANSI_67_1_cuva_calculo origem
            comboBox_Paralelismo_ANSI_67_1_curva_calculo_origem.Items.Add("Nominal do TC");
        }
        /// <summary>
        /// Runs from the constructor, so the title and the atualiza_versao_app call happen before
        /// Form_principal_Load.
        /// </summary>
        private void InicializaSoftware()
        {
            this.Text = nome_software;
            atualiza_versao_app();
        }
        private void Form_principal_Load(object sender, EventArgs e)
        {
            #region cabecalho
            // The form is resized to 800 by 570 pixels on every load, whatever size the designer
            // set.
            this.Size = new Size(800, 570);

            // A warning appears if either separator differs from the Brazilian Portuguese pair.
            // For example, the US format ("." decimal, "," grouping) fails both tests. Startup
            // continues after OK.
            NumberFormatInfo CurrentCulture = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            if (CurrentCulture.NumberDecimalSeparator != "," || CurrentCulture.NumberGroupSeparator != ".")
            {
                string aviso = "";

                aviso = "As configurações regionais do sistema(Windows) estão fora dos padrões \"Português-Brasil\".";
                aviso += "\n\n";
                aviso += "Isso afetará diretamente os cálculos do MemoDesc.";
                aviso += "\n\n";
                aviso += "-------------------------------------------------------------------------------";
                aviso += "\n\n";
                aviso += "Ajuste as configurações para o formato:        Português(Brasil)";
                aviso += "\n\n";
                aviso += "Ou ajuste manualmente:";
                aviso += "\n                                                      Símbolo decimal = \",\" (virgula)";
                aviso += "\n                    Símbolo de agrupamento de dígitos = \".\" (ponto)";
                aviso += "\n\n";
                aviso += "-------------------------------------------------------------------------------";
                aviso += "\n\n";
                aviso += "Pressione \"OK\" para continuar a abrir o MemoDesc, mas é aconselhavél fecha-lo e abri-lo após a alteração regional do sistema.";

                MessageBox.Show(aviso, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // OwnerDrawFixed makes these tab controls raise DrawItem for each tab header instead
            // of painting the default header style.
            this.tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl_Paralelismo.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl_transformadores.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl_Coordenograma.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl_Resultados.DrawMode = TabDrawMode.OwnerDrawFixed;

            // Index 0 is the entry that botoes_gerar_relatório treats as generating no separate
            // charts.
            this.StripComboBox_graficos_relatorio.SelectedIndex = 0;

            #endregion

            #region CheckStatus
            // Only the exact string "não ativado" takes the exit path. Any other result goes on to
            // the login and the database loading.
            string CheckStatus = verifica_ativacao();
            if (CheckStatus == "não ativado")
            {
                Application.Exit();
            }
            else
            {
                #region NeoKey Login
                // timer_neokey is started only when login_neokey, called with neokey_desafio, has
                // left neokey_inserido true.
                login_neokey(neokey_desafio);
                if (neokey_inserido == true)
                {
                    timer_neokey.Enabled = true;
                }
                #endregion
                try
                {
                    // On first run the bundled reles.db is copied from the program's own folder into
                    // the data folder, and later runs load that copy. If the copy or the load
                    // throws, atualiza_bd_rele is called instead.
                    if (System.IO.File.Exists(program_files_folder + path_db))
                    {
                        carrega_bd_reles();
                    }
                    else
                    {
                        // This branch runs only when the target file is missing, so the copy does
                        // not collide with an existing file. A missing reles.db beside the
                        // executable throws FileNotFoundException, which is handled by the catch.
                        System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reles.db"), program_files_folder + path_db);
                        carrega_bd_reles();
                    }
                }
                catch
                {
                    int aviso;

                    // Any exception from the copy or from carrega_bd_reles ends up here, including
                    // an unreadable table or a NULL manufacturer name.
                    atualiza_bd_rele();
                }
                try
                {
                    // The fuse-link catalogue follows the same copy-then-load scheme, using
                    // elos.db and path_elos, with atualiza_bd_elos as the fallback.
                    if (System.IO.File.Exists(program_files_folder + path_elos))
                    {
                        carrega_bd_elos();
                    }
                    else
                    {
                        System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elos.db"), program_files_folder + path_elos);
                        carrega_bd_elos();
                    }
                }
                catch
                {
                    int aviso;

                    atualiza_bd_elos();
                }

                if (demo_mode == true)
                {
                    //Gráficos - Aba //GRÁFICO
                    System.Windows.Forms.DataVisualization.Charting.NamedImage img = new System.Windows.Forms.DataVisualization.Charting.NamedImage("bgImg", MemoDesc.Properties.Resources.logo_md_evreren);
                    // One NamedImage is added to each of the five charts' Images collections. Each
                    // chart's first area then refers to it by the name "bgImg", which must match
                    // the name given to the image.
                    this.chart_coordenograma_correntes.Images.Add(img);
                    this.chart_coordenograma_correntes.ChartAreas[0].BackImage = "bgImg";
                    this.chart_coordenograma_tensoes.Images.Add(img);
                    this.chart_coordenograma_tensoes.ChartAreas[0].BackImage = "bgImg";
                    this.chart_coordenograma_frequencia.Images.Add(img);
                    this.chart_coordenograma_frequencia.ChartAreas[0].BackImage = "bgImg";
                    this.chart_coordenograma_potencia.Images.Add(img);
                    this.chart_coordenograma_potencia.ChartAreas[0].BackImage = "bgImg";
                    this.chart_paralelismo_representacao_direcional.Images.Add(img);
                    this.chart_paralelismo_representacao_direcional.ChartAreas[0].BackImage = "bgImg";

                    // Demo mode also reveals the demo text box and the activation menu entry,
                    // whose click opens Form_ativacao.
                    toolStripTextBox_demo.Visible = true;
                    toolStrip_ajuda_ativacao.Visible = true;
                }
            }
            #endregion

            // The update timer is enabled after the activation branch, whichever way that branch
            // went.
            timer_atualizacao.Enabled = true;

            #region VISUAL DO COORDENOGRAMA
            groupBox_coordenograma.Size = new Size(723, 579);
            #endregion

            #region VISUAL DO PARALELISMO
            // verifica_selecao_paralelismo runs before the selection group box is enabled.
            verifica_selecao_paralelismo();
            groupBox_paralelismo_selecao.Enabled = true;
            label_paralelismo_desenvolvimento.Visible = true;
            #endregion

            #region TRAVAR GROUPBOX SUBESTAÇÕES
            // The substation groups and buttons start disabled, and nothing in this handler
            // enables them.
            groupBox_subestacoes_sistema.Enabled = false;
            groupBox_subestacoes_principal.Enabled = false;
            button5.Enabled = false;
            button_subestacoes_exportar.Enabled = false;
            #endregion

            #region VISUAL DAS SUBESTAÇÕES SECUNDÁRIAS
            panel_subestacoes_secundarias.Enabled = false;
            #endregion

        }
        /// <summary>
        /// This runs on FormClosed, so the close can no longer be cancelled; answering No simply
        /// leaves the project unsaved.
        /// </summary>
        private void Form_principal_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region Apagar temporario
            if (arquivo_aberto == true)
            {

                // The question is asked whenever a project is open, whether or not anything was
                // changed.
                var result = MessageBox.Show("Você realizou modificações no seu arquivo?\n\nDeseja salva-lo antes de sair?", "Salvar antes de sair?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    salvar_arquivo();
                }

                try
                {
                    // The project's extracted folder is removed recursively. The temporary copy
                    // named file_name then has its read-only flag cleared, since File.Delete
                    // throws UnauthorizedAccessException on read-only files. Any failure is
                    // swallowed so closing never stops on a missing or locked file.
                    Directory.Delete(pasta_memodesc_temp + nome_projeto_tmdx, true);

                    FileInfo fileInfo = new FileInfo(pasta_memodesc_temp + file_name);

                    bool IsReadOnly = fileInfo.IsReadOnly;

                    if (IsReadOnly)
                    {
                        fileInfo.IsReadOnly = false;
                    }

                    System.IO.File.Delete(pasta_memodesc_temp + file_name);
                }
                catch
                {
                }
            }

            try
            {
                // Finally the whole temporary folder is deleted recursively, and any error is
                // ignored.
                Directory.Delete(pasta_memodesc_temp, true);
            }
            catch
            {
            }
            #endregion
        }        
        /// <summary>
        /// Walks the control tree depth first. Each Label gets a 2-point Arial font, and any other
        /// control is searched through its children; a Label's own children are not visited. func
        /// is declared as null first so that the lambda can refer to itself.
        /// </summary>
        private void Font_size()
        {
            Action<Control.ControlCollection> func = null;

            func = (controls) =>
            {
                foreach (Control control in controls)
                {
                    if (control is Label)
                        (control as Label).Font = new System.Drawing.Font("Arial", 2, System.Drawing.FontStyle.Regular);
                    else
                        func(control.Controls); // Recursively call func on control's child-controls
                }
            };

            func(this.Controls);
        }
        /// <summary>
        /// Both manufacturer boxes are cleared and start with the literal "Outro". Each distinct
        /// Fabricante from the current and voltage relay tables is then appended, and each item is
        /// mirrored into the autocomplete source. The clears keep a second call from duplicating
        /// entries.
        /// </summary>
        private void carrega_bd_reles()
        {
            //LITERAIS
            this.comboBox_rele_fabricante.Items.Clear();
            comboBox_rele_fabricante.Items.Add("Outro");
            this.comboBox_rele_fabricante.AutoCompleteCustomSource.Clear();
            comboBox_rele_fabricante.AutoCompleteCustomSource.Add("Outro");

            this.comboBox_rele_tensao_fabricante.Items.Clear();
            this.comboBox_rele_tensao_fabricante.Items.Add("Outro");
            this.comboBox_rele_tensao_fabricante.AutoCompleteCustomSource.Clear();
            this.comboBox_rele_tensao_fabricante.AutoCompleteCustomSource.Add("Outro");
            #region SQLite
            // The path is the copy that the Load handler placed in program_files_folder, not the
            // bundled file.
            using (SQLiteConnection dBConnection = new SQLiteConnection("Data Source=" + program_files_folder + path_db))
            {
                dBConnection.Open();
                //COMBOBOX FABRICANTES - CORRENTE
                using (SQLiteCommand cmd = new SQLiteCommand(dBConnection))
                {
                    cmd.CommandText = "select distinct Fabricante from Tab_Reles_Corrente";
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The (string) cast throws InvalidCastException when Fabricante is
                            // NULL, since the reader returns DBNull. In the Load handler that
                            // exception falls through to atualiza_bd_rele.
                            comboBox_rele_fabricante.Items.Add((string)reader["Fabricante"]);
                            this.comboBox_rele_fabricante.AutoCompleteCustomSource.Add((string)reader["Fabricante"]);
                        }
                    }
                }

                //COMBOBOX FABRICANTES - TENSÃO
                using (SQLiteCommand cmd = new SQLiteCommand(dBConnection))
                {
                    cmd.CommandText = "select distinct Fabricante from Tab_Reles_Tensao";
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            comboBox_rele_tensao_fabricante.Items.Add((string)reader["Fabricante"]);
                            this.comboBox_rele_tensao_fabricante.AutoCompleteCustomSource.Add((string)reader["Fabricante"]);
                        }
                    }
                }
                dBConnection.Close();
            }
            #endregion
        }
        /// <summary>
        /// Both fuse-link boxes are refilled from sqlite_sequence, SQLite's internal table with one
        /// row per AUTOINCREMENT table that has received an insert. Each such table name becomes
        /// one fuse type, and a table without AUTOINCREMENT or without rows does not appear.
        /// </summary>
        private void carrega_bd_elos()
        {
            //LITERAIS
            this.comboBox_elo_fusivel_tipo.Items.Clear();
            // The coordination chart's fuse box lists the same types, in the same order, since
            // the two boxes copy each other's SelectedIndex.
            this.comboBox_coordenograma_elo_fusivel.Items.Clear();

            #region SQLite
            using (SQLiteConnection dBConnection = new SQLiteConnection("Data Source=" + program_files_folder + path_elos))
            {
            dBConnection.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(dBConnection))
            {
                cmd.CommandText = "select Name from sqlite_sequence";
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        comboBox_elo_fusivel_tipo.Items.Add((string)reader["Name"]);
                        comboBox_coordenograma_elo_fusivel.Items.Add((string)reader["Name"]);
                    }
                }
            }
                dBConnection.Close();
            }
            #endregion
        }
        #endregion

        #region Menu        
        private void toolStrip_ajuda_ativacao_Click(object sender, EventArgs e)
        {
            // Each click creates a new non-modal window, so several copies can be open at once;
            // the two handlers below behave the same way.
            Form_ativacao fa = new Form_ativacao();
            fa.Show();
        }
        private void toolstrip_ajuda_sobre_Click(object sender, EventArgs e)
        {
            Form_sobre fs = new Form_sobre();
            fs.Show();
        }
        private void toolStrip_equacao_Click(object sender, EventArgs e)
        {
            Form_equacao_curva feq = new Form_equacao_curva();
            feq.Show();
        }
        #endregion

        #region Geração de Relatório - Método geral
        /// <summary>
        /// The menu item delegates to the toolbar handler, so both run the same flag reset and
        /// report flow.
        /// </summary>
        private void gerarRelatório_Click(object sender, EventArgs e)
        {
            StripButton_relatorio_Click(sender, e);
        }
        private void StripButton_relatorio_Click(object sender, EventArgs e)
        {
            // The menu and the toolbar button both clear the CT ratio and saturation error flags
            // before generating.
            erro_relacao_tc = false;
            erro_saturacao_tc = false;

            botoes_gerar_relatório();
        }
        /// <summary>
        /// The method first builds a confirmation text from the layout and orientation radio
        /// buttons. On Yes, it prepares the report folder, calculates, sets the chart flags, opens
        /// the report or warns, and writes the log. On No, it sends the user to the report settings
        /// tab.
        /// </summary>
        public void botoes_gerar_relatório()
        {
            string coord_tipo = "";
            string coord_orientacao = "";
            string mensagem_questao = "";

            #region Questionar oque o usuário deseja como saída do relatório
            // The four checks run in sequence and a later match overwrites coord_tipo. If none is
            // checked, coord_tipo stays empty and the message shows a blank line.
            if (radioButton_relatorio_coordenograma_unidos.Checked == true)
            {
                coord_tipo = "Gerar Coordenograma Único com Curvas de Fase e Neutro, tanto para Consumo quanto Exportação";
            }
            if (radioButton_relatorio_coordenograma_fase_neutro.Checked == true)
            {
                coord_tipo = "Separados por:" + "\r\n" +
                       "          - Consumo e Exportação Curvas de Fase" + "\r\n" +
                       "          - Consumo e Exportação Curvas de Neutro";
            }
            if (radioButton_relatorio_coordenograma_consumo_exportacao.Checked == true)
            {
                coord_tipo = "Separados por:" + "\r\n" +
                       "          - Consumo Curvas Fase e Neutro" + "\r\n" +
                       "          - Exportação Curvas de Fase e Neutro";
            }
            if (radioButton_relatorio_coordenograma_fase_neutro_consumo_exportacao.Checked == true)
            {
                coord_tipo = "Sepados por:" + "\r\n" +
                       "          - Consumo Curvas de Fase" + "\r\n" +
                       "          - Consumo Curvas de Neutro" + "\r\n" +
                       "          - Exportação Curvas de Fase" + "\r\n" +
                       "          - Exportação Curvas de Neutro";
            }
            // Any state other than horizontal being checked counts as portrait.
            if (radioButton_relatorio_orientacao_coordenogramas_horizontal.Checked == true)
            {
                coord_orientacao = "Horizontal - Paisagem (Folha deitada)";
            }
            else
            {
                coord_orientacao = "Vertical - Retrato (Folha em pé)";
            }

            mensagem_questao = "O Relatório está configurado para:\n";
            mensagem_questao += "\n";
            mensagem_questao += "     " + coord_tipo + "\n";
            mensagem_questao += "\n";
            mensagem_questao += "\n";
            mensagem_questao += "\n";
            mensagem_questao += "\n";
            mensagem_questao += "Com os coordenogramas em orientação:\n";
            mensagem_questao += "\n";
            mensagem_questao += "     " + coord_orientacao;
            mensagem_questao += "\n";
            mensagem_questao += "\n";
            mensagem_questao += "\n";
            mensagem_questao += "\n";
            mensagem_questao += "Deseja manter essa opção?";

            var result1 = MessageBox.Show(mensagem_questao, "Configuração do Relatório", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            #endregion

            if (result1 == DialogResult.Yes)
            {
                try
                {
                    // Errors in creating the report folder are ignored, and generation continues.
                    System.IO.Directory.CreateDirectory(pasta_memodesc_temp_rel);
                    DirectoryInfo varsNovoFolder = new DirectoryInfo(pasta_memodesc_temp_rel);
                    varsNovoFolder.Attributes = FileAttributes.Hidden;
                    varsNovoFolder.Attributes = FileAttributes.Temporary;
                }
                catch
                {
                }

                // The flag is raised before calculating so the report opens only if it is still
                // true and no calculation set erro_relatorio; both flags are reset after the log
                // is written. The relay tab's range checks also set erro_relatorio outside a run,
                // so it is cleared here too and each run starts clean.
                verifica_erro_relatorio = true;
                erro_relatorio = false;
                // The fields are not zero-padded. For example, hour 9, minute 7 and second 2 are
                // written as "9:7:2".
                log_relatorio = log_relatorio + DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " - " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + " = Processo de emissão de relatório iniciado" + "\n";
                // calcula_tudo runs before atualiza_textboxes, and both run before the chart flags
                // below are set.
                calcula_tudo();
                atualiza_textboxes();

                // Index 1 sets only gerar_graficos_separados, index 2 only
                // gerar_graficos_separados_geracao, index 3 both, and index 0 or any other
                // neither. Every branch then selects tab 4.
                if (StripComboBox_graficos_relatorio.SelectedIndex == 1)
                {
                    gerar_graficos_separados = true;
                    gerar_graficos_separados_geracao = false;
                    tabControl.SelectedIndex = 4;
                }
                else if (StripComboBox_graficos_relatorio.SelectedIndex == 2)
                {
                    gerar_graficos_separados = false;
                    gerar_graficos_separados_geracao = true;
                    tabControl.SelectedIndex = 4;
                }
                else if (StripComboBox_graficos_relatorio.SelectedIndex == 3)
                {
                    gerar_graficos_separados = true;
                    gerar_graficos_separados_geracao = true;
                    tabControl.SelectedIndex = 4;
                }
                else
                {
                    gerar_graficos_separados = false;
                    gerar_graficos_separados_geracao = false;
                    tabControl.SelectedIndex = 4;
                }
                
                #region Verificação de Erro 
                // The report opens only if the flag raised before calculating is still true and no
                // step set erro_relatorio; otherwise the user gets a single warning.
                if (verifica_erro_relatorio == true && erro_relatorio == false)//só abrir o relatorio caso não tiver nenhum erro nos calculos
                {
                    abrir_relatorio();
                }
                else
                {
                    MessageBox.Show("Não foi possível gerar o relatório.\n\n             Revise seu projeto!", "Falha no relatório", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion

                #region Novo arquivo Report.log
                // CreateText overwrites log.txt, so the file holds only what log_relatorio
                // gathered since its last reset. The variable is then emptied for the next run.
                using (StreamWriter outputFile = System.IO.File.CreateText(pasta_memodesc_temp + "log.txt"))
                {
                    outputFile.Write(log_relatorio);
                    outputFile.Close();
                    log_relatorio = "";
                }

                // Both flags are cleared so that range checks made outside a report run start from
                // a clean state.
                verifica_erro_relatorio = false;
                erro_relatorio = false;
                #endregion
            }
            else
            {
                // On No, the user is moved to tab 10 with a notice, but only when that tab is not
                // already selected.
                if (this.tabControl.SelectedIndex != 10)
                {
                    this.tabControl.SelectedIndex = 10;
                    MessageBox.Show("Você foi encaminhado para a aba de configuração do relatório.\n\n Selecione como deseja o Coordenograma e gere novamente o relatório", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion
    }
}
