using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MemoDesc.Tests
{
    /// <summary>
    /// Test helper: builds the program's main window as Program.Main does, reaches its private
    /// members by reflection, and answers the message boxes the code shows (recording their text),
    /// so that a job runs to its end without a person.
    /// </summary>
    public static class Janela
    {
        const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Texts of the message boxes shown since the last Abrir.</summary>
        public static readonly List<string> Mensagens = new List<string>();

        /// <summary>Answer given to the next message boxes (Yes/OK when true, No/Cancel when false).</summary>
        public static bool Responder_sim = true;

        static Timer fechador;

        /// <summary>Creates Form_principal (with an optional command-line file) and shows it, so Form_principal_Load runs.</summary>
        public static Form_principal Abrir(string arquivo = null)
        {
            Mensagens.Clear();
            Responder_sim = true;
            if (fechador == null)
            {
                fechador = new Timer { Interval = 50 };
                fechador.Tick += (s, e) => Fechar_mensagens();
                fechador.Start();
            }
            Form_principal janela = arquivo == null ? new Form_principal() : new Form_principal(arquivo);
            janela.Show();
            Application.DoEvents();
            return janela;
        }

        static void Fechar_mensagens()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Count > 0 ? ToList(Application.OpenForms) : new List<Form>()))
            {
                if (f.GetType().Name != "MessageBoxForm")
                    continue;
                string texto = "";
                foreach (Control c in f.Controls)
                    texto += c.Text + " ";
                Mensagens.Add(f.Text + ": " + texto);
                f.DialogResult = Responder_sim ? DialogResult.Yes : DialogResult.No;
                Button nao = null;
                foreach (Control c in f.Controls)
                {
                    if (c is Button b && (b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK) == Responder_sim)
                        f.DialogResult = b.DialogResult;
                    if (c is Button n && n.Text == "No")
                        nao = n;
                }
                // Mono's message box returns Cancel for a No set on the form and closed: its No
                // button is pressed instead.
                if (!Responder_sim && nao != null)
                    nao.PerformClick();
                else
                    f.Close();
            }
        }

        static List<Form> ToList(FormCollection forms)
        {
            var lista = new List<Form>();
            foreach (Form f in forms)
                lista.Add(f);
            return lista;
        }

        public static T Campo<T>(object alvo, string nome)
        {
            return (T)Achar_campo(alvo, nome).GetValue(alvo);
        }

        public static void Definir<T>(object alvo, string nome, T valor)
        {
            Achar_campo(alvo, nome).SetValue(alvo, valor);
        }

        static FieldInfo Achar_campo(object alvo, string nome)
        {
            FieldInfo campo = alvo.GetType().GetField(nome, Todos);
            if (campo == null)
                throw new MissingFieldException(alvo.GetType().Name, nome);
            return campo;
        }

        public static object Chamar(object alvo, string metodo, params object[] argumentos)
        {
            MethodInfo m = alvo.GetType().GetMethod(metodo, Todos);
            if (m == null)
                throw new MissingMethodException(alvo.GetType().Name, metodo);
            try
            {
                return m.Invoke(alvo, argumentos);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Makes a new empty folder the working folder and returns it. The program keeps its temp
        /// project folders under the relative path C:/EvreRen/Temp/, and the xunit runner starts
        /// the tests in the test assembly's folder, so a test that saves or opens projects calls
        /// this first to start from no leftovers.
        /// </summary>
        public static string Nova_pasta_de_trabalho()
        {
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "memodesc_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(pasta);
            Environment.CurrentDirectory = pasta;
            return pasta;
        }

        /// <summary>Paths the next file dialogs (Open/Save) receive, in order; null cancels one.</summary>
        static readonly Queue<string> arquivos = new Queue<string>();

        static Timer escolhedor;

        static Janela()
        {
            Responder_dialogos_sempre();
        }

        /// <summary>
        /// Answers the next file dialog the code shows as a user would: types the path into its
        /// file name box and presses Open/Save, or presses Cancel when the path is null. A dialog
        /// with no answer left is cancelled.
        /// </summary>
        public static void Escolher_arquivo(string caminho)
        {
            arquivos.Enqueue(caminho);
            Responder_dialogos_sempre();
        }

        /// <summary>
        /// Starts answering file dialogs (from the first use of Janela on), so a dialog no test
        /// expected, e.g. the Save that closing a project asks for when answered Yes, is cancelled
        /// instead of blocking the run.
        /// </summary>
        static void Responder_dialogos_sempre()
        {
            if (escolhedor == null)
            {
                escolhedor = new Timer { Interval = 50 };
                escolhedor.Tick += (s, e) => Responder_dialogos_de_arquivo();
                escolhedor.Start();
            }
        }

        static readonly Dictionary<Form, DateTime> aberto_em = new Dictionary<Form, DateTime>();

        static void Responder_dialogos_de_arquivo()
        {
            foreach (Form f in ToList(Application.OpenForms))
            {
                // Mono's FileDialog shows a form of this type; its file name box is the only plain
                // ComboBox that takes typing.
                if (f.GetType().Name != "DialogForm" || !f.Visible)
                    continue;
                // Mono's file view makes thumbnails of the folder's images on a thread that waits
                // on the window while holding the lock its closing waits for: a dialog closed in
                // that moment never returns. It is answered once it has stood for half a second.
                if (!aberto_em.ContainsKey(f))
                    aberto_em[f] = DateTime.Now;
                if (DateTime.Now - aberto_em[f] < TimeSpan.FromMilliseconds(500))
                    continue;
                aberto_em.Remove(f);
                ComboBox nome = null;
                foreach (Control c in f.Controls)
                    if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                        nome = (ComboBox)c;
                string caminho = arquivos.Count > 0 ? arquivos.Dequeue() : null;
                if (caminho != null && nome != null)
                {
                    nome.Text = caminho;
                    ((Button)f.AcceptButton).PerformClick();
                }
                else
                    ((Button)f.CancelButton).PerformClick();
            }
        }

        /// <summary>
        /// Keeps the values under HKCU\chave as they are now; disposing puts them back (or removes
        /// the key when it did not exist), so a test that writes the registry leaves it as found.
        /// </summary>
        public static IDisposable Guardar_registro(string chave)
        {
            var valores = new Dictionary<string, object>();
            bool existia;
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(chave))
            {
                existia = k != null;
                if (existia)
                    foreach (string n in k.GetValueNames())
                        valores[n] = k.GetValue(n);
            }
            return new Restaurar(() =>
            {
                if (!existia)
                {
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(chave, false);
                    return;
                }
                using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(chave))
                {
                    foreach (string n in k.GetValueNames())
                        if (!valores.ContainsKey(n))
                            k.DeleteValue(n);
                    foreach (var v in valores)
                        k.SetValue(v.Key, v.Value);
                }
            });
        }

        sealed class Restaurar : IDisposable
        {
            readonly Action acao;
            public Restaurar(Action acao) { this.acao = acao; }
            public void Dispose() { acao(); }
        }

        /// <summary>
        /// Puts the shipped reles.db and elos.db (copied beside the tests) into the program's data
        /// folder, as the program's first run does from its own folder (under the test runner the
        /// program looks for them beside xunit.console instead). Call before Abrir.
        /// </summary>
        public static void Copiar_bancos()
        {
            string origem = System.IO.Path.GetDirectoryName(typeof(Janela).Assembly.Location);
            string destino = System.IO.Path.Combine(Environment.GetEnvironmentVariable("ProgramData") ?? "", "Treineinsite") + "/Gartevan Tools/";
            System.IO.Directory.CreateDirectory(destino);
            foreach (string nome in new[] { "reles.db", "elos.db" })
                System.IO.File.Copy(System.IO.Path.Combine(origem, nome), destino + nome, true);
        }

        /// <summary>Pumps the message loop until condicao holds or segundos pass; returns condicao.</summary>
        public static bool Esperar(Func<bool> condicao, int segundos = 20)
        {
            DateTime fim = DateTime.Now.AddSeconds(segundos);
            while (!condicao() && DateTime.Now < fim)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condicao();
        }

        /// <summary>Closes a window answering No to what closing asks (e.g. whether to save the project).</summary>
        public static void Fechar(Form janela)
        {
            Responder_sim = false;
            janela.Close();
            Application.DoEvents();
        }

        /// <summary>
        /// While the returned object lives, each window of type T the code shows (a ShowDialog
        /// that would wait for a person) gets acao run on it as a user would act there, then is
        /// closed, so the job that showed it goes on. An exception in acao is added to Mensagens.
        /// </summary>
        public static IDisposable Ao_abrir<T>(Action<T> acao) where T : Form
        {
            var vistos = new List<Form>();
            var vigia = new Timer { Interval = 50 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in ToList(Application.OpenForms))
                {
                    if (!(f is T) || !f.Visible || vistos.Contains(f))
                        continue;
                    vistos.Add(f);
                    try { acao((T)f); }
                    catch (Exception erro) { Mensagens.Add("Ao_abrir " + typeof(T).Name + ": " + erro); }
                    finally { f.Close(); }
                }
            };
            vigia.Start();
            return new Restaurar(() => { vigia.Stop(); vigia.Dispose(); });
        }

        /// <summary>Runs the handler wired to an event of a control (e.g. "Click", "Leave"), as a user action would.</summary>
        public static void Disparar(Control controle, string evento)
        {
            MethodInfo on = typeof(Control).GetMethod("On" + evento, Todos) ?? controle.GetType().GetMethod("On" + evento, Todos);
            on.Invoke(controle, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
