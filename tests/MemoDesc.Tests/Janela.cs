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
                foreach (Control c in f.Controls)
                    if (c is Button b && (b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK) == Responder_sim)
                        f.DialogResult = b.DialogResult;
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

        /// <summary>Runs the handler wired to an event of a control (e.g. "Click", "Leave"), as a user action would.</summary>
        public static void Disparar(Control controle, string evento)
        {
            MethodInfo on = typeof(Control).GetMethod("On" + evento, Todos) ?? controle.GetType().GetMethod("On" + evento, Todos);
            on.Invoke(controle, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
