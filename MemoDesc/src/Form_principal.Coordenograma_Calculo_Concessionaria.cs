/*
 * Builds the point tables that the protection coordination chart is drawn from. Two entry methods
 * run fixed sequences of per-curve calculations, one for the phase chart and one for the neutral
 * and GS chart. Each sequence ends with the elo_fusivel, Icc maximum and Icc minimum calculations,
 * plus the motor calculation when its box is ticked. The three concessionaria relay methods read
 * pickup, time dial and curve settings from the form. Each then fills
 * tab_concessionaria_rele_fase, _neutro or _gs with qtd_pontos_coordenograma rows of (current,
 * operating time). The GS method reads the neutral table, so the neutral relay must be calculated
 * before it.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;

namespace MemoDesc {
    public partial class Form_principal : Form {

        /// <summary>
        /// Runs the phase chart calculations in a fixed order: the concessionaria phase relay, the
        /// primary phase and inrush curves, the thirty primary ANSI phase curves, then the
        /// elo_fusivel curve and the two Icc limits. There is a single empty catch around the whole
        /// sequence. An exception thrown out of any call therefore silently skips every call after
        /// it, and the tables those calls fill keep whatever they held from an earlier run.
        /// </summary>
        private void calcula_coordenograma_fase() {
            try {
                calcula_coordenograma_concessionaria_rele_fase();
                calcula_coordenograma_primaria_fase();
                calcula_coordenograma_primaria_inrush();
                calcula_coordenograma_primaria_ansi_fase_01();
                calcula_coordenograma_primaria_ansi_fase_02();
                calcula_coordenograma_primaria_ansi_fase_03();
                calcula_coordenograma_primaria_ansi_fase_04();
                calcula_coordenograma_primaria_ansi_fase_05();
                calcula_coordenograma_primaria_ansi_fase_06();
                calcula_coordenograma_primaria_ansi_fase_07();
                calcula_coordenograma_primaria_ansi_fase_08();
                calcula_coordenograma_primaria_ansi_fase_09();
                calcula_coordenograma_primaria_ansi_fase_10();
                calcula_coordenograma_primaria_ansi_fase_11();
                calcula_coordenograma_primaria_ansi_fase_12();
                calcula_coordenograma_primaria_ansi_fase_13();
                calcula_coordenograma_primaria_ansi_fase_14();
                calcula_coordenograma_primaria_ansi_fase_15();
                calcula_coordenograma_primaria_ansi_fase_16();
                calcula_coordenograma_primaria_ansi_fase_17();
                calcula_coordenograma_primaria_ansi_fase_18();
                calcula_coordenograma_primaria_ansi_fase_19();
                calcula_coordenograma_primaria_ansi_fase_20();
                calcula_coordenograma_primaria_ansi_fase_21();
                calcula_coordenograma_primaria_ansi_fase_22();
                calcula_coordenograma_primaria_ansi_fase_23();
                calcula_coordenograma_primaria_ansi_fase_24();
                calcula_coordenograma_primaria_ansi_fase_25();
                calcula_coordenograma_primaria_ansi_fase_26();
                calcula_coordenograma_primaria_ansi_fase_27();
                calcula_coordenograma_primaria_ansi_fase_28();
                calcula_coordenograma_primaria_ansi_fase_29();
                calcula_coordenograma_primaria_ansi_fase_30();
                calcula_coordenograma_elo_fusivel();
                calcula_coordenograma_icc_maximo();
                calcula_coordenograma_icc_minimo();
                // The motor calculation runs only while checkBox_motor is ticked; otherwise the
                // motor data is not recalculated here.
                if (checkBox_motor.Checked) {
                    calcula_coordenograma_motor();
                }

            }
            catch {
            }

        }
        /// <summary>
        /// Same pattern for the neutral and GS chart.
        /// calcula_coordenograma_concessionaria_rele_neutro has to run before
        /// calcula_coordenograma_concessionaria_rele_gs, because the GS method reads
        /// tab_concessionaria_rele_neutro when checkBox_Coordenograma_GS_horizontal is ticked.
        /// Swapping the two calls would make it read the neutral points of the previous run. As in
        /// the phase method, an exception out of any call skips all later calls.
        /// </summary>
        private void calcula_coordenograma_neutro_gs() {
            try {
                calcula_coordenograma_concessionaria_rele_neutro();
                calcula_coordenograma_concessionaria_rele_gs();
                calcula_coordenograma_primaria_neutro();
                calcula_coordenograma_primaria_gs();
                calcula_coordenograma_primaria_inrush();
                calcula_coordenograma_primaria_ansi_neutro_01();
                calcula_coordenograma_primaria_ansi_neutro_02();
                calcula_coordenograma_primaria_ansi_neutro_03();
                calcula_coordenograma_primaria_ansi_neutro_04();
                calcula_coordenograma_primaria_ansi_neutro_05();
                calcula_coordenograma_primaria_ansi_neutro_06();
                calcula_coordenograma_primaria_ansi_neutro_07();
                calcula_coordenograma_primaria_ansi_neutro_08();
                calcula_coordenograma_primaria_ansi_neutro_09();
                calcula_coordenograma_primaria_ansi_neutro_10();
                calcula_coordenograma_primaria_ansi_neutro_11();
                calcula_coordenograma_primaria_ansi_neutro_12();
                calcula_coordenograma_primaria_ansi_neutro_13();
                calcula_coordenograma_primaria_ansi_neutro_14();
                calcula_coordenograma_primaria_ansi_neutro_15();
                calcula_coordenograma_primaria_ansi_neutro_16();
                calcula_coordenograma_primaria_ansi_neutro_17();
                calcula_coordenograma_primaria_ansi_neutro_18();
                calcula_coordenograma_primaria_ansi_neutro_19();
                calcula_coordenograma_primaria_ansi_neutro_20();
                calcula_coordenograma_primaria_ansi_neutro_21();
                calcula_coordenograma_primaria_ansi_neutro_22();
                calcula_coordenograma_primaria_ansi_neutro_23();
                calcula_coordenograma_primaria_ansi_neutro_24();
                calcula_coordenograma_primaria_ansi_neutro_25();
                calcula_coordenograma_primaria_ansi_neutro_26();
                calcula_coordenograma_primaria_ansi_neutro_27();
                calcula_coordenograma_primaria_ansi_neutro_28();
                calcula_coordenograma_primaria_ansi_neutro_29();
                calcula_coordenograma_primaria_ansi_neutro_30();
                calcula_coordenograma_elo_fusivel();
                calcula_coordenograma_icc_maximo();
                calcula_coordenograma_icc_minimo();
                if (checkBox_motor.Checked) {
                    calcula_coordenograma_motor();
                }

            }
            catch {
            }

        }
        /// <summary>
        /// Fills tab_concessionaria_rele_fase, one row per chart point: column 0 holds the current
        /// and column 1 the operating time. It combines whichever of the 51 curve, 51 definite-time
        /// and 50 elements are ticked. Row 0 is a vertical start at tempo_maximo_coordenograma.
        /// Later rows follow the curve as the multiple icc grows, are cut to the 51 definite time
        /// above its pickup, and collapse onto the 50 pickup above that. Every time is finally
        /// raised to at least tempo_atuacao_50.
        /// </summary>
        private void calcula_coordenograma_concessionaria_rele_fase() {
            // icc is the multiple of the 51 curve pickup used by the formula curves. It is first
            // used at point 1 with 1.001, which keeps the denominator icc^alfa - beta off zero
            // when beta is 1.
            double icc = 1.001;
            double esc_icc = 0;
            double esc_tempo_atuacao = 0;
            try {
                // parametros de configuração da proteção
                double pu_51_curva = 0; // Pickup do relé  
                double dt_51_curva = 0; // Time Dial
                double k_51_curva = 1; // Coeficiente K
                double alfa_51_curva = 0; // Coeficiente alfa
                double beta_51_curva = 0; // Coeficiente beta
                double delta_51_curva = 0; // Coeficiente delta
                // With the 99999 defaults, the tests esc_icc > pu_51_tempo_definido and esc_icc >
                // pu_50_tempo_definido stay false for any smaller current. An unticked
                // definite-time element therefore neither caps the time nor clamps the current.
                double pu_51_tempo_definido = 99999; // Pickup do relé  
                double dt_51_tempo_definido = 99999; // Time Dial
                double pu_50_tempo_definido = 99999; // Pickup do relé  
                // dt_50 takes tempo_atuacao_50 whether or not the 50 box is ticked, so the floor
                // applied at the end of each point always uses it.
                double dt_50_tempo_definido = tempo_atuacao_50; // Time Dial
                //
                // verifica quais proteções foram habilitadas pelo usuário //
                if (checkBox_fornecimento_protecoes_51_curva.Checked) {
                    pu_51_curva = Convert.ToDouble(textBox_fornecimento_51_curva_corrente.Text); // Pickup do relé  
                    dt_51_curva = Convert.ToDouble(textBox_fornecimento_51_curva_dt.Text); // Time Dial
                    // For combo indexes up to curva_personalizada, the K, alfa, beta and delta
                    // coefficients are read from their text boxes. Higher indexes read points from
                    // dataGridView_entrada_tabela_curvas_fase and leave the coefficients at their
                    // defaults.
                    if (comboBox_fornecimento_51_curva_tipo.SelectedIndex <= curva_personalizada) {
                        k_51_curva = Convert.ToDouble(textBox_fornecimento_51_curva_k.Text); // Coeficiente K
                        alfa_51_curva = Convert.ToDouble(textBox_fornecimento_51_curva_alfa.Text); // Coeficiente alfa
                        beta_51_curva = Convert.ToDouble(textBox_fornecimento_51_curva_beta.Text); // Coeficiente beta
                        delta_51_curva = Convert.ToDouble(textBox_fornecimento_51_curva_delta.Text); // Coeficiente delta            
                    }
                }
                if (checkBox_fornecimento_protecoes_51_TempoDefinido.Checked) {
                    pu_51_tempo_definido = Convert.ToDouble(textBox_fornecimento_51_TempoDefinido_corrente.Text); // Pickup do relé  
                    dt_51_tempo_definido = Convert.ToDouble(textBox_fornecimento_51_TempoDefinido_dt.Text); // Time Dial
                }
                if (checkBox_fornecimento_protecoes_50_TempoDefinido.Checked) {
                    pu_50_tempo_definido = Convert.ToDouble(textBox_fornecimento_50_corrente.Text); // Pickup do relé  
                    // tempo_atuacao_50 está declarado nas variáveis de dentro da classe //
                }
                //              
                for (int contador = 0; contador < qtd_pontos_coordenograma; contador++)//
                {
                    // Point 0 is the vertical start of the curve: the current is a pickup and the
                    // time is tempo_maximo_coordenograma. The tests pick the 51 definite-time
                    // pickup when that element is ticked without the curve, then the 50 pickup
                    // when 50 is the only element ticked, and otherwise the 51 curve pickup. With
                    // nothing ticked, that last branch gives a current of 0.
                    if (contador == 0) {
                        if (checkBox_fornecimento_protecoes_51_TempoDefinido.Checked == true && checkBox_fornecimento_protecoes_51_curva.Checked == false) {
                            esc_icc = pu_51_tempo_definido;
                            esc_tempo_atuacao = tempo_maximo_coordenograma; ;
                        }
                        else if (checkBox_fornecimento_protecoes_50_TempoDefinido.Checked == true && checkBox_fornecimento_protecoes_51_TempoDefinido.Checked == false &&
                                 checkBox_fornecimento_protecoes_51_curva.Checked == false) {
                            esc_icc = pu_50_tempo_definido;
                            esc_tempo_atuacao = tempo_maximo_coordenograma; ;
                        }
                        else {
                            if (comboBox_fornecimento_51_curva_tipo.SelectedIndex <= curva_personalizada) {
                                esc_icc = pu_51_curva;
                            }
                            else {
                                // For a table curve, the current multiple in grid row 0 scales the
                                // pickup, so that row decides where the vertical start sits.
                                esc_icc = pu_51_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_fase.Rows[contador].Cells[0].Value);
                            }
                            esc_tempo_atuacao = tempo_maximo_coordenograma;
                        }
                    }
                    /////////////////////////////////// 
                    else {
                        // From point 1 on, the first ticked element in the order 51 curve, 51
                        // definite time, 50 gives the raw point. The tests after this chain then
                        // trim it against the definite-time elements.
                        if (checkBox_fornecimento_protecoes_51_curva.Checked == true) {
                            // Indexes up to curva_personalizada + 1 use the formula with icc;
                            // higher indexes read grid rows and ignore icc.
                            if (comboBox_fornecimento_51_curva_tipo.SelectedIndex <= (curva_personalizada + 1)) {
                                esc_icc = pu_51_curva * icc;
                                // Time follows t = K*dt/(icc^alfa - beta) + delta*dt. Example with
                                // K 0.14, alfa 0.02, beta 1, delta 0 and dt 0.1 at icc 2: 2^0.02
                                // is about 1.01396, so the denominator is about 0.01396. t is then
                                // 0.014/0.01396, roughly 1.003, plotted at twice pu_51_curva.
                                esc_tempo_atuacao = (k_51_curva * dt_51_curva / (Math.Pow(icc, alfa_51_curva) - beta_51_curva) + delta_51_curva * dt_51_curva);
                            }
                            else {
                                // Point n uses grid row n-1, so points 0 and 1 share row 0's
                                // current. Once n reaches RowCount, every remaining point repeats
                                // the last row, which piles the tail of the chart onto one point.
                                if (contador < dataGridView_entrada_tabela_curvas_fase.RowCount) {
                                    esc_icc = pu_51_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_fase.Rows[contador - 1].Cells[0].Value);
                                    esc_tempo_atuacao = dt_51_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_fase.Rows[contador - 1].Cells[1].Value);
                                }
                                else {
                                    esc_icc = pu_51_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_fase.Rows[dataGridView_entrada_tabela_curvas_fase.RowCount - 1].Cells[0].Value);
                                    esc_tempo_atuacao = dt_51_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_fase.Rows[dataGridView_entrada_tabela_curvas_fase.RowCount - 1].Cells[1].Value);
                                }
                            }

                        }
                        else if (checkBox_fornecimento_protecoes_51_TempoDefinido.Checked) {
                            esc_icc = pu_51_tempo_definido;
                            esc_tempo_atuacao = dt_51_tempo_definido;
                        }
                        else if (checkBox_fornecimento_protecoes_50_TempoDefinido.Checked) {
                            esc_icc = pu_50_tempo_definido;
                            esc_tempo_atuacao = dt_50_tempo_definido;
                        }
                        ////////////////
                        if (esc_icc > pu_51_tempo_definido) {
                            if (esc_tempo_atuacao > dt_51_tempo_definido) {
                                esc_tempo_atuacao = dt_51_tempo_definido;
                            }
                        }
                        // From point 998 on, the current is forced onto the 50 pickup when 50 is
                        // ticked, so the curve ends on the 50 segment even if icc never grew that
                        // far. This branch is reached only while qtd_pontos_coordenograma exceeds
                        // 998.
                        if (contador >= 998) {
                            if (checkBox_fornecimento_protecoes_50_TempoDefinido.Checked) {
                                esc_icc = pu_50_tempo_definido;
                                // Point 998 drops to tempo_atuacao_50 only if point 997 was
                                // already stored at the 50 pickup; otherwise it keeps its curve
                                // time, giving a vertical drop. Point 999 always drops.
                                if (tab_concessionaria_rele_fase[contador - 1, 0] == esc_icc) {
                                    esc_tempo_atuacao = dt_50_tempo_definido;
                                }
                                if (contador == 999) {
                                    esc_tempo_atuacao = dt_50_tempo_definido;
                                }
                            }
                        }
                        else {
                            // Before point 998, a current above the 50 pickup is clamped to it.
                            // The first such point keeps its curve time, which draws the vertical
                            // drop at the 50 pickup. From the next point on, the previous row's
                            // current already equals the pickup, so the time falls to
                            // tempo_atuacao_50. Example with pu_50 of 2000: if point 400 first
                            // reaches 2010 at 0.3 it is stored as (2000, 0.3), and point 401 as
                            // (2000, tempo_atuacao_50).
                            if (esc_icc > pu_50_tempo_definido) {
                                esc_icc = pu_50_tempo_definido;
                                if (esc_tempo_atuacao > dt_50_tempo_definido) {
                                    // The exact equality holds because the stored value is the
                                    // same pu_50_tempo_definido assigned just above.
                                    if (tab_concessionaria_rele_fase[contador - 1, 0] == esc_icc) {
                                        esc_tempo_atuacao = dt_50_tempo_definido;
                                    }
                                    if (contador == 999) {
                                        esc_tempo_atuacao = dt_50_tempo_definido;
                                    }

                                }
                            }

                        }

                    }
                    // Every point, point 0 included, is floored at tempo_atuacao_50, whether or
                    // not 50 is ticked, so no time on this curve goes below it.
                    if (esc_tempo_atuacao < dt_50_tempo_definido) esc_tempo_atuacao = dt_50_tempo_definido;
                    tab_concessionaria_rele_fase[contador, 0] = esc_icc;
                    tab_concessionaria_rele_fase[contador, 1] = esc_tempo_atuacao;
                    //
                    if (contador >= 1) {
                        // For points below 100, icc steps by 0.01. After that, the step depends on
                        // the stored current esc_icc, not on icc: 0.01 below 1, 0.02 below 10,
                        // 0.03 below 100, 0.05 below 1000, and 0.5 from there up. Example: point
                        // 100 uses icc 1.001 + 99*0.01 = 1.991. If pu_51_curva is 50, its current
                        // 99.55 gives the next step 0.03, so point 101 uses 2.021.
                        if (esc_icc < 1) {
                            icc = icc + 0.01; ;
                        }
                        else if (esc_icc < 10) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.02;
                            }
                        }
                        else if (esc_icc < 100) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.03;
                            }
                        }
                        else if (esc_icc < 1000) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.05;
                            }
                        }
                        else {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.5;
                            }
                        }
                    }
                }
            }
            catch {
                // Any exception from parsing, grid reading or indexing ends here and zeroes every
                // row of tab_concessionaria_rele_fase. A bad setting therefore yields an all-zero
                // table rather than a mix of new and old points.
                for (int contador = 0; contador < qtd_pontos_coordenograma; contador++) {
                    esc_tempo_atuacao = 0;
                    esc_icc = 0;
                    tab_concessionaria_rele_fase[contador, 0] = esc_icc;
                    tab_concessionaria_rele_fase[contador, 1] = esc_tempo_atuacao;
                }
            }

        }
        /// <summary>
        /// Builds tab_concessionaria_rele_neutro the same way as the phase table, using the 51N
        /// curve, 51N definite-time and 50N elements and the curve grid
        /// dataGridView_entrada_tabela_curvas_neutro. The same tempo_atuacao_50 floors every time.
        /// calcula_coordenograma_concessionaria_rele_gs reads this table afterwards, so its
        /// contents also shape the GS points.
        /// </summary>
        private void calcula_coordenograma_concessionaria_rele_neutro() {
            double icc = 1.001;
            double esc_icc = 0;
            double esc_tempo_atuacao = 0;
            try {
                // parametros de configuração da proteção
                double pu_51N_curva = 0; // Pickup do relé  
                double dt_51N_curva = 0; // Time Dial
                double k_51N_curva = 1; // Coeficiente K
                double alfa_51N_curva = 0; // Coeficiente alfa
                double beta_51N_curva = 0; // Coeficiente beta
                double delta_51N_curva = 0; // Coeficiente delta
                // The 99999 defaults keep the cap and clamp tests false for elements that are not
                // ticked, exactly as for the phase relay.
                double pu_51N_tempo_definido = 99999; // Pickup do relé  
                double dt_51N_tempo_definido = 99999; // Time Dial
                double pu_50N_tempo_definido = 99999; // Pickup do relé  
                double pu_51GS_tempo_definido = 99999; // Pickup do relé  
                double dt_51GS_tempo_definido = 99999; // Time Dial
                double dt_50N_tempo_definido = tempo_atuacao_50; // Time Dial
                //
                // verifica quais proteções foram habilitadas pelo usuário //
                if (checkBox_fornecimento_protecoes_51N_curva.Checked) {
                    pu_51N_curva = Convert.ToDouble(textBox_fornecimento_51N_curva_corrente.Text); // Pickup do relé  
                    dt_51N_curva = Convert.ToDouble(textBox_fornecimento_51N_curva_dt.Text); // Time Dial
                    if (comboBox_fornecimento_51N_curva_tipo.SelectedIndex <= curva_personalizada) {
                        k_51N_curva = Convert.ToDouble(textBox_fornecimento_51N_curva_k.Text); // Coeficiente K
                        alfa_51N_curva = Convert.ToDouble(textBox_fornecimento_51N_curva_alfa.Text); // Coeficiente alfa
                        beta_51N_curva = Convert.ToDouble(textBox_fornecimento_51N_curva_beta.Text); // Coeficiente beta
                        delta_51N_curva = Convert.ToDouble(textBox_fornecimento_51N_curva_delta.Text); // Coeficiente delta            
                    }
                }
                if (checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked) {
                    pu_51N_tempo_definido = Convert.ToDouble(textBox_fornecimento_51N_TempoDefinido_corrente.Text); // Pickup do relé  
                    dt_51N_tempo_definido = Convert.ToDouble(textBox_fornecimento_51N_TempoDefinido_dt.Text); // Time Dial
                }
                // When the 51GS box is ticked, its text boxes are parsed here as well. Non-numeric
                // 51GS text therefore sends this method into its catch and zeroes the neutral
                // table too.
                if (checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked) {
                    pu_51GS_tempo_definido = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_corrente.Text); // Pickup do relé  
                    dt_51GS_tempo_definido = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_dt.Text); // Time Dial
                }
                if (checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked) {
                    pu_50N_tempo_definido = Convert.ToDouble(textBox_fornecimento_50N_corrente.Text); // Pickup do relé  
                    // tempo_atuacao_50 está declarado nas variáveis de dentro da classe //
                }
                //              
                for (int contador = 0; contador < qtd_pontos_coordenograma; contador++)//
                {
                    // Point 0 sits at tempo_maximo_coordenograma, at the pickup of 51N definite
                    // time, 50N or the 51N curve, chosen by the same tests as for the phase relay.
                    // With nothing ticked it gets current 0.
                    if (contador == 0) {
                        if (checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked == true && checkBox_fornecimento_protecoes_51N_curva.Checked == false) {
                            esc_icc = pu_51N_tempo_definido;
                            esc_tempo_atuacao = tempo_maximo_coordenograma; ;
                        }
                        else if (checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked == true && checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked == false &&
                                 checkBox_fornecimento_protecoes_51N_curva.Checked == false) {
                            esc_icc = pu_50N_tempo_definido;
                            esc_tempo_atuacao = tempo_maximo_coordenograma; ;
                        }
                        else {
                            if (comboBox_fornecimento_51N_curva_tipo.SelectedIndex <= curva_personalizada) {
                                esc_icc = pu_51N_curva;
                            }
                            else {
                                esc_icc = pu_51N_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_neutro.Rows[contador].Cells[0].Value);
                            }
                            esc_tempo_atuacao = tempo_maximo_coordenograma;
                        }
                    }
                    /////////////////////////////////// 
                    else {
                        if (checkBox_fornecimento_protecoes_51N_curva.Checked == true) {
                            if (comboBox_fornecimento_51N_curva_tipo.SelectedIndex <= (curva_personalizada + 1)) {
                                esc_icc = pu_51N_curva * icc;
                                // Same formula as the phase relay. Example with K 13.5, alfa 1,
                                // beta 1, delta 0 and dt 0.2 at icc 3: t = 13.5*0.2/(3 - 1) =
                                // 1.35, plotted at three times pu_51N_curva.
                                esc_tempo_atuacao = (k_51N_curva * dt_51N_curva / (Math.Pow(icc, alfa_51N_curva) - beta_51N_curva) + delta_51N_curva * dt_51N_curva);
                            }
                            else {
                                // Grid rows are used one behind the point index, and the last row
                                // is repeated once the index reaches RowCount.
                                if (contador < dataGridView_entrada_tabela_curvas_neutro.RowCount) {
                                    esc_icc = pu_51N_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_neutro.Rows[contador - 1].Cells[0].Value);
                                    esc_tempo_atuacao = dt_51N_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_neutro.Rows[contador - 1].Cells[1].Value);
                                }
                                else {
                                    esc_icc = pu_51N_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_neutro.Rows[dataGridView_entrada_tabela_curvas_neutro.RowCount - 1].Cells[0].Value);
                                    esc_tempo_atuacao = dt_51N_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_neutro.Rows[dataGridView_entrada_tabela_curvas_neutro.RowCount - 1].Cells[1].Value);
                                }
                            }

                        }
                        else if (checkBox_fornecimento_protecoes_51N_TempoDefinido.Checked) {
                            esc_icc = pu_51N_tempo_definido;
                            esc_tempo_atuacao = dt_51N_tempo_definido;
                        }
                        else if (checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked) {
                            esc_icc = pu_50N_tempo_definido;
                            esc_tempo_atuacao = dt_50N_tempo_definido;
                        }
                        ////////////////
                        if (esc_icc > pu_51N_tempo_definido) {
                            if (esc_tempo_atuacao > dt_51N_tempo_definido) {
                                esc_tempo_atuacao = dt_51N_tempo_definido;
                            }
                        }
                        // Same tail rule as the phase relay: points from 998 on sit at the 50N
                        // pickup when 50N is ticked.
                        if (contador >= 998) {
                            if (checkBox_fornecimento_protecoes_50N_TempoDefinido.Checked) {
                                esc_icc = pu_50N_tempo_definido;
                                if (tab_concessionaria_rele_neutro[contador - 1, 0] == esc_icc) {
                                    esc_tempo_atuacao = dt_50N_tempo_definido;
                                }
                                if (contador == 999) {
                                    esc_tempo_atuacao = dt_50N_tempo_definido;
                                }
                            }
                        }
                        else {
                            // The first point past the 50N pickup keeps its curve time at the
                            // clamped current. Later points, whose previous row already sits at
                            // that pickup, drop to tempo_atuacao_50.
                            if (esc_icc > pu_50N_tempo_definido) {
                                esc_icc = pu_50N_tempo_definido;
                                if (esc_tempo_atuacao > dt_50N_tempo_definido) {
                                    if (tab_concessionaria_rele_neutro[contador - 1, 0] == esc_icc) {
                                        esc_tempo_atuacao = dt_50N_tempo_definido;
                                    }
                                    if (contador == 999) {
                                        esc_tempo_atuacao = dt_50N_tempo_definido;
                                    }

                                }
                            }

                        }

                    }
                    // Same floor as the phase relay, so the neutral table never holds a time below
                    // tempo_atuacao_50.
                    if (esc_tempo_atuacao < dt_50N_tempo_definido) esc_tempo_atuacao = dt_50N_tempo_definido;
                    tab_concessionaria_rele_neutro[contador, 0] = esc_icc;
                    tab_concessionaria_rele_neutro[contador, 1] = esc_tempo_atuacao;
                    // The icc step follows the same schedule as the phase relay: 0.01 for points
                    // below 100, then a step chosen by the size of the stored current.
                    if (contador >= 1) {
                        if (esc_icc < 1) {
                            icc = icc + 0.01; ;
                        }
                        else if (esc_icc < 10) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.02;
                            }
                        }
                        else if (esc_icc < 100) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.03;
                            }
                        }
                        else if (esc_icc < 1000) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.05;
                            }
                        }
                        else {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.5;
                            }
                        }
                    }
                }
            }
            catch {
                // On any exception, every row is zeroed. If this happens, a GS calculation run
                // with the horizontal option finds time 0 in row 0 and takes current 0 from it.
                for (int contador = 0; contador < qtd_pontos_coordenograma; contador++) {
                    esc_tempo_atuacao = 0;
                    esc_icc = 0;
                    tab_concessionaria_rele_neutro[contador, 0] = esc_icc;
                    tab_concessionaria_rele_neutro[contador, 1] = esc_tempo_atuacao;
                }
            }
        }
        /// <summary>
        /// Fills tab_concessionaria_rele_gs from the 51GS curve or 51GS definite-time settings.
        /// Unlike the other two relays, there is no 50 element and no tempo_atuacao_50 floor; only
        /// a time of exactly zero is raised. With checkBox_Coordenograma_GS_horizontal ticked and
        /// only the definite-time element active, the current is taken from
        /// tab_concessionaria_rele_neutro where that curve reaches the 51GS time.
        /// </summary>
        private void calcula_coordenograma_concessionaria_rele_gs() {
            double icc = 1.001;
            double esc_icc = 0;
            double esc_tempo_atuacao = 0;
            double tempo_maximo = 0;
            double icc_maximo = 0;
            try {
                // parametros de configuração da proteção
                double pu_51GS_curva = 0; // Pickup do relé  
                double dt_51GS_curva = 0; // Time Dial
                double k_51GS_curva = 1; // Coeficiente K
                double alfa_51GS_curva = 0; // Coeficiente alfa
                double beta_51GS_curva = 0; // Coeficiente beta
                double delta_51GS_curva = 0; // Coeficiente delta
                // The 999999 defaults keep the cap test false when the definite-time element is
                // unticked. If neither 51GS element is ticked, point 0 gets current 999999 and
                // every later point repeats it.
                double pu_51GS_tempo_definido = 999999; // Pickup do relé  
                double dt_51GS_tempo_definido = 999999; // Time Dial
                double dt_50N_tempo_definido = tempo_atuacao_50; // Time Dial
                //
                // parametros de configuração da proteção
                double pu_51N_curva = 0; // Pickup do relé  
                double dt_51N_curva = 0; // Time Dial
                double k_51N_curva = 1; // Coeficiente K
                double alfa_51N_curva = 0; // Coeficiente alfa
                double beta_51N_curva = 0; // Coeficiente beta
                double delta_51N_curva = 0; // Coeficiente delta
                double pu_51N_tempo_definido = 99999; // Pickup do relé  
                double dt_51N_tempo_definido = 99999; // Time Dial
                //
                // verifica quais proteções foram habilitadas pelo usuário /////////////////////////////////////////
                #region
                if (checkBox_fornecimento_protecoes_51GS_curva.Checked) {
                    pu_51GS_curva = Convert.ToDouble(textBox_fornecimento_51gs_curva_corrente.Text); // Pickup do relé  
                    dt_51GS_curva = Convert.ToDouble(textBox_fornecimento_51gs_curva_dt.Text); // Time Dial
                    if (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex <= curva_personalizada) {
                        k_51GS_curva = Convert.ToDouble(textBox_fornecimento_51gs_curva_k.Text); // Coeficiente K
                        alfa_51GS_curva = Convert.ToDouble(textBox_fornecimento_51gs_curva_alfa.Text); // Coeficiente alfa
                        beta_51GS_curva = Convert.ToDouble(textBox_fornecimento_51gs_curva_beta.Text); // Coeficiente beta
                        delta_51GS_curva = Convert.ToDouble(textBox_fornecimento_51gs_curva_delta.Text); // Coeficiente delta            
                    }
                }
                if (checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked) {
                    pu_51GS_tempo_definido = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_corrente.Text); // Pickup do relé  
                    dt_51GS_tempo_definido = Convert.ToDouble(textBox_fornecimento_51gs_TempoDefinido_dt.Text); // Time Dial
                }
                #endregion
                //              
                for (int contador = 0; contador < qtd_pontos_coordenograma; contador++)//
                {
                    // With the curve ticked, point 0 is the vertical start at the curve pickup and
                    // tempo_maximo_coordenograma. Otherwise it is the definite-time pickup, at
                    // dt_51GS_tempo_definido when the horizontal option is ticked, or at
                    // tempo_maximo_coordenograma when it is not.
                    if (contador == 0) {
                        if (checkBox_fornecimento_protecoes_51GS_curva.Checked == true) {
                            esc_icc = pu_51GS_curva;
                            esc_tempo_atuacao = tempo_maximo_coordenograma; ;
                        }
                        else {
                            esc_icc = pu_51GS_tempo_definido;
                            if (checkBox_Coordenograma_GS_horizontal.Checked) {
                                esc_tempo_atuacao = dt_51GS_tempo_definido;
                            }
                            else {
                                esc_tempo_atuacao = tempo_maximo_coordenograma; ;
                            }
                        }
                    }
                    /////////////////////////////////// 
                    else {
                        // The curve formula and the grid handling match the other relays, using
                        // dataGridView_entrada_tabela_curvas_terra. When neither 51GS element is
                        // ticked, the previous point's values carry over unchanged.
                        if (checkBox_fornecimento_protecoes_51GS_curva.Checked == true) {
                            if (comboBox_fornecimento_51gs_curva_tipo.SelectedIndex <= (curva_personalizada + 1)) {
                                esc_icc = pu_51GS_curva * icc;
                                esc_tempo_atuacao = (k_51GS_curva * dt_51GS_curva / (Math.Pow(icc, alfa_51GS_curva) - beta_51GS_curva) + delta_51GS_curva * dt_51GS_curva);
                            }
                            else {
                                if (contador < dataGridView_entrada_tabela_curvas_terra.RowCount) {
                                    esc_icc = pu_51GS_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_terra.Rows[contador - 1].Cells[0].Value);
                                    esc_tempo_atuacao = dt_51GS_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_terra.Rows[contador - 1].Cells[1].Value);
                                }
                                else {
                                    esc_icc = pu_51GS_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_terra.Rows[dataGridView_entrada_tabela_curvas_terra.RowCount - 1].Cells[0].Value);
                                    esc_tempo_atuacao = dt_51GS_curva * Convert.ToDouble(dataGridView_entrada_tabela_curvas_terra.Rows[dataGridView_entrada_tabela_curvas_terra.RowCount - 1].Cells[1].Value);
                                }
                            }
                        }
                        else if (checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked) {
                            esc_icc = pu_51GS_tempo_definido;
                            esc_tempo_atuacao = dt_51GS_tempo_definido;
                        }
                        // percorre a tabela de pontos da 51N para verificar qual é o menor PG que fica dentro da região GS no coordenograma
                        if (checkBox_Coordenograma_GS_horizontal.Checked && checkBox_fornecimento_protecoes_51GS_curva.Checked == false && checkBox_fornecimento_protecoes_51GS_TempoDefinido.Checked == true) {
                            // At this point esc_tempo_atuacao holds dt_51GS_tempo_definido. The
                            // scan takes the current of the first neutral row whose time is at or
                            // below it; if no row qualifies, the current stays at the 51GS pickup.
                            // Example: neutral rows at 2.0, 1.2 and 0.8 with dt_51GS 1.0 pick the
                            // 0.8 row's current. Nothing here depends on the point index, so every
                            // point after 0 gets the same pair.
                            for (int x = 0; x < qtd_pontos_coordenograma; x++) {
                                if (esc_tempo_atuacao >= tab_concessionaria_rele_neutro[x, 1]) {
                                    esc_icc = tab_concessionaria_rele_neutro[x, 0];
                                    break;
                                }
                            }
                            esc_tempo_atuacao = dt_51GS_tempo_definido;
                        }
                        else {
                            // Without the horizontal option, the 51GS definite-time cap applies:
                            // above its pickup, the time is cut to dt_51GS_tempo_definido.
                            if (esc_icc > pu_51GS_tempo_definido) {
                                if (esc_tempo_atuacao > dt_51GS_tempo_definido) {
                                    esc_tempo_atuacao = dt_51GS_tempo_definido;
                                }
                            }
                        }
                    }
                    // Only an exact 0.0 is replaced with 0.01. Any other value, however small, is
                    // stored as computed.
                    if (esc_tempo_atuacao == 0.0) esc_tempo_atuacao = 0.01;
                    tab_concessionaria_rele_gs[contador, 0] = esc_icc;
                    tab_concessionaria_rele_gs[contador, 1] = esc_tempo_atuacao;
                    // The icc step follows the same schedule as the phase and neutral relays.
                    if (contador >= 1) {
                        if (esc_icc < 1) {
                            icc = icc + 0.01; ;
                        }
                        else if (esc_icc < 10) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.02;
                            }
                        }
                        else if (esc_icc < 100) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.03;
                            }
                        }
                        else if (esc_icc < 1000) {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.05;
                            }
                        }
                        else {
                            if (contador < 100) {
                                icc = icc + 0.01;
                            }
                            else {
                                icc = icc + 0.5;
                            }
                        }
                    }
                }
            }
            catch {
                // On any exception, every GS row is zeroed, so the chart gets no partial GS curve.
                for (int contador = 0; contador < qtd_pontos_coordenograma; contador++) {
                    esc_tempo_atuacao = 0;
                    esc_icc = 0;
                    tab_concessionaria_rele_gs[contador, 0] = esc_icc;
                    tab_concessionaria_rele_gs[contador, 1] = esc_tempo_atuacao;
                }
            }
        }
    }

}
