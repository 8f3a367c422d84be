using System.Windows.Forms;
using Xunit;

namespace MemoDesc.Tests
{
    public class JanelaTests
    {
        [Fact]
        public void Main_window_starts_and_a_combo_runs_its_wired_handler()
        {
            Form_principal janela = Janela.Abrir();
            ComboBox curva = Janela.Campo<ComboBox>(janela, "comboBox_fornecimento_51_curva_tipo");
            TextBox alfa = Janela.Campo<TextBox>(janela, "textBox_fornecimento_51_curva_alfa");
            string[,] constantes = Janela.Campo<string[,]>(janela, "tab_constant_curvas");

            curva.SelectedIndex = 2;

            Assert.Equal(constantes[2, 0], alfa.Text);
            janela.Close();
        }
    }
}
