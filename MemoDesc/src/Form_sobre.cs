using System;
using System.Windows.Forms;

namespace MemoDesc
{
    /// <summary>
    /// Janela "Sobre" do menu Ajuda. Mostra o nome do programa e a versão lida do mesmo lugar que
    /// o programa usa (recursos "versao" e "compilacao").
    /// </summary>
    public partial class Form_sobre : Form
    {
        /// <summary>
        /// Mesmo nome usado em Form_principal (nome_software) e Form_ativacao (nome_app).
        /// </summary>
        internal const string nome_programa = "MemoDesc";

        public Form_sobre()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Versão do programa no formato "principal.revisão.build", lida do recurso "versao" (o
        /// mesmo que Form_ativacao envia como versão).
        /// </summary>
        internal static string versao_programa()
        {
            return Properties.Resources.versao;
        }

        /// <summary>
        /// Tipo de compilação lido do recurso "compilacao" (o programa compara com "final").
        /// </summary>
        internal static string compilacao_programa()
        {
            return Properties.Resources.compilacao;
        }

        private void Form_sobre_Load(object sender, EventArgs e)
        {
            string versao = versao_programa();
            string compilacao = compilacao_programa();

            label_nome.Text = nome_programa;
            label_versao.Text = "Versão: " + versao;

            // Separa as partes como Form_principal.atualiza_versao_app: o que vem antes do
            // primeiro ponto é a versão principal, entre o primeiro e o segundo é a revisão e o
            // restante é o build.
            string[] partes = versao.Split(new char[] { '.' }, 3);
            string principal = partes.Length > 0 ? partes[0] : "";
            string revisao = partes.Length > 1 ? partes[1] : "";
            string build = partes.Length > 2 ? partes[2].Replace(".", "") : "";
            label_partes.Text = "Principal: " + principal + "   Revisão: " + revisao + "   Build: " + build;

            if (compilacao.Length > 0)
                label_compilacao.Text = "Compilação: " + compilacao;
            else
                label_compilacao.Text = "";

            pictureBox_logo.Image = MemoDesc.Properties.Resources.logo_md_evreren;
        }

        private void button_fechar_Click(object sender, EventArgs e)
        {
            // A janela é aberta com Show (não modal), então o botão fecha explicitamente.
            Close();
        }
    }
}
