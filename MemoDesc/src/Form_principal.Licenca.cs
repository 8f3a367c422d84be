/*
 * Checks a hardware license key through a native library, reads the license state from the
 * registry and splits the app version string. login_neokey sends a hyphen-separated hex challenge
 * to NeoKeyCall and compares the returned bytes, as hex, with neokey_resposta. On a match it reads
 * further data into neokey_serial_memodesc and neokey_id, then sets neokey_inserido.
 * timer_neokey_Tick pauses the timer and reruns that check, offering one retry before ending the
 * UI thread. verifica_ativacao sets demo_mode from a registry value, and atualiza_versao_app fills
 * the three versao_software_* fields.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;
using PdfSharp.Pdf;
using MigraDoc.RtfRendering;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Desenvolvimento Global

        /// <summary>
        /// Rebuilt by login_neokey as uppercase hex of the challenge buffer after the native call,
        /// then compared with neokey_resposta.
        /// </summary>
        string neokey_resposta_verifica;
        string neokey_serial_memodesc;
        string neokey_id;
        System.Windows.Forms.Timer timer_neokey;

        //NeoKey
        [DllImport("ClientAPI32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true,
            ExactSpelling = true)]
        public static extern short NeoKeyCall(int cmd, byte[] param1, int size1, byte[] param2, int size2,
            byte[] param3, int size3, ref LicenseParameters param);

        /// <summary>
        /// Both values are read from Form_ativacao once, when this form is constructed.
        /// </summary>
        string neokey_desafio = Form_ativacao.neokey_desafio;
        string neokey_resposta = Form_ativacao.neokey_resposta;
        /// <summary>
        /// Set to true only at the end of the full success path in login_neokey.
        /// </summary>
        bool neokey_inserido;
        bool demo_mode = false;
        string versao_software_principal;
        string versao_software_revisao;
        string versao_software_build;
        string versao_app = Properties.Resources.versao;
        string path_ativacao = Form_ativacao.PATH;

        /// <summary>
        /// Fills neokey_inserido, neokey_serial_memodesc and neokey_id from three NeoKeyCall calls
        /// in turn; each step runs only if the one before returned 0 and, for the first call, only
        /// if its hex result matches neokey_resposta.
        /// </summary>
        void login_neokey(string desafio = null)
        {
            LicenseParameters par = new LicenseParameters();

            // desafio must have at most 16 hex groups; fewer leaves the rest of the buffer zero,
            // so "0A-FF" gives 0x0A, 0xFF and fourteen zero bytes.
            byte[] byteDesafio = new byte[16];

            int retorno = 0;

            // separar os caracteres em Hex
            string[] substrings = desafio.Split('-');

            // ler os caracteres e converter para byte
            int p = 0;

            foreach (string substring in substrings)
            {
                // Throws FormatException on a non-hex group; the byte cast below is unchecked, so
                // "1FF" (511) becomes 0xFF.
                int hexToInt = System.Convert.ToInt32(substring, 16);

                byteDesafio[p] = (byte)hexToInt;

                p++;
            }

            par.ID = (char)System.Convert.ToInt32("0", 16);
            par.Enable = (char)0x00;

            // The call works on byteDesafio in place, and a nonzero return counts as failure.
            retorno = NeoKeyCall(1, byteDesafio, byteDesafio.Length, null, 0, null, 0, ref par);

            if (retorno != 0)
            {
                neokey_inserido = false;
            }
            else
            {
                neokey_resposta_verifica = null;
                retorno = 0;

                // retorno is reused as the index; 16 bytes give 32 uppercase hex characters, e.g.
                // 0x0A becomes "0A".
                for (; retorno < 16; retorno++)

                {
                    neokey_resposta_verifica += byteDesafio[retorno].ToString("X2");
                }

                // Ordinal, case-sensitive comparison, so neokey_resposta must hold uppercase hex
                // to match.
                if (neokey_resposta_verifica == neokey_resposta)
                {
                    int i = 0;
                    int y = 3;

                    neokey_serial_memodesc = null;

                    // Runs for j = 0 to 3, each time with a new 4-byte buffer and j as the size
                    // argument, and appends the decoded buffer to the serial.
                    for (int j = i; j <= y; j++)
                    {
                        // convertendo string para byte array
                        var byteArray = Encoding.UTF8.GetBytes("xxxx");

                        retorno = NeoKeyCall(3, byteArray, j, null, 0, null, 0, ref par);

                        if (retorno != 0)
                        {
                            neokey_inserido = false;
                            MessageBox.Show("Erro: 00078 - Falha na leitura da Licença Móvel", "HardKey",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returns with the serial only partly built.
                            return;
                        }

                        neokey_serial_memodesc += Encoding.UTF8.GetString(byteArray);
                    }

                    string desafio_neokey = null;

                    desafio_neokey = "12345678";

                    // This 8-byte buffer is read back after the call, so neokey_id ends up as 16
                    // hex characters.
                    byte[] byteArrayId = Encoding.UTF8.GetBytes(desafio_neokey);

                    retorno = NeoKeyCall(10, byteArrayId, desafio_neokey.Length, null, 0, null, 0, ref par);

                    if (retorno != 0)
                    {
                        neokey_inserido = false;

                        MessageBox.Show("Erro: 00079 - Falha na leitura da Licença Móvel", "HardKey",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        neokey_id = null;
                        retorno = 0;

                        for (; retorno < 8; retorno++)
                        {
                            neokey_id += byteArrayId[retorno].ToString("X2");
                        }

                        neokey_inserido = true;
                    }
                }
            }
        }

        private void timer_neokey_Tick(object sender, EventArgs e)
        {
            // Turned off first because a WinForms timer can tick again while a modal MessageBox
            // pumps messages, which would start overlapping checks.
            timer_neokey.Enabled = false;

            login_neokey(neokey_desafio);

            if (!neokey_inserido)
            {
                if (MessageBox.Show(
                       "Erro: 00077 - Falha no Hardkey\n\nVerifique se o mesmo encontra-se no computador e pressione OK, caso o contrário o MemoDesc fechará e você perderá o projeto aberto",
                        "Falha no Hardkey", MessageBoxButtons.OK, MessageBoxIcon.Error) ==
                    System.Windows.Forms.DialogResult.OK)
                {
                    login_neokey(neokey_desafio);

                    if (!neokey_inserido)
                    {
                        MessageBox.Show(
                            "Erro: 00077 - O MemoDesc será fechado e você perderá o projeto aberto",
                            "Falha no Hardkey", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Ends this thread's message loop and closes its forms; the timer is left
                        // disabled.
                        Application.ExitThread();
                    }
                    else
                    {
                        MessageBox.Show(
                                "Hardkey reconectado\n\nPode continuar usando normalmente o MemoDesc.\n\nSugerimos que verifique sua conexão USB para que isso não ocorra com frequência.",
                                "Hardkey", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                        // Monitoring resumes only after a successful retry.
                        timer_neokey.Enabled = true;
                    }
                }
            }
            else
            {
                timer_neokey.Enabled = true;
            }
        }

        /// <summary>
        /// Returns "ativado" whenever the value can be read and "" when anything throws. demo_mode
        /// is false only for the values "verificado" or "hardlock". A missing key makes OpenSubKey
        /// return null, and a missing value makes GetValue return null; either one throws here and
        /// lands in demo mode.
        /// </summary>
        string verifica_ativacao()
        {
            try
            {
                RegistryKey registro =
                    Registry.CurrentUser.OpenSubKey(path_ativacao);

                //descobre qual é versão da licença

                if (registro.GetValue("Ativacao").ToString() != "verificado" &&
                    registro.GetValue("Ativacao").ToString() != "hardlock")
                {
                    demo_mode = true;
                    return "ativado";
                }
                else
                {
                    demo_mode = false;
                    return "ativado";
                }
            }
            catch
            {
                demo_mode = true;
                return "";
            }
        }

        void atualiza_versao_app()
        {
            string str = versao_app;
            string novastr = "";
            int ponto_contator = 0;
            bool start = false;

            for (int k = 0; k < str.Length; k++)
            {
                // Dots are never copied into novastr; start marks that the part ending here should
                // be stored.
                if (str[k] == '.')
                {
                    ponto_contator++;
                    start = true;
                }
                else
                {
                    novastr = novastr + str[k];
                }

                if (ponto_contator == 1 && start)
                {
                    versao_software_principal = novastr;

                    novastr = "";
                    start = false;
                }
                else if (ponto_contator == 2 && start)
                {
                    versao_software_revisao = novastr;

                    novastr = "";
                    start = false;
                }
            }

            // Whatever came after the second dot becomes the build. With no dots, the whole string
            // goes here and the other two fields keep their old values.
            versao_software_build = novastr;
        }

        #endregion
    }
}
