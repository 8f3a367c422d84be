using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Runs when the Resultados tab is selected. The values themselves are already written by
        /// atualiza_textboxes and atualiza_paralelismo each time calcula_tudo runs, so this method
        /// writes no result text. It only shows the result rows of the protections in use and
        /// hides the rows of those not in use, whose boxes those methods leave blank.
        /// Left to atualiza_textboxes: the four main result groups and label_resultados_revisar
        /// (they show a failed update), and the 47, 79 and 86 rows, which show the text
        /// "Não Habilitado / Não Possui" when the function is off.
        /// The caller blanks the values in demo mode after this call, and shows or hides the
        /// paralleling protections group.
        /// </summary>
        private void exibicao_resultados()
        {
            bool paralelismo = !radioButton_Paralelismo_Geral_SemParalelismo.Checked;

            // O aviso de demonstração é reexibido pelo chamador em modo demo
            label_resultados_demo.Visible = false;

            //----------------------------------  TC  ---------------------------------------
            // TC do GS (neutro sensível)
            bool rtc_gs = checkBox_rele_rtc_GS.Checked;
            label_resultados_rtc_GS.Visible = rtc_gs;
            textBox_resultados_rtc_GS.Visible = rtc_gs;
            label_resultados_rtc_GS_exatidao.Visible = rtc_gs;
            textBox_resultados_rtc_GS_exatidao.Visible = rtc_gs;

            //-------------------  PROTEÇÕES  ----------------------------------
            // ANSI 51: linha da curva só com a curva ativa. A linha do tempo definido aparece
            // com qualquer das duas, pois sem tempo definido ela mostra "Maximo".
            bool p51_curva = checkBox_rele_protecoes_51_curva.Checked;
            bool p51 = p51_curva || checkBox_rele_protecoes_51_TempoDefinido.Checked;
            label_resultados_protecoes_51.Visible = p51;
            label_resultados_protecoes_51_ip.Visible = p51_curva;
            textBox_resultados_protecoes_51_ip.Visible = p51_curva;
            label_resultados_protecoes_51_ip_unidade.Visible = p51_curva;
            textBox_resultados_protecoes_51_curva.Visible = p51_curva;
            label_resultados_protecoes_51_dt.Visible = p51_curva;
            textBox_resultados_protecoes_51_dt.Visible = p51_curva;
            label_resultados_protecoes_51_dt_unidade.Visible = p51_curva;
            label_resultados_protecoes_51_tdef.Visible = p51;
            textBox_resultados_protecoes_51_tdef.Visible = p51;
            label_resultados_protecoes_51_tdef_unidade.Visible = p51;
            textBox_resultados_protecoes_51_tdef_tempo.Visible = p51;
            label_resultados_protecoes_51_tdef_retardo_unidade.Visible = p51;

            // ANSI 50
            bool p50 = checkBox_rele_protecoes_50_TempoDefinido.Checked;
            label_resultados_protecoes_50.Visible = p50;
            label_resultados_protecoes_50_ip.Visible = p50;
            textBox_resultados_protecoes_50_ip.Visible = p50;
            label_resultados_protecoes_50_ip_unidade.Visible = p50;

            // ANSI 51N (mesma regra do 51)
            bool p51N_curva = checkBox_rele_protecoes_51N_curva.Checked;
            bool p51N = p51N_curva || checkBox_rele_protecoes_51N_TempoDefinido.Checked;
            label_resultados_protecoes_51N.Visible = p51N;
            label_resultados_protecoes_51N_ip.Visible = p51N_curva;
            textBox_resultados_protecoes_51N_ip.Visible = p51N_curva;
            label_resultados_protecoes_51N_ip_unidade.Visible = p51N_curva;
            textBox_resultados_protecoes_51N_curva.Visible = p51N_curva;
            label_resultados_protecoes_51N_dt.Visible = p51N_curva;
            textBox_resultados_protecoes_51N_dt.Visible = p51N_curva;
            label_resultados_protecoes_51N_dt_unidade.Visible = p51N_curva;
            label_resultados_protecoes_51N_tdef.Visible = p51N;
            textBox_resultados_protecoes_51N_tdef.Visible = p51N;
            label_resultados_protecoes_51N_tdef_unidade.Visible = p51N;
            textBox_resultados_protecoes_51N_tdef_tempo.Visible = p51N;
            label_resultados_protecoes_51N_tdef_retardo_unidade.Visible = p51N;

            // ANSI 50N
            bool p50N = checkBox_rele_protecoes_50N_TempoDefinido.Checked;
            label_resultados_protecoes_50N.Visible = p50N;
            label_resultados_protecoes_50N_ip.Visible = p50N;
            textBox_resultados_protecoes_50N_ip.Visible = p50N;
            label_resultados_protecoes_50N_ip_unidade.Visible = p50N;

            // ANSI 51GS (mesma regra do 51; seus rótulos não têm nome próprio)
            bool p51GS_curva = checkBox_rele_protecoes_51GS_curva.Checked;
            bool p51GS = p51GS_curva || checkBox_rele_protecoes_51GS_TempoDefinido.Checked;
            textBox_resultados_protecoes_51GS_ip.Visible = p51GS_curva;
            textBox_resultados_protecoes_51GS_curva.Visible = p51GS_curva;
            textBox_resultados_protecoes_51GS_dt.Visible = p51GS_curva;
            textBox_resultados_protecoes_51GS_tdef.Visible = p51GS;
            textBox_resultados_protecoes_51GS_tdef_tempo.Visible = p51GS;

            // ANSI 27: com paralelismo, o 27-1 assume esta função
            bool p27 = checkBox_rele_protecoes_27_TempoDefinido.Checked && !(paralelismo && checkBox_Paralelismo_ANSI_27_1.Checked);
            label_resultados_protecoes_27.Visible = p27;
            label_resultados_protecoes_27_vp.Visible = p27;
            textBox_resultados_protecoes_27_vp.Visible = p27;
            label_resultados_protecoes_27_vp_unidade.Visible = p27;
            label_resultados_protecoes_27_retardo.Visible = p27;
            textBox_resultados_protecoes_27_retardo.Visible = p27;
            label_resultados_protecoes_27_retardo_unidade.Visible = p27;

            // ANSI 59: com paralelismo, o 59-1 assume esta função
            bool p59 = checkBox_rele_protecoes_59_TempoDefinido.Checked && !(paralelismo && checkBox_Paralelismo_ANSI_59_1.Checked);
            label_resultados_protecoes_59.Visible = p59;
            label_resultados_protecoes_59_vp.Visible = p59;
            textBox_resultados_protecoes_59_vp.Visible = p59;
            label_resultados_protecoes_59_vp_unidade.Visible = p59;
            label_resultados_protecoes_59_retardo.Visible = p59;
            textBox_resultados_protecoes_59_retardo.Visible = p59;
            label_resultados_protecoes_59_retardo_unidade.Visible = p59;

            // ANSI 81: com paralelismo, o 81-1 assume esta função. Fora disso as linhas ficam
            // visíveis; a unidade mostra "Hz" ou o texto de habilitação (atualiza_textboxes).
            bool p81 = !(paralelismo && checkBox_Paralelismo_ANSI_81_1.Checked);
            bool p81U = p81 && checkBox_rele_81U_habilita.Checked;
            bool p81O = p81 && checkBox_rele_81O_habilita.Checked;
            label_resultados_protecoes_81.Visible = p81;
            label_resultados_protecoes_81U_frequencia.Visible = p81;
            label_resultados_protecoes_81U_frequencia_unidade.Visible = p81;
            textBox_resultados_protecoes_81U_frequencia.Visible = p81U;
            label_resultados_protecoes_81U_retardo.Visible = p81U;
            textBox_resultados_protecoes_81U_retardo.Visible = p81U;
            label_resultados_protecoes_81U_retardo_unidade.Visible = p81U;
            label_resultados_protecoes_81O_frequencia.Visible = p81;
            label_resultados_protecoes_81O_frequencia_unidade.Visible = p81;
            textBox_resultados_protecoes_81O_frequencia.Visible = p81O;
            label_resultados_protecoes_81O_retardo.Visible = p81O;
            textBox_resultados_protecoes_81O_retardo.Visible = p81O;
            label_resultados_protecoes_81O_retardo_unidade.Visible = p81O;

            //-------------------  PARALELISMO  ----------------------------------
            // TP e geradores só são preenchidos com paralelismo
            groupBox_Resultados_TP.Visible = paralelismo;
            groupBox_Geradores.Visible = paralelismo;

            // ANSI 25
            bool p25 = paralelismo && checkBox_Paralelismo_ANSI_25.Checked;
            textBox_resultados_protecoes_paralelismo_25_tensao.Visible = p25;
            textBox_resultados_protecoes_paralelismo_25_angulo.Visible = p25;
            textBox_resultados_protecoes_paralelismo_25_frequencia.Visible = p25;

            // ANSI 27-1, 27-2 e 27-3
            bool p27_1 = paralelismo && checkBox_Paralelismo_ANSI_27_1.Checked;
            textBox_resultados_protecoes_paralelismo_27_1_vp.Visible = p27_1;
            textBox_resultados_protecoes_paralelismo_27_1_retardo.Visible = p27_1;
            bool p27_2 = paralelismo && checkBox_Paralelismo_ANSI_27_2.Checked;
            textBox_resultados_protecoes_paralelismo_27_2_vp.Visible = p27_2;
            textBox_resultados_protecoes_paralelismo_27_2_retardo.Visible = p27_2;
            bool p27_3 = paralelismo && checkBox_Paralelismo_ANSI_27_3.Checked;
            textBox_resultados_protecoes_paralelismo_27_3_vp.Visible = p27_3;
            textBox_resultados_protecoes_paralelismo_27_3_retardo.Visible = p27_3;

            // ANSI 59-1, 59-2 e 59N
            bool p59_1 = paralelismo && checkBox_Paralelismo_ANSI_59_1.Checked;
            textBox_resultados_protecoes_paralelismo_59_1_vp.Visible = p59_1;
            textBox_resultados_protecoes_paralelismo_59_1_retardo.Visible = p59_1;
            bool p59_2 = paralelismo && checkBox_Paralelismo_ANSI_59_2.Checked;
            textBox_resultados_protecoes_paralelismo_59_2_vp.Visible = p59_2;
            textBox_resultados_protecoes_paralelismo_59_2_retardo.Visible = p59_2;
            bool p59N = paralelismo && checkBox_Paralelismo_ANSI_59N.Checked;
            textBox_resultados_protecoes_paralelismo_59N_vp.Visible = p59N;
            textBox_resultados_protecoes_paralelismo_59N_retardo.Visible = p59N;

            // ANSI 78
            bool p78 = paralelismo && checkBox_Paralelismo_ANSI_78.Checked;
            textBox_resultados_protecoes_paralelismo_78_angulo.Visible = p78;
            textBox_resultados_protecoes_paralelismo_78_BLV.Visible = p78;

            // ANSI 81-1 e 81-2 (sub e sobrefrequência), 81-3 (só subfrequência)
            bool p81_1 = paralelismo && checkBox_Paralelismo_ANSI_81_1.Checked;
            textBox_resultados_protecoes_paralelismo_81U_1_frequencia.Visible = p81_1;
            textBox_resultados_protecoes_paralelismo_81U_1_retardo.Visible = p81_1;
            textBox_resultados_protecoes_paralelismo_81O_1_frequencia.Visible = p81_1;
            textBox_resultados_protecoes_paralelismo_81O_1_retardo.Visible = p81_1;
            bool p81_2 = paralelismo && checkBox_Paralelismo_ANSI_81_2.Checked;
            textBox_resultados_protecoes_paralelismo_81U_2_frequencia.Visible = p81_2;
            textBox_resultados_protecoes_paralelismo_81U_2_retardo.Visible = p81_2;
            textBox_resultados_protecoes_paralelismo_81O_2_frequencia.Visible = p81_2;
            textBox_resultados_protecoes_paralelismo_81O_2_retardo.Visible = p81_2;
            bool p81_3 = paralelismo && checkBox_Paralelismo_ANSI_81_3.Checked;
            textBox_resultados_protecoes_paralelismo_81U_3_frequencia.Visible = p81_3;
            textBox_resultados_protecoes_paralelismo_81U_3_retardo.Visible = p81_3;

            // ANSI 81 ROCOF 1 e 2
            bool p81_rocof_1 = paralelismo && checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked;
            textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_variacao.Visible = p81_rocof_1;
            textBox_resultados_protecoes_paralelismo_81U_ROCOF_1_retardo.Visible = p81_rocof_1;
            textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_variacao.Visible = p81_rocof_1;
            textBox_resultados_protecoes_paralelismo_81O_ROCOF_1_retardo.Visible = p81_rocof_1;
            bool p81_rocof_2 = paralelismo && checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked;
            textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_variacao.Visible = p81_rocof_2;
            textBox_resultados_protecoes_paralelismo_81U_ROCOF_2_retardo.Visible = p81_rocof_2;
            textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_variacao.Visible = p81_rocof_2;
            textBox_resultados_protecoes_paralelismo_81O_ROCOF_2_retardo.Visible = p81_rocof_2;

            // ANSI 50V, 51V e 67V
            textBox_resultados_protecoes_paralelismo_50V.Visible = paralelismo && checkBox_Paralelismo_ANSI_50V.Checked;
            textBox_resultados_protecoes_paralelismo_51V.Visible = paralelismo && checkBox_Paralelismo_ANSI_51V.Checked;
            textBox_resultados_protecoes_paralelismo_67V.Visible = paralelismo && checkBox_Paralelismo_ANSI_67V.Checked;

            // ANSI 32-1 e 32-2
            bool p32_1 = paralelismo && checkBox_Paralelismo_ANSI_32_1.Checked;
            textBox_resultados_protecoes_paralelismo_32_1_wp.Visible = p32_1;
            textBox_resultados_protecoes_paralelismo_32_1_retardo.Visible = p32_1;
            textBox_resultados_protecoes_paralelismo_32_1_direcao.Visible = p32_1;
            bool p32_2 = paralelismo && checkBox_Paralelismo_ANSI_32_2.Checked;
            textBox_resultados_protecoes_paralelismo_32_2_wp.Visible = p32_2;
            textBox_resultados_protecoes_paralelismo_32_2_retardo.Visible = p32_2;
            textBox_resultados_protecoes_paralelismo_32_2_direcao.Visible = p32_2;

            // ANSI 67-1: curva, tempo definido e direção (comum aos dois)
            bool p67_1_curva = paralelismo && checkBox_Paralelismo_ANSI_67_1_curva.Checked;
            bool p67_1_tdef = paralelismo && checkBox_Paralelismo_ANSI_67_1_tdef.Checked;
            bool p67_1 = p67_1_curva || p67_1_tdef;
            label_resultados_protecoes_paralelismo_67_1.Visible = p67_1;
            label_resultados_protecoes_paralelismo_67_1_ip.Visible = p67_1_curva;
            textBox_resultados_protecoes_paralelismo_67_1_ip.Visible = p67_1_curva;
            label_resultados_protecoes_paralelismo_67_1_ip_unidade.Visible = p67_1_curva;
            textBox_resultados_protecoes_paralelismo_67_1_curva.Visible = p67_1_curva;
            label_resultados_protecoes_paralelismo_67_1_dt.Visible = p67_1_curva;
            textBox_resultados_protecoes_paralelismo_67_1_dt.Visible = p67_1_curva;
            label_resultados_protecoes_paralelismo_67_1_dt_unidade.Visible = p67_1_curva;
            label_resultados_protecoes_paralelismo_67_1_tdef.Visible = p67_1_tdef;
            textBox_resultados_protecoes_paralelismo_67_1_tdef.Visible = p67_1_tdef;
            label_resultados_protecoes_paralelismo_67_1_tdef_unidade.Visible = p67_1_tdef;
            textBox_resultados_protecoes_paralelismo_67_1_tdef_tempo.Visible = p67_1_tdef;
            label_resultados_protecoes_paralelismo_67_1_tdef_retardo_unidade.Visible = p67_1_tdef;
            label_resultados_protecoes_paralelismo_67_1_direcao.Visible = p67_1;
            textBox_resultados_protecoes_paralelismo_67_1_dir.Visible = p67_1;

            // ANSI 67-2
            bool p67_2_curva = paralelismo && checkBox_Paralelismo_ANSI_67_2_curva.Checked;
            bool p67_2_tdef = paralelismo && checkBox_Paralelismo_ANSI_67_2_tdef.Checked;
            bool p67_2 = p67_2_curva || p67_2_tdef;
            label_resultados_protecoes_paralelismo_67_2.Visible = p67_2;
            label_resultados_protecoes_paralelismo_67_2_ip.Visible = p67_2_curva;
            textBox_resultados_protecoes_paralelismo_67_2_ip.Visible = p67_2_curva;
            label_resultados_protecoes_paralelismo_67_2_ip_unidade.Visible = p67_2_curva;
            textBox_resultados_protecoes_paralelismo_67_2_curva.Visible = p67_2_curva;
            label_resultados_protecoes_paralelismo_67_2_dt.Visible = p67_2_curva;
            textBox_resultados_protecoes_paralelismo_67_2_dt.Visible = p67_2_curva;
            label_resultados_protecoes_paralelismo_67_2_dt_unidade.Visible = p67_2_curva;
            label_resultados_protecoes_paralelismo_67_2_tdef.Visible = p67_2_tdef;
            textBox_resultados_protecoes_paralelismo_67_2_tdef.Visible = p67_2_tdef;
            label_resultados_protecoes_paralelismo_67_2_tdef_unidade.Visible = p67_2_tdef;
            textBox_resultados_protecoes_paralelismo_67_2_tdef_tempo.Visible = p67_2_tdef;
            label_resultados_protecoes_paralelismo_67_2_tdef_retardo_unidade.Visible = p67_2_tdef;
            label_resultados_protecoes_paralelismo_67_2_direcao.Visible = p67_2;
            textBox_resultados_protecoes_paralelismo_67_2_dir.Visible = p67_2;

            // ANSI 67N-1
            bool p67N_1_curva = paralelismo && checkBox_Paralelismo_ANSI_67N_1_curva.Checked;
            bool p67N_1_tdef = paralelismo && checkBox_Paralelismo_ANSI_67N_1_tdef.Checked;
            bool p67N_1 = p67N_1_curva || p67N_1_tdef;
            label_resultados_protecoes_paralelismo_67N_1.Visible = p67N_1;
            label_resultados_protecoes_paralelismo_67N_1_ip.Visible = p67N_1_curva;
            textBox_resultados_protecoes_paralelismo_67N_1_ip.Visible = p67N_1_curva;
            label_resultados_protecoes_paralelismo_67N_1_ip_unidade.Visible = p67N_1_curva;
            textBox_resultados_protecoes_paralelismo_67N_1_curva.Visible = p67N_1_curva;
            label_resultados_protecoes_paralelismo_67N_1_dt.Visible = p67N_1_curva;
            textBox_resultados_protecoes_paralelismo_67N_1_dt.Visible = p67N_1_curva;
            label_resultados_protecoes_paralelismo_67N_1_dt_unidade.Visible = p67N_1_curva;
            label_resultados_protecoes_paralelismo_67N_1_tdef.Visible = p67N_1_tdef;
            textBox_resultados_protecoes_paralelismo_67N_1_tdef.Visible = p67N_1_tdef;
            label_resultados_protecoes_paralelismo_67N_1_tdef_unidade.Visible = p67N_1_tdef;
            textBox_resultados_protecoes_paralelismo_67N_1_tdef_tempo.Visible = p67N_1_tdef;
            label_resultados_protecoes_paralelismo_67N_1_tdef_retardo_unidade.Visible = p67N_1_tdef;
            label_resultados_protecoes_paralelismo_67N_1_direcao.Visible = p67N_1;
            textBox_resultados_protecoes_paralelismo_67N_1_dir.Visible = p67N_1;

            // ANSI 67N-2
            bool p67N_2_curva = paralelismo && checkBox_Paralelismo_ANSI_67N_2_curva.Checked;
            bool p67N_2_tdef = paralelismo && checkBox_Paralelismo_ANSI_67N_2_tdef.Checked;
            bool p67N_2 = p67N_2_curva || p67N_2_tdef;
            label_resultados_protecoes_paralelismo_67N_2.Visible = p67N_2;
            label_resultados_protecoes_paralelismo_67N_2_ip.Visible = p67N_2_curva;
            textBox_resultados_protecoes_paralelismo_67N_2_ip.Visible = p67N_2_curva;
            label_resultados_protecoes_paralelismo_67N_2_ip_unidade.Visible = p67N_2_curva;
            textBox_resultados_protecoes_paralelismo_67N_2_curva.Visible = p67N_2_curva;
            label_resultados_protecoes_paralelismo_67N_2_dt.Visible = p67N_2_curva;
            textBox_resultados_protecoes_paralelismo_67N_2_dt.Visible = p67N_2_curva;
            label_resultados_protecoes_paralelismo_67N_2_dt_unidade.Visible = p67N_2_curva;
            label_resultados_protecoes_paralelismo_67N_2_tdef.Visible = p67N_2_tdef;
            textBox_resultados_protecoes_paralelismo_67N_2_tdef.Visible = p67N_2_tdef;
            label_resultados_protecoes_paralelismo_67N_2_tdef_unidade.Visible = p67N_2_tdef;
            textBox_resultados_protecoes_paralelismo_67N_2_tdef_tempo.Visible = p67N_2_tdef;
            label_resultados_protecoes_paralelismo_67N_2_tdef_retardo_unidade.Visible = p67N_2_tdef;
            label_resultados_protecoes_paralelismo_67N_2_direcao.Visible = p67N_2;
            textBox_resultados_protecoes_paralelismo_67N_2_dir.Visible = p67N_2;

            // ANSI 51Q (curva e tempo definido) e 50Q
            bool p51Q_curva = paralelismo && checkBox_Paralelismo_ANSI_51Q_curva.Checked;
            textBox_resultados_protecoes_paralelismo_51Q_ip.Visible = p51Q_curva;
            textBox_resultados_protecoes_paralelismo_51Q_curva.Visible = p51Q_curva;
            textBox_resultados_protecoes_paralelismo_51Q_dt.Visible = p51Q_curva;
            bool p51Q_tdef = paralelismo && checkBox_Paralelismo_ANSI_51Q_tdef.Checked;
            textBox_resultados_protecoes_paralelismo_51Q_tdef.Visible = p51Q_tdef;
            textBox_resultados_protecoes_paralelismo_51Q_tdef_tempo.Visible = p51Q_tdef;
            textBox_resultados_protecoes_paralelismo_50Q_ip.Visible = paralelismo && checkBox_Paralelismo_ANSI_50Q.Checked;
        }
    }
}
