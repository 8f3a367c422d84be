using System.Windows.Forms;
using Xunit;

namespace MemoDesc.Tests
{
    public class CatalogoTests
    {
        /// <summary>Starts the program with the shipped databases and presses "Novo", as a user starts a study.</summary>
        static Form_principal Novo_projeto()
        {
            Janela.Copiar_bancos();
            Form_principal janela = Janela.Abrir();
            Janela.Campo<ToolStripItem>(janela, "StripButton_novo").PerformClick();
            Application.DoEvents();
            return janela;
        }

        /// <summary>Chooses maker, model and nominal current in the relay tab's catalogue boxes.</summary>
        static void Escolher_rele(Form_principal janela, string fabricante, string modelo, string corrente)
        {
            foreach (var escolha in new[] { ("comboBox_rele_fabricante", fabricante), ("comboBox_rele_modelo", modelo), ("comboBox_rele_corrente_nominal", corrente) })
            {
                ComboBox caixa = Janela.Campo<ComboBox>(janela, escolha.Item1);
                caixa.SelectedIndex = caixa.Items.IndexOf(escolha.Item2);
            }
        }

        [Fact]
        public void Choosing_maker_model_and_current_of_the_catalogue_fills_the_relay_fields()
        {
            Form_principal janela = Novo_projeto();

            Escolher_rele(janela, "Exemplo A", "Modelo A1", "5");

            // Row ('Exemplo A', 'Modelo A1', '5', ...) of reles.sql
            Assert.Equal("0,008", Janela.Campo<TextBox>(janela, "textBox_rele_impedancia_fase").Text);
            Assert.Equal("20", Janela.Campo<TextBox>(janela, "textBox_rele_secundario_fase_final").Text);
            janela.Close();
        }

        [Fact]
        public void Fuse_link_chosen_on_the_coordination_chart_loads_its_points()
        {
            Form_principal janela = Novo_projeto();
            Janela.Campo<CheckBox>(janela, "checkBox_elo_fusivel_possui").Checked = true;
            ComboBox elo = Janela.Campo<ComboBox>(janela, "comboBox_elo_fusivel_tipo");
            elo.SelectedIndex = elo.Items.IndexOf("6K");
            Janela.Campo<TabControl>(janela, "tabControl").SelectedIndex = 4;
            Janela.Disparar(Janela.Campo<Button>(janela, "button_coordenograma_exibir_ajustes"), "Click");

            ComboBox elo_grafico = Janela.Campo<ComboBox>(janela, "comboBox_coordenograma_elo_fusivel");
            elo_grafico.SelectedIndex = elo_grafico.Items.IndexOf("10K");

            // First point of table "10K" of elos.sql: minimum 19,5 A and maximum 23,4 A at 300 s
            double[,] minimo = Janela.Campo<double[,]>(janela, "tab_concessionaria_elo_fusivel_min");
            double[,] maximo = Janela.Campo<double[,]>(janela, "tab_concessionaria_elo_fusivel_max");
            Assert.Equal("10K", elo.Text);
            Assert.Equal(new[] { 19.5, 300, 23.4, 300 }, new[] { minimo[0, 0], minimo[0, 1], maximo[0, 0], maximo[0, 1] });
            janela.Close();
        }

        [Fact]
        public void Results_tab_shows_the_rows_of_the_ticked_protections_only()
        {
            Form_principal janela = Novo_projeto();
            Escolher_rele(janela, "Exemplo A", "Modelo A1", "5");
            CheckBox p50 = Janela.Campo<CheckBox>(janela, "checkBox_rele_protecoes_50_TempoDefinido");
            p50.Checked = true;
            Janela.Campo<CheckBox>(janela, "checkBox_rele_protecoes_51_curva").Checked = true;
            p50.Checked = false;

            Janela.Campo<TabControl>(janela, "tabControl").SelectedIndex = 5;

            Assert.True(Janela.Campo<TextBox>(janela, "textBox_resultados_protecoes_51_ip").Visible);
            Assert.False(Janela.Campo<TextBox>(janela, "textBox_resultados_protecoes_50_ip").Visible);
            janela.Close();
        }
    }
}
