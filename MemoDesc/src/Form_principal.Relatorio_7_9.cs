using System;
using System.Collections.Generic;
using System.Globalization;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;

namespace MemoDesc
{
    public partial class Form_principal
    {
        #region Memo_7_9 - Ajustes de Proteção do Consumidor e Tabela de Ajuste

        // Group keys for chapter 7. Each key is one Heading2 ("7.x") of the chapter; the order in
        // which Conteudo_Item_7 prints them, and the conditions that create them, follow the table
        // of contents (DefineTableOfContents), so the "Item_7.x" bookmarks match its links.
        private const string rel79_grupo_fase = "fase";
        private const string rel79_grupo_neutro = "neutro";
        private const string rel79_grupo_tensao = "tensao";
        private const string rel79_grupo_79 = "79";
        private const string rel79_grupo_81 = "81";
        private const string rel79_grupo_86 = "86";
        private const string rel79_grupo_25 = "25";
        private const string rel79_grupo_32 = "32";
        private const string rel79_grupo_67 = "67";
        private const string rel79_grupo_67N = "67N";
        private const string rel79_grupo_78 = "78";
        private const string rel79_grupo_V = "V";
        private const string rel79_grupo_Q = "Q";

        /// <summary>
        /// One block of chapter 7 (a bold subheading, an optional sentence and a list of
        /// "label: value" lines) together with the rows it contributes to the chapter 9 table.
        /// Both chapters are built from the same list, so the values they print always agree.
        /// </summary>
        private sealed class Rel79Funcao
        {
            public string Grupo;
            public string Subtitulo;
            public string Texto;
            // True when the function belongs to the voltage relay (27, 59, 47, 79 and 81 families,
            // as in chapter 5). With an auxiliary voltage relay these rows get their own table.
            public bool ReleTensao;
            public readonly List<string[]> Linhas = new List<string[]>();
            // Chapter 9 rows: ANSI code, description, setting, secondary setting, timing/notes.
            public readonly List<string[]> Tabela = new List<string[]>();

            public Rel79Funcao Linha(string rotulo, string valor)
            {
                Linhas.Add(new[] { rotulo, valor });
                return this;
            }

            public Rel79Funcao LinhaTabela(string ansi, string descricao, string ajuste, string secundario, string temporizacao)
            {
                Tabela.Add(new[] { ansi, descricao, ajuste, secundario, temporizacao });
                return this;
            }
        }

        #region Formatação dos valores

        /// <summary>The text of a result box, trimmed, or "-" when it is empty.</summary>
        private static string rel79_Valor(string texto)
        {
            texto = (texto ?? "").Trim();
            return texto == "" ? "-" : texto;
        }

        /// <summary>The text of a result box followed by its unit, or "-" when it is empty.</summary>
        private static string rel79_ComUnidade(string texto, string unidade)
        {
            string valor = rel79_Valor(texto);
            return valor == "-" ? valor : valor + " " + unidade;
        }

        /// <summary>
        /// Parses a number as the result boxes hold it (current culture, group separators
        /// allowed). Never throws, so a blank or "somente números" box cannot stop the report.
        /// </summary>
        private static bool rel79_Numero(string texto, out double valor)
        {
            return double.TryParse((texto ?? "").Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out valor);
        }

        private static string rel79_Formata(double valor)
        {
            return valor.ToString("#,##0.00");
        }

        /// <summary>
        /// Secondary current of a primary current setting: the primary value divided by the CT
        /// ratio (textBox_rele_rtc, or textBox_rele_rtc_GS for the ground-sensor function when the
        /// GS CT is used). Example: 60 A with RTC 40 gives "1,50 A". Returns "-" when either value
        /// is not a number or the ratio is not positive.
        /// </summary>
        private string rel79_Secundario(string primario, bool gs)
        {
            string rtc_texto = (gs && checkBox_rele_rtc_GS.Checked) ? textBox_rele_rtc_GS.Text : textBox_rele_rtc.Text;
            double corrente, rtc;
            if (!rel79_Numero(primario, out corrente) || !rel79_Numero(rtc_texto, out rtc) || rtc <= 0)
                return "-";
            return rel79_Formata(corrente / rtc) + " A";
        }

        /// <summary>
        /// A voltage setting (kV, like the supply nominal voltage it is computed from) as a
        /// percentage of the supply nominal voltage. Example: 14,49 kV on 13,8 kV gives "105,00 %".
        /// </summary>
        private string rel79_PercentualVn(string tensao)
        {
            double v, vn;
            if (!rel79_Numero(tensao, out v) || !rel79_Numero(textBox_fornecimento_tensao_nominal.Text, out vn) || vn <= 0)
                return "-";
            return rel79_Formata(v / vn * 100.0) + " %";
        }

        #endregion

        #region Construção dos blocos de função

        /// <summary>Inverse-time overcurrent block (51, 51N, 51GS, 67, 67N, 51Q).</summary>
        private Rel79Funcao rel79_Curva(string grupo, string ansi, string subtitulo, string descricao, string criterio,
            string pickup, string curva, string dial, string direcao, string amt, bool gs)
        {
            Rel79Funcao f = new Rel79Funcao { Grupo = grupo, Subtitulo = subtitulo };
            string ajuste = rel79_ComUnidade(pickup, "A");
            string secundario = rel79_Secundario(pickup, gs);

            if (criterio != null) f.Linha("Critério de ajuste:", criterio);
            f.Linha("Corrente de partida (pickup):", ajuste);
            f.Linha("Corrente no secundário do TC:", secundario);
            f.Linha("Curva:", rel79_Valor(curva));
            f.Linha("Dial de tempo (DT):", rel79_Valor(dial));
            string temporizacao = "Curva " + rel79_Valor(curva) + "; DT " + rel79_Valor(dial);
            if (direcao != null)
            {
                f.Linha("Direção:", rel79_Valor(direcao));
                temporizacao += "; Direção: " + rel79_Valor(direcao);
            }
            if (amt != null && amt.Trim() != "")
                f.Linha("Ângulo de máximo torque:", amt.Trim() + "°");

            f.LinhaTabela(ansi, descricao, ajuste, secundario, temporizacao);
            return f;
        }

        /// <summary>Definite-time overcurrent block.</summary>
        private Rel79Funcao rel79_TempoDefinido(string grupo, string ansi, string subtitulo, string descricao,
            string corrente, string tempo, string direcao, string amt, bool gs)
        {
            Rel79Funcao f = new Rel79Funcao { Grupo = grupo, Subtitulo = subtitulo };
            string ajuste = rel79_ComUnidade(corrente, "A");
            string secundario = rel79_Secundario(corrente, gs);
            string t = rel79_ComUnidade(tempo, "s");

            f.Linha("Corrente de atuação:", ajuste);
            f.Linha("Corrente no secundário do TC:", secundario);
            f.Linha("Tempo de atuação:", t);
            string temporizacao = "Tempo definido: " + t;
            if (direcao != null)
            {
                f.Linha("Direção:", rel79_Valor(direcao));
                temporizacao += "; Direção: " + rel79_Valor(direcao);
            }
            if (amt != null && amt.Trim() != "")
                f.Linha("Ângulo de máximo torque:", amt.Trim() + "°");

            f.LinhaTabela(ansi, descricao, ajuste, secundario, temporizacao);
            return f;
        }

        /// <summary>Instantaneous overcurrent block (50, 50N, 50Q).</summary>
        private Rel79Funcao rel79_Instantanea(string grupo, string ansi, string subtitulo, string descricao, string criterio,
            string corrente, bool gs)
        {
            Rel79Funcao f = new Rel79Funcao { Grupo = grupo, Subtitulo = subtitulo };
            string ajuste = rel79_ComUnidade(corrente, "A");
            string secundario = rel79_Secundario(corrente, gs);

            if (criterio != null) f.Linha("Critério de ajuste:", criterio);
            f.Linha("Corrente de atuação:", ajuste);
            f.Linha("Corrente no secundário do TC:", secundario);
            f.Linha("Temporização:", "Instantânea");

            f.LinhaTabela(ansi, descricao, ajuste, secundario, "Instantânea");
            return f;
        }

        /// <summary>Definite-time voltage block (27, 59, 59N and their stages). Voltages in kV.</summary>
        private Rel79Funcao rel79_Tensao(string grupo, string ansi, string subtitulo, string descricao,
            string tensao, string tempo, bool rele_tensao)
        {
            Rel79Funcao f = new Rel79Funcao { Grupo = grupo, Subtitulo = subtitulo, ReleTensao = rele_tensao };
            string ajuste = rel79_ComUnidade(tensao, "kV");
            string t = rel79_ComUnidade(tempo, "s");

            f.Linha("Tensão de atuação:", ajuste);
            f.Linha("Percentual da tensão nominal (" + rel79_ComUnidade(textBox_fornecimento_tensao_nominal.Text, "kV") + "):", rel79_PercentualVn(tensao));
            f.Linha("Tempo de atuação:", t);

            f.LinhaTabela(ansi, descricao, ajuste, "-", "Tempo definido: " + t);
            return f;
        }

        /// <summary>Frequency block (81U/81O stages). Frequency in Hz, delay in s.</summary>
        private Rel79Funcao rel79_Frequencia(string ansi, string subtitulo, string descricao, string frequencia, string tempo)
        {
            Rel79Funcao f = new Rel79Funcao { Grupo = rel79_grupo_81, Subtitulo = subtitulo, ReleTensao = true };
            string ajuste = rel79_ComUnidade(frequencia, "Hz");
            string t = rel79_ComUnidade(tempo, "s");

            f.Linha("Frequência de atuação:", ajuste);
            f.Linha("Tempo de atuação:", t);

            f.LinhaTabela(ansi, descricao, ajuste, "-", "Tempo definido: " + t);
            return f;
        }

        /// <summary>
        /// Phase 51 pickup criterion: the pickup factor times the base chosen in
        /// comboBox_rele_51_curva_origem (index 0 = In demanda, otherwise In trafo), as
        /// protecoes_51 computes it.
        /// </summary>
        private string rel79_Criterio51()
        {
            string fator = ajuste_51_ip.ToString("0.00");
            if (comboBox_rele_51_curva_origem.SelectedIndex == 0)
                return fator + " x In Demanda (" + rel79_Formata(corrente_nominal) + " A)";
            return fator + " x In Trafo(s) (" + rel79_Formata(in_trafo) + " A)";
        }

        /// <summary>
        /// Neutral 51N pickup criterion, with the same branches as protecoes_51N: with the 51
        /// curve on, the base follows comboBox_rele_51N_curva_origem (0 = 51 pickup, 1 = In
        /// demanda, 2 = In trafo); with it off, the base is the 51 definite-time current.
        /// </summary>
        private string rel79_Criterio51N()
        {
            string fator = ajuste_51N_ip.ToString("0.00");
            if (checkBox_rele_protecoes_51_curva.Checked)
            {
                switch (comboBox_rele_51N_curva_origem.SelectedIndex)
                {
                    case 0: return fator + " x pickup da ANSI 51 (" + rel79_Formata(pickup_51) + " A)";
                    case 1: return fator + " x In Demanda (" + rel79_Formata(corrente_nominal) + " A)";
                    case 2: return fator + " x In Trafo(s) (" + rel79_Formata(in_trafo) + " A)";
                    default: return null;
                }
            }
            return fator + " x corrente da ANSI 51 por tempo definido (" + rel79_ComUnidade(textBox_rele_51_TempoDefinido_corrente.Text, "A") + ")";
        }

        /// <summary>Phase 50 criterion, as protecoes_50: a typed value or factor x inrush.</summary>
        private string rel79_Criterio50()
        {
            if (checkBox_rele_50_corrente_alterar.Checked)
                return "Valor definido pelo projetista";
            return ajuste_50_ip.ToString("0.00") + " x InRush (" + rel79_Formata(in_rush) + " A)";
        }

        /// <summary>Neutral 50N criterion, as protecoes_50N: a typed value or factor x 50 pickup.</summary>
        private string rel79_Criterio50N()
        {
            if (checkBox_rele_50N_corrente_alterar.Checked)
                return "Valor definido pelo projetista";
            return ajuste_50N_ip.ToString("0.00") + " x pickup da ANSI 50 (" + rel79_Formata(pickup_50) + " A)";
        }

        /// <summary>
        /// Collects every protection function that is ticked, in the order chapter 7 prints
        /// them, with the values the results tab shows (textBox_resultados_protecoes_* and, for
        /// paralleling, textBox_resultados_protecoes_paralelismo_*). Those boxes are filled by
        /// atualiza_textboxes / atualiza_paralelismo after calcula_tudo.
        /// </summary>
        private List<Rel79Funcao> rel79_Funcoes()
        {
            List<Rel79Funcao> lista = new List<Rel79Funcao>();
            Rel79Funcao f;

            bool paralelismo = !radioButton_Paralelismo_Geral_SemParalelismo.Checked;
            // The consumer-side directional stage 1 replaces 51/50 (67) and 51N (67N) in
            // chapter 5 and in the table of contents; the same rule applies here.
            bool dir67_1 = paralelismo && (checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked);
            bool dir67N_1 = paralelismo && (checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked);

            #region 7.1 - Fase (51 / 50 ou 67 do acessante)
            if (dir67_1)
            {
                if (checkBox_Paralelismo_ANSI_67_1_curva.Checked)
                    lista.Add(rel79_Curva(rel79_grupo_fase, "67", "ANSI 67 - sobrecorrente direcional de fase por curva inversa",
                        "Sobrecorrente direcional de fase - acessante (curva inversa)", null,
                        textBox_resultados_protecoes_paralelismo_67_1_ip.Text, textBox_resultados_protecoes_paralelismo_67_1_curva.Text,
                        textBox_resultados_protecoes_paralelismo_67_1_dt.Text, textBox_resultados_protecoes_paralelismo_67_1_dir.Text,
                        textBox_Paralelismo_ANSI_67_1_amt.Text, false));

                if (checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                    lista.Add(rel79_TempoDefinido(rel79_grupo_fase, "67", "ANSI 67 - sobrecorrente direcional de fase por tempo definido",
                        "Sobrecorrente direcional de fase - acessante (tempo definido)",
                        textBox_resultados_protecoes_paralelismo_67_1_tdef.Text, textBox_resultados_protecoes_paralelismo_67_1_tdef_tempo.Text,
                        textBox_resultados_protecoes_paralelismo_67_1_dir.Text, textBox_Paralelismo_ANSI_67_1_amt.Text, false));
            }
            else
            {
                if (checkBox_rele_protecoes_51_curva.Checked)
                    lista.Add(rel79_Curva(rel79_grupo_fase, "51", "ANSI 51 - sobrecorrente temporizada de fase por curva inversa",
                        "Sobrecorrente temporizada de fase (curva inversa)", rel79_Criterio51(),
                        textBox_resultados_protecoes_51_ip.Text, textBox_resultados_protecoes_51_curva.Text,
                        textBox_resultados_protecoes_51_dt.Text, null, null, false));

                if (checkBox_rele_protecoes_51_TempoDefinido.Checked)
                    lista.Add(rel79_TempoDefinido(rel79_grupo_fase, "51", "ANSI 51 - sobrecorrente temporizada de fase por tempo definido",
                        "Sobrecorrente temporizada de fase (tempo definido)",
                        textBox_resultados_protecoes_51_tdef.Text, textBox_resultados_protecoes_51_tdef_tempo.Text, null, null, false));

                if (checkBox_rele_protecoes_50_TempoDefinido.Checked)
                    lista.Add(rel79_Instantanea(rel79_grupo_fase, "50", "ANSI 50 - sobrecorrente instantânea de fase",
                        "Sobrecorrente instantânea de fase", rel79_Criterio50(), textBox_resultados_protecoes_50_ip.Text, false));
            }
            #endregion

            #region 7.2 - Neutro e GS (51N / 50N / 51GS ou 67N do acessante)
            if (dir67N_1)
            {
                if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked)
                    lista.Add(rel79_Curva(rel79_grupo_neutro, "67N", "ANSI 67N - sobrecorrente direcional de neutro por curva inversa",
                        "Sobrecorrente direcional de neutro - acessante (curva inversa)", null,
                        textBox_resultados_protecoes_paralelismo_67N_1_ip.Text, textBox_resultados_protecoes_paralelismo_67N_1_curva.Text,
                        textBox_resultados_protecoes_paralelismo_67N_1_dt.Text, textBox_resultados_protecoes_paralelismo_67N_1_dir.Text,
                        textBox_Paralelismo_ANSI_67N_1_amt.Text, false));

                if (checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
                    lista.Add(rel79_TempoDefinido(rel79_grupo_neutro, "67N", "ANSI 67N - sobrecorrente direcional de neutro por tempo definido",
                        "Sobrecorrente direcional de neutro - acessante (tempo definido)",
                        textBox_resultados_protecoes_paralelismo_67N_1_tdef.Text, textBox_resultados_protecoes_paralelismo_67N_1_tdef_tempo.Text,
                        textBox_resultados_protecoes_paralelismo_67N_1_dir.Text, textBox_Paralelismo_ANSI_67N_1_amt.Text, false));
            }
            else
            {
                if (checkBox_rele_protecoes_51N_curva.Checked)
                    lista.Add(rel79_Curva(rel79_grupo_neutro, "51N", "ANSI 51N - sobrecorrente temporizada de neutro por curva inversa",
                        "Sobrecorrente temporizada de neutro (curva inversa)", rel79_Criterio51N(),
                        textBox_resultados_protecoes_51N_ip.Text, textBox_resultados_protecoes_51N_curva.Text,
                        textBox_resultados_protecoes_51N_dt.Text, null, null, false));

                if (checkBox_rele_protecoes_51N_TempoDefinido.Checked)
                    lista.Add(rel79_TempoDefinido(rel79_grupo_neutro, "51N", "ANSI 51N - sobrecorrente temporizada de neutro por tempo definido",
                        "Sobrecorrente temporizada de neutro (tempo definido)",
                        textBox_resultados_protecoes_51N_tdef.Text, textBox_resultados_protecoes_51N_tdef_tempo.Text, null, null, false));
            }

            if (checkBox_rele_protecoes_51GS_curva.Checked)
                lista.Add(rel79_Curva(rel79_grupo_neutro, "51GS", "ANSI 51GS - sobrecorrente temporizada de neutro sensível ou fuga a terra por curva inversa",
                    "Sobrecorrente de fuga a terra / neutro sensível (curva inversa)", null,
                    textBox_resultados_protecoes_51GS_ip.Text, textBox_resultados_protecoes_51GS_curva.Text,
                    textBox_resultados_protecoes_51GS_dt.Text, null, null, true));

            if (checkBox_rele_protecoes_51GS_TempoDefinido.Checked)
                lista.Add(rel79_TempoDefinido(rel79_grupo_neutro, "51GS", "ANSI 51GS - sobrecorrente temporizada de neutro sensível ou fuga a terra por tempo definido",
                    "Sobrecorrente de fuga a terra / neutro sensível (tempo definido)",
                    textBox_resultados_protecoes_51GS_tdef.Text, textBox_resultados_protecoes_51GS_tdef_tempo.Text, null, null, true));

            // Chapter 5 hides 50N under paralleling when a 67N stage-1 box is ticked; the same
            // rule is kept so both chapters list the same functions.
            if (checkBox_rele_protecoes_50N_TempoDefinido.Checked && !dir67N_1)
                lista.Add(rel79_Instantanea(rel79_grupo_neutro, "50N", "ANSI 50N - sobrecorrente instantânea de neutro",
                    "Sobrecorrente instantânea de neutro", rel79_Criterio50N(), textBox_resultados_protecoes_50N_ip.Text, false));
            #endregion

            #region Tensão (59, 27, 59N, 47, 27-0)
            if (checkBox_rele_protecoes_59_TempoDefinido.Checked)
                lista.Add(rel79_Tensao(rel79_grupo_tensao, "59", "ANSI 59 - sobretensão por tempo definido", "Sobretensão",
                    textBox_resultados_protecoes_59_vp.Text, textBox_resultados_protecoes_59_retardo.Text, true));

            if (paralelismo && checkBox_Paralelismo_ANSI_59_2.Checked)
                lista.Add(rel79_Tensao(rel79_grupo_tensao, "59-2", "ANSI 59 - sobretensão por tempo definido (2º estágio)", "Sobretensão - 2º estágio",
                    textBox_resultados_protecoes_paralelismo_59_2_vp.Text, textBox_resultados_protecoes_paralelismo_59_2_retardo.Text, true));

            if (checkBox_rele_protecoes_27_TempoDefinido.Checked)
                lista.Add(rel79_Tensao(rel79_grupo_tensao, "27", "ANSI 27 - subtensão por tempo definido", "Subtensão",
                    textBox_resultados_protecoes_27_vp.Text, textBox_resultados_protecoes_27_retardo.Text, true));

            if (paralelismo && checkBox_Paralelismo_ANSI_27_2.Checked)
                lista.Add(rel79_Tensao(rel79_grupo_tensao, "27-2", "ANSI 27 - subtensão por tempo definido (2º estágio)", "Subtensão - 2º estágio",
                    textBox_resultados_protecoes_paralelismo_27_2_vp.Text, textBox_resultados_protecoes_paralelismo_27_2_retardo.Text, true));

            if (paralelismo && checkBox_Paralelismo_ANSI_27_3.Checked)
                lista.Add(rel79_Tensao(rel79_grupo_tensao, "27-3", "ANSI 27 - subtensão por tempo definido (3º estágio)", "Subtensão - 3º estágio",
                    textBox_resultados_protecoes_paralelismo_27_3_vp.Text, textBox_resultados_protecoes_paralelismo_27_3_retardo.Text, true));

            // 59N is listed with the main relay in chapter 5, so it stays in the main table.
            if (paralelismo && checkBox_Paralelismo_ANSI_59N.Checked)
                lista.Add(rel79_Tensao(rel79_grupo_tensao, "59N", "ANSI 59N - sobretensão de neutro por tempo definido", "Sobretensão de neutro",
                    textBox_resultados_protecoes_paralelismo_59N_vp.Text, textBox_resultados_protecoes_paralelismo_59N_retardo.Text, false));

            if (checkBox_rele_protecoes_47_TempoDefinido.Checked)
            {
                string t47 = rel79_ComUnidade(textBox_resultados_protecoes_47_retardo.Text, "s");
                f = new Rel79Funcao { Grupo = rel79_grupo_tensao, Subtitulo = "ANSI 47 - desequilíbrio de tensão", ReleTensao = true };
                f.Linha("Situação:", "Habilitada");
                f.Linha("Tempo de atuação:", t47);
                f.LinhaTabela("47", "Sequência de fase / desequilíbrio de tensão", "Habilitado", "-", "Tempo definido: " + t47);
                lista.Add(f);
            }

            // 27-0 has its own enable box; its voltage box is refreshed by atualiza_textboxes only
            // while that box is ticked.
            if (paralelismo && checkBox_Paralelismo_ANSI_27_0.Checked)
            {
                string v27_0 = rel79_ComUnidade(textBox_Paralelismo_ANSI_27_0_tensao.Text, "V");
                f = new Rel79Funcao { Grupo = rel79_grupo_tensao, Subtitulo = "ANSI 27-0 - subtensão na alimentação auxiliar" };
                f.Linha("Tensão da alimentação auxiliar:", rel79_ComUnidade(textBox_Paralelismo_ANSI_27_0_alimentacao.Text, "V"));
                f.Linha("Tensão de atuação:", v27_0);
                f.LinhaTabela("27-0", "Subtensão na alimentação auxiliar", v27_0, "-", "Alimentação auxiliar: " + rel79_ComUnidade(textBox_Paralelismo_ANSI_27_0_alimentacao.Text, "V"));
                lista.Add(f);
            }
            #endregion

            #region 79 - Rearme
            if (checkBox_rele_protecoes_79_TempoDefinido.Checked)
            {
                string t79 = rel79_ComUnidade(textBox_resultados_protecoes_79_retardo.Text, "s");
                f = new Rel79Funcao { Grupo = rel79_grupo_79, Subtitulo = "ANSI 79V - rearme por tensão", ReleTensao = true };
                f.Linha("Situação:", "Habilitada");
                f.Linha("Tempo para rearme após o retorno da tensão:", t79);
                f.LinhaTabela("79V", "Rearme por tensão", "Habilitado", "-", "Tempo de rearme: " + t79);
                lista.Add(f);
            }
            #endregion

            #region 81 - Frequência
            if (checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                if (checkBox_rele_81U_habilita.Checked)
                    lista.Add(rel79_Frequencia("81U", "ANSI 81U - subfrequência por tempo definido", "Subfrequência",
                        textBox_resultados_protecoes_81U_frequencia.Text, textBox_resultados_protecoes_81U_retardo.Text));

                if (paralelismo && checkBox_Paralelismo_ANSI_81_2.Checked)
                    lista.Add(rel79_Frequencia("81U-2", "ANSI 81U - subfrequência por tempo definido (2º estágio)", "Subfrequência - 2º estágio",
                        textBox_resultados_protecoes_paralelismo_81U_2_frequencia.Text, textBox_resultados_protecoes_paralelismo_81U_2_retardo.Text));

                if (paralelismo && checkBox_Paralelismo_ANSI_81_3.Checked)
                    lista.Add(rel79_Frequencia("81U-3", "ANSI 81U - subfrequência por tempo definido (3º estágio)", "Subfrequência - 3º estágio",
                        textBox_resultados_protecoes_paralelismo_81U_3_frequencia.Text, textBox_resultados_protecoes_paralelismo_81U_3_retardo.Text));

                if (checkBox_rele_81O_habilita.Checked)
                    lista.Add(rel79_Frequencia("81O", "ANSI 81O - sobrefrequência por tempo definido", "Sobrefrequência",
                        textBox_resultados_protecoes_81O_frequencia.Text, textBox_resultados_protecoes_81O_retardo.Text));

                if (paralelismo && checkBox_Paralelismo_ANSI_81_2.Checked)
                    lista.Add(rel79_Frequencia("81O-2", "ANSI 81O - sobrefrequência por tempo definido (2º estágio)", "Sobrefrequência - 2º estágio",
                        textBox_resultados_protecoes_paralelismo_81O_2_frequencia.Text, textBox_resultados_protecoes_paralelismo_81O_2_retardo.Text));

                if (!checkBox_rele_81U_habilita.Checked && !checkBox_rele_81O_habilita.Checked)
                {
                    f = new Rel79Funcao { Grupo = rel79_grupo_81, Subtitulo = "ANSI 81 - frequência", ReleTensao = true };
                    f.Linha("Situação:", "Estágios de sub e sobrefrequência não habilitados");
                    lista.Add(f);
                }

                // Rate-of-change stages (ROCOF), only with paralleling. Each direction is one
                // block in chapter 7 with one pair of lines per ticked stage.
                if (paralelismo && (checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked || checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked))
                {
                    string[,] rocof =
                    {
                        // direção, subtítulo, descrição, var. estágio 1, tempo 1, var. estágio 2, tempo 2
                        { "81U", "ANSI 81U ROCOF - subfrequência por taxa de variação (df/dt)", "Taxa de variação de subfrequência (ROCOF)",
                          textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_variacao.Text, textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_retardo.Text,
                          textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_variacao.Text, textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_retardo.Text },
                        { "81O", "ANSI 81O ROCOF - sobrefrequência por taxa de variação (df/dt)", "Taxa de variação de sobrefrequência (ROCOF)",
                          textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_variacao.Text, textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_retardo.Text,
                          textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_variacao.Text, textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_retardo.Text }
                    };
                    bool[] estagios = { checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked, checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked };
                    bool dois = estagios[0] && estagios[1];

                    for (int d = 0; d < 2; d++)
                    {
                        f = new Rel79Funcao { Grupo = rel79_grupo_81, Subtitulo = rocof[d, 1], ReleTensao = true };
                        for (int e = 0; e < 2; e++)
                        {
                            if (!estagios[e]) continue;
                            string sufixo = dois ? " (" + (e + 1) + "º estágio)" : "";
                            string variacao = rel79_ComUnidade(rocof[d, 3 + 2 * e], "Hz/s");
                            string t = rel79_ComUnidade(rocof[d, 4 + 2 * e], "s");
                            f.Linha("Taxa de variação" + sufixo + ":", variacao);
                            f.Linha("Tempo de atuação" + sufixo + ":", t);
                            f.LinhaTabela(rocof[d, 0] + " ROCOF-" + (e + 1), rocof[d, 2] + " - " + (e + 1) + "º estágio", variacao, "-", "Tempo definido: " + t);
                        }
                        lista.Add(f);
                    }
                }
            }
            #endregion

            #region 86 - Bloqueio
            if (checkBox_rele_protecoes_86.Checked)
            {
                f = new Rel79Funcao { Grupo = rel79_grupo_86 };
                f.Texto = "Após a atuação das funções de proteção, o relé de bloqueio (ANSI 86) mantém o disjuntor impedido de ser religado até o rearme manual (reset) do relé.";
                f.Linha("Situação:", "Habilitada");
                f.LinhaTabela("86", "Bloqueio / trava de religamento", "Habilitado", "-", "Rearme manual");
                lista.Add(f);
            }
            #endregion

            if (!paralelismo)
                return lista;

            #region Paralelismo - 25 Sincronismo
            if (checkBox_Paralelismo_ANSI_25.Checked)
            {
                string v25 = rel79_ComUnidade(textBox_resultados_protecoes_paralelismo_25_tensao.Text, "V");
                string a25 = rel79_ComUnidade(textBox_resultados_protecoes_paralelismo_25_angulo.Text, "°");
                string f25 = rel79_ComUnidade(textBox_resultados_protecoes_paralelismo_25_frequencia.Text, "Hz");
                f = new Rel79Funcao { Grupo = rel79_grupo_25, Subtitulo = "ANSI 25 - verificação de sincronismo" };
                f.Linha("Tensão de sincronismo:", v25);
                f.Linha("Diferença de ângulo:", a25);
                f.Linha("Diferença de frequência:", f25);
                f.LinhaTabela("25", "Verificação de sincronismo", v25, "-", "Δθ: " + a25 + "; Δf: " + f25);
                lista.Add(f);
            }

            if (checkBox_Paralelismo_ANSI_25_linha_viva.Checked)
            {
                string modo = rel79_Valor(comboBox_Paralelismo_ANSI_25_linha_viva.Text);
                f = new Rel79Funcao { Grupo = rel79_grupo_25, Subtitulo = "ANSI 25 - verificação de linha viva / barra morta" };
                f.Linha("Condição de fechamento:", modo);
                f.LinhaTabela("25", "Verificação de linha viva / barra morta", modo, "-", "-");
                lista.Add(f);
            }
            #endregion

            #region Paralelismo - 32 Direcional de potência
            if (checkBox_Paralelismo_ANSI_32_1.Checked)
                lista.Add(rel79_Potencia(1, textBox_resultados_protecoes_paralelismo_32_1_wp.Text,
                    textBox_resultados_protecoes_paralelismo_32_1_retardo.Text, textBox_resultados_protecoes_paralelismo_32_1_direcao.Text));

            if (checkBox_Paralelismo_ANSI_32_2.Checked)
                lista.Add(rel79_Potencia(2, textBox_resultados_protecoes_paralelismo_32_2_wp.Text,
                    textBox_resultados_protecoes_paralelismo_32_2_retardo.Text, textBox_resultados_protecoes_paralelismo_32_2_direcao.Text));
            #endregion

            #region Paralelismo - 67 / 67N (estágio 2)
            string lado = dir67_1 ? " - concessionária" : "";

            if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
                lista.Add(rel79_Curva(rel79_grupo_67, "67", "ANSI 67 - sobrecorrente direcional de fase por curva inversa",
                    "Sobrecorrente direcional de fase" + lado + " (curva inversa)", null,
                    textBox_resultados_protecoes_paralelismo_67_2_ip.Text, textBox_resultados_protecoes_paralelismo_67_2_curva.Text,
                    textBox_resultados_protecoes_paralelismo_67_2_dt.Text, textBox_resultados_protecoes_paralelismo_67_2_dir.Text,
                    textBox_Paralelismo_ANSI_67_2_amt.Text, false));

            if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                lista.Add(rel79_TempoDefinido(rel79_grupo_67, "67", "ANSI 67 - sobrecorrente direcional de fase por tempo definido",
                    "Sobrecorrente direcional de fase" + lado + " (tempo definido)",
                    textBox_resultados_protecoes_paralelismo_67_2_tdef.Text, textBox_resultados_protecoes_paralelismo_67_2_tdef_tempo.Text,
                    textBox_resultados_protecoes_paralelismo_67_2_dir.Text, textBox_Paralelismo_ANSI_67_2_amt.Text, false));

            if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
                lista.Add(rel79_Curva(rel79_grupo_67N, "67N", "ANSI 67N - sobrecorrente direcional de neutro por curva inversa",
                    "Sobrecorrente direcional de neutro" + lado + " (curva inversa)", null,
                    textBox_resultados_protecoes_paralelismo_67N_2_ip.Text, textBox_resultados_protecoes_paralelismo_67N_2_curva.Text,
                    textBox_resultados_protecoes_paralelismo_67N_2_dt.Text, textBox_resultados_protecoes_paralelismo_67N_2_dir.Text,
                    textBox_Paralelismo_ANSI_67N_2_amt.Text, false));

            if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                lista.Add(rel79_TempoDefinido(rel79_grupo_67N, "67N", "ANSI 67N - sobrecorrente direcional de neutro por tempo definido",
                    "Sobrecorrente direcional de neutro" + lado + " (tempo definido)",
                    textBox_resultados_protecoes_paralelismo_67N_2_tdef.Text, textBox_resultados_protecoes_paralelismo_67N_2_tdef_tempo.Text,
                    textBox_resultados_protecoes_paralelismo_67N_2_dir.Text, textBox_Paralelismo_ANSI_67N_2_amt.Text, false));
            #endregion

            #region Paralelismo - 78 Salto vetorial
            if (checkBox_Paralelismo_ANSI_78.Checked)
            {
                string a78 = rel79_ComUnidade(textBox_resultados_protecoes_paralelismo_78_angulo.Text, "°");
                string blv = rel79_ComUnidade(textBox_resultados_protecoes_paralelismo_78_BLV.Text, "kV");
                f = new Rel79Funcao { Grupo = rel79_grupo_78, Subtitulo = "ANSI 78 - salto vetorial" };
                f.Linha("Ângulo de atuação:", a78);
                f.Linha("Bloqueio por subtensão (BLV):", blv);
                f.LinhaTabela("78", "Salto vetorial", a78, "-", "BLV: " + blv);
                lista.Add(f);
            }
            #endregion

            #region Paralelismo - 50V / 51V / 67V
            string caracteristica;
            if (radioButton_Paralelismo_ANSI_50V_51V_67V_curva_linear.Checked) caracteristica = "Linear";
            else if (radioButton_Paralelismo_ANSI_50V_51V_67V_curva_pextron.Checked) caracteristica = "Curva Pextron";
            else if (radioButton_Paralelismo_ANSI_50V_51V_67V_curva_outra.Checked) caracteristica = rel79_Valor(textBox_Paralelismo_ANSI_50V_51V_67V_curva_outra.Text);
            else caracteristica = "Sem curva de restrição";

            string[,] restricao =
            {
                { "50V", "ANSI 50V - sobrecorrente instantânea com restrição de tensão", "Restrição de tensão da sobrecorrente instantânea (50)" },
                { "51V", "ANSI 51V - sobrecorrente temporizada com restrição de tensão", "Restrição de tensão da sobrecorrente temporizada (51)" },
                { "67V", "ANSI 67V - sobrecorrente direcional com restrição de tensão", "Restrição de tensão da sobrecorrente direcional (67)" }
            };
            string[] restricao_tensao =
            {
                checkBox_Paralelismo_ANSI_50V.Checked ? textBox_resultados_protecoes_paralelismo_50V.Text : null,
                checkBox_Paralelismo_ANSI_51V.Checked ? textBox_resultados_protecoes_paralelismo_51V.Text : null,
                checkBox_Paralelismo_ANSI_67V.Checked ? textBox_resultados_protecoes_paralelismo_67V.Text : null
            };
            for (int i = 0; i < 3; i++)
            {
                if (restricao_tensao[i] == null) continue;
                string v = rel79_ComUnidade(restricao_tensao[i], "kV");
                f = new Rel79Funcao { Grupo = rel79_grupo_V, Subtitulo = restricao[i, 1] };
                f.Linha("Tensão de restrição:", v);
                f.Linha("Percentual da tensão nominal (" + rel79_ComUnidade(textBox_fornecimento_tensao_nominal.Text, "kV") + "):", rel79_PercentualVn(restricao_tensao[i]));
                f.Linha("Característica de restrição:", caracteristica);
                f.LinhaTabela(restricao[i, 0], restricao[i, 2], v, "-", "Característica: " + caracteristica);
                lista.Add(f);
            }
            #endregion

            #region Paralelismo - 51Q / 50Q (46)
            if (checkBox_Paralelismo_ANSI_51Q_curva.Checked)
                lista.Add(rel79_Curva(rel79_grupo_Q, "46/51Q", "ANSI 51Q - sobrecorrente temporizada de sequência negativa por curva inversa",
                    "Sobrecorrente temporizada de sequência negativa (curva inversa)", null,
                    textBox_resultados_protecoes_paralelismo_51Q_ip.Text, textBox_resultados_protecoes_paralelismo_51Q_curva.Text,
                    textBox_resultados_protecoes_paralelismo_51Q_dt.Text, null, null, false));

            if (checkBox_Paralelismo_ANSI_51Q_tdef.Checked)
                lista.Add(rel79_TempoDefinido(rel79_grupo_Q, "46/51Q", "ANSI 51Q - sobrecorrente temporizada de sequência negativa por tempo definido",
                    "Sobrecorrente temporizada de sequência negativa (tempo definido)",
                    textBox_resultados_protecoes_paralelismo_51Q_tdef.Text, textBox_resultados_protecoes_paralelismo_51Q_tdef_tempo.Text, null, null, false));

            if (checkBox_Paralelismo_ANSI_50Q.Checked)
                lista.Add(rel79_Instantanea(rel79_grupo_Q, "46/50Q", "ANSI 50Q - sobrecorrente instantânea de sequência negativa",
                    "Sobrecorrente instantânea de sequência negativa", null, textBox_resultados_protecoes_paralelismo_50Q_ip.Text, false));
            #endregion

            return lista;
        }

        /// <summary>Reverse/forward power (32) stage block. Power in kW, delay in s.</summary>
        private Rel79Funcao rel79_Potencia(int estagio, string potencia, string tempo, string direcao)
        {
            Rel79Funcao f = new Rel79Funcao { Grupo = rel79_grupo_32, Subtitulo = "ANSI 32 - direcional de potência (" + estagio + "º estágio)" };
            string p = rel79_ComUnidade(potencia, "kW");
            string t = rel79_ComUnidade(tempo, "s");
            f.Linha("Potência de atuação:", p);
            f.Linha("Tempo de atuação:", t);
            f.Linha("Direção:", rel79_Valor(direcao));
            f.LinhaTabela("32-" + estagio, "Direcional de potência - " + estagio + "º estágio", p, "-", "Tempo definido: " + t + "; Direção: " + rel79_Valor(direcao));
            return f;
        }

        #endregion

        #region Impressão do capítulo 7

        /// <summary>
        /// Writes the blocks of one group under the current Heading2: for each block a bold
        /// "Text2" subheading (as in Conteudo_Item_7_demo), an optional sentence, and a
        /// label/value table whose values are red, like the typed values of the other chapters.
        /// A group with no ticked function says so in one line.
        /// </summary>
        private void rel79_ImprimeGrupo(Document document, List<Rel79Funcao> funcoes, string grupo)
        {
            bool algum = false;
            foreach (Rel79Funcao f in funcoes)
            {
                if (f.Grupo != grupo) continue;
                if (f.Subtitulo == null && f.Texto == null && f.Linhas.Count == 0) continue;
                algum = true;

                Paragraph para = document.LastSection.AddParagraph();
                if (f.Subtitulo != null)
                {
                    para = document.LastSection.AddParagraph("", "Text2");
                    para.AddFormattedText(f.Subtitulo, TextFormat.Bold);
                    para.Format.KeepWithNext = true;
                }

                if (f.Texto != null)
                {
                    para = document.LastSection.AddParagraph(f.Texto, "Text2");
                    para.Format.KeepWithNext = true;
                }

                if (f.Linhas.Count > 0)
                {
                    para = document.LastSection.AddParagraph();
                    para.Format.KeepWithNext = true;

                    // 3 cm indent plus 7 + 6 cm columns reach the right margin, like the other
                    // chapters' 13 cm tables.
                    Table tabela = new Table();
                    Column coluna = tabela.AddColumn(Unit.FromCentimeter(7.0));
                    coluna.Format.Alignment = ParagraphAlignment.Right;
                    coluna = tabela.AddColumn(Unit.FromCentimeter(6.0));
                    coluna.Format.Alignment = ParagraphAlignment.Left;

                    foreach (string[] linha in f.Linhas)
                    {
                        Row row = tabela.AddRow();
                        Cell cell = row.Cells[0];
                        cell.AddParagraph(linha[0]);
                        cell = row.Cells[1];
                        Paragraph valor = cell.AddParagraph();
                        FormattedText texto = valor.AddFormattedText(" " + linha[1]);
                        texto.Color = Colors.Red;
                    }

                    // Keeps the few lines of one function on the same page.
                    if (tabela.Rows.Count > 1)
                        tabela.Rows[0].KeepWith = tabela.Rows.Count - 1;

                    tabela.Rows.LeftIndent = "3cm";
                    document.LastSection.Add(tabela);
                }
            }

            if (!algum)
            {
                document.LastSection.AddParagraph();
                document.LastSection.AddParagraph("Não há funções habilitadas neste grupo de proteções.", "Text2");
            }

            document.LastSection.AddParagraph();
        }

        /// <summary>Adds a "7.n - ..." Heading2 with its "Item_7.n" bookmark.</summary>
        private void rel79_Titulo(Document document, int sequencia, string titulo)
        {
            Paragraph para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - " + titulo, "Heading2");
            para.AddBookmark("Item_7." + sequencia.ToString());
            para.Format.KeepWithNext = true;
        }

        /// <summary>
        /// Builds chapter 7 with the real settings. Its structure is the one of
        /// Conteudo_Item_7_demo: no page break at the start (four blank paragraphs), 7.1 and 7.2
        /// always present, then one Heading2 per optional group numbered in the order added. The
        /// group conditions, titles and order follow DefineTableOfContents so each "Item_7.n"
        /// bookmark is the one its table-of-contents link expects. Inside a group only the ticked
        /// functions are printed, with the values of the results tab.
        /// </summary>
        private void Conteudo_Item_7(MigraDoc.DocumentObjectModel.Document document)
        {
            document.LastSection.AddParagraph();
            document.LastSection.AddParagraph();
            document.LastSection.AddParagraph();
            document.LastSection.AddParagraph();
            string texto;
            FormattedText ft;
            int sequencia = 0;

            bool paralelismo = !radioButton_Paralelismo_Geral_SemParalelismo.Checked;
            bool dir67_1 = paralelismo && (checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked);
            bool dir67N_1 = paralelismo && (checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked);

            List<Rel79Funcao> funcoes = rel79_Funcoes();

            Paragraph para = document.LastSection.AddParagraph("7 - AJUSTES DE PROTEÇÃO DO CONSUMIDOR", "Heading1");
            para.AddBookmark("Item_7");

            para = document.LastSection.AddParagraph();

            texto = "Com base nos dados e nos valores obtidos através dos cálculos acima, serão definidos os valores das proteções na entrada do consumidor.";
            para = document.LastSection.AddParagraph(texto, "Text1");

            para = document.LastSection.AddParagraph();

            // The reference of the current values: primary of the protection CT, and the ratio
            // used for the secondary values printed below.
            texto = "Os valores de corrente estão referidos ao primário do TC de proteção (";
            para = document.LastSection.AddParagraph(texto, "Text1");
            ft = para.AddFormattedText(rel79_Valor(textBox_resultados_rtc.Text));
            ft.Color = Colors.Red;
            ft = para.AddFormattedText(" - RTC ");
            ft.Color = Colors.Black;
            ft = para.AddFormattedText(rel79_Valor(textBox_rele_rtc.Text));
            ft.Color = Colors.Red;
            if (checkBox_rele_rtc_GS.Checked && (checkBox_rele_protecoes_51GS_curva.Checked || checkBox_rele_protecoes_51GS_TempoDefinido.Checked))
            {
                ft = para.AddFormattedText("; para a proteção de fuga a terra (51GS), TC GS de ");
                ft.Color = Colors.Black;
                ft = para.AddFormattedText(rel79_Valor(textBox_resultados_rtc_GS.Text));
                ft.Color = Colors.Red;
                ft = para.AddFormattedText(" - RTC ");
                ft.Color = Colors.Black;
                ft = para.AddFormattedText(rel79_Valor(textBox_rele_rtc_GS.Text));
                ft.Color = Colors.Red;
            }
            ft = para.AddFormattedText("). O valor no secundário corresponde ao valor primário dividido pela RTC. As tensões estão referidas à tensão nominal de fornecimento de ");
            ft.Color = Colors.Black;
            ft = para.AddFormattedText(rel79_ComUnidade(textBox_fornecimento_tensao_nominal.Text, "kV"));
            ft.Color = Colors.Red;
            ft = para.AddFormattedText(".");
            ft.Color = Colors.Black;

            para = document.LastSection.AddParagraph();

            // 7.1 and 7.2 have fixed numbers and titles that follow the consumer-side
            // directional stage (as in the table of contents).
            sequencia = 1;
            if (dir67_1)
                rel79_Titulo(document, sequencia, "SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67) - ACESSANTE");
            else
                rel79_Titulo(document, sequencia, "SOBRECORRENTE DE FASE (ANSI 51 / 50)");
            rel79_ImprimeGrupo(document, funcoes, rel79_grupo_fase);

            sequencia = 2;
            if (dir67N_1)
                rel79_Titulo(document, sequencia, "SOBRECORRENTE DIR. DE NEUTRO E GS (ANSI 67N / 51GS) - ACESSANTE");
            else
                rel79_Titulo(document, sequencia, "SOBRECORRENTE DE NEUTRO E GS (ANSI 51N / 50N E 51GS)");
            rel79_ImprimeGrupo(document, funcoes, rel79_grupo_neutro);

            // Optional groups: each one increments the counter before its heading.
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked || checkBox_rele_protecoes_59_TempoDefinido.Checked || checkBox_rele_protecoes_47_TempoDefinido.Checked)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, "TENSÃO (ANSI 59, 27 E 47)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_tensao);
            }

            if (checkBox_rele_protecoes_79_TempoDefinido.Checked)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, "REARME (ANSI 79)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_79);
            }

            if (checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, "FREQUÊNCIA (ANSI 81)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_81);
            }

            if (checkBox_rele_protecoes_86.Checked)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, "BLOQUEIO (ANSI 86)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_86);
            }

            if (!paralelismo)
                return;

            bool g25 = checkBox_Paralelismo_ANSI_25.Checked || checkBox_Paralelismo_ANSI_25_linha_viva.Checked;
            bool g32 = checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked;
            bool g67 = checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked;
            bool g67N = checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked;
            bool g78 = checkBox_Paralelismo_ANSI_78.Checked;
            bool gV = checkBox_Paralelismo_ANSI_50V.Checked || checkBox_Paralelismo_ANSI_51V.Checked || checkBox_Paralelismo_ANSI_67V.Checked;
            bool gQ = checkBox_Paralelismo_ANSI_51Q_curva.Checked || checkBox_Paralelismo_ANSI_51Q_tdef.Checked || checkBox_Paralelismo_ANSI_50Q.Checked;

            // The paralleling groups start on a new page, as in the demo, but only when at least
            // one of them is printed (the demo always breaks and can leave an empty page).
            if (g25 || g32 || g67 || g67N || g78 || gV || gQ)
                document.LastSection.AddPageBreak();

            if (g25)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, "SINCRONISMO (ANSI 25)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_25);
            }

            if (g32)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, "DIRECIONAL DE POTÊNCIA (ANSI 32)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_32);
            }

            // With a consumer-side 67 stage present, the utility-side entries are marked
            // CONCESSIONÁRIA, using the same test as the table of contents for both 67 and 67N.
            if (g67)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, dir67_1
                    ? "SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67) - CONCESSIONÁRIA"
                    : "SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_67);
            }

            if (g67N)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, dir67_1
                    ? "SOBRECORRENTE DIR. DE NEUTRO (ANSI 67N) - CONCESSIONÁRIA"
                    : "SOBRECORRENTE DIRECIONAL DE NEUTRO (ANSI 67N)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_67N);
            }

            if (g78)
            {
                sequencia++;
                rel79_Titulo(document, sequencia, "SALTO VETORIAL (ANSI 78)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_78);
            }

            if (gV)
            {
                // Slash-separated list of the ticked codes, built like the table of contents.
                texto = "";
                if (checkBox_Paralelismo_ANSI_50V.Checked) texto += " 50V";
                if (checkBox_Paralelismo_ANSI_50V.Checked && checkBox_Paralelismo_ANSI_51V.Checked) texto += " /";
                if (checkBox_Paralelismo_ANSI_51V.Checked) texto += " 51V";
                if ((checkBox_Paralelismo_ANSI_50V.Checked || checkBox_Paralelismo_ANSI_51V.Checked) && checkBox_Paralelismo_ANSI_67V.Checked) texto += " /";
                if (checkBox_Paralelismo_ANSI_67V.Checked) texto += " 67V";

                sequencia++;
                rel79_Titulo(document, sequencia, "SOBRECORRENTE COM RESTRIÇÃO DE TENSÃO (ANSI" + texto + ")");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_V);
            }

            if (gQ)
            {
                texto = "";
                if (checkBox_Paralelismo_ANSI_50Q.Checked) texto += " 50Q";
                if (checkBox_Paralelismo_ANSI_50Q.Checked && (checkBox_Paralelismo_ANSI_51Q_curva.Checked || checkBox_Paralelismo_ANSI_51Q_tdef.Checked)) texto += " /";
                if (checkBox_Paralelismo_ANSI_51Q_curva.Checked || checkBox_Paralelismo_ANSI_51Q_tdef.Checked) texto += " 51Q";

                sequencia++;
                rel79_Titulo(document, sequencia, "SEQUÊNCIA NEGATIVA / DESEQ. DE CORRENTE (ANSI" + texto + " / 46)");
                rel79_ImprimeGrupo(document, funcoes, rel79_grupo_Q);
            }
        }

        #endregion

        #region Impressão do capítulo 9

        /// <summary>
        /// Nominal value of a relay box, rounded as Conteudo_Item_9_demo prints it ("{0:0}"), or
        /// the text as typed when it is not a number (the demo would throw there).
        /// </summary>
        private static string rel79_Nominal(string texto, string unidade)
        {
            double valor;
            if (rel79_Numero(texto, out valor))
                return string.Format("{0:0}", valor) + " " + unidade;
            return rel79_ComUnidade(texto, unidade);
        }

        /// <summary>
        /// "Relé de ...: maker - model - In/Vn: value" line, bold labels and plain values, as in
        /// Conteudo_Item_9_demo.
        /// </summary>
        private void rel79_LinhaRele(Document document, string rotulo, string fabricante, string modelo, string rotulo_nominal, string nominal)
        {
            Paragraph para = document.LastSection.AddParagraph("", "Text1");
            para.AddFormattedText(rotulo, TextFormat.Bold);
            para.AddFormattedText(fabricante ?? "");
            para.AddFormattedText(" - ", TextFormat.Bold);
            para.AddFormattedText(modelo ?? "");
            para.AddFormattedText(rotulo_nominal, TextFormat.Bold);
            para.AddFormattedText(nominal);
        }

        /// <summary>
        /// Settings table in the style of the other chapters' tables (chapter 3): 0.25 pt grid,
        /// bold centred header, a 1 pt outer box, black values, and the setting column shaded
        /// light coral as the result columns are there. The header row repeats on every page the
        /// table spans.
        /// </summary>
        private void rel79_TabelaAjustes(Document document, List<string[]> linhas)
        {
            Table tabela = new Table();
            tabela.Borders.Width = 0.25;
            tabela.Format.Font.Size = 9;

            // 1.5 cm indent (the Text1 indent) plus 14.5 cm of columns reach the right margin.
            tabela.AddColumn(Unit.FromCentimeter(1.9));
            tabela.AddColumn(Unit.FromCentimeter(4.4));
            tabela.AddColumn(Unit.FromCentimeter(2.5));
            tabela.AddColumn(Unit.FromCentimeter(2.2));
            tabela.AddColumn(Unit.FromCentimeter(3.5));

            Row row = tabela.AddRow();
            row.HeadingFormat = true;
            row.Format.Font.Bold = true;
            row.VerticalAlignment = VerticalAlignment.Center;
            row.Format.Alignment = ParagraphAlignment.Center;
            string[] cabecalho = { "ANSI", "Função", "Ajuste", "Ajuste no secundário", "Temporização / Observações" };
            for (int i = 0; i < cabecalho.Length; i++)
                row.Cells[i].AddParagraph(cabecalho[i]);
            row.Cells[2].Shading.Color = Colors.LightCoral;

            if (linhas.Count == 0)
            {
                row = tabela.AddRow();
                Cell cell = row.Cells[0];
                cell.MergeRight = 4;
                cell.AddParagraph("Nenhuma função de proteção habilitada.");
                cell.Format.Alignment = ParagraphAlignment.Center;
            }

            foreach (string[] linha in linhas)
            {
                row = tabela.AddRow();
                row.VerticalAlignment = VerticalAlignment.Center;
                row.Format.Alignment = ParagraphAlignment.Center;

                Cell cell = row.Cells[0];
                cell.AddParagraph(linha[0]);
                cell.Format.Font.Bold = true;

                cell = row.Cells[1];
                cell.AddParagraph(linha[1]);
                cell.Format.Alignment = ParagraphAlignment.Left;

                // Values in black on the shaded result column, as in the chapter 3 tables (red
                // marks values inside the running text of chapter 7).
                for (int i = 2; i < 5; i++)
                    row.Cells[i].AddParagraph(linha[i]);
                row.Cells[2].Shading.Color = Colors.LightCoral;
            }

            tabela.SetEdge(0, 0, 5, tabela.Rows.Count, Edge.Box, BorderStyle.Single, 1.0, Colors.Black);
            tabela.Rows.LeftIndent = "1.5cm";
            document.LastSection.Add(tabela);
        }

        /// <summary>
        /// Builds chapter 9 on a new page: the relay identification lines of
        /// Conteudo_Item_9_demo, then the settings table of every ticked function with the same
        /// values chapter 7 prints. With an auxiliary voltage relay (radioButton_rele_tensao_auxiliar)
        /// its functions (27, 59, 47, 79, 81 families, as chapter 5 separates them) get a second
        /// table under the voltage relay line; otherwise one table holds everything.
        /// </summary>
        private void Conteudo_Item_9(MigraDoc.DocumentObjectModel.Document document)
        {
            document.LastSection.AddPageBreak();

            List<Rel79Funcao> funcoes = rel79_Funcoes();
            List<string[]> linhas_corrente = new List<string[]>();
            List<string[]> linhas_tensao = new List<string[]>();
            bool auxiliar = radioButton_rele_tensao_auxiliar.Checked;
            foreach (Rel79Funcao f in funcoes)
                ((auxiliar && f.ReleTensao) ? linhas_tensao : linhas_corrente).AddRange(f.Tabela);

            Paragraph para = document.LastSection.AddParagraph("9 - TABELA DE AJUSTE", "Heading1");
            para.AddBookmark("Item_9");

            para = document.LastSection.AddParagraph();

            rel79_LinhaRele(document, "Relé de Corrente: ", textBox_rele_fabricante.Text, textBox_rele_modelo.Text,
                " - In: ", rel79_Nominal(textBox_rele_corrente_nominal.Text, "A"));

            // The voltage relay line, under the demo's condition (27, 59, 47 or 81) plus 79,
            // whose setting is also listed with the voltage functions.
            bool tensao_em_uso = checkBox_rele_protecoes_27_TempoDefinido.Checked || checkBox_rele_protecoes_59_TempoDefinido.Checked
                || checkBox_rele_protecoes_47_TempoDefinido.Checked || checkBox_rele_protecoes_79_TempoDefinido.Checked
                || checkBox_rele_protecoes_81_TempoDefinido.Checked;

            if (auxiliar && tensao_em_uso)
            {
                para = document.LastSection.AddParagraph();
                rel79_TabelaAjustes(document, linhas_corrente);

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                rel79_LinhaRele(document, "Relé de Tensão: ", textBox_rele_tensao_fabricante.Text, textBox_rele_tensao_modelo.Text,
                    " - Vn: ", rel79_Nominal(textBox_rele_tensao_nominal.Text, "V"));
                para = document.LastSection.AddParagraph();
                rel79_TabelaAjustes(document, linhas_tensao);
            }
            else
            {
                if (tensao_em_uso)
                {
                    // One relay does both jobs, so its maker and model are repeated; the nominal
                    // voltage still comes from the voltage relay box, as in the demo.
                    para = document.LastSection.AddParagraph();
                    rel79_LinhaRele(document, "Relé de Tensão: ", textBox_rele_fabricante.Text, textBox_rele_modelo.Text,
                        " - Vn: ", rel79_Nominal(textBox_rele_tensao_nominal.Text, "V"));
                }
                para = document.LastSection.AddParagraph();
                linhas_corrente.AddRange(linhas_tensao);
                rel79_TabelaAjustes(document, linhas_corrente);
            }

            para = document.LastSection.AddParagraph();
        }

        #endregion

        #endregion
    }
}
