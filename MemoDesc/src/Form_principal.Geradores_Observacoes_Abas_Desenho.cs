/*
 * Turns the generator and contracted-demand inputs of the paralleling tabs into totals kept in
 * form fields, and holds several UI handlers. potencia_geradores clears geradores_kva,
 * geradores_kw and geradores_fotovoltaicos_potencia, refills them from up to ten synchronous and
 * ten photovoltaic rows, then combines them into potencia_geradores_total using the supply
 * power-factor textbox. demanda_contratada_geracao reads that same textbox to set
 * potencia_demanda_contratada_geradores. In both methods, text that cannot be parsed produces zero
 * totals instead of an exception. The remaining handlers toggle bold in the observations box,
 * owner-draw the headers of five tab controls, map report radio buttons to a chart combo index,
 * and warn when demand current times a typed factor exceeds the selected short-circuit current.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;


    

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region FUNÇÕES DE CÁLCULO





        /// <summary>
        /// Computes the three partial totals and potencia_geradores_total from the form. A
        /// synchronous row is counted only when the quantity combo index is at least the row number
        /// minus one, so index 2 means rows 1 to 3. Later rows are forced to 0 even if their
        /// textboxes still hold numbers. The photovoltaic rows use the same gating. Results are
        /// left only in fields, so this must run before any of them is read.
        /// </summary>
        private void potencia_geradores()
        {
            // These resets must come first, because every row below adds onto the fields. Without
            // them, a second call would start from the previous totals and count them twice.
            geradores_kva = 0;
            geradores_kw  = 0;
            geradores_fotovoltaicos_potencia = 0;

            // A single try covers both generator kinds. One unparsable entry anywhere sends
            // control to the catch, which zeroes all three partial totals. Any potencia_gerador_N
            // fields already assigned keep their values.
            try
            {
                // When synchronous paralleling is unchecked, none of the ten rows is read, and the
                // else branch leaves both kVA and kW at zero.
                if (this.checkBox_Paralelismo_Gerador_Sincrono.Checked)
                {
                    //potência gerador 1
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 0)  //se ao menos o primeiro está selecionado, usa os dados do primeiro
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text != "")
                        {
                            potencia_gerador_1 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text);
                        }
                        else
                        {
                            potencia_gerador_1 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_1 = 0;
                    }

                    // Each row's unit combo decides which sum the row joins. Index 0 adds it to
                    // kVA; any other index, including -1 when no unit is chosen, adds it to kW. A
                    // row that is not counted adds 0 to whichever sum it picks. Example: row 1 =
                    // 100 with index 0 and row 2 = 50 with index 1 give kVA 100 and kW 50.
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_1;
                    else geradores_kw = geradores_kw + potencia_gerador_1;


                    //potência gerador 2
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 1)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text != "")
                        {
                            potencia_gerador_2 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text);
                        }
                        else
                        {
                            potencia_gerador_2 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_2 = 0;
                    }

                    // Row 2 picks kVA or kW through its own unit combo, independently of row 1.
                    // Rows in mixed units therefore accumulate in separate sums until the final
                    // combination.
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_2;
                    else geradores_kw = geradores_kw + potencia_gerador_2;


                    //potência gerador 3
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 2)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text != "")
                        {
                            potencia_gerador_3 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text);
                        }
                        else
                        {
                            potencia_gerador_3 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_3 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_3;
                    else geradores_kw = geradores_kw + potencia_gerador_3;


                    //potência gerador 4
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 3)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text != "")
                        {
                            potencia_gerador_4 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text);
                        }
                        else
                        {
                            potencia_gerador_4 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_4 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_4;
                    else geradores_kw = geradores_kw + potencia_gerador_4;


                    //potência gerador 5
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 4)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text != "")
                        {
                            potencia_gerador_5 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text);
                        }
                        else
                        {
                            potencia_gerador_5 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_5 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_5;
                    else geradores_kw = geradores_kw + potencia_gerador_5;


                    //potência gerador 6
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 5)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text != "")
                        {
                            potencia_gerador_6 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text);
                        }
                        else
                        {
                            potencia_gerador_6 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_6 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_6;
                    else geradores_kw = geradores_kw + potencia_gerador_6;


                    //potência gerador 7
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 6)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text != "")
                        {
                            potencia_gerador_7 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text);
                        }
                        else
                        {
                            potencia_gerador_7 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_7 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_7;
                    else geradores_kw = geradores_kw + potencia_gerador_7;


                    //potência gerador 8
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 7)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text != "")
                        {
                            potencia_gerador_8 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text);
                        }
                        else
                        {
                            potencia_gerador_8 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_8 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_8;
                    else geradores_kw = geradores_kw + potencia_gerador_8;


                    //potência gerador 9
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 8)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text != "")
                        {
                            potencia_gerador_9 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text);
                        }
                        else
                        {
                            potencia_gerador_9 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_9 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_9;
                    else geradores_kw = geradores_kw + potencia_gerador_9;


                    //potência gerador 10
                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 9)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text != "")
                        {
                            potencia_gerador_10 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text);
                        }
                        else
                        {
                            potencia_gerador_10 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_10 = 0;
                    }

                    if (this.comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.SelectedIndex == 0) geradores_kva = geradores_kva + potencia_gerador_10;
                    else geradores_kw = geradores_kw + potencia_gerador_10;

                }
                else //se não tiver marcado, a potência é igual a zero
                {
                    // This repeats the reset at the top, so the unchecked case leaves no
                    // synchronous power in either sum.
                    geradores_kva = 0;
                    geradores_kw = 0;
                }


                // Photovoltaic rows are gated by their own quantity combo in the same way. Each
                // row's power is the unit power times that row's unit count. It always adds to
                // geradores_fotovoltaicos_potencia, with no kVA/kW choice.
                if (this.checkBox_Paralelismo_Gerador_Fotovoltaico.Checked)
                {
                    // potencia 1
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 0)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_1.Text != "")
                        {
                            // Example: 0.55 per unit times 20 units gives 11 for this row.
                            potencia_gerador_fotovoltaico_1 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_1.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_1.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_1 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_1 = 0;
                    }
                    // This sits after the if/else, so a row outside the selected quantity adds 0
                    // rather than being skipped.
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_1;

                    // potencia 2
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 1)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_2.Text != "")
                        {
                            potencia_gerador_fotovoltaico_2 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_2.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_2.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_2 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_2 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_2;

                    // potencia 3
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 2)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_3.Text != "")
                        {
                            potencia_gerador_fotovoltaico_3 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_3.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_3.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_3 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_3 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_3;

                    // potencia 4
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 3)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_4.Text != "")
                        {
                            potencia_gerador_fotovoltaico_4 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_4.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_4.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_4 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_4 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_4;

                    // potencia 5
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 4)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_5.Text != "")
                        {
                            potencia_gerador_fotovoltaico_5 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_5.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_5.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_5 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_5 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_5;

                    // potencia 6
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 5)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_6.Text != "")
                        {
                            potencia_gerador_fotovoltaico_6 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_6.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_6.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_6 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_6 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_6;

                    // potencia 7
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 6)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_7.Text != "")
                        {
                            potencia_gerador_fotovoltaico_7 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_7.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_7.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_7 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_7 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_7;

                    // potencia 8
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 7)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_8.Text != "")
                        {
                            potencia_gerador_fotovoltaico_8 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_8.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_8.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_8 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_8 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_8;

                    // potencia 9
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 8)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_9.Text != "")
                        {
                            potencia_gerador_fotovoltaico_9 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_9.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_9.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_9 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_9 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_9;

                    // potencia 10
                    if (this.comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 9)
                    {
                        if (this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_10.Text != "")
                        {
                            potencia_gerador_fotovoltaico_10 = Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_10.Text) * Convert.ToDouble(this.textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_10.Text);
                        }
                        else
                        {
                            potencia_gerador_fotovoltaico_10 = 0;
                        }
                    }
                    else
                    {
                        potencia_gerador_fotovoltaico_10 = 0;
                    }
                    geradores_fotovoltaicos_potencia = geradores_fotovoltaicos_potencia + potencia_gerador_fotovoltaico_10;
                }
                else
                {
                    // With photovoltaic paralleling unchecked, the PV total stays 0 whatever the
                    // row boxes contain.
                    geradores_fotovoltaicos_potencia = 0;
                }

            }
            catch
            {
                // Any exception from the parsing above lands here and discards everything summed
                // so far. A partly valid form therefore yields zero totals, not a partial sum.
                geradores_kw = 0;
                geradores_kva = 0;
                geradores_fotovoltaicos_potencia = 0;
            }


            //Soma as duas potências para o cálculo da demanda do paralelismo
            try
            {
                // This has its own try, so a bad power factor zeroes only the combined total and
                // leaves the three partial totals as computed. kVA is converted with the power
                // factor, while kW and PV add directly. Example: kVA 100, factor 0.92, kW 50 and
                // PV 30 give 92 + 50 + 30 = 172.
                potencia_geradores_total = geradores_kva * Convert.ToDouble(this.textBox_fornecimento_fator_potencia.Text) + geradores_kw + geradores_fotovoltaicos_potencia; // geradores em KVa x fator de potencia + kw + geradores fotovoltaicos
            }
            catch
            {
                // Reached when the power-factor text cannot be parsed; geradores_kva, geradores_kw
                // and geradores_fotovoltaicos_potencia keep their values.
                potencia_geradores_total = 0;
            }
        }


        /// <summary>
        /// Converts the contracted demand typed on the paralleling tab into
        /// potencia_demanda_contratada_geradores. It reads the same power-factor textbox that
        /// potencia_geradores uses, and any parse failure sets the result to 0.
        /// </summary>
        private void demanda_contratada_geracao()
        {
            try
            {
                // Only index 0 takes the value as typed. Any other index, including -1 when
                // nothing is chosen, goes through the power-factor division.
                if (this.comboBox_paralelismo_DemandaContratada.SelectedIndex == 0) //considerando em KW
                {
                    potencia_demanda_contratada_geradores = Convert.ToDouble(this.textBox_paralelismo_demanda_contratada.Text);
                }
                else //nesse caso a demanda é dividida pelo fator de potência (entre 0 e 1)
                {
                    // Example: 200 with factor 0.8 gives 250. This is double division, so a factor
                    // of 0 gives infinity or NaN rather than an exception. The catch only handles
                    // text that fails to parse.
                    potencia_demanda_contratada_geradores = Convert.ToDouble(this.textBox_paralelismo_demanda_contratada.Text) / Convert.ToDouble(this.textBox_fornecimento_fator_potencia.Text);
                }
            }
            catch
            {
                potencia_demanda_contratada_geradores = 0;
            }
        }



        #endregion



        #region MOSTRANDO/OCULTANDO CONTROLES

    

        #region OBSERVAÇÕES FINAIS
        /// <summary>
        /// Toggles bold on the current selection of the observations rich text box: bold text
        /// becomes regular, and anything else becomes bold. The new font carries only Bold or only
        /// Regular, so italic, underline and strikeout on the selection are dropped either way.
        /// Family and size are kept.
        /// </summary>
        private void button_Observacoes_Negrito_Click(object sender, System.EventArgs e)
        {
            // Both fonts copy the family and size of the current selection. SelectionFont can be
            // null when the selection mixes fonts, and in that case nothing is changed.
            if (richTextBox_Observacoes_Observacoes.SelectionFont == null) return;
            // Both candidate fonts are built from the selection before the branch, and only one of
            // them is assigned.
            Font fonte_bold = new Font(richTextBox_Observacoes_Observacoes.SelectionFont.FontFamily, richTextBox_Observacoes_Observacoes.SelectionFont.SizeInPoints, FontStyle.Bold);

            Font fonte_regular = new Font(richTextBox_Observacoes_Observacoes.SelectionFont.FontFamily, richTextBox_Observacoes_Observacoes.SelectionFont.SizeInPoints, FontStyle.Regular);


            // The test reads the selection's current font, so a selection that is bold-italic
            // becomes plain regular.
            if (richTextBox_Observacoes_Observacoes.SelectionFont.Bold)
            {
                richTextBox_Observacoes_Observacoes.SelectionFont = fonte_regular;
            }
            else
            {
                richTextBox_Observacoes_Observacoes.SelectionFont = fonte_bold;
            }
        }
        #endregion

        #region MANIPULANDO TABS DOS TABCONTROLS PRINCIPAIS
        /// <summary>
        /// Owner-draws each header of tabControl. The selected tab gets a black background with
        /// yellow bold text; the others get the system control colour with black bold text.
        /// TabControl raises DrawItem only when its DrawMode is OwnerDrawFixed. The handler reads
        /// tabControl directly rather than sender, so the index it compares and the text it draws
        /// always come from tabControl.
        /// </summary>
        private void tabControl_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Text is bold in both states, so selection shows only through colour here, unlike the
            // other tab handlers, which switch to italic.
            Font fontForeground = new Font(e.Font, FontStyle.Bold);
            Brush backgroundBrush, foregroundBrush;
            // e.Index is the header being painted, and it is compared against the control's
            // current selection each time a header is drawn.
            if (e.Index == tabControl.SelectedIndex)
            {
                backgroundBrush = new SolidBrush(Color.Black);
                foregroundBrush = new SolidBrush(Color.Yellow);
            }
            else
            {
                backgroundBrush = new SolidBrush(SystemColors.Control);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            // Get the text from the tab page's Text property:

            string tabName = tabControl.TabPages[e.Index].Text;
            // NoClip lets a label wider than its header run past the bounds instead of being cut
            // off. Centring in both directions places the label in the middle of the shifted
            // rectangle.
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // The background fills the full bounds first. The text rectangle is then moved down 4
            // px and shortened by 4, which lowers the label's vertical centre by 2 px. Example:
            // bounds from 0 to 20 become 4 to 20, with the centre at 12 instead of 10.
            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 4, r.Width, r.Height - 4);
            e.Graphics.DrawString(tabName, fontForeground, foregroundBrush, r, sf);

        }

        /// <summary>
        /// Uses the same drawing steps for tabControl_Paralelismo, but marks the selected tab with
        /// italic text on light sky blue. Unselected tabs use the event font unchanged on the
        /// control colour, and the text is black in both states.
        /// </summary>
        private void tabControl_Paralelismo_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font fontForeground;
            Brush backgroundBrush, foregroundBrush;
            if (e.Index == tabControl_Paralelismo.SelectedIndex)
            {
                fontForeground = new Font(e.Font, FontStyle.Italic);
                backgroundBrush = new SolidBrush(Color.LightSkyBlue);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            else
            {
                // Uses e.Font itself rather than a derived font, so unselected labels keep the
                // control's normal font.
                fontForeground = e.Font;
                backgroundBrush = new SolidBrush(SystemColors.Control);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            // Get the text from the tab page's Text property:

            string tabName = tabControl_Paralelismo.TabPages[e.Index].Text;
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            Rectangle r = e.Bounds;
            // Applies the same 4-pixel downward shift as tabControl_DrawItem, so labels sit at the
            // same height across these controls.
            r = new Rectangle(r.X, r.Y + 4, r.Width, r.Height - 4);
            e.Graphics.DrawString(tabName, fontForeground, foregroundBrush, r, sf);

        }

        /// <summary>
        /// Follows the tabControl_Paralelismo scheme but is bound to tabControl_transformadores. It
        /// reads that control's SelectedIndex and TabPages, not those of sender.
        /// </summary>
        private void tabControl_transformadores_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font fontForeground;
            Brush backgroundBrush, foregroundBrush;
            if (e.Index == tabControl_transformadores.SelectedIndex)
            {
                fontForeground = new Font(e.Font, FontStyle.Italic);
                backgroundBrush = new SolidBrush(Color.LightSkyBlue);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            else
            {
                fontForeground = e.Font;
                backgroundBrush = new SolidBrush(SystemColors.Control);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            // Get the text from the tab page's Text property:

            string tabName = tabControl_transformadores.TabPages[e.Index].Text;
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 4, r.Width, r.Height - 4);
            e.Graphics.DrawString(tabName, fontForeground, foregroundBrush, r, sf);

        }

        /// <summary>
        /// Follows the italic, light-sky-blue scheme for tabControl_Coordenograma, taking the
        /// selection and tab text from that control only.
        /// </summary>
        private void tabControl_Coordenograma_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font fontForeground;
            Brush backgroundBrush, foregroundBrush;
            if (e.Index == tabControl_Coordenograma.SelectedIndex)
            {
                fontForeground = new Font(e.Font, FontStyle.Italic);
                backgroundBrush = new SolidBrush(Color.LightSkyBlue);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            else
            {
                fontForeground = e.Font;
                backgroundBrush = new SolidBrush(SystemColors.Control);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            // Get the text from the tab page's Text property:

            string tabName = tabControl_Coordenograma.TabPages[e.Index].Text;
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 4, r.Width, r.Height - 4);
            e.Graphics.DrawString(tabName, fontForeground, foregroundBrush, r, sf);

        }

        /// <summary>
        /// Follows the italic, light-sky-blue scheme for tabControl_Resultados, taking the
        /// selection and tab text from that control only.
        /// </summary>
        private void tabControl_Resultados_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font fontForeground;
            Brush backgroundBrush, foregroundBrush;
            if (e.Index == tabControl_Resultados.SelectedIndex)
            {
                fontForeground = new Font(e.Font, FontStyle.Italic);
                backgroundBrush = new SolidBrush(Color.LightSkyBlue);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            else
            {
                fontForeground = e.Font;
                backgroundBrush = new SolidBrush(SystemColors.Control);
                foregroundBrush = new SolidBrush(Color.Black);
            }
            // Get the text from the tab page's Text property:

            string tabName = tabControl_Resultados.TabPages[e.Index].Text;
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 4, r.Width, r.Height - 4);
            e.Graphics.DrawString(tabName, fontForeground, foregroundBrush, r, sf);

        }



       

        #endregion
        #endregion

        #region MANIPULANDO OS EVENTOS DOS CONTROLES
        #region COORDENOGRAMA
        /// <summary>
        /// Reads four radio buttons and sets StripComboBox_graficos_relatorio to index 0 to 3 for
        /// the first one found checked, testing in this fixed order. If none is checked, the combo
        /// keeps its current index. Setting SelectedIndex to an index beyond the item count throws
        /// ArgumentOutOfRangeException, so the combo needs at least four items.
        /// </summary>
        private void radioButton_relatorio_coordenograma_CheckChanged(object sender, EventArgs e)
        {
            if(this.radioButton_relatorio_coordenograma_unidos.Checked) StripComboBox_graficos_relatorio.SelectedIndex = 0;
            else if(this.radioButton_relatorio_coordenograma_fase_neutro.Checked) StripComboBox_graficos_relatorio.SelectedIndex = 1;
            else if(this.radioButton_relatorio_coordenograma_consumo_exportacao.Checked) StripComboBox_graficos_relatorio.SelectedIndex = 2;
            else if(this.radioButton_relatorio_coordenograma_fase_neutro_consumo_exportacao.Checked) StripComboBox_graficos_relatorio.SelectedIndex = 3;
        }

        #endregion

        #endregion

        #region GERAÇÃO
        private void tabPage_trafo_01_Click(object sender, EventArgs e)
        {

        }

       

        #endregion

        #region ATENÇÃO NOS CÁLCULOS
        //Relé. Verificação se a corrente de demanda multiplicada pelo fator de saturação é maior que a corrente de curto circuito
        private void button_rele_rtc_atencao_Click(object sender, EventArgs e)
        {
            double corrente_nominal_demanda_mais_fator_saturacao;

            try
            {
            double fator_saturacao_dividido_rtc = Convert.ToDouble(textBox_rele_rtc_divisao.Text);

            // corrente_nominal is a field this method only reads. Example: corrente_nominal 100
            // and a typed value of 20 give 2000, which is then compared with the selected
            // short-circuit current.
            corrente_nominal_demanda_mais_fator_saturacao = corrente_nominal * fator_saturacao_dividido_rtc;

            // The three-phase option takes precedence: when it is ticked, the maximum
            // short-circuit option is ignored even if also ticked. If three-phase is ticked but
            // neither asymmetric nor symmetric is, no comparison runs.
            if (checkBox_icc_trifasico.Checked)
            {
                if (checkBox_icc_assimetrico.Checked && checkBox_icc_simetrico.Checked)
                {
                    // With both kinds ticked, only the larger current is compared, so the message
                    // appears only when the product exceeds both. Example: product 2000,
                    // asymmetric 2500 and symmetric 2000 select 2500, and nothing is shown. Equal
                    // currents fall to the symmetric branch.
                    if (Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text) > Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                    {
                        // The comparison is strict, so a product exactly equal to the
                        // short-circuit current shows no message. The messages are informational
                        // only; the method changes no field or control.
                        if (corrente_nominal_demanda_mais_fator_saturacao > Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text))
                            System.Windows.Forms.MessageBox.Show("O valor da \"Corrente Nominal de Demanda\" multiplicada pelo \"Fator de Saturação\" é maior que a \"Corrente de Curto Circuito Trifásica Assimétrica\"\n\nPor esse motivo, foi considerado para cálculo de TC a \"Corrente Nominal de Demanda\"", "Definição do TC", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (corrente_nominal_demanda_mais_fator_saturacao > Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                            System.Windows.Forms.MessageBox.Show("O valor da \"Corrente Nominal de Demanda\" multiplicada pelo \"Fator de Saturação\" é maior que a \"Corrente de Curto Circuito Trifásica Simétrica\"\n\nPor esse motivo, foi considerado para cálculo de TC a \"Corrente Nominal de Demanda\"", "Definição do TC", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
                else if (checkBox_icc_assimetrico.Checked && !checkBox_icc_simetrico.Checked)
                {
                    // Asymmetric alone is ticked, so the product is compared with that current
                    // only.
                    if (corrente_nominal_demanda_mais_fator_saturacao > Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text))
                        System.Windows.Forms.MessageBox.Show("O valor da \"Corrente Nominal de Demanda\" multiplicada pelo \"Fator de Saturação\" é maior que a \"Corrente de Curto Circuito Trifásica Assimétrica\"\n\nPor esse motivo, foi considerado para cálculo de TC a \"Corrente Nominal de Demanda\"", "Definição do TC", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else if (!checkBox_icc_assimetrico.Checked && checkBox_icc_simetrico.Checked)
                {
                    // Symmetric alone is ticked, so the product is compared with that current
                    // only.
                    if (corrente_nominal_demanda_mais_fator_saturacao > Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                        System.Windows.Forms.MessageBox.Show("O valor da \"Corrente Nominal de Demanda\" multiplicada pelo \"Fator de Saturação\" é maior que a \"Corrente de Curto Circuito Trifásica Simétrica\"\n\nPor esse motivo, foi considerado para cálculo de TC a \"Corrente Nominal de Demanda\"", "Definição do TC", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            else if (checkBox_icc_maximo.Checked)
            {
                // Reached only when three-phase is unticked. It compares the same product with the
                // maximum short-circuit current at the utility bus, again strictly.
                if (corrente_nominal_demanda_mais_fator_saturacao > Convert.ToDouble(textBox_icc_maximo.Text))
                    System.Windows.Forms.MessageBox.Show("O valor da \"Corrente Nominal de Demanda\" é maior que a \"Corrente de Curto Circuito Máximo na barra da concessionária\"\n\nPor esse motivo, foi considerado para cálculo de TC a \"Corrente Nominal de Demanda\"", "Definição do TC", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            }
            catch (FormatException)
            {
            }
        }
        #endregion

    }
}
