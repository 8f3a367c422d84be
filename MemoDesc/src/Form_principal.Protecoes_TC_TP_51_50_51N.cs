/*
 * Computes current-transformer and voltage-transformer quantities and the ANSI 51, 50 and 51N
 * relay settings from the form's text boxes, check boxes and radio buttons. Results go into shared
 * form fields such as icc, v_saturacao_tc, exatidao_tc, relacao_tp, pickup_51, pickup_50 and
 * pickup_51N. exatidao_tc_calc picks a current-transformer class from the saturation voltage,
 * minimos_maximos_corrente and minimos_maximos_tensoes turn relay secondary ranges into primary
 * ranges in other text boxes, and relacao_tp_calc derives and snaps the voltage-transformer ratio.
 * The protection methods read those primary-range boxes back to warn about out-of-range pickups,
 * and protecoes_51N can build on pickup_51, so the range methods and protecoes_51 must run first
 * for those values to be current. Failures are caught inside each method and are reported through
 * a numbered message box only when verifica_erro_relatorio is set; most catches also raise
 * erro_relatorio.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Finds the short-circuit current on the transformer secondary, then sets the burden
        /// resistance for the selected accuracy class and recomputes the saturation voltage as icc
        /// times z_total. In automatic mode it starts at the lowest class and moves up one class
        /// each time the voltage reaches that class's limit, warning once if even the top class is
        /// exceeded. The chosen label is written to two text boxes after the try block, so those
        /// boxes are updated even when parsing fails, and then show whatever exatidao_tc held
        /// before.
        /// </summary>
        private void exatidao_tc_calc()
        {
            // Both candidates start at zero, so an option that is not checked can never win the
            // comparison below; with neither option checked, i_br stays 0 and icc becomes 0.
            double i_as = 0;
            double i_cs = 0;
            double i_br = 0;

            try
            {
                // The maximum-current box overrides the three-phase values. Its primary current is
                // divided by relacao_tc to get the secondary current, e.g. 8000 / 80 = 100. A
                // relacao_tc of 0 gives an infinite icc rather than an exception, because this is
                // double division.
                if (checkBox_icc_maximo.Checked)
                {
                    icc = Convert.ToDouble(textBox_icc_maximo.Text) / relacao_tc;
                }
                else
                {
                    // Each value is read only when the three-phase box and its own kind are both
                    // checked, so an unchecked kind keeps its 0 and its text box is never parsed.
                    if (checkBox_icc_trifasico.Checked && checkBox_icc_assimetrico.Checked)
                    {
                        i_as = Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                    }
                    if (checkBox_icc_trifasico.Checked && checkBox_icc_simetrico.Checked)
                    {
                        i_cs = Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                    }
                    // The larger value is used. For an asymmetric 9000 and a symmetric 7000, 9000
                    // wins, and with relacao_tc 80 icc becomes 112.5. Equal values take the
                    // symmetric one, which gives the same number.
                    if (i_as > i_cs) { i_br = i_as; } else { i_br = i_cs; }
                    //===============================

                    icc = i_br / relacao_tc;
                }
                //-----------------------------------------

                v_saturacao_tc = icc * z_total;


                // Each fixed class sets res_carga_nominal_tc to a constant divided by the square
                // of the relay's nominal current, calls impedancias(), and then recomputes the
                // saturation voltage so that it uses z_total as it stands after that call. The
                // constants 12.5, 25, 50, 100 and 200 go with the classes in the order they are
                // listed. For a nominal current of 5 the first gives 12.5 / 25 = 0.5. A nominal
                // current of 0 yields an infinite resistance rather than an exception.
                if (radioButton_tc_10b50.Checked)
                {
                    //---------------------------------------
                    res_carga_nominal_tc = 12.5 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                    //---------------------------------------
                    impedancias();
                    //---------------------------------------
                    v_saturacao_tc = icc * z_total;

                    //---------------------------------------
                    exatidao_tc = radioButton_tc_10b50.Text;
                    
                }
                else if(radioButton_tc_10b100.Checked)
                {
                    //---------------------------------------
                    res_carga_nominal_tc = 25 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                    //---------------------------------------
                    impedancias();
                    //---------------------------------------
                    v_saturacao_tc = icc * z_total;

                    //---------------------------------------
                    exatidao_tc = radioButton_tc_10b100.Text;
                }
                else if(radioButton_tc_10b200.Checked)
                {
                    //---------------------------------------
                    res_carga_nominal_tc = 50 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                    //---------------------------------------
                    impedancias();
                    //---------------------------------------
                    v_saturacao_tc = icc * z_total;

                    //---------------------------------------
                    exatidao_tc = radioButton_tc_10b200.Text;
                }
                else if(radioButton_tc_10b400.Checked)
                {
                    //---------------------------------------
                    res_carga_nominal_tc = 100 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                    //---------------------------------------
                    impedancias();
                    //---------------------------------------
                    v_saturacao_tc = icc * z_total;

                    //---------------------------------------
                    exatidao_tc = radioButton_tc_10b400.Text;
                }
                else if(radioButton_tc_10b800.Checked)
                {
                    //---------------------------------------
                    res_carga_nominal_tc = 200 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                    //---------------------------------------
                    impedancias();
                    //---------------------------------------
                    v_saturacao_tc = icc * z_total;

                    //---------------------------------------
                    exatidao_tc = radioButton_tc_10b800.Text;
                }
                else if (radioButton_tc_automatico.Checked)
                {
                    //---------------------------------------
                    res_carga_nominal_tc = 12.5 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                    //---------------------------------------
                    impedancias();
                    //---------------------------------------
                    v_saturacao_tc = icc * z_total;

                    //---------------------------------------
                    exatidao_tc = radioButton_tc_10b50.Text;
                    //---------------------------------------
                    if (v_saturacao_tc >= 50)
                    {
                        //---------------------------------------
                        res_carga_nominal_tc = 25 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                        //---------------------------------------
                        impedancias();
                        //---------------------------------------
                        v_saturacao_tc = icc * z_total;

                        //---------------------------------------
                        exatidao_tc = radioButton_tc_10b100.Text;
                    }
                    //---------------------------------------
                    if (v_saturacao_tc >= 100)
                    {
                        //---------------------------------------
                        res_carga_nominal_tc = 50 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                        //---------------------------------------
                        impedancias();
                        //---------------------------------------
                        v_saturacao_tc = icc * z_total;

                        //---------------------------------------
                        exatidao_tc = radioButton_tc_10b200.Text;
                    }
                    //---------------------------------------
                    if (v_saturacao_tc >= 200)
                    {
                        //---------------------------------------
                        res_carga_nominal_tc = 100 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                        //---------------------------------------
                        impedancias();
                        //---------------------------------------
                        v_saturacao_tc = icc * z_total;

                        //---------------------------------------
                        exatidao_tc = radioButton_tc_10b400.Text;
                    }
                    //---------------------------------------
                    if (v_saturacao_tc >= 400)
                    {
                        //---------------------------------------
                        res_carga_nominal_tc = 200 / (Convert.ToDouble(textBox_rele_corrente_nominal.Text) * Convert.ToDouble(textBox_rele_corrente_nominal.Text));
                        //---------------------------------------
                        impedancias();
                        //---------------------------------------
                        v_saturacao_tc = icc * z_total;

                        //---------------------------------------
                        exatidao_tc = radioButton_tc_10b800.Text;
                    }
                    // Only the automatic branch reaches this test. Each check above compares the
                    // freshly recomputed v_saturacao_tc with four times the burden constant of the
                    // class just chosen: 50 for 12.5, then 100, 200 and 400. So one pass can climb
                    // several classes. A voltage still at or above 800 after the largest burden
                    // means no listed class fits, and exatidao_tc stays on the top class label.
                    if (v_saturacao_tc >= 800)
                    {
                        // The warning is shown only while tabControl is visible, so a calculation
                        // run with the tabs hidden stays silent.
                        if (tabControl.Visible == true)
                        {


                            // erro_saturacao_tc is set before the message appears and is not
                            // cleared anywhere in this method. Repeated recalculations therefore
                            // show the message at most once, until the flag is reset elsewhere.
                            if (erro_saturacao_tc == false)
                            {
                                erro_saturacao_tc = true;

                                MessageBox.Show("Erro:00125 - Problemas no Cálculo e Exatidão do TC" + "\n\n" +
                                    " A Tensão de saturação está maior que 800V." + "\n\n" +
                                    " Sugestão: Talvez aumentando a relação do TC a tensão de saturação abaixe.",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
            }
            catch (FormatException)
            {
                // A FormatException (an empty or non-numeric box) is announced only in report
                // mode. Otherwise it is swallowed, and the class boxes below are filled with the
                // previous exatidao_tc.
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00109 - Falha ao gerar relatório." + "\n\n" +
                                    " (Cálculo da Exatidão do TC da Cabine Primária)",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    // Sets the shared erro_relatorio flag, which the other report-time catches in
                    // this file also raise.
                    erro_relatorio = true;
                }
            }

            // Both boxes get the same label. The assignment sits outside the try, so it runs on
            // success and on failure alike.
            textBox_tc_exatidao.Text = exatidao_tc;
            textBox_resultado_exatidao_tc.Text = exatidao_tc;
        }
        
        
        //===================================================================================
        // Função Mínimos e Máximos de Correnetes
        
        private void minimos_maximos_corrente()
        {
            // Converts the relay's secondary setting ranges for the phase, neutral and GS elements
            // into primary currents by multiplying them by the current-transformer ratio, e.g. 0.5
            // × 80 = 40. The protection methods read these primary boxes back as their allowed
            // ranges, so this method has to run before them for their warnings to use current
            // limits.
            try
            {
                //----------------------
                // Mínimos e Máximos fases
                //----------------------
                textBox_rele_primario_fase_inicio.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_fase_inicio.Text) * Convert.ToDouble(textBox_rele_rtc.Text));
                textBox_rele_primario_fase_inicio.Text = Convert.ToDouble(textBox_rele_primario_fase_inicio.Text.Trim()).ToString("#,##0.00");
                textBox_rele_primario_fase_final.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_fase_final.Text) * Convert.ToDouble(textBox_rele_rtc.Text));
                textBox_rele_primario_fase_final.Text = Convert.ToDouble(textBox_rele_primario_fase_final.Text.Trim()).ToString("#,##0.00");

                //----------------------
                // Mínimos e Máximos Neutro
                //----------------------
                textBox_rele_primario_neutro_inicio.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_neutro_inicio.Text) * Convert.ToDouble(textBox_rele_rtc.Text));
                // Neutral ranges use the same phase RTC box. Only the GS range can take a separate
                // ratio.
                textBox_rele_primario_neutro_inicio.Text = Convert.ToDouble(textBox_rele_primario_neutro_inicio.Text.Trim()).ToString("#,##0.00");
                textBox_rele_primario_neutro_final.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_neutro_final.Text) * Convert.ToDouble(textBox_rele_rtc.Text));
                textBox_rele_primario_neutro_final.Text = Convert.ToDouble(textBox_rele_primario_neutro_final.Text.Trim()).ToString("#,##0.00");

                //----------------------
                // Mínimos e Máximos GS
                //----------------------
                if (checkBox_rele_rtc_GS.Checked == false)
                {
                    // With the separate GS ratio unchecked, the GS range is scaled by the phase
                    // RTC like the others.
                    textBox_rele_primario_gs_inicio.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_gs_inicio.Text) * Convert.ToDouble(textBox_rele_rtc.Text));
                    textBox_rele_primario_gs_inicio.Text = Convert.ToDouble(textBox_rele_primario_gs_inicio.Text.Trim()).ToString("#,##0.00");
                    textBox_rele_primario_gs_final.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_gs_final.Text) * Convert.ToDouble(textBox_rele_rtc.Text));
                    textBox_rele_primario_gs_final.Text = Convert.ToDouble(textBox_rele_primario_gs_final.Text.Trim()).ToString("#,##0.00");
                }
                else
                {
                    // With it checked, textBox_rele_rtc_GS supplies the ratio, e.g. 0.02 × 200 =
                    // 4.00.
                    textBox_rele_primario_gs_inicio.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_gs_inicio.Text) * Convert.ToDouble(textBox_rele_rtc_GS.Text));
                    textBox_rele_primario_gs_inicio.Text = Convert.ToDouble(textBox_rele_primario_gs_inicio.Text.Trim()).ToString("#,##0.00");
                    textBox_rele_primario_gs_final.Text = Convert.ToString(Convert.ToDouble(textBox_rele_secundario_gs_final.Text) * Convert.ToDouble(textBox_rele_rtc_GS.Text));
                    textBox_rele_primario_gs_final.Text = Convert.ToDouble(textBox_rele_primario_gs_final.Text.Trim()).ToString("#,##0.00");
                }
            }
            catch (FormatException)
            {
                // Any unparsable input clears all six primary boxes, including those already
                // filled before the failing line. The later range checks then fail to parse the
                // blank text and land in their own catch blocks instead of comparing against stale
                // limits.
                textBox_rele_primario_fase_inicio.Text = "";
                textBox_rele_primario_fase_final.Text = "";
                textBox_rele_primario_neutro_inicio.Text = "";
                textBox_rele_primario_neutro_final.Text = "";
                textBox_rele_primario_gs_inicio.Text = "";
                textBox_rele_primario_gs_final.Text = "";

                // The message and erro_relatorio appear only in report mode. Interactively, the
                // failure shows only as blank boxes.
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00110 - Falha ao gerar relatório." + "\n\n" +
                                    " (Cálculo da Faixa de Ajuste dos Parâmetros do Relé de Proteção de Corrente)",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    erro_relatorio = true;
                }
            }
        }
        //===================================================================================

        //===================================================================================
        // Função Mínimos e Máximos de Tensões
        
        private void minimos_maximos_tensoes()
        {
            // Voltage ranges are converted only when the 27, 59 or 47 definite-time option is
            // enabled. Otherwise the four primary boxes are not touched and keep whatever they
            // last held.
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true ||
                checkBox_rele_protecoes_59_TempoDefinido.Checked == true ||
                checkBox_rele_protecoes_47_TempoDefinido.Checked == true)
            {
                try
                {
                    // Each primary value is the secondary setting times the RTP divided by 1000,
                    // so 100 × 120 / 1000 is shown as 120 → 12.00 after the two-decimal
                    // formatting. The result is formatted the same way as in
                    // minimos_maximos_corrente.
                    textBox_rele_primario_27_inicio.Text = Convert.ToString((Convert.ToDouble(textBox_rele_secundario_27_inicio.Text) * Convert.ToDouble(textBox_rele_rtp.Text)) / 1000);
                    textBox_rele_primario_27_inicio.Text = Convert.ToDouble(textBox_rele_primario_27_inicio.Text.Trim()).ToString("#,##0.00");
                    textBox_rele_primario_27_final.Text = Convert.ToString((Convert.ToDouble(textBox_rele_secundario_27_final.Text) * Convert.ToDouble(textBox_rele_rtp.Text)) / 1000);
                    textBox_rele_primario_27_final.Text = Convert.ToDouble(textBox_rele_primario_27_final.Text.Trim()).ToString("#,##0.00");

                    textBox_rele_primario_59_inicio.Text = Convert.ToString((Convert.ToDouble(textBox_rele_secundario_59_inicio.Text) * Convert.ToDouble(textBox_rele_rtp.Text)) / 1000);
                    textBox_rele_primario_59_inicio.Text = Convert.ToDouble(textBox_rele_primario_59_inicio.Text.Trim()).ToString("#,##0.00");
                    textBox_rele_primario_59_final.Text = Convert.ToString((Convert.ToDouble(textBox_rele_secundario_59_final.Text) * Convert.ToDouble(textBox_rele_rtp.Text)) / 1000);
                    textBox_rele_primario_59_final.Text = Convert.ToDouble(textBox_rele_primario_59_final.Text.Trim()).ToString("#,##0.00");
                }
                catch (FormatException)
                {
                    // A parse failure blanks all four voltage boxes, so no partial range from
                    // before the failing line stays visible.
                    textBox_rele_primario_27_inicio.Text = "";
                    textBox_rele_primario_27_final.Text = "";
                    textBox_rele_primario_59_inicio.Text = "";
                    textBox_rele_primario_59_final.Text = "";

                    if (verifica_erro_relatorio == true)
                    {
                        MessageBox.Show("Erro:00111 - Falha ao gerar relatório." + "\n\n" +
                                        " (Cálculo da Faixa de Ajuste dos Parâmetros do Relé de Proteção de Tensão)",
                                        "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        erro_relatorio = true;
                    }
                }
            }
        }
        //===================================================================================

        //===================================================================================
        // Função Relação de TP
        
        private void relacao_tp_calc()
        {
            // Produces the voltage-transformer ratio in relacao_tp whenever a voltage function,
            // the 79 option or the forced-RTP option is enabled. The ratio is primary voltage over
            // secondary voltage, each optionally divided by √3. When the secondary is exactly 115,
            // the ratio is then snapped to a table chosen by the wye/delta combination.
            try
            {
                if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true ||
                    checkBox_rele_protecoes_59_TempoDefinido.Checked == true ||
                    checkBox_rele_protecoes_47_TempoDefinido.Checked == true ||
                    checkBox_rele_protecoes_79_TempoDefinido.Checked == true ||
                    checkBox_geral_forca_RTP.Checked == true)
                {

                    //--------------------------------------------------
                    // Devemos colocar o cálculo de TP em delta quando for TP estrela
                    if (checkBox_tp_raiz_de_tres_primario.Checked == true)
                    {
                        // With the primary root-three option checked, the primary voltage is
                        // divided by √3 first, e.g. 6600 / 1.73205080757 ≈ 3810.5.
                        relacao_tp = Convert.ToDouble(textBox_tp_tensao_primaria.Text) / 1.73205080757;
                    }
                    else
                    {
                        relacao_tp = Convert.ToDouble(textBox_tp_tensao_primaria.Text);
                    }
                    //--------------------------------------------------
                    // Deve-se desconsiderar o cálculo de TP em estrela e calcular apenas TP em delta
                    if (checkBox_tp_raiz_de_tres_secundario.Checked == true)
                    {
                        // The secondary may be divided by √3 the same way, so 115 becomes about
                        // 66.4, and with 6600 on the primary the ratio is about 57.4. A secondary
                        // of 0 gives an infinite ratio rather than an exception.
                        relacao_tp = relacao_tp / (Convert.ToDouble(textBox_tp_tensao_secundaria.Text) / 1.73205080757);
                    }
                    else
                    {
                        (relacao_tp) = relacao_tp / Convert.ToDouble(textBox_tp_tensao_secundaria.Text);
                    }
                    //--------------------------------------------------
                    // Na norma IEC a tensão secundária do TP pode ser dividida por 1.735
                    // Caso a tensão seja 115
                    if (Convert.ToDouble(textBox_tp_tensao_secundaria.Text) == 115)
                    {
                        //--------------------------------------------------
                        // Para tensão primária estrela e tensão secundária estrela
                        if (checkBox_tp_raiz_de_tres_primario.Checked == true && checkBox_tp_raiz_de_tres_secundario.Checked == true)
                        {
                            // Rounds the wye/wye ratio up to the smallest table value not below
                            // it, so about 57.4 becomes 60 and 150 becomes 200. Any ratio above
                            // 2000 falls to the last branch and becomes 0.
                            if (relacao_tp <= 2)
                            { relacao_tp = 2; }
                            else if (relacao_tp <= 3.5)
                            { relacao_tp = 3.5; }
                            else if (relacao_tp <= 4)
                            { relacao_tp = 4; }
                            else if (relacao_tp <= 5)
                            { relacao_tp = 5; }
                            else if (relacao_tp <= 20)
                            { relacao_tp = 20; }
                            else if (relacao_tp <= 30)
                            { relacao_tp = 30; }
                            else if (relacao_tp <= 35)
                            { relacao_tp = 35; }
                            else if (relacao_tp <= 40)
                            { relacao_tp = 40; }
                            else if (relacao_tp <= 60)
                            { relacao_tp = 60; }
                            else if (relacao_tp <= 70)
                            { relacao_tp = 70; }
                            else if (relacao_tp <= 100)
                            { relacao_tp = 100; }
                            else if (relacao_tp <= 120)
                            { relacao_tp = 120; }
                            else if (relacao_tp <= 200)
                            { relacao_tp = 200; }
                            else if (relacao_tp <= 300)
                            { relacao_tp = 300; }
                            else if (relacao_tp <= 400)
                            { relacao_tp = 400; }
                            else if (relacao_tp <= 600)
                            { relacao_tp = 600; }
                            else if (relacao_tp <= 800)
                            { relacao_tp = 800; }
                            else if (relacao_tp <= 1000)
                            { relacao_tp = 1000; }
                            else if (relacao_tp <= 1200)
                            { relacao_tp = 1200; }
                            else if (relacao_tp <= 1400)
                            { relacao_tp = 1400; }
                            else if (relacao_tp <= 1700)
                            { relacao_tp = 1700; }
                            else if (relacao_tp <= 2000)
                            { relacao_tp = 2000; }
                            else
                            { relacao_tp = 0; }
                        }
                        //--------------------------------------------------
                        // Para tensão primária estrela e tensão secundária delta
                        else if (checkBox_tp_raiz_de_tres_primario.Checked == true && checkBox_tp_raiz_de_tres_secundario.Checked == false)
                        {
                            // Wye primary over a plain secondary uses its own table. For example,
                            // 6600 / √3 / 115 ≈ 33.1 rounds up to 35, and a ratio above 1200
                            // becomes 0.
                            if (relacao_tp <= 1.2)
                            { relacao_tp = 1.2; }
                            else if (relacao_tp <= 2)
                            { relacao_tp = 2; }
                            else if (relacao_tp <= 2.4)
                            { relacao_tp = 2.4; }
                            else if (relacao_tp <= 3)
                            { relacao_tp = 3; }
                            else if (relacao_tp <= 12)
                            { relacao_tp = 12; }
                            else if (relacao_tp <= 17.5)
                            { relacao_tp = 17.5; }
                            else if (relacao_tp <= 20)
                            { relacao_tp = 20; }
                            else if (relacao_tp <= 24)
                            { relacao_tp = 24; }
                            else if (relacao_tp <= 35)
                            { relacao_tp = 35; }
                            else if (relacao_tp <= 40)
                            { relacao_tp = 40; }
                            else if (relacao_tp <= 60)
                            { relacao_tp = 60; }
                            else if (relacao_tp <= 70)
                            { relacao_tp = 70; }
                            else if (relacao_tp <= 120)
                            { relacao_tp = 120; }
                            else if (relacao_tp <= 175)
                            { relacao_tp = 175; }
                            else if (relacao_tp <= 240)
                            { relacao_tp = 240; }
                            else if (relacao_tp <= 350)
                            { relacao_tp = 350; }
                            else if (relacao_tp <= 480)
                            { relacao_tp = 480; }
                            else if (relacao_tp <= 600)
                            { relacao_tp = 600; }
                            else if (relacao_tp <= 700)
                            { relacao_tp = 700; }
                            else if (relacao_tp <= 800)
                            { relacao_tp = 800; }
                            else if (relacao_tp <= 1000)
                            { relacao_tp = 1000; }
                            else if (relacao_tp <= 1200)
                            { relacao_tp = 1200; }
                            else
                            { relacao_tp = 0; }
                        }
                        //--------------------------------------------------
                        // Para tensão primária delta e tensão secundária delta
                        else if (checkBox_tp_raiz_de_tres_primario.Checked == false && checkBox_tp_raiz_de_tres_secundario.Checked == false)
                        {
                            // Delta/delta: 6600 / 115 ≈ 57.4 rounds up to 60, anything at or below
                            // 1 becomes 1, and a ratio above 600 becomes 0.
                            if (relacao_tp <= 1)
                            { relacao_tp = 1; }
                            else if (relacao_tp <= 2)
                            { relacao_tp = 2; }
                            else if (relacao_tp <= 3.5)
                            { relacao_tp = 3.5; }
                            else if (relacao_tp <= 4)
                            { relacao_tp = 4; }
                            else if (relacao_tp <= 5)
                            { relacao_tp = 5; }
                            else if (relacao_tp <= 20)
                            { relacao_tp = 20; }
                            else if (relacao_tp <= 30)
                            { relacao_tp = 30; }
                            else if (relacao_tp <= 35)
                            { relacao_tp = 35; }
                            else if (relacao_tp <= 40)
                            { relacao_tp = 40; }
                            else if (relacao_tp <= 60)
                            { relacao_tp = 60; }
                            else if (relacao_tp <= 70)
                            { relacao_tp = 70; }
                            else if (relacao_tp <= 100)
                            { relacao_tp = 100; }
                            else if (relacao_tp <= 120)
                            { relacao_tp = 120; }
                            else if (relacao_tp <= 200)
                            { relacao_tp = 200; }
                            else if (relacao_tp <= 300)
                            { relacao_tp = 300; }
                            else if (relacao_tp <= 400)
                            { relacao_tp = 400; }
                            else if (relacao_tp <= 600)
                            { relacao_tp = 600; }
                            else
                            { relacao_tp = 0; }
                        }
                        //--------------------------------------------------
                        // Qualquer outra combinação da relação de TP
                        else
                        {
                            // Only a plain primary over a root-three secondary reaches this point.
                            // Its ratio is rounded to a whole number instead of taken from a
                            // table. Math.Round rounds halves to even, so 56.5 becomes 56.
                            relacao_tp = Math.Round(relacao_tp, 0);
                        }
                    }
                    //--------------------------------------------------
                    // Qualquer outro valor de tensão secundária
                    else
                    {
                        // Any secondary other than exactly 115 skips the tables and is only
                        // rounded, e.g. 13800 / 110 ≈ 125.45 becomes 125.
                        relacao_tp = Math.Round(relacao_tp, 0);
                    }
                }
                else
                    relacao_tp = 1; // ESTE VALOR SERÁ MULTIPLICADO PELAS CADEIAS, TEM QUE SER 1, se for zero vai dar zero todos os valores na cadeia.
            }
            catch (FormatException)
            {
                // A parse failure also falls back to 1, for the reason given on the disabled
                // branch above.
                relacao_tp = 1;

                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00112 - Cálculo da Relação de TP)",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    erro_relatorio = true;
                }
            }
        }
        //===================================================================================

        //===================================================================================
        // Função Exatidão de TP
        
        private void exatidao_tp_calc()
        {
            try
            {
                // The accuracy text is copied as typed, with no parsing or checking.
                exatidao_tp = textBox_tp_exatidao.Text;
            }
            catch
            {
                // This catch shows its message but leaves erro_relatorio untouched.
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00113 - Exatidão de TP)",
                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        //===================================================================================

        //===================================================================================
        // Função Proteções ANSI 51
        
        private void protecoes_51()
        {
            //--------------------------------//
            //         Cálculo da ANSI 51     //
            //--------------------------------//

            try
            {
                // In parallel operation with the 67_1 curve option, the pickup is left to
                // protecoes_67_1(). Otherwise it is a base current multiplied by ajuste_51_ip.
                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                    checkBox_Paralelismo_ANSI_67_1_curva.Checked == true)
                {
                    protecoes_67_1();
                }
                else
                {
                    // Origin index 0 uses corrente_nominal and every other index uses in_trafo,
                    // e.g. 100 × 1.2 = 120 with index 0.
                    if (comboBox_rele_51_curva_origem.SelectedIndex == 0)
                    {
                        pickup_51 = corrente_nominal * ajuste_51_ip;
                    }
                    else
                    {
                        pickup_51 = in_trafo * ajuste_51_ip;
                    }
                }

                // *************************************
                // *
                // * Pegando o valor de Dt para paralelismo
                // *
                // *********************************************************

                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                    checkBox_Paralelismo_ANSI_67_1_curva.Checked == true)
                {
                    // The time dial follows the same parallel-operation switch as the pickup,
                    // reading either the 67_1 box or the 51 box. An empty box throws here and
                    // skips the definite-time reads below.
                    dt_51 = Convert.ToDouble(textBox_Paralelismo_ANSI_67_1_dt.Text);
                }
                else
                {
                    dt_51 = Convert.ToDouble(textBox_rele_51_curva_dt.Text);
                }
                // ***********************************************************************
                

                // *************************************
                // *
                // * Pegando o valor de Tempo Definido para paralelismo
                // *
                // *********************************************************

                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                    checkBox_Paralelismo_ANSI_67_1_tdef.Checked == true)
                {

                }
                else
                {
                    // When the parallel 67_1 definite-time option is active, the empty branch
                    // above leaves tdef_51 and tdef_51_tempo with their earlier values. Otherwise
                    // both are read only if the 51 definite-time box is checked, and are left as
                    // they were when it is not.
                    if (checkBox_rele_protecoes_51_TempoDefinido.Checked == true)
                    {
                        tdef_51 = Convert.ToDouble(textBox_rele_51_TempoDefinido_corrente.Text);
                        tdef_51_tempo = Convert.ToDouble(textBox_rele_51_TempoDefinido_dt.Text);
                    }
                }
                // ***********************************************************************
            }
            catch (FormatException)
            {

                // The failure is reported, but the range check below still runs, using whatever
                // pickup_51 and tdef_51 hold.
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00114 - Cálculo da Proteção ANSI 51 da Cabine Primária)",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    erro_relatorio = true;
                }
            }

            //-------------------------
            // Verificação se o valor da corrente está ou não no intervalo da ajuste do relé
            //-------------------------
            try
                {
                    // Range checks run only while the tab at index 2 is selected. They compare
                    // against the primary phase range that minimos_maximos_corrente wrote. Because
                    // the test uses <= and >=, a pickup equal to either limit also warns, e.g. a
                    // range of 40 to 800 rejects 40 and accepts 40.01.
                    if (checkBox_rele_protecoes_51_curva.Checked == true && tabControl.SelectedIndex == 2)
                    {
                        // A pickup of 0 counts as not set and is never compared.
                        if (pickup_51 != 0)
                        {
                            if (pickup_51 <= Convert.ToDouble(textBox_rele_primario_fase_inicio.Text) || pickup_51 >= Convert.ToDouble(textBox_rele_primario_fase_final.Text))
                            {
                                MessageBox.Show("O valor de ajuste de ANSI 51 está fora do que o relé permite. Verifique seu projeto.",
                                                "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }

                    if (checkBox_rele_protecoes_51_TempoDefinido.Checked == true && tabControl.SelectedIndex == 2)
                    {
                        if (tdef_51 != 0)
                        {
                            // The definite-time current is checked against the same phase range as
                            // the curve pickup.
                            if (tdef_51 <= Convert.ToDouble(textBox_rele_primario_fase_inicio.Text) || tdef_51 >= Convert.ToDouble(textBox_rele_primario_fase_final.Text))
                            {
                                MessageBox.Show("O valor de ajuste de ANSI 51 está fora do que o relé permite. Verifique seu projeto.",
                                                "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception lands here, including a failure to parse the blank limits left
                    // by a failed minimos_maximos_corrente.
                    if (verifica_erro_relatorio == true)
                    {
                        MessageBox.Show("Erro:00114 - Cálculo da Proteção ANSI 51 da Cabine Primária)",
                                        "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        erro_relatorio = true;
                    }
                }
        }
        //===================================================================================

        //===================================================================================
        // Função Proteções ANSI 50
        
        private void protecoes_50()
        {
            //--------------------------------//
            //         Cálculo da ANSI 50     //
            //--------------------------------//
            if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                    checkBox_Paralelismo_ANSI_67_1_tdef.Checked == true)
            {

            }
            else
            {
                // When parallel operation uses the 67_1 definite-time option, the empty block
                // above does nothing and pickup_50 keeps its prior value. Otherwise, a user
                // override reads the 50 current box, and an empty box leaves pickup_50 as it was.
                if (checkBox_rele_50_corrente_alterar.Checked == true)
                {
                    try
                    {
                        if (textBox_rele_50_corrente.Text != "")
                        {
                            pickup_50 = Convert.ToDouble(textBox_rele_50_corrente.Text);
                        }
                    }
                    catch (FormatException)
                    {
                        // A non-numeric override sets pickup_50 to 0, which also switches off the
                        // range check below.
                        pickup_50 = 0;
                        if (verifica_erro_relatorio == true)
                        {
                            MessageBox.Show("Erro:00115 - Cálculo da Proteção ANSI 50 da Cabine Primária)",
                                            "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            erro_relatorio = true;
                        }
                    }
                }
                else
                {
                    // Without the override, the pickup is in_rush multiplied by ajuste_50_ip, e.g.
                    // 600 × 1.1 = 660.
                    pickup_50 = in_rush * ajuste_50_ip;
                }
            }

            //-------------------------
            // Verificação se o valor da corrente está ou não no intervalo da ajuste do relé
            //-------------------------
            try
            {
                // Only the definite-time 50 element is range-checked, against the phase limits and
                // only on the tab at index 2.
                if (checkBox_rele_protecoes_50_TempoDefinido.Checked == true && tabControl.SelectedIndex == 2)
                {
                    if (pickup_50 != 0)
                    {
                        if (pickup_50 <= Convert.ToDouble(textBox_rele_primario_fase_inicio.Text) || pickup_50 >= Convert.ToDouble(textBox_rele_primario_fase_final.Text))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 50 está fora do que o relé permite. Verifique seu projeto.",
                                            "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            // Here an out-of-range value raises erro_relatorio as well as showing
                            // the warning.
                            erro_relatorio = true;
                        }
                    }
                }
            }
            catch
            {
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00115 - Cálculo da Proteção ANSI 50 da Cabine Primária)",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    erro_relatorio = true;
                }
            }
        }
        //===================================================================================

        //===================================================================================
        // Função Proteções ANSI 51N
        
        private void protecoes_51N()
        {
            //--------------------------------//
            //         Cálculo da ANSI 51N     //
            //--------------------------------//
            try
            {
                // Parallel operation with the 67N_1 curve option leaves the pickup to
                // protecoes_67N_1(). Otherwise, when the 51 curve box is checked, the neutral
                // pickup is ajuste_51N_ip times a chosen base. In the remaining case it scales the
                // phase definite-time current text.
                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                    checkBox_Paralelismo_ANSI_67N_1_curva.Checked == true)
                {
                    protecoes_67N_1();
                }
                else if (checkBox_rele_protecoes_51_curva.Checked == true)
                {
                    if (comboBox_rele_51N_curva_origem.SelectedIndex == 0)
                    {
                        // Index 0 builds on pickup_51, so protecoes_51 must have run first in the
                        // same pass. For example, 120 × 0.2 = 24.
                        pickup_51N = pickup_51 * ajuste_51N_ip;
                    }
                    else if (comboBox_rele_51N_curva_origem.SelectedIndex == 1)
                    {
                        pickup_51N = corrente_nominal * ajuste_51N_ip;
                    }
                    else if (comboBox_rele_51N_curva_origem.SelectedIndex == 2)
                    {
                        // An index outside 0 to 2, such as -1 with nothing selected, leaves
                        // pickup_51N unchanged.
                        pickup_51N = in_trafo * ajuste_51N_ip;
                    }
                }
                else
                {
                    // The base here is the 51 definite-time current box, not the 51N one. An empty
                    // box throws and jumps to the catch, which also skips the dt and definite-time
                    // reads.
                    pickup_51N = Convert.ToDouble(textBox_rele_51_TempoDefinido_corrente.Text) * ajuste_51N_ip;
                }

                // *************************************
                // *
                // * Pegando o valor de Dt para paralelismo
                // *
                // *********************************************************

                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                    checkBox_Paralelismo_ANSI_67N_1_curva.Checked == true)
                {
                    // The neutral time dial follows the same parallel switch as the neutral
                    // pickup.
                    dt_51N = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_1_dt.Text);
                }
                else
                {
                    dt_51N = Convert.ToDouble(textBox_rele_51N_curva_dt.Text);
                }
                // ***********************************************************************


                // *************************************
                // *
                // * Pegando o valor de Tempo Definido para paralelismo
                // *
                // *********************************************************

                if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                    checkBox_Paralelismo_ANSI_67N_1_tdef.Checked == true)
                {

                }
                else
                {
                    // As with 51, the parallel 67N_1 definite-time option leaves tdef_51N and
                    // tdef_51N_tempo untouched. They are read only when the 51N definite-time box
                    // is checked.
                    if (checkBox_rele_protecoes_51N_TempoDefinido.Checked == true)
                    {
                        tdef_51N = Convert.ToDouble(textBox_rele_51N_TempoDefinido_corrente.Text);
                        tdef_51N_tempo = Convert.ToDouble(textBox_rele_51N_TempoDefinido_dt.Text);
                    }
                }
                // ***********************************************************************
            }
            catch (FormatException)
            {

                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00116 - Cálculo da Proteção ANSI 51N da Cabine Primária)",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    erro_relatorio = true;
                }
            }

            //-------------------------
            // Verificação se o valor da corrente está ou não no intervalo da ajuste do relé
            //-------------------------
            try
            {
                // The neutral element is checked against the neutral primary range from
                // minimos_maximos_corrente, not the phase range. The limits are exclusive in the
                // same way as in protecoes_51, and a zero pickup is skipped.
                if (checkBox_rele_protecoes_51N_curva.Checked == true && tabControl.SelectedIndex == 2)
                {
                    if (pickup_51N != 0)
                    {
                        if (pickup_51N <= Convert.ToDouble(textBox_rele_primario_neutro_inicio.Text) || pickup_51N >= Convert.ToDouble(textBox_rele_primario_neutro_final.Text))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 51N está fora do que o relé permite. Verifique seu projeto.",
                                            "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // An out-of-range curve pickup raises erro_relatorio along with the
                            // warning.
                            erro_relatorio = true;
                        }
                    }
                }

                if (checkBox_rele_protecoes_51N_TempoDefinido.Checked == true && tabControl.SelectedIndex == 2)
                {
                    if (tdef_51N != 0)
                    {
                        // The definite-time neutral current uses the same neutral limits.
                        if (tdef_51N <= Convert.ToDouble(textBox_rele_primario_neutro_inicio.Text) || tdef_51N >= Convert.ToDouble(textBox_rele_primario_neutro_final.Text))
                        {
                            MessageBox.Show("O valor de ajuste de ANSI 51N está fora do que o relé permite. Verifique seu projeto.",
                                            "Valor fora do limite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            catch
            {
                // Any exception lands here, such as blank neutral limits left after a failed
                // conversion in minimos_maximos_corrente.
                if (verifica_erro_relatorio == true)
                {
                    MessageBox.Show("Erro:00116 - Cálculo da Proteção ANSI 51N da Cabine Primária)",
                                    "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    erro_relatorio = true;
                }
            }
        }
        //===================================================================================
    }
}
