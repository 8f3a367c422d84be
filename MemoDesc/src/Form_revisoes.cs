using System;
using System.Windows.Forms;

namespace MemoDesc
{
    /// <summary>
    /// Janela de revisões do menu Ajuda. Mostra a versão atual do programa (mesma fonte que
    /// Form_sobre) num campo de texto somente leitura.
    /// </summary>
    public partial class Form_revisoes : Form
    {
        public Form_revisoes()
        {
            InitializeComponent();
        }

        private void Form_revisoes_Load(object sender, EventArgs e)
        {
            string texto = Form_sobre.nome_programa + " - versão " + Form_sobre.versao_programa();
            string compilacao = Form_sobre.compilacao_programa();
            if (compilacao.Length > 0)
                texto += " (compilação: " + compilacao + ")";

            textBox_revisoes.Text = texto + "\r\n\r\n" +
                "Histórico de revisões não disponível nesta versão.";
            // Sem seleção inicial, para o texto não aparecer todo marcado.
            textBox_revisoes.Select(0, 0);
        }

        private void button_fechar_Click(object sender, EventArgs e)
        {
            // A janela é aberta com Show (não modal), então o botão fecha explicitamente.
            Close();
        }
    }
}
