/*
 * Runs the activation dialog. On load it gathers a volume serial, the network adapter addresses, a
 * processor id, an acquisition code and the stored activation value. The acquisition code comes
 * from a hardware key through NeoKeyCall, or else from the registry key PATH under
 * HKEY_CURRENT_USER. These inputs are folded into a numeric serial shown in textBox_serial. From
 * there the user can request activation by SMTP email, write the same details to a .license file,
 * start a demonstration through timer_demo, or switch to full activation, and each of these paths
 * records values under PATH. The fields id_hd, id_processador, id_macaddress and id_aquisicao are
 * shared state read by serial_produto, so they must be filled, as Form_ativacao_Load does, before
 * it runs.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_ativacao : Form
    {
        #region Neokey

        /// <summary>
        /// Collects the hex text of the 16 bytes read back after the challenge call, built by
        /// appending in login_neokey and then compared with neokey_resposta.
        /// </summary>
        string neokey_resposta_verifica;
        /// <summary>
        /// Dash-separated hex bytes sent to the key as the challenge; login_neokey parses each part
        /// into one entry of a 16-byte array.
        /// </summary>
        internal const string neokey_desafio = "54-72-65-69-6E-65-49-6E-53-69-74-65-2D-55-53-42";
        /// <summary>
        /// Expected answer to the challenge as 32 uppercase hex digits, the same shape that
        /// login_neokey builds with "X2" formatting.
        /// </summary>
        internal const string neokey_resposta = "5449532D486172646B65792D6279475A";

        /// <summary>
        /// Native entry into the key library: cmd selects the operation (login_neokey uses 1, 3 and
        /// 10), each buffer is passed with a size, and a return value of 0 is treated as success
        /// everywhere it is checked.
        /// </summary>
        [DllImport("ClientAPI32.dll", EntryPoint = "NeoKeyCall", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern short NeoKeyCall(
            int cmd,
            byte[] param1, int size1,
            byte[] param2, int size2,
            byte[] param3, int size3,
            ref LicenseParameters param);

        /// <summary>
        /// Text read from the key in four chunks; GetAquisicao returns it as the acquisition code
        /// when neokey_inserido is true.
        /// </summary>
        string neokey_serial_memodesc;
        /// <summary>
        /// Hex text of the 8 bytes read back from command 10; the email and the license file report
        /// it in place of the computed serial when the key is present.
        /// </summary>
        string neokey_id;
        /// <summary>
        /// Becomes true only after the challenge answer matches and both later reads return 0; it
        /// decides whether the key or the registry supplies the acquisition code, and which serial
        /// is reported.
        /// </summary>
        bool neokey_inserido = false;

        #endregion

        /// <summary>
        /// Registry subkey under HKEY_CURRENT_USER that holds the Aquisicao, Ativacao and Serial
        /// values read and written across this form.
        /// </summary>
        internal const string PATH = @"SOFTWARE\" + @"Evreren" + @"\" + @"Treine Tools" + @"\" + @"MemoDesc";

        #region Variaveis Globais

        //variaveis
        String serial;
        byte[] sincbytes = new byte[28];

        /// <summary>
        /// Name and version text copied into the email bodies and the license file.
        /// </summary>
        string nome_app = "MemoDesc";
        string versao_app = Properties.Resources.versao;
        //entrada_tela -> se foi demonstração, como foi chamado esse tela de ativação
        string entrada_tela = "MemoDesc";

        /// <summary>
        /// Computer name, filled only in timer_demo_Tick for the demonstration email.
        /// </summary>
        string id_user = "";
        string id_hd = "";
        string id_macaddress = "";
        string id_processador = "";
        string id_aquisicao = "";
        /// <summary>
        /// Copy of the displayed serial taken at load; timer_demo_Tick saves it as the Serial
        /// registry value.
        /// </summary>
        string id_serial = "";
        string id_ativacao = "";
        /// <summary>
        /// Compared as text against the stored Ativacao value in verifica_ativacao.
        /// </summary>
        long ativacao;

        /// <summary>
        /// ProgramData folder; joined with path_serial to give the demonstration file that the
        /// full-activation and cancel buttons delete.
        /// </summary>
        string program_files_folder = Environment.GetEnvironmentVariable("ProgramData"); //Pegar o Caminho do ProgramData
        /// <summary>
        /// Starts with a slash, so plain concatenation with the ProgramData folder yields a
        /// complete file path without a separator being added.
        /// </summary>
        string path_serial = @"/" + @"Evreren" + @"/" + @"Treine Tools" + @"/" + @"MemoDesc" + @"/" + @"MemoDesc"; //Caminho do arquivo dentro do ProgramData
        #endregion

        /// <summary>
        /// Records in entrada_tela how the dialog was reached; Load and the cancel button compare
        /// it with "MemoDesc" to decide which buttons show and whether cancelling closes the form
        /// or exits the program.
        /// </summary>
        public Form_ativacao(string enter)
        {
            InitializeComponent();
            entrada_tela = enter;
        }

        /// <summary>
        /// Leaves entrada_tela at "MemoDesc", the value under which cancelling an activated state
        /// only closes the form.
        /// </summary>
        public Form_ativacao()
        {
            InitializeComponent();
        }

        #region Neokey
        /// <summary>
        /// Parses the challenge into bytes and sends it with command 1. If that returns 0, it turns
        /// the bytes read back into hex and compares them with neokey_resposta. On a match it reads
        /// four text chunks with command 3 and eight bytes with command 10, then sets
        /// neokey_inserido. Any failure leaves the flag false; only a failed chunk read shows a
        /// message. desafio must not be null, because Split is called on it directly.
        /// </summary>
        private void login_neokey(string desafio = null)
        {
            LicenseParameters licParam;
            licParam = new LicenseParameters();

            // Holds at most 16 parts; a challenge with more dash-separated parts would index past
            // the end inside the loop and throw.
            byte[] desafioBytes = new byte[16];
            int nret = 0;

            // Preenche array com os bytes do desafio
            string[] desafioByte = desafio.Split('-');
            int i = 0;

            foreach (string byteEsp in desafioByte)
            {
                // Each part is read as base 16, for example "1F" gives 31; a part that is not hex
                // throws FormatException, which nothing here catches.
                int convert = Convert.ToInt32(byteEsp, 16);
                desafioBytes[i] = (byte)convert;
                i++;
            }

            licParam.ID = (char)Convert.ToInt32("0", 16);
            licParam.Enable = (char)0; // chave inválida

            // After this call the code reads desafioBytes as the key's answer, so it relies on the
            // library writing its response into the same array it was given.
            nret = NeoKeyCall(1, desafioBytes, desafioBytes.Length, null, 0, null, 0, ref licParam);
            if (nret == 0)
            {
                #region Comparação da resposta do desafio
                nret = 0;
                for (nret = 0; nret < 16; nret++)
                {
                    // "X2" gives two uppercase digits per byte, for example 10 becomes "0A", so 16
                    // bytes make the 32 characters compared next.
                    neokey_resposta_verifica = neokey_resposta_verifica + desafioBytes[nret].ToString("X2");
                }

                if (neokey_resposta_verifica == neokey_resposta)
                {
                    #region Serial HardKey
                    int i_temp = 0;
                    int varia = 3;
                    i_temp = 0;
                    // Runs with i_temp from 0 to 3, four passes, each with a fresh 4-byte buffer
                    // and i_temp as the size argument; each buffer's bytes are decoded as UTF-8
                    // and appended.
                    for (; i_temp <= varia; i_temp++)
                    {
                        var sText = System.Text.Encoding.UTF8.GetBytes("xxxx");
                        nret = NeoKeyCall(3, sText, i_temp, null, 0, null, 0, ref licParam);
                        if (nret != 0)
                        {
                            MessageBox.Show("Erro: 00078 - Falha na leitura da Licença Móvel", "HardKey", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        neokey_serial_memodesc = neokey_serial_memodesc + System.Text.Encoding.UTF8.GetString(sText);
                    }
                    string texto = null;
                    texto = "12345678";

                    // Eight-byte buffer passed to command 10; its contents after the call become
                    // neokey_id.
                    byte[] sleepSeg = System.Text.Encoding.UTF8.GetBytes(texto);

                    nret = NeoKeyCall(10, sleepSeg, texto.Length, null, 0, null, 0, ref licParam);
                    if (nret != 0)
                    {
                        return;
                    }
                    nret = 0;
                    // Eight bytes at two hex digits each give a 16-character neokey_id.
                    for (nret = 0; nret < 8; nret++)
                    {
                        neokey_id = neokey_id + sleepSeg[nret].ToString("X2");
                    }
                    neokey_inserido = true;
                    #endregion
                }
                #endregion
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Needs both the acquisition code and the email. It deletes the demonstration file, stores
        /// the typed code with an empty Ativacao value, and restarts so startup reads the new
        /// registry state. When exactly one field is empty, a warning names that field; when both
        /// are empty nothing is shown.
        /// </summary>
        private void button_ativar_full_Click(object sender, EventArgs e)
        {
            if (textBox_codigo_aquisicao.Text != "" && textBox_email.Text != "")
            {
                #region Deletando o arquivo de demonstração

                if (System.IO.File.Exists(program_files_folder + path_serial))
                {
                    System.IO.File.Delete(program_files_folder + path_serial);
                }
                id_ativacao = "";
                id_aquisicao = textBox_codigo_aquisicao.Text;
                // CreateSubKey opens the key writable, creating it if it does not exist yet, so
                // the two SetValue calls succeed on a first run too.
                RegistryKey inicio = Registry.CurrentUser.CreateSubKey(PATH);
                inicio.SetValue("Aquisicao", id_aquisicao);
                inicio.SetValue("Ativacao", id_ativacao);
                Application.Restart();

                #endregion
            }
            else
            {
                if (textBox_email.Text != "")
                {
                    MessageBox.Show("Preencher o campo do Código de Aquisição", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (textBox_codigo_aquisicao.Text != "")
                    {
                        MessageBox.Show("Preencher o campo 'E-mail do Cadastro'", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

        }

        /// <summary>
        /// Only arms timer_demo; the registry write, the email and the restart happen in
        /// timer_demo_Tick, which runs after this handler returns, so the status text and wait
        /// cursor can be drawn before the blocking SMTP send.
        /// </summary>
        private void button_ativar_demo_Click(object sender, EventArgs e)
        {
            #region Enviar e-mail se possível

            if(textBox_email.Text != "")
            {
                label_conexao.Text = "Verificando conexão com a internet";
                UseWaitCursor = true;
                timer_demo.Enabled = true;
            }
            else
            {
                MessageBox.Show("Preencher o campo 'E-mail do Cadastro'", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                label_conexao.Text = "";
            }

            #endregion
        }

        /// <summary>
        /// Asks verifica_ativacao whether Ativacao holds an accepted value. If it does and the
        /// dialog was opened from elsewhere, it informs the user and exits; if it was opened from
        /// "MemoDesc", it just closes. If not activated, it removes the demonstration file and
        /// exits the program.
        /// </summary>
        private void button_cancelar_Click(object sender, EventArgs e)
        {
            #region Fechar e Limpar - Checar se esta ativado ou não

            // verifica_ativacao also renames this button and may fill the activation box, and it
            // throws if the PATH key or its Ativacao value is absent.
            if (verifica_ativacao() == "ativado")
            {
                if(entrada_tela != "MemoDesc")
                {
                    MessageBox.Show("O MemoDesc será liberado para uso em Demonstração e será Fechado.\n\nExecute novamente para utiliza-lo", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
                else
                {
                    this.Close();
                }
                
            }
            else
            {
                if (System.IO.File.Exists(program_files_folder + path_serial))
                {
                    System.IO.File.Delete(program_files_folder + path_serial);
                }
                Application.Exit();

            }
            #endregion
        }
        #endregion

        #region Evento de Carregar a tela

        /// <summary>
        /// Order matters here. The disk, MAC, CPU and acquisition values must be set before
        /// serial_produto reads them. GetAquisicao also probes the hardware key and may fill
        /// textBox_codigo_aquisicao. GetAtivacao creates an empty Ativacao value when none exists.
        /// </summary>
        private void Form_ativacao_Load(object sender, EventArgs e)
        {
            id_hd = GetVolumeSerial("");
            id_macaddress = GetMACAddress();
            id_processador = GetCPUId();
            id_aquisicao = GetAquisicao();
            id_ativacao = GetAtivacao();
            textBox_codigo_aquisicao.Text = id_aquisicao;

            // In demonstration state, opening from elsewhere offers only the demo button, while
            // opening from "MemoDesc" offers only a close button.
            if (id_ativacao == "demonstração")
            {
                if (entrada_tela != "MemoDesc")
                {
                    button_ativar_demo.Visible = true;
                    button_cancelar.Visible = false;
                }
                else
                {
                    button_ativar_demo.Visible = false;
                    button_cancelar.Visible = true;
                    button_cancelar.Text = "Fechar";
                }
            }

            // serial_produto writes textBox_serial itself, so id_serial must be copied after this
            // call.
            serial = serial_produto();
            id_serial = textBox_serial.Text;
        }

        #endregion

        #region Ativação

        #region Calculo do Serial

        /// <summary>
        /// Turns each source string into digit text with convert_string_to_decimal, cuts it into
        /// 8-digit windows with string_8_bits, and sums the windows. Disk, CPU and acquisition use
        /// five windows, the first 40 digits, and the MAC list uses thirty windows, 240 digits.
        /// Windows past the end of the text count as 0, so short inputs give small sums.
        /// </summary>
        private string serial_produto()
        {
            long hd_1, hd_2, hd_3, hd_4, hd_5, hd_t;
            long cpu_1, cpu_2, cpu_3, cpu_4, cpu_5, cpu_t;
            long mac_1, mac_2, mac_3, mac_4, mac_5, mac_6, mac_7, mac_8, mac_9, mac_10, mac_11, mac_12, mac_13, mac_14, mac_15,
                 mac_16, mac_17, mac_18, mac_19, mac_20, mac_21, mac_22, mac_23, mac_24, mac_25, mac_26, mac_27, mac_28, mac_29,
                 mac_30, mac_t;

            long aq_1, aq_2, aq_3, aq_4, aq_5, aq_t, aq_f;

            //HD
            hd_1 = string_8_bits(convert_string_to_decimal(id_hd), 0);
            hd_2 = string_8_bits(convert_string_to_decimal(id_hd), 8);
            hd_3 = string_8_bits(convert_string_to_decimal(id_hd), 16);
            hd_4 = string_8_bits(convert_string_to_decimal(id_hd), 24);
            hd_5 = string_8_bits(convert_string_to_decimal(id_hd), 32);
            hd_t = hd_1 + hd_2 + hd_3 + hd_4 + hd_5;

            //CPU
            cpu_1 = string_8_bits(convert_string_to_decimal(id_processador), 0);
            cpu_2 = string_8_bits(convert_string_to_decimal(id_processador), 8);
            cpu_3 = string_8_bits(convert_string_to_decimal(id_processador), 16);
            cpu_4 = string_8_bits(convert_string_to_decimal(id_processador), 24);
            cpu_5 = string_8_bits(convert_string_to_decimal(id_processador), 32);
            cpu_t = cpu_1 + cpu_2 + cpu_3 + cpu_4 + cpu_5;

            //MAC
            mac_1 = string_8_bits(convert_string_to_decimal(id_macaddress), 0);
            mac_2 = string_8_bits(convert_string_to_decimal(id_macaddress), 8);
            mac_3 = string_8_bits(convert_string_to_decimal(id_macaddress), 16);
            mac_4 = string_8_bits(convert_string_to_decimal(id_macaddress), 24);
            mac_5 = string_8_bits(convert_string_to_decimal(id_macaddress), 32);
            mac_6 = string_8_bits(convert_string_to_decimal(id_macaddress), 40);
            mac_7 = string_8_bits(convert_string_to_decimal(id_macaddress), 48);
            mac_8 = string_8_bits(convert_string_to_decimal(id_macaddress), 56);
            mac_9 = string_8_bits(convert_string_to_decimal(id_macaddress), 64);
            mac_10 = string_8_bits(convert_string_to_decimal(id_macaddress), 72);
            mac_11 = string_8_bits(convert_string_to_decimal(id_macaddress), 80);
            mac_12 = string_8_bits(convert_string_to_decimal(id_macaddress), 88);
            mac_13 = string_8_bits(convert_string_to_decimal(id_macaddress), 96);
            mac_14 = string_8_bits(convert_string_to_decimal(id_macaddress), 104);
            mac_15 = string_8_bits(convert_string_to_decimal(id_macaddress), 112);
            mac_16 = string_8_bits(convert_string_to_decimal(id_macaddress), 120);
            mac_17 = string_8_bits(convert_string_to_decimal(id_macaddress), 128);
            mac_18 = string_8_bits(convert_string_to_decimal(id_macaddress), 136);
            mac_19 = string_8_bits(convert_string_to_decimal(id_macaddress), 144);
            mac_20 = string_8_bits(convert_string_to_decimal(id_macaddress), 152);
            mac_21 = string_8_bits(convert_string_to_decimal(id_macaddress), 160);
            mac_22 = string_8_bits(convert_string_to_decimal(id_macaddress), 168);
            mac_23 = string_8_bits(convert_string_to_decimal(id_macaddress), 176);
            mac_24 = string_8_bits(convert_string_to_decimal(id_macaddress), 184);
            mac_25 = string_8_bits(convert_string_to_decimal(id_macaddress), 192);
            mac_26 = string_8_bits(convert_string_to_decimal(id_macaddress), 200);
            mac_27 = string_8_bits(convert_string_to_decimal(id_macaddress), 208);
            mac_28 = string_8_bits(convert_string_to_decimal(id_macaddress), 216);
            mac_29 = string_8_bits(convert_string_to_decimal(id_macaddress), 224);
            mac_30 = string_8_bits(convert_string_to_decimal(id_macaddress), 232);

            // Adapter lists longer than 240 digits are cut off; only the first 30 windows
            // contribute.
            mac_t = mac_1 + mac_2 + mac_3 + mac_4 + mac_5 + mac_6 + mac_7 + mac_8 + mac_9 + mac_10 + mac_11 + mac_12 + mac_13 + mac_14 + mac_15 + mac_16 + mac_17
                 + mac_18 + mac_19 + mac_20 + mac_21 + mac_22 + mac_23 + mac_24 + mac_25 + mac_26 + mac_27 + mac_28 + mac_29 + mac_30;

            //Aquisição
            aq_1 = string_8_bits(convert_string_to_decimal(id_aquisicao), 0);
            // Worked case: an acquisition code of "AB" becomes "6566", so aq_t is 6566.
            aq_2 = string_8_bits(convert_string_to_decimal(id_aquisicao), 8);
            aq_3 = string_8_bits(convert_string_to_decimal(id_aquisicao), 16);
            aq_4 = string_8_bits(convert_string_to_decimal(id_aquisicao), 24);
            aq_5 = string_8_bits(convert_string_to_decimal(id_aquisicao), 32);
            aq_t = aq_1 + aq_2 + aq_3 + aq_4 + aq_5;

            //Final
            aq_f = (aq_t * 6) + (hd_t * 4) + (cpu_t * 3);

            //Concatenando todos em 1 so
            textBox_serial.Text = Convert.ToString(hd_t) + "-" + Convert.ToString(cpu_t) + "-" + Convert.ToString(mac_t) + "-" + Convert.ToString(aq_f);

            // The returned serial leaves out the MAC sum, so it depends only on disk, CPU and
            // acquisition values; the email and the license file report both forms.
            string serial_temp = Convert.ToString(hd_t) + "-" + Convert.ToString(cpu_t) + "-" + Convert.ToString(aq_f);

            return serial_temp;

        }

        #endregion

        #region Funções para acharmos os códigos

        /// <summary>
        /// Reads Ativacao from PATH and returns "ativado" when it equals ativacao as text or is
        /// "demonstração", and returns "não ativado" otherwise. Accepted values also relabel the
        /// cancel button to "OK".
        /// </summary>
        private string verifica_ativacao()
        {
            string comparacao;

            // OpenSubKey returns null when the key is missing, and GetValue returns null when the
            // value is missing; either case throws on the next line, with no catch here.
            RegistryKey inicio = Registry.CurrentUser.OpenSubKey(PATH);
            string origin;
            origin = inicio.GetValue("Ativacao").ToString();

            if (origin == Convert.ToString(ativacao) || origin == "demonstração")
            {
                // Only a real code is shown in the activation box; the demonstration marker passes
                // the check without being displayed.
                if (origin != "demonstração")
                {
                    textBox_cod_ativacao.Text = origin;
                }
                comparacao = "ativado";
                button_cancelar.Text = "OK";
            }
            else
            {
                comparacao = "não ativado";
            }
            return comparacao;
        }

        /// <summary>
        /// Drops the first inicio characters, keeps at most the next 8, and parses them as an int.
        /// For example, "6566484950" from offset 8 leaves "50" and returns 50. Eight digits at most
        /// is 99999999, which fits in an int.
        /// </summary>
        private int string_8_bits(string entrada, int inicio)
        {
            try
            {
                // When inicio equals the length, the remainder is empty, Convert.ToInt32 throws
                // FormatException, and the catch returns 0; offsets beyond the length return 0
                // directly.
                if (entrada.Length >= inicio)
                {
                    entrada = entrada.Remove(0, inicio);
                    if (entrada.Length > 8)
                    {
                        entrada = entrada.Remove(8, entrada.Length - 8);
                    }
                    return Convert.ToInt32(entrada);
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Replaces each character in place with a two-digit code. Digits and letters take their
        /// uppercase ASCII code, spaces are removed, and anything else becomes "99". For example,
        /// "a1 -" becomes "654999". The loop re-reads entrada.Length each pass, so it follows the
        /// string as it grows.
        /// </summary>
        public string convert_string_to_decimal(string entrada)
        {
            List<int> temp_list = new List<int>();
            for (int i = 0; i < entrada.Length; i++)
            {
                if (entrada[i] == ' ')
                {
                    entrada = entrada.Remove(i, 1);
                    // Stepping back one cancels the loop increment, so the character that slid
                    // into position i is examined next.
                    i = i - 1;
                }
                else if (entrada[i] == '0')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "48");
                    // The extra step skips the second inserted digit, so codes just written are
                    // never converted again; the same pattern holds in every branch below.
                    i = i + 1;
                }
                else if (entrada[i] == '1')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "49");
                    i = i + 1;
                }
                else if (entrada[i] == '2')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "50");
                    i = i + 1;
                }
                else if (entrada[i] == '3')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "51");
                    i = i + 1;
                }
                else if (entrada[i] == '4')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "52");
                    i = i + 1;
                }
                else if (entrada[i] == '5')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "53");
                    i = i + 1;
                }
                else if (entrada[i] == '6')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "54");
                    i = i + 1;
                }
                else if (entrada[i] == '7')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "55");
                    i = i + 1;
                }
                else if (entrada[i] == '8')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "56");
                    i = i + 1;
                }
                else if (entrada[i] == '9')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "57");
                    i = i + 1;
                }
                else if (entrada[i] == 'A' || entrada[i] == 'a')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "65");
                    i = i + 1;
                }
                else if (entrada[i] == 'B' || entrada[i] == 'b')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "66");
                    i = i + 1;
                }
                else if (entrada[i] == 'C' || entrada[i] == 'c')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "67");
                    i = i + 1;
                }
                else if (entrada[i] == 'D' || entrada[i] == 'd')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "68");
                    i = i + 1;
                }
                else if (entrada[i] == 'E' || entrada[i] == 'e')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "69");
                    i = i + 1;
                }
                else if (entrada[i] == 'F' || entrada[i] == 'f')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "70");
                    i = i + 1;
                }
                else if (entrada[i] == 'G' || entrada[i] == 'g')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "71");
                    i = i + 1;
                }
                else if (entrada[i] == 'H' || entrada[i] == 'h')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "72");
                    i = i + 1;
                }
                else if (entrada[i] == 'I' || entrada[i] == 'i')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "73");
                    i = i + 1;
                }
                else if (entrada[i] == 'J' || entrada[i] == 'j')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "74");
                    i = i + 1;
                }
                else if (entrada[i] == 'K' || entrada[i] == 'k')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "75");
                    i = i + 1;
                }
                else if (entrada[i] == 'L' || entrada[i] == 'l')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "76");
                    i = i + 1;
                }
                else if (entrada[i] == 'M' || entrada[i] == 'm')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "77");
                    i = i + 1;
                }
                else if (entrada[i] == 'N' || entrada[i] == 'n')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "78");
                    i = i + 1;
                }
                else if (entrada[i] == 'O' || entrada[i] == 'o')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "79");
                    i = i + 1;
                }
                else if (entrada[i] == 'P' || entrada[i] == 'p')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "80");
                    i = i + 1;
                }
                else if (entrada[i] == 'Q' || entrada[i] == 'q')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "81");
                    i = i + 1;
                }
                else if (entrada[i] == 'R' || entrada[i] == 'r')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "82");
                    i = i + 1;
                }
                else if (entrada[i] == 'S' || entrada[i] == 's')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "83");
                    i = i + 1;
                }
                else if (entrada[i] == 'T' || entrada[i] == 't')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "84");
                    i = i + 1;
                }
                else if (entrada[i] == 'U' || entrada[i] == 'u')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "85");
                    i = i + 1;
                }
                else if (entrada[i] == 'V' || entrada[i] == 'v')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "86");
                    i = i + 1;
                }
                else if (entrada[i] == 'W' || entrada[i] == 'w')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "87");
                    i = i + 1;
                }
                else if (entrada[i] == 'X' || entrada[i] == 'x')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "88");
                    i = i + 1;
                }
                else if (entrada[i] == 'Y' || entrada[i] == 'y')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "89");
                    i = i + 1;
                }
                else if (entrada[i] == 'Z' || entrada[i] == 'z')
                {
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "90");
                    i = i + 1;
                }
                else
                {
                    // Covers punctuation and any non-ASCII letter, for example '-' or ':', which
                    // both become "99".
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "99");
                    i = i + 1;
                }
            }

            return entrada;
        }

        /// <summary>
        /// Writes each character's code as lowercase hex with at least two digits, for example "A"
        /// gives "41"; codes above 255 give three or four digits, so the output is not always two
        /// digits per character.
        /// </summary>
        static public String ConvertStringToHex(String asciiString)
        {
            String hex = "";
            String str = asciiString;
            for (int i = 0; i < str.Length; i++)
            {
                Char ch = str[i];
                int tmp = ch;
                hex += String.Format("{0:x2}", Convert.ToUInt32(tmp.ToString()));
            }
            return hex;
        }

        /// <summary>
        /// Reads the text two hex digits at a time into one character each, for example "4142"
        /// gives "AB"; an odd-length input makes the final Substring throw, and a non-hex pair
        /// throws FormatException.
        /// </summary>
        static public String ConvertHexToString(String HexValue)
        {
            String StrValue = "";
            while (HexValue.Length > 0)
            {
                StrValue += System.Convert.ToChar(System.Convert.ToUInt32(HexValue.Substring(0, 2), 16)).ToString();
                HexValue = HexValue.Substring(2, HexValue.Length - 2);
            }
            return StrValue;
        }

        /// <summary>
        /// Returns the machine name, or "0" if reading it throws; the emails and license file label
        /// it as the user name.
        /// </summary>
        public static string GetNomeComputador()
        {
            try
            {
                return Environment.MachineName.ToString();
            }
            catch
            {
                return "0";
            }
        }

        #region Funções das VAR de Serial

        /// <summary>
        /// Queries WMI Win32_LogicalDisk for the given drive, defaulting to C when empty or null,
        /// and returns its VolumeSerialNumber. Any failure, such as a missing drive or a null
        /// property, yields "0".
        /// </summary>
        public static String GetVolumeSerial(string strDriveLetter)
        {
            try
            {
                if (strDriveLetter == "" || strDriveLetter == null) strDriveLetter = "C";
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
                disk.Get();
                return disk["VolumeSerialNumber"].ToString();
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Lists every interface's physical address, each followed by a space, in the order the
        /// system reports them. PhysicalAddress.ToString gives hex digits with no separators, and
        /// an interface without an address adds just a space, which convert_string_to_decimal later
        /// drops.
        /// </summary>
        public static string GetMACAddress()
        {
            try
            {
                //Lista
                string MACAddress = string.Empty;
                foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    //Store MAC Address for each interface in "MACAddress" string variable
                    MACAddress = MACAddress + nic.GetPhysicalAddress().ToString() + " ";
                }
                return MACAddress;
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Keeps the ProcessorId of the first Win32_Processor instance only, so later sockets never
        /// affect the result; it returns an empty string when there are no instances and "0" when
        /// any step throws.
        /// </summary>
        public static String GetCPUId()
        {
            try
            {
                String cpuInfo = String.Empty;
                String temp = String.Empty;
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    if (cpuInfo == String.Empty)
                    {
                        // A null ProcessorId throws here and falls into the catch, returning "0".
                        cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                    }
                }
                return cpuInfo;
            }
            catch
            {
                return "0";
            }
        }

        #region Uso da variaveis globais.

        /// <summary>
        /// The hardware key takes priority: when login_neokey succeeds, its text is returned and
        /// the registry is not read. Otherwise the stored Aquisicao value is shown in the text box
        /// and returned, or "0" when the key or value is missing.
        /// </summary>
        private string GetAquisicao()
        {
            login_neokey(neokey_desafio);

            if (neokey_inserido)
            {
                return neokey_serial_memodesc;
            }
            else
            {
                #region Registro
                try
                {
                    RegistryKey inicio = Registry.CurrentUser.OpenSubKey(PATH);
                    textBox_codigo_aquisicao.Text = inicio.GetValue("Aquisicao").ToString();
                    return textBox_codigo_aquisicao.Text;
                }
                catch
                {
                    return "0";
                }
                #endregion
            }

        }

        /// <summary>
        /// Returns the stored Ativacao value. When the key or value is missing, it creates the key
        /// with an empty Ativacao and returns "0", so a later run reads "" instead.
        /// </summary>
        private string GetAtivacao()
        {
            #region Registro

            try
            {
                RegistryKey inicio = Registry.CurrentUser.OpenSubKey(PATH);
                return inicio.GetValue("Ativacao").ToString();
            }
            catch
            {
                RegistryKey inicio = Registry.CurrentUser.CreateSubKey(PATH);
                inicio.SetValue("Ativacao", "");
                return "0";
            }
            #endregion
        }

        #endregion

        #endregion

        #region Gerar email e enviar arquivo

        /// <summary>
        /// First asks the location service at the configured URL for seven fields, one request
        /// each, and replaces all seven if any request fails. It then warns about each empty field
        /// separately. When both fields are filled, it mails a plain-text summary of the hardware
        /// ids, serials and connection data over SSL, and stores the acquisition code only after a
        /// successful send.
        /// </summary>
        private void button_enviar_email_Click(object sender, EventArgs e)
        {
            bool campo_aquisicao = false; //Verificar se O usuário preencheu o campo de aquisição
            bool campo_email = false; //Verificar se o usuário preencheu o campo de email

            string empresa = "";

            string para;
            string para_copia;
            string para_suporte = "";
            string assunto;
            string senha_remetente;
            string host;
            int port;
            string user;

            //Verificar se os campos estao preenchidos e se e assim continue

            string ip_online;
            string cidade;
            string estado;
            string pais;
            string cep;
            string coordenadas;
            string dominio;

            // The lookups run before the fields are checked, so even an incomplete form waits for
            // up to seven network round trips.
            try
            {
                WebClient client = new WebClient();
                string url = Properties.Settings.Default.url_localizacao;

                ip_online = client.DownloadString(url + "ip");
                cidade = client.DownloadString(url + "city");
                estado = client.DownloadString(url + "region");
                pais = client.DownloadString(url + "country");
                cep = client.DownloadString(url + "postal");
                coordenadas = client.DownloadString(url + "loc");
                dominio = client.DownloadString(url + "hostname");
            }
            catch
            {
                ip_online = "Não foi possível identificar";
                cidade = "";
                estado = "";
                pais = "";
                cep = "";
                coordenadas = "";
                dominio = "";
            }

            if (textBox_codigo_aquisicao.Text != "")
            {
                campo_aquisicao = true;
            }
            else
            {
                campo_aquisicao = false;
                //Exibir informação que o campo de aquisição não foi preenchido
                MessageBox.Show("Preencher o campo 'Código de Aquisição'", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            if (textBox_email.Text != "")
            {
                campo_email = true;
            }
            else
            {
                campo_email = false;
                //Exibir informação que o campo de email não foi preenchido
                MessageBox.Show("Preencher o campo 'E-mail do Cadastro'", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            label_conexao.Text = "Verificando conexão com a internet";

            //Se estiver tudo OK face...
            if (campo_email == true && campo_aquisicao == true)
            {
                #region envio do email
                this.UseWaitCursor = true;
                id_aquisicao = textBox_codigo_aquisicao.Text;
                // Recomputes the serial from the code as typed, which also refreshes
                // textBox_serial before it is quoted in the body.
                serial = serial_produto();

                para = "solicitacao@exemplo.example";

                user = para;
                senha_remetente = "SENHA_SMTP_SOLICITACAO";
                host = Properties.Settings.Default.smtp_host_solicitacao;
                port = Properties.Settings.Default.smtp_porta_solicitacao;

                para_copia = "desenvolvimento@exemplo.example";
                // The support recipient is added only when the compilacao resource reads "final";
                // the same test guards adding it to the message below.
                if (Properties.Resources.compilacao == "final")
                    para_suporte = "suporte@exemplo.example";

                assunto = "Memodesc - Ativação";

                string body = "Solicitado através do Software\n";

                body = body + "\n";
                body = body + "           Software: " + nome_app + "\n";
                body = body + "             Versão: " + versao_app + empresa + "\n";
                body = body + "\n";

                body = body + " E-mail do Cadastro: " + textBox_email.Text + "\n";
                body = body + "Código de aquisição: " + textBox_codigo_aquisicao.Text + "\n";
                body = body + "       Serial do HD: " + GetVolumeSerial("") + "\n";
                body = body + "  ID do Processador: " + GetCPUId() + "\n";
                body = body + "       Endereço MAC: " + GetMACAddress() + "\n";
                body = body + "    Nome do Usuário: " + GetNomeComputador() + "\n";

                body = body + "\n";
                body = body + "   Serial - Exibido: " + textBox_serial.Text + "\n";
                // With the hardware key present, the key id replaces the computed serial in the
                // report.
                if (!neokey_inserido)
                {
                    body = body + "Serial real: " + serial + "\n";
                }
                else
                {
                    body = body + "HardKey ID: " + neokey_id + "\n";
                }
                body += "\n";
                body += "----------------------------------------------------------------";
                body += "\n";
                body += "CONEXÂO\n";
                body = body + "Endereço IP: " + ip_online + "\n";
                body = body + "    Domínio: " + dominio + "\n";
                body = body + "Localização: " + cep + " - " + cidade + " - " + estado + " - " + pais + "\n";
                body = body + "Coordenadas: " + coordenadas + "\n";
                body += "----------------------------------------------------------------";

                MailMessage mail = new MailMessage();
                mail.To.Add(new MailAddress(para_copia));
                if (Properties.Resources.compilacao == "final")
                    mail.To.Add(new MailAddress(para_suporte));
                // The sender address is the same account used for the SMTP credentials.
                mail.From = new MailAddress(para);
                mail.Subject = assunto;
                mail.Body = body;
                mail.IsBodyHtml = false;

                SmtpClient smtp = new SmtpClient(host, port);

                try
                {

                    // The using block disposes the SMTP client once the send finishes or throws; a
                    // throw jumps to the catch that reports the failure.
                    using (smtp)
                    {
                        smtp.Credentials = new NetworkCredential(user, senha_remetente);
                        smtp.EnableSsl = true;
                        smtp.Send(mail);
                    }

                    label_conexao.Text = "";
                    UseWaitCursor = false;
                    //Gravar o codigo no Registro
                    RegistryKey inicio = Registry.CurrentUser.CreateSubKey(PATH);
                    // Saving here lets the next start, through GetAquisicao, fill in the code the
                    // request was sent with.
                    inicio.SetValue("Aquisicao", textBox_codigo_aquisicao.Text);

                    MessageBox.Show("Solicitação de ativação enviada com sucesso.\n\nRetornaremos com sua ativação em até 24h no e-mail cadastrado em nosso sistema.\n\n Caso não receba a ativação nesse período, entrar em contato com suporte@exemplo.example", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    label_conexao.Text = "Falha na conexão";
                    UseWaitCursor = false;

                    MessageBox.Show("A solicitação de ativação não pode ser enviada." +
                    "\n\nVerifique sua conexão com a internet ou solicite o código de ativação gerando o aquivo de licença e enviando para suporte@exemplo.example", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }

        }
        #endregion

        #region Gerando Arquivo licença
        /// <summary>
        /// Applies the same field checks as the email request, then writes the same identification
        /// lines to a file the user picks and stores the acquisition code in the registry.
        /// Cancelling the save dialog shows the error message.
        /// </summary>
        private void button_gerar_licenca_Click(object sender, EventArgs e)
        {
            bool campo_aquisicao = false; //Verificar se O usuário preencheu o campo de aquisição
            bool campo_email = false; //Verificar se o usuário preencheu o campo de email

            string empresa = "";

            //Verificar se os campos estao preenchidos e se e assim continue

            if (textBox_codigo_aquisicao.Text != "")
            {
                campo_aquisicao = true;
            }
            else
            {
                campo_aquisicao = false;
                //Exibir informação que o campo de aquisição não foi preenchido
                MessageBox.Show("Preencher o campo 'Código de Aquisição'", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            if (textBox_email.Text != "")
            {
                campo_email = true;
            }
            else
            {
                campo_email = false;
                //Exibir informação que o campo de email não foi preenchido
                MessageBox.Show("Preencher o campo 'E-mail do Cadastro'", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //Se estiver tudo OK face...
            if (campo_email == true && campo_aquisicao == true)
            {
                SaveFileDialog arquivo = new SaveFileDialog();
                arquivo.FileName = "MemoDesc.license";
                arquivo.Filter = "License files (*.license)|*.license";
                arquivo.Title = "Salvar Licença";

                // Process save file dialog box results 
                if (arquivo.ShowDialog(this) == DialogResult.OK)
                {
                    //Deletando arquivo anterior se houver
                    if (arquivo.FileName != "")
                    {
                        // Removes any earlier license file first, so CreateText always starts a
                        // new file at that name.
                        if (File.Exists(arquivo.FileName))
                        {
                            File.Delete(arquivo.FileName);
                        }
                    }

                    //Createing a StreamWriter object
                    using (StreamWriter objwriter = File.CreateText(arquivo.FileName))
                    {
                        id_aquisicao = textBox_codigo_aquisicao.Text;
                        // Recomputes the serial from the typed code before writing, so the
                        // displayed line and the returned serial match the file's acquisition
                        // code.
                        serial = serial_produto();
                        objwriter.WriteLine("           Software: " + nome_app);
                        objwriter.WriteLine("             Versão: " + versao_app + empresa);
                        objwriter.WriteLine("");

                        objwriter.WriteLine(" E-mail do Cadastro: " + textBox_email.Text);
                        objwriter.WriteLine("Código de aquisição: " + textBox_codigo_aquisicao.Text);
                        objwriter.WriteLine("       Serial do HD: " + GetVolumeSerial(""));
                        objwriter.WriteLine("  ID do Processador: " + GetCPUId());
                        objwriter.WriteLine("       Endereço MAC: " + GetMACAddress());
                        objwriter.WriteLine("    Nome do Usuário: " + GetNomeComputador());

                        objwriter.WriteLine("");
                        objwriter.WriteLine("             Serial: " + textBox_serial.Text);
                        if (!neokey_inserido)
                        {
                            // The second "Serial:" line carries the returned serial without the
                            // MAC part, or the hardware key id when the key was read.
                            objwriter.WriteLine("             Serial: " + serial);
                        }
                        else
                        {
                            objwriter.WriteLine("             Serial: " + neokey_id);
                        }


                        objwriter.Close();
                    } //End of using

                    //Gravar o codigo no Registro
                    RegistryKey inicio = Registry.CurrentUser.CreateSubKey(PATH);
                    inicio.SetValue("Aquisicao", textBox_codigo_aquisicao.Text);

                    //Messagem de sucesso
                    MessageBox.Show("Arquivo de licença gerado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    //Messagem de erro
                    MessageBox.Show("Não foi possível gerar o arquivo de Licença.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

        }

        #endregion
        #endregion
        #endregion

        #region Ativação de Demonstração

        /// <summary>
        /// Stores the acquisition code, the serial captured at load and the "demonstração" marker
        /// before trying the email, so the demonstration state is recorded even when the send
        /// fails. It then restarts, so the new instance reads the marker through GetAtivacao.
        /// </summary>
        private void timer_demo_Tick(object sender, EventArgs e)
        {
            id_user = GetNomeComputador();
            id_ativacao = textBox_cod_ativacao.Text;
            id_aquisicao = textBox_codigo_aquisicao.Text;

            #region Salvar Registro PATH

            RegistryKey inicio = Registry.CurrentUser.CreateSubKey(PATH);

            inicio.SetValue("Aquisicao", id_aquisicao);
            // id_serial was copied at load, so this is the serial from startup, not one recomputed
            // from a later edit of the code field.
            inicio.SetValue("Serial", id_serial);
            inicio.SetValue("Ativacao", "demonstração");

            #endregion

            #region Enviar o email de demonstração

            string para;
            string para_copia;
            string para_copia_2;
            string assunto;
            string senha_remetente;
            string host;
            int port;
            string user;

            //texto com quebra de linha
            string body = "Solicitado através do Software\n";

            para = "ativacao@exemplo.example";

            user = para;
            senha_remetente = "SENHA_SMTP_DEMONSTRACAO";
            host = Properties.Settings.Default.smtp_host_demonstracao;
            port = Properties.Settings.Default.smtp_porta_demonstracao;

            para_copia = "desenvolvimento@exemplo.example";
            para_copia_2 = "suporte@exemplo.example";

            assunto = "Memodesc - Ativação - Demonstração";

            body = body + "\n";
            body = body + "           Software: " + nome_app + "\n";
            body = body + "             Versão: " + versao_app + "\n";
            body = body + "\n";

            // The demonstration email always reports the marker text as the acquisition code,
            // whatever the user typed.
            body = body + "Código de aquisição: " + "demonstração" + "\n";
            body = body + " E-mail do Cadastro: " + textBox_email.Text + "\n";
            body = body + "    Nome do Usuário: " + id_user + "\n";

            body = body + "\n";
            body = body + "             Serial: " + textBox_serial.Text;

            MailMessage mail = new MailMessage();
            mail.To.Add(new MailAddress(para_copia));
            mail.To.Add(new MailAddress(para_copia_2));
            mail.From = new MailAddress(para);
            mail.Subject = assunto;
            mail.Body = body;
            mail.IsBodyHtml = false;

            SmtpClient smtp = new SmtpClient(host, port);

            try
            {
                using (smtp)
                {
                    smtp.Credentials = new NetworkCredential(user, senha_remetente);
                    smtp.EnableSsl = true;
                    smtp.Send(mail);
                }
            }
            catch
            {
                // A send failure only changes the status text; the restart below still runs.
                label_conexao.Text = "Falha de conexão com a internet";
            }

            #endregion

            // Application.Restart ends this instance and starts a new one, so the timer's ticks
            // stop with this form.
            Application.Restart();
        }
        #endregion
    }
}
