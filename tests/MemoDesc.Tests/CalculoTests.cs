using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace MemoDesc.Tests
{
    /// <summary>
    /// The study calculation (calcula_tudo / atualiza_textboxes) and the coordination charts, driven
    /// through the handlers a user fires: a 13.8 kV supply of 2000 kW at power factor 0.92 with
    /// short-circuit currents 5000 / 4330 / 3500 / 400 A, two oil transformers of 1000 and 750 kVA
    /// (the program's default 5 %, 10 x inrush, 0.1 s), a 65K fuse link, the utility relay 51 NI
    /// 300 A DT 0.3 / 50 2000 A / 51N NI 40 A DT 0.2 / 50N 400 A, and the catalogue relay
    /// Exemplo A / Modelo A1 / 5 A with 51 NI 1.20 x demand current DT 0.10, 50 1.10 x inrush,
    /// 51N NI 0.30 x 51 DT 0.10 and 50N 0.20 x 50; CT wiring 2.5 mm2 over 20 m.
    /// </summary>
    public class CalculoTests
    {
        // In the code: corrente_nominal = kW / (kV * 1.73 * fp); in_trafo_N = kVA / (kV * 1.73);
        // in_rush = sum of in_trafo_N * inrush factor ("Soma dos InRush").
        const double In_demanda = 2000 / (13.8 * 1.73 * 0.92);
        const double In_rush = (1000 + 750) / (13.8 * 1.73) * 10;

        // ---------------------------------------------------------------- typing as a user does

        static void Digitar(Form_principal janela, string caixa, string texto)
        {
            TextBox t = Janela.Campo<TextBox>(janela, caixa);
            t.Text = texto;
            Janela.Disparar(t, "Leave");
        }

        static void Escolher(Form_principal janela, string combo, string item)
        {
            ComboBox c = Janela.Campo<ComboBox>(janela, combo);
            int i = c.Items.IndexOf(item);
            Assert.True(i >= 0, combo + " has no item " + item);
            c.SelectedIndex = i;
            Application.DoEvents();
        }

        static void Escolher(Form_principal janela, string combo, int indice)
        {
            Janela.Campo<ComboBox>(janela, combo).SelectedIndex = indice;
            Application.DoEvents();
        }

        static void Marcar(Form_principal janela, string caixa)
        {
            Janela.Campo<CheckBox>(janela, caixa).Checked = true;
            Application.DoEvents();
        }

        static void Aba(Form_principal janela, int indice)
        {
            Janela.Campo<TabControl>(janela, "tabControl").SelectedIndex = indice;
            Application.DoEvents();
        }

        static void Fechar(Form_principal janela)
        {
            // "Save before leaving?" is answered No.
            Janela.Responder_sim = false;
            janela.Close();
        }

        /// <summary>Starts the program, presses Novo and types the study described above.</summary>
        internal static Form_principal Estudo()
        {
            Janela.Copiar_bancos();
            Form_principal j = Janela.Abrir();
            Janela.Campo<ToolStripItem>(j, "StripButton_novo").PerformClick();
            Application.DoEvents();

            Aba(j, 1);
            Digitar(j, "textBox_concessionaria", "Concessionária Exemplo");
            Digitar(j, "textBox_fornecimento_demanda_contratada", "2000");
            Escolher(j, "comboBox_fornecimento_demanda_contratada_unidade", "kW");
            Digitar(j, "textBox_fornecimento_tensao_nominal", "13,8");
            Digitar(j, "textBox_fornecimento_taxa_variacao", "5");
            Digitar(j, "textBox_fornecimento_fator_potencia", "0,92");
            Marcar(j, "checkBox_icc_simetrico");
            Marcar(j, "checkBox_icc_trifasico");
            Marcar(j, "checkBox_icc_bifasico");
            Marcar(j, "checkBox_icc_f_t");
            Marcar(j, "checkBox_icc_f_t_min");
            Digitar(j, "textBox_icc_trifasico_simetrico", "5000");
            Digitar(j, "textBox_icc_bifasico_simetrico", "4330");
            Digitar(j, "textBox_icc_f_t_simetrico", "3500");
            Digitar(j, "textBox_icc_f_t_min_simetrico", "400");
            Escolher(j, "comboBox_trafo_qtd", "2");
            Escolher(j, "comboBox_trafo_ponto_ansi", 0);
            Digitar(j, "textBox_trafo_potencia_nonimal_01", "1000");
            Digitar(j, "textBox_trafo_potencia_nonimal_02", "750");
            Marcar(j, "checkBox_elo_fusivel_possui");
            Escolher(j, "comboBox_elo_fusivel_tipo", "65K");
            Digitar(j, "textBox_tc_bitola_fio", "2,5");
            Digitar(j, "textBox_tc_distancia_fio", "20");

            Marcar(j, "checkBox_fornecimento_protecoes_51_curva");
            Digitar(j, "textBox_fornecimento_51_curva_corrente", "300");
            Digitar(j, "textBox_fornecimento_51_curva_dt", "0,3");
            Escolher(j, "comboBox_fornecimento_51_curva_tipo", 0);
            Marcar(j, "checkBox_fornecimento_protecoes_50_TempoDefinido");
            Digitar(j, "textBox_fornecimento_50_corrente", "2000");
            Marcar(j, "checkBox_fornecimento_protecoes_51N_curva");
            Digitar(j, "textBox_fornecimento_51N_curva_corrente", "40");
            Digitar(j, "textBox_fornecimento_51N_curva_dt", "0,2");
            Escolher(j, "comboBox_fornecimento_51N_curva_tipo", 0);
            Marcar(j, "checkBox_fornecimento_protecoes_50N_TempoDefinido");
            Digitar(j, "textBox_fornecimento_50N_corrente", "400");

            Aba(j, 2);
            Escolher(j, "comboBox_rele_fabricante", "Exemplo A");
            Escolher(j, "comboBox_rele_modelo", "Modelo A1");
            Escolher(j, "comboBox_rele_corrente_nominal", "5");
            Marcar(j, "checkBox_rele_protecoes_51_curva");
            Marcar(j, "checkBox_rele_protecoes_50_TempoDefinido");
            Marcar(j, "checkBox_rele_protecoes_51N_curva");
            Marcar(j, "checkBox_rele_protecoes_50N_TempoDefinido");
            Escolher(j, "comboBox_rele_51_curva_origem", "Demanda Contratada");
            Escolher(j, "comboBox_rele_51_curva_ajuste", "1,20");
            Digitar(j, "textBox_rele_51_curva_dt", "0,1");
            Escolher(j, "comboBox_rele_51_curva_tipo", 0);
            Escolher(j, "comboBox_rele_50_ajuste", "1,10");
            Escolher(j, "comboBox_rele_51N_curva_origem", "ANSI 51");
            Escolher(j, "comboBox_rele_51N_curva_ajuste", "0,30");
            Digitar(j, "textBox_rele_51N_curva_dt", "0,1");
            Escolher(j, "comboBox_rele_51N_curva_tipo", 0);
            Escolher(j, "comboBox_rele_50N_ajuste", "0,20");
            return j;
        }

        /// <summary>Permanent paralleling with two synchronous generators of 500 kVA.</summary>
        internal static void Paralelismo(Form_principal j)
        {
            Aba(j, 3);
            Janela.Campo<RadioButton>(j, "radioButton_Paralelismo_Geral_ParalelismoPermanente").Checked = true;
            Application.DoEvents();
            Marcar(j, "checkBox_Paralelismo_Gerador_Sincrono");
            Escolher(j, "comboBox_Paralelismo_DadosGerador_Sincrono_quantidade", "2");
            Digitar(j, "textBox_Paralelismo_DadosGerador_Sincrono_TensaoNominal", "13,8");
            Escolher(j, "comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1", "kVA");
            Digitar(j, "textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1", "500");
            Digitar(j, "textBox_Paralelismo_DadosGerador_Sincrono_FatorPotencia_1", "0,8");
            Escolher(j, "comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2", "kVA");
            Digitar(j, "textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2", "500");
            Digitar(j, "textBox_Paralelismo_DadosGerador_Sincrono_FatorPotencia_2", "0,8");
        }

        static double Numero(Form_principal janela, string caixa)
        {
            return Convert.ToDouble(Janela.Campo<TextBox>(janela, caixa).Text);
        }

        static Chart Grafico(Form_principal janela, string nome)
        {
            return Janela.Campo<Chart>(janela, nome);
        }

        // ---------------------------------------------------------------- 51 / 50 of the relay

        [Fact]
        public void Pickup_51_is_the_demand_current_times_the_chosen_factor()
        {
            Form_principal j = Estudo();
            try
            {
                // 2000 / (13.8 * 1.73 * 0.92) = 91.06 A; x 1.20 = 109.27 A
                Assert.Equal((In_demanda * 1.2).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_rele_51_curva_corrente").Text);
                Assert.Equal(In_demanda.ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_resultados_in_demanda").Text);

                Escolher(j, "comboBox_rele_51_curva_ajuste", "1,50");

                Assert.Equal((In_demanda * 1.5).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_rele_51_curva_corrente").Text);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Curve_51_times_follow_the_IEC_normal_inverse_formula_with_the_dial()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 4);
                double ip = Numero(j, "textBox_rele_51_curva_corrente");
                double[,] curva = Janela.Campo<double[,]>(j, "tab_primaria_fase");

                // Row 0 starts the curve at the pickup; the rows after it walk along
                // t = DT * k / (M^alfa - beta) with IEC NI k 0.14, alfa 0.02, beta 1 and DT 0.10.
                Assert.Equal(ip, curva[0, 0], 6);
                for (int i = 1; i <= 90; i += 10)
                {
                    double m = curva[i, 0] / ip;
                    Assert.Equal(0.1 * 0.14 / (Math.Pow(m, 0.02) - 1), curva[i, 1], 6);
                }
                // Changing the dial scales the times.
                Aba(j, 2);
                Digitar(j, "textBox_rele_51_curva_dt", "0,3");
                Aba(j, 4);
                curva = Janela.Campo<double[,]>(j, "tab_primaria_fase");
                Assert.Equal(0.3 * 0.14 / (Math.Pow(curva[11, 0] / ip, 0.02) - 1), curva[11, 1], 6);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Pickup_50_is_the_summed_inrush_times_the_chosen_factor()
        {
            Form_principal j = Estudo();
            try
            {
                // (1000 + 750) / (13.8 * 1.73) * 10 = 733.01 A; x 1.10 = 806.32 A
                Assert.Equal(In_rush.ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_resultados_inrush").Text);
                Assert.Equal((In_rush * 1.1).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_rele_50_corrente").Text);
                // 50N = 0.20 x 50
                Assert.Equal((In_rush * 1.1 * 0.2).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_rele_50N_corrente").Text);

                // The power box only reformats on Leave; the relay tab recalculates when shown.
                Aba(j, 1);
                Digitar(j, "textBox_trafo_potencia_nonimal_02", "1500");
                Aba(j, 2);

                double inrush = (1000 + 1500) / (13.8 * 1.73) * 10;
                Assert.Equal((inrush * 1.1).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_rele_50_corrente").Text);
            }
            finally { Fechar(j); }
        }

        // ---------------------------------------------------------------- supply, relay and transformer entries

        [Fact]
        public void Supply_relay_and_transformer_entries_keep_their_own_rules()
        {
            Form_principal j = Estudo();
            try
            {
                // With 50 typed as 200 A, 50N (0,05 or 0,10 x 200 A) is below the relay's neutral
                // range (25 .. 1000 A): warned when 50N is ticked, whatever 50 is, and not when
                // 50N is unticked.
                Janela.Campo<CheckBox>(j, "checkBox_rele_protecoes_50_TempoDefinido").Checked = false;
                Marcar(j, "checkBox_rele_50_corrente_alterar");
                Digitar(j, "textBox_rele_50_corrente", "200");
                Janela.Mensagens.Clear();
                Escolher(j, "comboBox_rele_50N_ajuste", "0,05");
                Assert.Contains(Janela.Mensagens, m => m.StartsWith("Valor fora do limite"));
                Marcar(j, "checkBox_rele_protecoes_50_TempoDefinido");
                Janela.Campo<CheckBox>(j, "checkBox_rele_protecoes_50N_TempoDefinido").Checked = false;
                Janela.Mensagens.Clear();
                Escolher(j, "comboBox_rele_50N_ajuste", "0,10");
                Assert.DoesNotContain(Janela.Mensagens, m => m.StartsWith("Valor fora do limite"));

                // The utility's 51GS k keeps five decimals, like every curve constant.
                Aba(j, 1);
                Digitar(j, "textBox_fornecimento_51gs_curva_k", "0,02394");
                Assert.Equal("0,02394", Janela.Campo<TextBox>(j, "textBox_fornecimento_51gs_curva_k").Text);

                // With the maximum typed, the minimum is still the smallest checked current.
                Marcar(j, "checkBox_icc_maximo");
                Digitar(j, "textBox_icc_maximo", "5000");
                Aba(j, 2);
                Assert.Equal("400", Janela.Campo<TextBox>(j, "textBox_icc_minimo").Text);

                // "InRush do maior transformador" keeps the largest-transformer reminder when the
                // transformer tabs are rebuilt.
                Aba(j, 1);
                Escolher(j, "comboBox_trafo_conta", "InRush do maior transformador");
                Escolher(j, "comboBox_trafo_qtd", "3");
                Assert.True(Janela.Campo<Label>(j, "label_transformadores_maior_potencia").Visible);
            }
            finally { Fechar(j); }
        }

        // ---------------------------------------------------------------- inrush point

        [Fact]
        public void Inrush_point_of_the_chart_is_the_summed_inrush_at_the_longest_inrush_time()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 1);
                Digitar(j, "textBox_trafo_tempo_inrush_02", "0,2");
                // Slot 03 is not in use with two transformers, so its time is left out.
                Digitar(j, "textBox_trafo_tempo_inrush_03", "0,5");
                Aba(j, 4);

                Series inrush = Grafico(j, "chart_coordenograma_correntes").Series[Janela.Campo<int>(j, "coord_inrush")];
                Assert.Equal(2, inrush.Points.Count);
                Assert.Equal(In_rush, inrush.Points[0].XValue, 6);
                Assert.Equal(0.2, inrush.Points[0].YValues[0], 6);
            }
            finally { Fechar(j); }
        }

        // ---------------------------------------------------------------- CT ratio, accuracy, saturation

        [Fact]
        public void CT_ratio_comes_from_the_three_phase_short_circuit_current()
        {
            Form_principal j = Estudo();
            try
            {
                // Icc 5000 A with "RTC Divisão" 20: 5000 > 200 * 20, not > 250 * 20, so a 250 A
                // primary; ratio 250 / 5 = 50.
                Assert.Equal("50", Janela.Campo<TextBox>(j, "textBox_rele_rtc").Text);
                Assert.Equal("250 / 5", Janela.Campo<TextBox>(j, "textBox_resultados_rtc").Text);
                // The relay range is secondary x ratio: 0.5 A .. 20 A -> 25 A .. 1000 A.
                Aba(j, 2);
                Assert.Equal("25,00", Janela.Campo<TextBox>(j, "textBox_rele_primario_fase_inicio").Text);
                Assert.Equal("1.000,00", Janela.Campo<TextBox>(j, "textBox_rele_primario_fase_final").Text);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void CT_accuracy_class_steps_up_with_the_saturation_voltage()
        {
            Form_principal j = Estudo();
            try
            {
                // Secondary fault current 5000 / 50 = 100 A. Burden: wiring 0.02 * 20 / 2.5 = 0.16,
                // relay 0.008 + 3 * 0.008, CT 0.2 * 12.5 / 5^2 = 0.1 -> 0.292 ohm -> 29.2 V < 50 V.
                Assert.Equal("10B50", Janela.Campo<TextBox>(j, "textBox_tc_exatidao").Text);

                // 200 m: wiring 1.6 ohm. 10B100: 100 * (1.6 + 0.032 + 0.2) = 183 V >= 100;
                // 10B200: 100 * 2.032 = 203 V >= 200; 10B400: 100 * 2.432 = 243 V < 400.
                // The distance box only reformats on Leave; the results tab recalculates when shown.
                Aba(j, 1);
                Digitar(j, "textBox_tc_distancia_fio", "200");
                Aba(j, 5);

                Assert.Equal("10B400", Janela.Campo<TextBox>(j, "textBox_tc_exatidao").Text);
                // Demo mode (no activation record) blanks the results tab's copy.
                Assert.Equal("", Janela.Campo<TextBox>(j, "textBox_resultado_exatidao_tc").Text);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Each_hand_change_of_the_CT_accuracy_class_asks_once_and_No_keeps_the_class()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 1);
                Janela.Mensagens.Clear();
                Janela.Campo<RadioButton>(j, "radioButton_tc_10b100").Checked = true;
                Assert.Single(Janela.Mensagens);
                Assert.Equal(2, Janela.Campo<int>(j, "tc_exatidao_posicao"));

                Janela.Responder_sim = false;
                Janela.Campo<RadioButton>(j, "radioButton_tc_10b200").Checked = true;
                Assert.Equal(2, Janela.Mensagens.Count);
                Assert.True(Janela.Campo<RadioButton>(j, "radioButton_tc_10b100").Checked);

                Janela.Responder_sim = true;
                Janela.Campo<RadioButton>(j, "radioButton_tc_10b400").Checked = true;
                Assert.Equal(3, Janela.Mensagens.Count);
                Assert.Equal(4, Janela.Campo<int>(j, "tc_exatidao_posicao"));
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void A_CT_ratio_that_saturates_below_the_short_circuit_current_is_reported()
        {
            Form_principal j = Estudo();
            try
            {
                Janela.Mensagens.Clear();
                Aba(j, 1);
                Marcar(j, "checkBox_rele_rtc_alterar");
                // 10 x 5 A x 20 = 1000 A < Icc 5000 A: "Erro:00124"; and 500 A secondary through
                // the burden is above 800 V: "Erro:00125".
                Digitar(j, "textBox_rele_rtc", "10");
                Aba(j, 5);

                Assert.True(Janela.Campo<bool>(j, "erro_relacao_tc"));
                Assert.True(Janela.Campo<bool>(j, "erro_saturacao_tc"));
                Assert.Equal(2, Janela.Mensagens.FindAll(m => m.StartsWith("Ops...")).Count);
            }
            finally { Fechar(j); }
        }

        // ---------------------------------------------------------------- coordination chart

        [Fact]
        public void Coordination_tab_fills_the_relay_series_from_the_computed_tables_with_their_numbers()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 4);

                Chart grafico = Grafico(j, "chart_coordenograma_correntes");
                Series fase = grafico.Series[Janela.Campo<int>(j, "coord_fase")];
                double[,] tabela = Janela.Campo<double[,]>(j, "tab_primaria_fase");
                Assert.Equal(tabela.GetLength(0), fase.Points.Count);
                for (int i = 0; i < fase.Points.Count; i += 37)
                {
                    Assert.Equal(tabela[i, 0], fase.Points[i].XValue);
                    Assert.Equal(tabela[i, 1], fase.Points[i].YValues[0]);
                }
                Assert.Equal("     4", fase.Points[3].Label);
                // The curve ends on the 50 pickup at the instantaneous time.
                Assert.Equal(Numero(j, "textBox_rele_50_corrente"), fase.Points[fase.Points.Count - 1].XValue);
                Assert.Equal(0.05, fase.Points[fase.Points.Count - 1].YValues[0]);

                Series concessionaria = grafico.Series[Janela.Campo<int>(j, "coord_rele_fase")];
                Assert.Equal(300, concessionaria.Points[0].XValue);
                Assert.Equal("     1", concessionaria.Points[3].Label);
                Assert.Equal("     5", grafico.Series[Janela.Campo<int>(j, "coord_neutro")].Points[10].Label);
                Assert.True(grafico.Visible);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Every_fuse_link_is_drawn_from_its_48_rows_with_none_parked_at_the_corner()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 4);
                Janela.Disparar(Janela.Campo<Button>(j, "button_coordenograma_exibir_ajustes"), "Click");
                Chart grafico = Grafico(j, "chart_coordenograma_correntes");

                // The code draws 48 rows per link and puts a row it lacks at (0,01 A; 0,01 s).
                for (int i = 0; i < Janela.Campo<ComboBox>(j, "comboBox_coordenograma_elo_fusivel").Items.Count; i++)
                {
                    Escolher(j, "comboBox_coordenograma_elo_fusivel", i);
                    foreach (string curva in new[] { "coord_ansi_elo_fusivel_min", "coord_ansi_elo_fusivel_max" })
                    {
                        Series elo = grafico.Series[Janela.Campo<int>(j, curva)];
                        Assert.Equal(48, elo.Points.Count);
                        Assert.DoesNotContain(elo.Points, p => p.XValue == 0.01 && p.YValues[0] == 0.01);
                    }
                }
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Chart_settings_panel_sets_the_50_of_the_relay_and_redraws()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 4);
                Janela.Disparar(Janela.Campo<Button>(j, "button_coordenograma_exibir_ajustes"), "Click");
                ComboBox ajuste_50 = Janela.Campo<ComboBox>(j, "comboBox_coord_50_ip");
                Assert.True(ajuste_50.Enabled);

                Escolher(j, "comboBox_coord_50_ip", "1,50");

                Assert.Equal("1,50", Janela.Campo<ComboBox>(j, "comboBox_rele_50_ajuste").Text);
                Series fase = Grafico(j, "chart_coordenograma_correntes").Series[Janela.Campo<int>(j, "coord_fase")];
                Assert.Equal(Math.Round(In_rush * 1.5, 2), fase.Points[fase.Points.Count - 1].XValue, 6);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Paralleling_neutral_chart_of_the_report_lists_the_utility_GS_relay_it_draws()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 1);
                Marcar(j, "checkBox_fornecimento_protecoes_51GS_curva");
                Digitar(j, "textBox_fornecimento_51gs_curva_corrente", "20");
                Digitar(j, "textBox_fornecimento_51gs_curva_dt", "0,2");
                Escolher(j, "comboBox_fornecimento_51gs_curva_tipo", 0);
                Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_67N_2_curva");
                Aba(j, 4);
                System.IO.Directory.CreateDirectory(Janela.Campo<string>(j, "pasta_memodesc_temp_rel"));

                Janela.Chamar(j, "salva_coordenograma", "coord_paralelismo_neutro", false, false, false, true);

                Series gs = Grafico(j, "chart_coordenograma_correntes").Series[Janela.Campo<int>(j, "coord_rele_gs")];
                Assert.Equal(20, gs.Points[0].XValue);
                Assert.True(gs.IsVisibleInLegend);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Directional_67_curve_above_1000_A_starts_with_steps_of_one_hundredth_like_67N()
        {
            Form_principal j = Estudo();
            try
            {
                Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_67_2_curva");
                Escolher(j, "comboBox_Paralelismo_ANSI_67_2_curva", 0);
                Digitar(j, "textBox_Paralelismo_ANSI_67_2_dt", "0,1");
                // Summed inrush 733 A x 1,50: a pickup of 1099,5 A.
                Escolher(j, "comboBox_ANSI_67_2_curva_calculo_origem", 4);
                Escolher(j, "comboBox_Paralelismo_ANSI_67_2_ip", "1,50");
                Aba(j, 4);

                double ip = Numero(j, "textBox_Paralelismo_ANSI_67_2_ip");
                Assert.True(ip > 1000);
                double[,] curva = Janela.Campo<double[,]>(j, "tab_paralelismo_dir_fase");
                Assert.Equal(ip, curva[0, 0], 2);
                Assert.Equal(ip * 0.01, curva[2, 0] - curva[1, 0], 2);
                Assert.Equal(ip * 0.01, curva[100, 0] - curva[99, 0], 2);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Voltage_frequency_and_power_tabs_draw_their_nominal_lines()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 4);
                TabControl abas = Janela.Campo<TabControl>(j, "tabControl_Coordenograma");
                abas.SelectedIndex = 1;
                Application.DoEvents();
                abas.SelectedIndex = 2;
                Application.DoEvents();
                abas.SelectedIndex = 3;
                Application.DoEvents();

                Assert.Equal(13.8, Grafico(j, "chart_coordenograma_tensoes").Series["2 - Tensão Nominal"].Points[0].XValue, 6);
                Assert.Equal(60, Grafico(j, "chart_coordenograma_frequencia").Series["2 - Frequência Nominal"].Points[0].XValue, 6);
                Assert.Equal(2000, Grafico(j, "chart_coordenograma_potencia").Series["2 - Demanda Contratada"].Points[0].XValue, 6);
            }
            finally { Fechar(j); }
        }

        // ---------------------------------------------------------------- entries and start

        [Fact]
        public void A_non_numeric_short_circuit_current_or_voltage_shows_somente_numeros_and_the_study_goes_on()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 1);
                Digitar(j, "textBox_icc_trifasico_simetrico", "cinco mil");

                Assert.Equal("somente números", Janela.Campo<TextBox>(j, "textBox_icc_trifasico_simetrico").Text);
                Digitar(j, "textBox_trafo_potencia_nonimal_02", "1500");
                Aba(j, 2);
                Assert.Equal(((1000 + 1500) / (13.8 * 1.73) * 10 * 1.1).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_rele_50_corrente").Text);

                // Short circuit by impedances with a non-numeric nominal voltage: no base voltage.
                Aba(j, 1);
                Digitar(j, "textBox_fornecimento_tensao_nominal", "treze");
                Janela.Campo<RadioButton>(j, "radioButton_icc_impedancia").Checked = true;
                Assert.Equal("", Janela.Campo<TextBox>(j, "textBox_icc_vb").Text);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void An_empty_chart_limit_box_leaves_the_tabs_and_the_chart_working()
        {
            Form_principal j = Estudo();
            try
            {
                Janela.Campo<TextBox>(j, "textBox_Coordenograma_Config_Correntes_X_minimo").Text = "";
                Aba(j, 4);

                Series fase = Grafico(j, "chart_coordenograma_correntes").Series[Janela.Campo<int>(j, "coord_fase")];
                Assert.NotEmpty(fase.Points);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Novo_after_visiting_another_tab_fills_the_chart_limits()
        {
            Janela.Copiar_bancos();
            Form_principal j = Janela.Abrir();
            try
            {
                Aba(j, 1);
                Janela.Campo<ToolStripItem>(j, "StripButton_novo").PerformClick();
                Application.DoEvents();

                Assert.Equal("0,1", Janela.Campo<TextBox>(j, "textBox_Coordenograma_Config_Correntes_X_minimo").Text);
                Assert.Equal("Cabine Primária - Relé de Fase", Janela.Campo<TextBox>(j, "textBox_coord_config_legenda_4").Text);
                Assert.True(Janela.Campo<TabControl>(j, "tabControl").Visible);
            }
            finally { Fechar(j); }
        }

        // ---------------------------------------------------------------- paralleling

        [Fact]
        public void Choosing_a_paralleling_mode_unlocks_the_generators_and_protections()
        {
            Form_principal j = Estudo();
            try
            {
                Aba(j, 3);
                Assert.False(Janela.Campo<CheckBox>(j, "checkBox_Paralelismo_Gerador_Sincrono").Enabled);

                Janela.Campo<RadioButton>(j, "radioButton_Paralelismo_Geral_ParalelismoMomentaneo").Checked = true;
                Application.DoEvents();

                Assert.True(Janela.Campo<CheckBox>(j, "checkBox_Paralelismo_Gerador_Sincrono").Enabled);
                Assert.True(Janela.Campo<CheckBox>(j, "checkBox_Paralelismo_ANSI_32_1").Enabled);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Reverse_power_32_pickup_is_the_contracted_demand_times_the_chosen_fraction()
        {
            Form_principal j = Estudo();
            try
            {
                Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_32_1");
                Escolher(j, "comboBox_ANSI_32_1_calculo_origem", "Demanda Contratada");
                Escolher(j, "comboBox_ANSI_32_1_wp", "0,10");

                // 2000 kW x 0.10
                Assert.Equal((2000 * 0.1).ToString("#,###0.000"), Janela.Campo<TextBox>(j, "textBox_ANSI_32_1_wp").Text);

                Escolher(j, "comboBox_ANSI_32_1_calculo_origem", "Nominal Total dos Transformadores");

                // (1000 + 750) kVA x 0.10
                Assert.Equal((1750 * 0.1).ToString("#,###0.000"), Janela.Campo<TextBox>(j, "textBox_ANSI_32_1_wp").Text);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Directional_67_pickup_is_the_generators_current_times_the_chosen_factor()
        {
            Form_principal j = Estudo();
            try
            {
                Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_67_2_curva");
                Escolher(j, "comboBox_ANSI_67_2_curva_calculo_origem", "Nominal Total dos Geradores");
                Escolher(j, "comboBox_Paralelismo_ANSI_67_2_ip", "1,00");
                Marcar(j, "checkBox_Paralelismo_ANSI_67N_2_curva");
                Escolher(j, "comboBox_ANSI_67N_2_curva_calculo_origem", "Nominal Total dos Geradores");
                Escolher(j, "comboBox_Paralelismo_ANSI_67N_2_ip", "0,20");

                // 2 x 500 kVA / (13.8 kV x 1.73) = 41.89 A
                double geradores = 1000 / (13.8 * 1.73);
                Assert.Equal(geradores.ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_Paralelismo_ANSI_67_2_ip").Text);
                Assert.Equal((geradores * 0.2).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_Paralelismo_ANSI_67N_2_ip").Text);
                Assert.Equal(geradores.ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_resultados_protecoes_paralelismo_67_2_ip").Text);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Paralleling_tab_locks_81_3_copies_the_59_voltage_and_uses_the_typed_injection_demand()
        {
            Form_principal j = Estudo();
            try
            {
                // 81-3 is locked with "Sem paralelismo" like 81-1 and 81-2.
                Paralelismo(j);
                Assert.True(Janela.Campo<CheckBox>(j, "checkBox_Paralelismo_ANSI_81_3").Enabled);
                Janela.Campo<RadioButton>(j, "radioButton_Paralelismo_Geral_SemParalelismo").Checked = true;
                Application.DoEvents();
                Assert.False(Janela.Campo<CheckBox>(j, "checkBox_Paralelismo_ANSI_81_3").Enabled);
                Janela.Campo<RadioButton>(j, "radioButton_Paralelismo_Geral_ParalelismoPermanente").Checked = true;
                Application.DoEvents();

                // Both 59 combos on manual entry: ticking 59-1 copies the relay's typed voltage.
                Marcar(j, "checkBox_rele_protecoes_59_TempoDefinido");
                Escolher(j, "comboBox_Paralelismo_ANSI_59_1", 11);
                Janela.Campo<TextBox>(j, "textBox_rele_59_tensao").Text = "15.180,00";
                Marcar(j, "checkBox_Paralelismo_ANSI_59_1");
                Assert.Equal("15.180,00", Janela.Campo<TextBox>(j, "textBox_Paralelismo_ANSI_59_1_tensao").Text);

                // A 67-2 pickup from "Demanda Contratada de Injeção" takes the demand typed just
                // before the recalculation: 1000 kW / (13.8 kV x 1.73) x 1.10.
                Marcar(j, "checkBox_Paralelismo_ANSI_67_2_curva");
                Escolher(j, "comboBox_ANSI_67_2_curva_calculo_origem", "Demanda Contratada de Injeção");
                Escolher(j, "comboBox_Paralelismo_ANSI_67_2_ip", "1,00");
                Marcar(j, "checkBox_paralelismo_DemandaContratada");
                Escolher(j, "comboBox_paralelismo_DemandaContratada", "kW");
                Janela.Campo<TextBox>(j, "textBox_paralelismo_demanda_contratada").Text = "1000";
                Escolher(j, "comboBox_Paralelismo_ANSI_67_2_ip", "1,10");
                Assert.Equal((1000 / (13.8 * 1.73) * 1.1).ToString("#,##0.00"), Janela.Campo<TextBox>(j, "textBox_Paralelismo_ANSI_67_2_ip").Text);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Definite_time_67N_takes_the_50N_setting_or_the_51N_definite_time_current()
        {
            Form_principal j = Estudo();
            try
            {
                Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_67N_1_tdef");
                // The relay's 50N is 0,20 (Estudo).
                Assert.Equal("0,20", Janela.Campo<ComboBox>(j, "comboBox_Paralelismo_ANSI_67N_1_tdef").Text);
                Assert.Equal(0.2, Janela.Campo<double>(j, "ajuste_67N_1_tdef"), 6);

                Janela.Campo<CheckBox>(j, "checkBox_Paralelismo_ANSI_67N_1_tdef").Checked = false;
                Janela.Campo<CheckBox>(j, "checkBox_rele_protecoes_50N_TempoDefinido").Checked = false;
                Marcar(j, "checkBox_rele_protecoes_51N_TempoDefinido");
                // The lowest current the relay's neutral range takes.
                double corrente = Numero(j, "textBox_rele_primario_neutro_inicio");
                Digitar(j, "textBox_rele_51N_TempoDefinido_corrente", corrente.ToString());
                Digitar(j, "textBox_rele_51N_TempoDefinido_dt", "0,3");
                Marcar(j, "checkBox_Paralelismo_ANSI_67N_1_tdef");

                Assert.Equal(corrente, Numero(j, "textBox_Paralelismo_ANSI_67N_1_tdef"), 6);
                Assert.Equal(0.3, Numero(j, "textBox_Paralelismo_ANSI_67N_1_tdef_retardo"), 6);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Linear_voltage_restraint_curve_follows_the_voltage_clamped_to_25_and_100_percent()
        {
            Form_principal j = Estudo();
            try
            {
                Paralelismo(j);
                Janela.Campo<RadioButton>(j, "radioButton_Paralelismo_ANSI_50V_51V_67V_curva_linear").Checked = true;
                Application.DoEvents();

                Series curva = Grafico(j, "chart_Paralelismo_50V_51V_67V").Series[0];
                Assert.Equal(12, curva.Points.Count);
                Assert.Contains(curva.Points, p => p.XValue < 25);
                Assert.Contains(curva.Points, p => p.XValue > 100);
                foreach (DataPoint p in curva.Points)
                    Assert.Equal(Math.Min(100, Math.Max(25, p.XValue)), p.YValues[0]);
            }
            finally { Fechar(j); }
        }

        [Fact]
        public void Directional_diagram_draws_the_typed_maximum_torque_angle()
        {
            Form_principal j = Estudo();
            try
            {
                Paralelismo(j);
                Marcar(j, "checkBox_Paralelismo_ANSI_67_2_curva");
                Digitar(j, "textBox_Paralelismo_ANSI_67_2_amt", "45");

                Janela.Campo<RadioButton>(j, "radioButton_paralelismo_representacao_67_2").Checked = true;
                Application.DoEvents();

                Chart diagrama = Grafico(j, "chart_paralelismo_representacao_direcional");
                // The zone spans AMT -90 .. AMT +90 in 1 degree steps; the AMT line is drawn
                // at -(45 - 90) = 45 on the polar axis.
                Assert.Equal(181, diagrama.Series[0].Points.Count);
                Assert.Equal("AMT=45°", diagrama.Series[1].Points[1].Label);
                Assert.Equal(45, diagrama.Series[1].Points[2].XValue, 6);
                // The zone is centred on the AMT line: its first point, at the AMT, lies on it.
                Assert.Equal(45, diagrama.Series[0].Points[0].XValue, 6);
            }
            finally { Fechar(j); }
        }
    }
}
