/*
 * Builds chapter 6 of a MigraDoc report: sizing the protection current transformer (TC),
 * describing the potential transformer (TP) and, optionally, the ground-fault TC. Conteudo_Item_6
 * first reads the form's text boxes and check boxes and computes the saturation limits, loop
 * impedances and saturation voltage into the form's aux fields. Only after that does it append
 * headings, coloured runs and equation-style tables to the document's last section. Besides its
 * own aux results, it reads relacao_tc, corrente_nominal, carga_tc, res_carga_nominal_tc, aux2,
 * aux4 and erro_relacao_tc, which it never assigns, so they must hold values before the call.
 * Check boxes choose which short-circuit current is used, whether the detailed derivation is
 * printed, and whether the TP and ground-fault sections appear.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PdfSharp.Pdf;
using PdfSharp.Drawing;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.Rendering;


namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region TC TRANSFORMADORES DE CORRENTE

                #region Item 6 - DIMENSIONAMENTO DE TC E TP

                void Conteudo_Item_6(Document document)
                {
                    // Holds the factor parsed from textBox_rele_rtc_divisao. The 0.0 start is
                    // always replaced before any use. The same factor divides the short-circuit
                    // current and multiplies both the nominal current and the CT primary current,
                    // so all three figures change together when it is edited.
                    double tc_fator_divisao_corrente_do_TC = 0.0;

                    // aux6 is the CT primary current: the ratio times the relay's nominal input
                    // current. For example, relacao_tc 40 with a 5 A input gives 200 A. Later it
                    // is printed with plain ToString rather than a two-decimal format, so a
                    // fractional result shows all its digits.
                    aux6 = (relacao_tc * System.Convert.ToDouble(textBox_rele_corrente_nominal.Text));

                    // Seleção do valor de corrente de curto-circuito utilizado
                    if (checkBox_icc_trifasico.Checked == true)
                    {
                        // With both asymmetric and symmetric three-phase values ticked, the larger
                        // one becomes aux7. For example, 12000 asymmetric against 10000 symmetric
                        // gives aux7 = 12000. A tie goes to the else branch and takes the
                        // symmetric value, which is the same number.
                        if (checkBox_icc_assimetrico.Checked && checkBox_icc_simetrico.Checked)
                        {
                            if (System.Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text) > System.Convert.ToDouble(textBox_icc_trifasico_simetrico.Text))
                            {
                                aux7 = System.Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                            }
                            else
                            {
                                aux7 = System.Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                            }
                        }
                        else if (checkBox_icc_assimetrico.Checked && !checkBox_icc_simetrico.Checked)
                        {
                            // In the single-choice branches only the ticked box's text is parsed,
                            // so the other value may be left blank without raising an exception.
                            aux7 = System.Convert.ToDouble(textBox_icc_trifasico_assimetrico.Text);
                        }
                        else if (!checkBox_icc_assimetrico.Checked && checkBox_icc_simetrico.Checked)
                        {
                            aux7 = System.Convert.ToDouble(textBox_icc_trifasico_simetrico.Text);
                        }
                        else
                        {
                            // Three-phase enabled with neither variant ticked leaves aux7 at zero.
                            // Any positive aux7_2 then exceeds it, so the nominal-current wording
                            // and the Sat. Inom rows are chosen later.
                            aux7 = 0.0;
                        }
                    }
                    else if (checkBox_icc_maximo.Checked == true)
                    {
                        // The three-phase box takes precedence. The maximum short-circuit value
                        // becomes aux7 only when three-phase is unticked, even if the maximum box
                        // is also ticked.
                        aux7 = System.Convert.ToDouble(textBox_icc_maximo.Text);
                    }
                    else
                    {
                        // With no source selected the reference short-circuit current is zero, and
                        // the report prints it as 0.00 A in the wording and in the first table.
                        aux7 = 0.0;
                    }

                    // This factor drives the next three results: aux7_1 = aux7 / factor, aux7_2 =
                    // corrente_nominal × factor and aux8 = aux6 × factor. With aux7 12000 A,
                    // factor 20 and aux6 200 A, this gives aux7_1 = 600 A and aux8 = 4000 A. A
                    // zero factor does not throw, because the arithmetic is double: aux7_1 becomes
                    // infinity, or NaN if aux7 is also zero.
                    tc_fator_divisao_corrente_do_TC = System.Convert.ToDouble(textBox_rele_rtc_divisao.Text);

                    #region - AVALIAÇÃO DA SATURAÇÃO SEM IMPEDANCIA (VALORES LIMITES - EQUILIBRIO SOMA ZERO)
                    // ===============================================================
                    // TRANSFORMADORES DE CORRENTE
                    // ===============================================================

                    //  ---------------------------------------------------------------
                    //  AVALIAÇÃO DA SATURAÇÃO SEM IMPEDANCIA (VALORES LIMITES - EQUILIBRIO SOMA ZERO)
                    //  ---------------------------------------------------------------

                    aux7_1 = (aux7 / tc_fator_divisao_corrente_do_TC);

                    // aux7_2 is compared with aux7 three times below. When it is larger, the
                    // report justifies the CT by nominal current times the factor and adds the
                    // Sat. Inom rows. Otherwise only the short-circuit current is quoted, and a
                    // page break is inserted before the wiring section. aux8, computed next, is
                    // the figure the report states the adopted CT reproduces without saturation,
                    // shown as Icc Máximo TC.
                    aux7_2 = (corrente_nominal * tc_fator_divisao_corrente_do_TC);

                    // fator de saturacao
                    aux8 = (aux6 * tc_fator_divisao_corrente_do_TC);

                    #endregion

                    #region - AVALIAÇÃO DA SATURAÇÃO COM IMPEDANCIA DA FIAÇÃO DO TC, ERELÉ E RESISTENCIA DA CARGA DO TC
                    //  ---------------------------------------------------------------
                    //  AVALIAÇÃO DA SATURAÇÃO  COM IMPEDANCIA DA FIAÇÃO DO TC, ERELÉ E RESISTENCIA DA CARGA DO TC
                    //  ---------------------------------------------------------------

                    // Cálculo da Impedância da Fiação - Ozfio
                    aux9 = 0.02 * (System.Convert.ToDouble(textBox_tc_distancia_fio.Text) / System.Convert.ToDouble(textBox_tc_bitola_fio.Text));

                    // Cálculo da Impedância do Relé no Pior Cenário(Maior Carga) : Ozrelepcrit
                    aux10 = System.Convert.ToDouble(textBox_rele_impedancia_fase.Text) + (3 * System.Convert.ToDouble(textBox_rele_impedancia_neutro.Text));

                    // Resistência da carga nominal - Resistencia do TC adotado : RcargaN
                    if (checkBox_Instalacao_TC_impedancia.Checked)
                    {
                        // At this point aux9 holds the wiring impedance, 0.02 × length /
                        // cross-section: 10 m of 2.5 mm² gives 0.08 Ω, and a zero cross-section
                        // gives infinity. aux10 holds the relay term, phase impedance plus three
                        // times neutral: 0.1 + 3 × 0.05 = 0.25 Ω. When the manufacturer's CT
                        // impedance is given, it becomes aux11 directly and the burden estimate is
                        // skipped.
                        aux11 = Convert.ToDouble(textBox_Instalacao_TC_impedancia.Text);
                    }
                    else
                    {
                        // Fallback CT term: carga_tc times res_carga_nominal_tc. With 0.2 and 1.0
                        // Ω this gives 0.2 Ω. The total aux12 computed next then sums to 0.08 +
                        // 0.25 + 0.2 = 0.53 Ω in the running example.
                        aux11 = (carga_tc * res_carga_nominal_tc);
                    }


                    // Impedancia total
                    aux12 = aux9 + aux10 + aux11;

                    // Cálculo da Icc máximo / RTC selecionado
                    aux13 = Convert.ToDouble(textBox_icc_maximo.Text) / (Convert.ToDouble(textBox_rele_rtc.Text));

                    // Cálculo da Tensão de saturação
                    aux14 = aux13 * aux12;

                    #endregion

                    // EVITANDO QUEBRA DE PÁGINA
                    document.LastSection.AddPageBreak();
                    // Título
                    string txt;
                    // From here the method only writes to the document, and every figure shown
                    // comes from the aux fields above. Just before the writing starts, aux13
                    // divides textBox_icc_maximo by textBox_rele_rtc whatever short-circuit source
                    // was chosen, so the maximum box must parse even when unticked. In the
                    // example, 12000 / 40 = 300 A, and aux14 = aux13 × aux12 = 300 × 0.53 = 159 V.
                    Paragraph paragraph = document.LastSection.AddParagraph("6 - DIMENSIONAMENTO DE TC E TP DE PROTEÇÃO", "Heading1");
                    // Named bookmark on the chapter heading. Sections 6.1, 6.2 and 6.3 get
                    // matching Item_6.x names on their own headings.
                    paragraph.AddBookmark("Item_6");

                    // Empty paragraphs are used throughout this method purely as vertical spacing
                    // between blocks.
                    paragraph = document.LastSection.AddParagraph();

                    txt = "Será adotado o Transformador de Corrente de ";
                    paragraph = document.LastSection.AddParagraph(txt, "Text1");
                    txt = textBox_resultados_rtc.Text;
                    // Values are appended as separate runs coloured red, and the surrounding
                    // wording is switched back to black. The same run-by-run pattern builds every
                    // sentence that quotes a number in this chapter.
                    FormattedText txt_1 = paragraph.AddFormattedText(txt);
                    txt_1.Color = Colors.Red;
                    txt = ", portanto:";
                    txt_1 = paragraph.AddFormattedText(txt);
                    txt_1.Color = Colors.Black;

                    paragraph = document.LastSection.AddParagraph();
                    // Three columns (6 cm, 1 cm, 6 cm) lay out RTC = value as an equation. Most
                    // tables below also add up to 13 cm and share the 3 cm indent, so their
                    // columns line up on the page.
                    Table t = new Table();

                    Column column1 = t.AddColumn(Unit.FromCentimeter(6.0));
                    t.AddColumn(Unit.FromCentimeter(1.0));
                    t.AddColumn(Unit.FromCentimeter(6.0));

                    Row row2 = t.AddRow();
                    Cell cell = row2.Cells[0];
                    // Right, centre and left alignment keep the label, the equals sign and the
                    // value tight around the narrow middle column.
                    cell.AddParagraph("RTC");
                    cell.Format.Alignment = ParagraphAlignment.Right;
                    cell = row2.Cells[1];
                    cell.AddParagraph("=");
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row2.Cells[2];
                    cell.AddParagraph(textBox_rele_rtc.Text);
                    cell.Format.Alignment = ParagraphAlignment.Left;

                    // LightCoral shading marks a result row; the same colour highlights each final
                    // value in the later tables.
                    row2.Shading.Color = Colors.LightCoral;

                    t.Rows.LeftIndent = "3cm";
                    document.LastSection.Add(t);

                    paragraph = document.LastSection.AddParagraph();
                    txt = "Com classe de exatidão:";
                    paragraph = document.LastSection.AddParagraph(txt, "Text1");

                    paragraph = document.LastSection.AddParagraph();
                    Table t1 = new Table();

                    // A single 13 cm column matches the 6 + 1 + 6 cm width of the RTC table above,
                    // so the accuracy class box sits directly under it.
                    Column column11 = t1.AddColumn(Unit.FromCentimeter(13.0));

                    Row row22 = t1.AddRow();
                    Cell cell11 = row22.Cells[0];
                    // The accuracy class is echoed as typed; it is not parsed anywhere in this
                    // method.
                    cell11.AddParagraph(textBox_resultado_exatidao_tc.Text);
                    cell11.Format.Alignment = ParagraphAlignment.Center;
                    row22.Shading.Color = Colors.LightCoral;

                    t1.Rows.LeftIndent = "3cm";
                    document.LastSection.Add(t1);

                    // Sub-Título: Transformadores de Corrente
                    paragraph = document.LastSection.AddParagraph();
                    // Section 6.1 first prints the requirement text and the steady-state and
                    // saturation checks, which always appear. The detailed impedance derivation
                    // after them depends on the hide-calculations box.
                    paragraph = document.LastSection.AddParagraph("6.1 - TRANSFORMADORES DE CORRENTE (TC)", "Heading2");
                    paragraph.AddBookmark("Item_6.1");

                    paragraph = document.LastSection.AddParagraph();
                    txt = "Verificando se o TC adotado atende a necessidade.";
                    paragraph = document.LastSection.AddParagraph(txt, "Text2");

                    paragraph = document.LastSection.AddParagraph();
                    txt = "Os TCs devem ser dimensionados para suportar a corrente de carga e não sofrer efeitos de saturação nas condições críticas de curto-circuito, o que afeta diretamente o desempenho da proteção.";
                    paragraph = document.LastSection.AddParagraph(txt, "Text2");

                    paragraph = document.LastSection.AddParagraph();
                    // Requisitos para os TCs
                    txt = "- Quanto ao regime permanente:";
                    // The paragraph is created empty so the label can be added as one underlined
                    // run; text passed to AddParagraph would come out without the underline.
                    paragraph = document.LastSection.AddParagraph("", "Text2");
                    paragraph.AddFormattedText(txt, TextFormat.Underline);

                    txt = "A corrente nominal primária do TC deverá atender a corrente de carga conforme o cálculo acima, onde o valor foi: ";
                    paragraph = document.LastSection.AddParagraph(txt, "Text2");
                    // aux2 is printed with two decimals using the current culture's decimal
                    // separator, like every other {0:0.00} value in this chapter.
                    txt = Convert.ToString(string.Format("{0:0.00}", aux2)) + " A";
                    txt_1 = paragraph.AddFormattedText(txt);
                    txt_1.Color = Colors.Red;
                    // Generation is mentioned only when a paralleling option other than none is
                    // selected and the contracted-demand box is ticked. In that case aux4 is
                    // quoted as the generation current and the sentence is closed with a period.
                    if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && (checkBox_paralelismo_DemandaContratada.Checked == true))
                    {
                        txt = " de Consumo e ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = Convert.ToString(string.Format("{0:0.00}", aux4)) + " A";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " de Geração.";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                    }
                    else
                    {
                        txt = System.Convert.ToString(string.Format("{0:0.00}", aux2)) + " A de Consumo";
                    }


                    paragraph = document.LastSection.AddParagraph();
                    txt = "- Quanto a condição de saturação:";
                    paragraph = document.LastSection.AddParagraph("", "Text2");
                    // Same underlined-label pattern as the steady-state heading above.
                    paragraph.AddFormattedText(txt, TextFormat.Underline);

                    txt = "A corrente nominal primária do TC adotado é de: ";
                    paragraph = document.LastSection.AddParagraph(txt, "Text2");
                    // aux6 uses plain ToString, unlike the two-decimal values around it, so 200
                    // prints as 200 and not 200.00.
                    txt = System.Convert.ToString(aux6) + " A";
                    txt_1 = paragraph.AddFormattedText(txt);
                    txt_1.Color = Colors.Red;

                    // Chooses which current justifies the CT. If aux7_2 is greater than aux7, it
                    // is quoted first, with the short-circuit current given as the smaller
                    // reference. Otherwise the short-circuit current alone is named. Both paths
                    // then share the tail below that prints aux7 in red and closes the sentence.
                    if (aux7_2 > aux7)
                    {
                        txt = ", que DEVE retratar a \"Corrente Nominal multiplicada pelo Fator de Saturação" + "\" que é de: ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = System.Convert.ToString(string.Format("{0:0.00}", aux7_2)) + " A";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        // The maximum wording is chosen only when both three-phase variants are
                        // unticked and the maximum box is ticked. The same three-part test is
                        // repeated for the table caption and the later usability sentence, so all
                        // three stay in step.
                        if (!checkBox_icc_assimetrico.Checked && !checkBox_icc_simetrico.Checked && checkBox_icc_maximo.Checked)
                            txt = " por ser maior que a \"Corrente de Curto Circuito máxima\" de: ";
                        else
                            txt = " por ser maior que a \"Corrente de Curto Circuito Tri" + "fásica (Icc Trifásica)\" de maior valor que é de: ";
                    }
                    else
                    {
                        if (!checkBox_icc_assimetrico.Checked && !checkBox_icc_simetrico.Checked && checkBox_icc_maximo.Checked)
                            txt = ", que DEVE retratar a Corrente de Curto Circuito máx" + "ima de: ";
                        else
                            txt = ", que DEVE retratar a Corrente de Curto Circuito Tri" + "fásica (Icc Trifásica) de maior valor que é de: ";
                    }
                    // Shared tail for both branches: the last wording run in black, then aux7 with
                    // two decimals in red, then the closing period.
                    txt_1 = paragraph.AddFormattedText(txt);
                    txt_1.Color = Colors.Black;
                    txt = System.Convert.ToString(string.Format("{0:0.00}", aux7)) + " A";
                    txt_1 = paragraph.AddFormattedText(txt);
                    txt_1.Color = Colors.Red;
                    txt = ".";
                    txt_1 = paragraph.AddFormattedText(txt);
                    txt_1.Color = Colors.Black;

                    paragraph = document.LastSection.AddParagraph();

                    // TC 2
                    paragraph = document.LastSection.AddParagraph();
                    // Four columns (4, 4, 1, 4 cm) draw stacked fractions. Row 0 holds the
                    // numerators, row 1 the dashed rules and row 2 the denominators. Read across,
                    // rows 0–2 form In Primária = Icc / factor = value / factor.
                    Table tabela = new Table();

                    Column column = tabela.AddColumn(Unit.FromCentimeter(4.0));
                    tabela.AddColumn(Unit.FromCentimeter(4.0));
                    tabela.AddColumn(Unit.FromCentimeter(1.0));
                    tabela.AddColumn(Unit.FromCentimeter(4.0));

                    Row row = tabela.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell.Format.Alignment = ParagraphAlignment.Right;
                    cell = row.Cells[1];
                    // Caption follows the same maximum-only test used in the wording above.
                    if (!checkBox_icc_assimetrico.Checked && !checkBox_icc_simetrico.Checked && checkBox_icc_maximo.Checked)
                        cell.AddParagraph("Icc Máximo");
                    else
                        cell.AddParagraph("Icc Trifásico");
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row.Cells[2];
                    cell.AddParagraph("");
                    cell = row.Cells[3];
                    // Numerator on the value side is aux7 itself, so it always matches the current
                    // quoted in the paragraph.
                    cell.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", aux7)));
                    cell.Format.Alignment = ParagraphAlignment.Center;

                    row = tabela.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("In Primária =");
                    cell.Format.Alignment = ParagraphAlignment.Right;
                    cell = row.Cells[1];
                    cell.AddParagraph("-----------------------");
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row.Cells[2];
                    cell.AddParagraph("=");
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row.Cells[3];
                    cell.AddParagraph("-----------------------");
                    cell.Format.Alignment = ParagraphAlignment.Center;

                    row = tabela.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell.Format.Alignment = ParagraphAlignment.Right;
                    cell = row.Cells[1];
                    // The factor appears as typed text under both fractions, while the calculation
                    // used its parsed value.
                    cell.AddParagraph(textBox_rele_rtc_divisao.Text);
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row.Cells[2];
                    cell.AddParagraph("");
                    cell = row.Cells[3];
                    cell.AddParagraph(textBox_rele_rtc_divisao.Text);
                    cell.Format.Alignment = ParagraphAlignment.Center;

                    // Rows added without content, here and below, are spacer rows between the
                    // equation groups.
                    row = tabela.AddRow();

                    row = tabela.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("In Primária =");
                    cell.Format.Alignment = ParagraphAlignment.Right;
                    cell = row.Cells[1];
                    // Result of the division, aux7_1: for example 12000 / 20 = 600.00 A.
                    cell.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", aux7_1)) + " A");
                    cell.Format.Alignment = ParagraphAlignment.Center;

                    row.Shading.Color = Colors.LightCoral;

                    // Sat. Inom rows are added only when aux7_2 is greater than aux7, matching the
                    // branch taken in the paragraph. Four spacer rows come first, then the formula
                    // row, a spacer and the shaded result.
                    if (aux7_2 > aux7)
                    {
                        row = tabela.AddRow();
                        row = tabela.AddRow();
                        row = tabela.AddRow();
                        row = tabela.AddRow();
                        row = tabela.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("Sat. Inom =");
                        cell.Format.Alignment = ParagraphAlignment.Right;
                        cell = row.Cells[1];
                        cell.AddParagraph("Corrente Nominal  x " + textBox_rele_rtc_divisao.Text);
                        cell.Format.Alignment = ParagraphAlignment.Center;
                        cell = row.Cells[2];
                        cell.AddParagraph("=");
                        cell.Format.Alignment = ParagraphAlignment.Center;
                        cell = row.Cells[3];
                        // The substituted expression shows aux2 next to the factor text; the
                        // shaded row below prints aux7_2.
                        cell.AddParagraph(string.Format("{0:0.00}", aux2) + " x " + textBox_rele_rtc_divisao.Text);
                        cell.Format.Alignment = ParagraphAlignment.Center;
                        row = tabela.AddRow();
                        row = tabela.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("Sat. Inom =");
                        cell.Format.Alignment = ParagraphAlignment.Right;
                        cell = row.Cells[1];
                        cell.AddParagraph(string.Format("{0:0.00}", aux7_2) + " A");
                        cell.Format.Alignment = ParagraphAlignment.Center;
                        cell = row.Cells[2];
                        cell.AddParagraph("");
                        row.Shading.Color = Colors.LightCoral;
                    }

                    // Four spacer rows, then the CT limit written as aux6 times the factor text.
                    // The shaded result aux8 comes two rows later, e.g. 200 × 20 = 4000 A.
                    row = tabela.AddRow();
                    row = tabela.AddRow();
                    row = tabela.AddRow();
                    row = tabela.AddRow();
                    row = tabela.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("Icc Máximo TC =");
                    cell.Format.Alignment = ParagraphAlignment.Right;
                    cell = row.Cells[1];
                    cell.AddParagraph("In Primária TC" + "  x " + textBox_rele_rtc_divisao.Text);
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row.Cells[2];
                    cell.AddParagraph("=");
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row.Cells[3];
                    cell.AddParagraph(System.Convert.ToString(aux6)+ " x " + textBox_rele_rtc_divisao.Text);
                    cell.Format.Alignment = ParagraphAlignment.Center;

                    row = tabela.AddRow();
                    row = tabela.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("Icc Máximo TC =");
                    cell.Format.Alignment = ParagraphAlignment.Right;
                    cell = row.Cells[1];
                    // aux8 is printed with plain ToString, so no fixed number of decimals is
                    // applied.
                    cell.AddParagraph(System.Convert.ToString(aux8) + " A");
                    cell.Format.Alignment = ParagraphAlignment.Center;
                    cell = row.Cells[2];
                    cell.AddParagraph("");
                    row.Shading.Color = Colors.LightCoral;
                    
                    // The same 3 cm indent as the other equation tables keeps their left edges
                    // aligned.
                    tabela.Rows.LeftIndent = "3cm";
                    document.LastSection.Add(tabela);

                    paragraph = document.LastSection.AddParagraph();
                    paragraph = document.LastSection.AddParagraph();

                    // When the hide box is ticked, everything from the chosen-CT statement through
                    // the final characteristics table is skipped, but sections 6.2 and 6.3 still
                    // follow. aux9 to aux14 were computed above either way, so their input boxes
                    // must parse even when the derivation is hidden.
                    if (checkBox_rele_rtc_ocultar_calculos.Checked == false)
                    {
                        // TC - Cálculos 2
                        txt = "- TC escolhido:";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);

                        txt = "O Transformador de Corrente de ";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        txt = textBox_resultados_rtc.Text;
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " retratará sem gerar efeitos de saturação para correntes até ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = System.Convert.ToString(aux8)+ " A";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        // erro_relacao_tc is only read here. When false, the sentence goes on to
                        // say the CT can be used and quotes aux7. When true, it ends right after
                        // aux8 with the period added below.
                        if (erro_relacao_tc == false)
                        {
                            if (!checkBox_icc_assimetrico.Checked && !checkBox_icc_simetrico.Checked && checkBox_icc_maximo.Checked)
                                txt = ", ou seja, poderemos utiliza-lo pois o valor está aci" + "ma da Icc Máxima com o valor de ";
                            else
                                txt = ", ou seja, poderemos utiliza-lo pois o valor está aci" + "ma da Icc Trifásica com o valor de ";
                            txt_1 = paragraph.AddFormattedText(txt);
                            txt_1.Color = Colors.Black;
                            txt = System.Convert.ToString(string.Format("{0:0.00}", aux7)) + " A";
                            txt_1 = paragraph.AddFormattedText(txt);
                            txt_1.Color = Colors.Red;
                        }
                        txt = ".";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;

                        paragraph = document.LastSection.AddParagraph();
                        // This paragraph quotes textBox_icc_maximo as typed rather than the parsed
                        // value, so the report keeps whatever formatting the user entered.
                        txt = "Considerando que a carga nos TCs de proteção (relés, cabos, etc.) é bem menor que a sua carga nominal, partiremos da análise de um TC com relação calculada de ";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        txt = textBox_resultados_rtc.Text;
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " e com a classe de exatidão de ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = textBox_resultado_exatidao_tc.Text;
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = ". " + "Vamos considerar o Icc Máximo nas barras da Subestação de ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = textBox_icc_maximo.Text + " A";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " para calcular e verificar a classe de exatidão sugerida.";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;

                        paragraph = document.LastSection.AddParagraph();
                        // Relay burden and nominal input are echoed as raw text. Of the two, only
                        // the nominal input enters a calculation, through aux6.
                        txt = "Para o relé multi-função escolhido, as cargas de entrada de corrente iguais (Fase e Neutro) são de ";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        txt = textBox_rele_carga_entrada_corrente.Text + " VA";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " e Corrente Nominal das entradas de ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = textBox_rele_corrente_nominal.Text + " A";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = ".\n*(dados obtidos através do \"manual de operação\" do relé proposto)";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;

                        paragraph = document.LastSection.AddParagraph();
                        // A page break is forced before the wiring section only when aux7 exceeds
                        // aux7_2, the case in which the Sat. Inom rows were left out. When the two
                        // are equal, neither the rows nor the break are added.
                        if (aux7_2 < aux7)
                        {
                            document.LastSection.AddPageBreak();
                        }
                        txt = "Serão utilizados ";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        // Length and cross-section are echoed as typed; their parsed values
                        // produced aux9.
                        txt = textBox_tc_distancia_fio.Text + " metros";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " de condutor de cobre e a seção nominal de ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = textBox_tc_bitola_fio.Text + " mm²";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = ", então:";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;

                        paragraph = document.LastSection.AddParagraph();
                        // This line names the three terms worked out in the subsections that
                        // follow: aux9, aux10 and aux11, summed as aux12.
                        txt = "Ztotal = Zfiação + Zrele + Ztc";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");

                        paragraph = document.LastSection.AddParagraph();
                        txt = "- Cálculo da Impedância dos condutores (Zfiação):";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);
                        txt = "O valor da impedância dos condutores pode ser obtido através da tabela abaixo:";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        paragraph = document.LastSection.AddParagraph();

                        // Reference table of conductor resistances written as fixed text with
                        // comma decimals. These values are printed only; aux9 comes from the 0.02
                        // × L / S formula.
                        Table tabela_2 = new Table();

                        // Thin 0.25 inner grid; the thicker outer box is applied afterwards by
                        // SetEdge.
                        tabela_2.Borders.Width = 0.25;

                        Column column_2 = tabela_2.AddColumn(Unit.FromCentimeter(4.0));
                        tabela_2.AddColumn(Unit.FromCentimeter(6.0));

                        Row row_2 = tabela_2.AddRow();
                        Cell cell_2 = row_2.Cells[0];
                        cell_2.AddParagraph("Seção Nominal (mm²)");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2 = row_2.Cells[1];
                        cell_2.AddParagraph("Resistência máxima a 20° (Ω / Km)");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;
                        row_2.Format.Font.Bold = true;

                        row_2 = tabela_2.AddRow();
                        cell_2 = row_2.Cells[0];
                        cell_2.AddParagraph("2,5");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2 = row_2.Cells[1];
                        cell_2.AddParagraph("7,56");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;

                        row_2 = tabela_2.AddRow();
                        cell_2 = row_2.Cells[0];
                        cell_2.AddParagraph("4");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2 = row_2.Cells[1];
                        cell_2.AddParagraph("4,70");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;

                        row_2 = tabela_2.AddRow();
                        cell_2 = row_2.Cells[0];
                        cell_2.AddParagraph("6");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2 = row_2.Cells[1];
                        cell_2.AddParagraph("3,11");
                        cell_2.Format.Alignment = ParagraphAlignment.Center;

                        // SetEdge(0, 0, 2, 4) boxes columns 0–1 over rows 0–3, which is the whole
                        // header-plus-three-rows table. A new data row needs the row count raised,
                        // or it falls outside the box.
                        tabela_2.SetEdge(0, 0, 2, 4, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);

                        // Indented 5 cm because this table is only 10 cm wide, against 13 cm for
                        // the equation tables.
                        tabela_2.Rows.LeftIndent = "5cm";
                        document.LastSection.Add(tabela_2);

                        txt = "*Condutores enrolados classe 2 para cabos revestidos.";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        paragraph.Format.Alignment = ParagraphAlignment.Center;

                        paragraph = document.LastSection.AddParagraph();

                        txt = "Dados do condutor utilizado:";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");

                        paragraph = document.LastSection.AddParagraph();
                        // Six columns lay out Zfiação = 0,02 × L/S as a fraction. Rows 0–2 hold
                        // the symbols with the legend on the right, rows 3–4 are spacers, and rows
                        // 5–7 repeat the fraction with the typed length and cross-section. Row 9
                        // is the shaded result.
                        Table tabela_2_1 = new Table();

                        Column column_2_1 = tabela_2_1.AddColumn(Unit.FromCentimeter(2.0));
                        tabela_2_1.AddColumn(Unit.FromCentimeter(1.0));
                        tabela_2_1.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_1.AddColumn(Unit.FromCentimeter(2.0));
                        tabela_2_1.AddColumn(Unit.FromCentimeter(2.5));
                        tabela_2_1.AddColumn(Unit.FromCentimeter(5.0));

                        Row row_2_1 = tabela_2_1.AddRow();
                        Cell cell_2_1 = row_2_1.Cells[0];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[1];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[2];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[3];
                        cell_2_1.AddParagraph("L");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[4];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[5];
                        cell_2_1.AddParagraph("L = Quantidade em metro(s)");

                        row_2_1 = tabela_2_1.AddRow();
                        cell_2_1 = row_2_1.Cells[0];
                        cell_2_1.AddParagraph("Zfiação =");
                        cell_2_1 = row_2_1.Cells[1];
                        cell_2_1.AddParagraph("0,02");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[2];
                        cell_2_1.AddParagraph("x");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[3];
                        cell_2_1.AddParagraph("----------");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[4];
                        cell_2_1.AddParagraph("onde:");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Right;
                        cell_2_1 = row_2_1.Cells[5];
                        cell_2_1.AddParagraph("-----------------------------------");

                        row_2_1 = tabela_2_1.AddRow();
                        cell_2_1 = row_2_1.Cells[0];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[1];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[2];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[3];
                        cell_2_1.AddParagraph("S");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[4];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[5];
                        cell_2_1.AddParagraph("S = Seção nominal em mm²");

                        row_2_1 = tabela_2_1.AddRow();

                        row_2_1 = tabela_2_1.AddRow();

                        row_2_1 = tabela_2_1.AddRow();
                        cell_2_1 = row_2_1.Cells[0];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[1];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[2];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[3];
                        // The typed length sits in the numerator column (index 3), the same column
                        // as the L symbol above it.
                        cell_2_1.AddParagraph(textBox_tc_distancia_fio.Text);
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[4];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[5];
                        cell_2_1.AddParagraph("");

                        row_2_1 = tabela_2_1.AddRow();
                        cell_2_1 = row_2_1.Cells[0];
                        cell_2_1.AddParagraph("Zfiação =");
                        cell_2_1 = row_2_1.Cells[1];
                        cell_2_1.AddParagraph("0,02");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[2];
                        cell_2_1.AddParagraph("x");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[3];
                        cell_2_1.AddParagraph("----------");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[4];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[5];
                        cell_2_1.AddParagraph("");

                        row_2_1 = tabela_2_1.AddRow();
                        cell_2_1 = row_2_1.Cells[0];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[1];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[2];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[3];
                        cell_2_1.AddParagraph(textBox_tc_bitola_fio.Text);
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[4];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[5];
                        cell_2_1.AddParagraph("");

                        row_2_1 = tabela_2_1.AddRow();

                        row_2_1 = tabela_2_1.AddRow();
                        cell_2_1 = row_2_1.Cells[0];
                        cell_2_1.AddParagraph("Zfiação =");
                        cell_2_1 = row_2_1.Cells[1];
                        cell_2_1.AddParagraph("");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[2];
                        cell_2_1.AddParagraph("");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[3];
                        // aux9 printed with three decimals, e.g. 0.02 × 10 / 2.5 = 0.080 Ω.
                        cell_2_1.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux9)) + " Ω");
                        cell_2_1.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_1 = row_2_1.Cells[4];
                        cell_2_1.AddParagraph("");
                        cell_2_1 = row_2_1.Cells[5];
                        cell_2_1.AddParagraph("");

                        row_2_1.Shading.Color = Colors.LightCoral;

                        tabela_2_1.Rows.LeftIndent = "3cm";
                        document.LastSection.Add(tabela_2_1);


                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // TC - Cálculos 3
                        txt = "- Cálculo da Impedância do relé (Zrelé critico):";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);

                        txt = "A carga solicitada do relé depende da sua" + " característica de medição / cálculo das correntes. Neste caso, como o relé do exemplo mede as correntes de fase e neutro, temos:";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        paragraph = document.LastSection.AddParagraph();

                        paragraph = document.LastSection.AddParagraph();


                        // Seven columns show Zfase + (3 × Zneutro) in symbols, then with the typed
                        // impedances, then the shaded aux10. The factor 3 printed here matches the
                        // one used to compute aux10.
                        Table tabela_2_2 = new Table();

                        Column column_2_2 = tabela_2_2.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_2.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_2.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_2.AddColumn(Unit.FromCentimeter(2.0));
                        tabela_2_2.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_2.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_2.AddColumn(Unit.FromCentimeter(1.0));


                        Row row_2_2 = tabela_2_2.AddRow();
                        Cell cell_2_2 = row_2_2.Cells[0];
                        cell_2_2.AddParagraph("Zrelé critico =");
                        cell_2_2 = row_2_2.Cells[1];
                        cell_2_2.AddParagraph("Zfase");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[2];
                        cell_2_2.AddParagraph("+");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[3];
                        cell_2_2.AddParagraph("( 3 x");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[4];
                        cell_2_2.AddParagraph("Zneutro");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[5];
                        cell_2_2.AddParagraph(")");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[6];
                        cell_2_2.AddParagraph("");

                        row_2_2 = tabela_2_2.AddRow();

                        row_2_2 = tabela_2_2.AddRow();
                        cell_2_2 = row_2_2.Cells[0];
                        cell_2_2.AddParagraph("Zrelé critico =");
                        cell_2_2 = row_2_2.Cells[1];
                        cell_2_2.AddParagraph(textBox_rele_impedancia_fase.Text);
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[2];
                        cell_2_2.AddParagraph("+");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[3];
                        cell_2_2.AddParagraph("( 3 x");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[4];
                        cell_2_2.AddParagraph(textBox_rele_impedancia_neutro.Text);
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[5];
                        cell_2_2.AddParagraph(")");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_2 = row_2_2.Cells[6];
                        cell_2_2.AddParagraph("");

                        row_2_2 = tabela_2_2.AddRow();

                        row_2_2 = tabela_2_2.AddRow();
                        cell_2_2 = row_2_2.Cells[0];
                        cell_2_2.AddParagraph("Zrelé critico =");
                        cell_2_2 = row_2_2.Cells[1];
                        // For example, 0.1 + 3 × 0.05 prints as 0.250 Ω.
                        cell_2_2.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux10)) + " Ω");
                        cell_2_2.Format.Alignment = ParagraphAlignment.Center;

                        row_2_2.Shading.Color = Colors.LightCoral;

                        tabela_2_2.Rows.LeftIndent = "3cm";
                        document.LastSection.Add(tabela_2_2);

                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // TC - Cálculos 4
                        txt = "- Cálculo da Impedância do TC (Ztc):";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);


                        // Same check box as in the aux11 calculation, so the explanation always
                        // matches how aux11 was obtained. Either a single shaded row shows the
                        // manufacturer's value, or the two-row estimate layout follows.
                        if (checkBox_Instalacao_TC_impedancia.Checked)
                        {
                            txt = "O fabricante do Transformador de Corrente informou o valor da impedância.";
                            paragraph = document.LastSection.AddParagraph(txt, "Text2");
                            paragraph = document.LastSection.AddParagraph();
                            paragraph = document.LastSection.AddParagraph();

                            // Five columns keep the same 13 cm total as the estimate table in the
                            // other branch.
                            Table tabela_2_4_2 = new Table();

                            Column column_2_4_2 = tabela_2_4_2.AddColumn(Unit.FromCentimeter(3.0));
                            tabela_2_4_2.AddColumn(Unit.FromCentimeter(3.0));
                            tabela_2_4_2.AddColumn(Unit.FromCentimeter(0.5));
                            tabela_2_4_2.AddColumn(Unit.FromCentimeter(3.0));
                            tabela_2_4_2.AddColumn(Unit.FromCentimeter(3.5));


                            Row row_2_4_2 = tabela_2_4_2.AddRow();
                            Cell cell_2_4_2 = row_2_4_2.Cells[0];
                            cell_2_4_2.AddParagraph("Ztc =");
                            cell_2_4_2 = row_2_4_2.Cells[1];
                            cell_2_4_2.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux11)) + " Ω");
                            cell_2_4_2.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4_2 = row_2_4_2.Cells[2];
                            cell_2_4_2.AddParagraph("");
                            cell_2_4_2.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4_2 = row_2_4_2.Cells[3];
                            cell_2_4_2.AddParagraph("");
                            cell_2_4_2.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4_2 = row_2_4_2.Cells[4];
                            cell_2_4_2.AddParagraph("");
                            row_2_4_2.Shading.Color = Colors.LightCoral;

                            tabela_2_4_2.Rows.LeftIndent = "3cm";
                            document.LastSection.Add(tabela_2_4_2);
                        }
                        else
                        {
                            txt = "O ideal é que a" + " impedância do Transformador de Corrente fosse obtida com o fabricante. Na falta de maiores informações, e considerando-se um TC com baixa reatância de dispersão, apenas a resistência é importante e pode ser considerada com 20% da carga do TC. Assim, para o TC que estamos verificando, com impedância e a resistência de carga nominal obtidos através da ABNT NBR 6856:";
                            paragraph = document.LastSection.AddParagraph(txt, "Text2");

                            paragraph = document.LastSection.AddParagraph();
                            paragraph = document.LastSection.AddParagraph();

                            // Estimate layout: the first row shows a fixed 0,200 factor beside
                            // res_carga_nominal_tc with three decimals, and the shaded row shows
                            // aux11 as computed.
                            Table tabela_2_4 = new Table();

                            Column column_2_4 = tabela_2_4.AddColumn(Unit.FromCentimeter(3.0));
                            tabela_2_4.AddColumn(Unit.FromCentimeter(3.0));
                            tabela_2_4.AddColumn(Unit.FromCentimeter(0.5));
                            tabela_2_4.AddColumn(Unit.FromCentimeter(3.0));
                            tabela_2_4.AddColumn(Unit.FromCentimeter(3.5));


                            Row row_2_4 = tabela_2_4.AddRow();
                            Cell cell_2_4 = row_2_4.Cells[0];
                            cell_2_4.AddParagraph("Ztc =");
                            cell_2_4 = row_2_4.Cells[1];
                            cell_2_4.AddParagraph("0,200");
                            cell_2_4.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4 = row_2_4.Cells[2];
                            cell_2_4.AddParagraph("x");
                            cell_2_4.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4 = row_2_4.Cells[3];
                            cell_2_4.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", res_carga_nominal_tc)));
                            cell_2_4.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4 = row_2_4.Cells[4];
                            cell_2_4.AddParagraph("");

                            row_2_4 = tabela_2_4.AddRow();

                            row_2_4 = tabela_2_4.AddRow();
                            cell_2_4 = row_2_4.Cells[0];
                            cell_2_4.AddParagraph("Ztc =");
                            cell_2_4 = row_2_4.Cells[1];
                            cell_2_4.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux11)) + " Ω");
                            cell_2_4.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4 = row_2_4.Cells[2];
                            cell_2_4.AddParagraph("");
                            cell_2_4.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4 = row_2_4.Cells[3];
                            cell_2_4.AddParagraph("");
                            cell_2_4.Format.Alignment = ParagraphAlignment.Center;
                            cell_2_4 = row_2_4.Cells[4];
                            cell_2_4.AddParagraph("");
                            row_2_4.Shading.Color = Colors.LightCoral;

                            tabela_2_4.Rows.LeftIndent = "3cm";
                            document.LastSection.Add(tabela_2_4);
                        }

                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // EVITANDO QUEBRA DE PÁGINA
                        document.LastSection.AddPageBreak();

                        // TC - Cálculos 5
                        txt = "- Cálculo da Impedância Total (Ztotal):";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);

                        txt = "A impedância total é a soma das impedâncias obtidas (Impedância dos Condutores, Impedância das Entradas do Relé de Proteção e Impedância do Transformador de Corrente):";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // Six columns show the sum symbolically, then with aux9, aux10 and aux11
                        // substituted, then the shaded aux12, e.g. 0.080 + 0.250 + 0.200 = 0.530
                        // Ω. Each is rounded to three decimals separately, so the printed terms
                        // can differ from the printed total by one in the last place.
                        Table tabela_2_5 = new Table();

                        Column column_2_5 = tabela_2_5.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_5.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_5.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_5.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_5.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_5.AddColumn(Unit.FromCentimeter(3.0));

                        Row row_2_5 = tabela_2_5.AddRow();
                        Cell cell_2_5 = row_2_5.Cells[0];
                        cell_2_5.AddParagraph("Ztotal =");
                        cell_2_5 = row_2_5.Cells[1];
                        cell_2_5.AddParagraph("Zfiação");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[2];
                        cell_2_5.AddParagraph("+");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[3];
                        cell_2_5.AddParagraph("Zrele");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[4];
                        cell_2_5.AddParagraph("+");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[5];
                        cell_2_5.AddParagraph("Ztc");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;

                        row_2_5 = tabela_2_5.AddRow();

                        row_2_5 = tabela_2_5.AddRow();
                        cell_2_5 = row_2_5.Cells[0];
                        cell_2_5.AddParagraph("Ztotal =");
                        cell_2_5 = row_2_5.Cells[1];
                        cell_2_5.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux9)));
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[2];
                        cell_2_5.AddParagraph("+");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[3];
                        cell_2_5.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux10)));
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[4];
                        cell_2_5.AddParagraph("+");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[5];
                        cell_2_5.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux11)));
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;

                        row_2_5 = tabela_2_5.AddRow();

                        row_2_5 = tabela_2_5.AddRow();
                        cell_2_5 = row_2_5.Cells[0];
                        cell_2_5.AddParagraph("Ztotal =");
                        cell_2_5 = row_2_5.Cells[1];
                        cell_2_5.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux12)) + " Ω");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[2];
                        cell_2_5.AddParagraph("");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[3];
                        cell_2_5.AddParagraph("");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[4];
                        cell_2_5.AddParagraph("");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_5 = row_2_5.Cells[5];
                        cell_2_5.AddParagraph("");
                        cell_2_5.Format.Alignment = ParagraphAlignment.Center;
                        row_2_5.Shading.Color = Colors.LightCoral;

                        tabela_2_5.Rows.LeftIndent = "3cm";
                        document.LastSection.Add(tabela_2_5);

                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // TC - Cálculos 7
                        txt = "- Quanto a Corrente de Curto Circuito (Icc):";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);

                        txt = "Através da Corrente de Curto Circuito Máximo no pronto de entrega, é possivel obter a corrente máxima no secundário do Transformador de Corrente:";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // Fraction layout for Icc sec = Icc máximo / RTC. Rows 0–2 are symbolic,
                        // rows 5–7 hold textBox_icc_maximo over relacao_tc, and row 10 holds the
                        // shaded aux13. Rows 3, 4, 8 and 9 are spacers.
                        Table tabela_2_6 = new Table();

                        Column column_2_6 = tabela_2_6.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_6.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_6.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_6.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_6.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_6.AddColumn(Unit.FromCentimeter(3.0));

                        Row row_2_6 = tabela_2_6.AddRow();
                        Cell cell_2_6 = row_2_6.Cells[0];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[1];
                        cell_2_6.AddParagraph("Icc máximo");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[2];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[3];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[4];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[5];
                        cell_2_6.AddParagraph("");

                        row_2_6 = tabela_2_6.AddRow();
                        cell_2_6 = row_2_6.Cells[0];
                        cell_2_6.AddParagraph("Icc sec =");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[1];
                        cell_2_6.AddParagraph("--------------------");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[2];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[3];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[4];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[5];
                        cell_2_6.AddParagraph("");

                        row_2_6 = tabela_2_6.AddRow();
                        cell_2_6 = row_2_6.Cells[0];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[1];
                        cell_2_6.AddParagraph("RTC");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[2];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[3];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[4];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[5];
                        cell_2_6.AddParagraph("");

                        row_2_6 = tabela_2_6.AddRow();

                        row_2_6 = tabela_2_6.AddRow();

                        row_2_6 = tabela_2_6.AddRow();
                        cell_2_6 = row_2_6.Cells[0];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[1];
                        // The numerator is the raw maximum text, the same text that was parsed for
                        // aux13.
                        cell_2_6.AddParagraph(textBox_icc_maximo.Text);
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[2];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[3];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[4];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[5];
                        cell_2_6.AddParagraph("");

                        row_2_6 = tabela_2_6.AddRow();
                        cell_2_6 = row_2_6.Cells[0];
                        cell_2_6.AddParagraph("Icc sec =");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[1];
                        cell_2_6.AddParagraph("--------------------");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[2];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[3];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[4];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[5];
                        cell_2_6.AddParagraph("");

                        row_2_6 = tabela_2_6.AddRow();
                        cell_2_6 = row_2_6.Cells[0];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[1];
                        // The printed denominator is relacao_tc with two decimals, while aux13 was
                        // divided by the parsed textBox_rele_rtc. The printed division only checks
                        // out when both hold the same ratio.
                        cell_2_6.AddParagraph(string.Format("{0:0.00}", relacao_tc));
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[2];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[3];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[4];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[5];
                        cell_2_6.AddParagraph("");

                        row_2_6 = tabela_2_6.AddRow();

                        row_2_6 = tabela_2_6.AddRow();

                        row_2_6 = tabela_2_6.AddRow();
                        cell_2_6 = row_2_6.Cells[0];
                        cell_2_6.AddParagraph("Icc sec =");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[1];
                        // aux13 with two decimals, e.g. 12000 / 40 = 300.00 A.
                        cell_2_6.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", aux13)) + " A");
                        cell_2_6.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_6 = row_2_6.Cells[2];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[3];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[4];
                        cell_2_6.AddParagraph("");
                        cell_2_6 = row_2_6.Cells[5];
                        cell_2_6.AddParagraph("");
                        row_2_6.Shading.Color = Colors.LightCoral;

                        tabela_2_6.Rows.LeftIndent = "3cm";
                        document.LastSection.Add(tabela_2_6);

                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // TC - Cálculos 8
                        txt = "- Quanto a tensão de saturação do Transformador de Corrente (Vsat):";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);

                        txt = "Deve-se confirmar a tensão de saturação do Transformador de corrente, confirmando que este é o TC adequado.";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // Vsat = Icc sec × Ztotal. Row 0 is symbolic, row 1 blank, row 2 has aux13
                        // and aux12 substituted, row 3 is a spacer and row 4 is the shaded aux14,
                        // e.g. 300 × 0.53 = 159.00 V.
                        Table tabela_2_7 = new Table();

                        Column column_2_7 = tabela_2_7.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_7.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_7.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_7.AddColumn(Unit.FromCentimeter(3.0));
                        tabela_2_7.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_2_7.AddColumn(Unit.FromCentimeter(3.0));

                        Row row_2_7 = tabela_2_7.AddRow();
                        Cell cell_2_7 = row_2_7.Cells[0];
                        cell_2_7.AddParagraph("Vsat =");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[1];
                        cell_2_7.AddParagraph("Icc sec");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[2];
                        cell_2_7.AddParagraph("x");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[3];
                        cell_2_7.AddParagraph("Ztotal");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[4];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[5];
                        cell_2_7.AddParagraph("");

                        row_2_7 = tabela_2_7.AddRow();
                        cell_2_7 = row_2_7.Cells[0];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[1];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[2];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[3];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[4];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[5];
                        cell_2_7.AddParagraph("");

                        row_2_7 = tabela_2_7.AddRow();
                        cell_2_7 = row_2_7.Cells[0];
                        cell_2_7.AddParagraph("Vsat =");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[1];
                        // Two decimals for the current and three for the impedance, the same
                        // precision each value had in its own table.
                        cell_2_7.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", aux13)));
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[2];
                        cell_2_7.AddParagraph("x");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[3];
                        cell_2_7.AddParagraph(System.Convert.ToString(string.Format("{0:0.000}", aux12)));
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[4];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[5];
                        cell_2_7.AddParagraph("");

                        row_2_7 = tabela_2_7.AddRow();

                        row_2_7 = tabela_2_7.AddRow();
                        cell_2_7 = row_2_7.Cells[0];
                        cell_2_7.AddParagraph("Vsat =");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[1];
                        cell_2_7.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", aux14)) + " V");
                        cell_2_7.Format.Alignment = ParagraphAlignment.Center;
                        cell_2_7 = row_2_7.Cells[2];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[3];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[4];
                        cell_2_7.AddParagraph("");
                        cell_2_7 = row_2_7.Cells[5];
                        cell_2_7.AddParagraph("");
                        row_2_7.Shading.Color = Colors.LightCoral;

                        tabela_2_7.Rows.LeftIndent = "3cm";
                        document.LastSection.Add(tabela_2_7);

                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph();

                        // TC - Cálculos 9
                        txt = "- TC Proposto:";
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(txt, TextFormat.Underline);

                        paragraph = document.LastSection.AddParagraph();
                        // Paragraph built from runs alone; the class text is the same
                        // textBox_resultado_exatidao_tc shown at the top of item 6.
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        txt = "O TC proposto tem a seguinte classe de exatidão: ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = textBox_resultado_exatidao_tc.Text;
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " Conforme cálculo da tensão de saturação acima, está comprovado que a classe de exatidão proposta poderá ser utilizada.";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;

                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        // Runs added here without a colour setting keep the colour of the Text2
                        // paragraph style.
                        txt = "Quando a corrente suportável de curta duração (corrente térmica), deve ser verificado se atende as condições acima, utilizando ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt = textBox_icc_maximo.Text + " A";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " como corrente máxima.";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        txt = " Assim os TCs devem ter as seguintes características técnicas:";
                        txt_1 = paragraph.AddFormattedText(txt);

                        paragraph = document.LastSection.AddParagraph();
                        // Four columns (2, 5.25, 0.5, 5.25 cm) showing the CT ratio as aux6 over
                        // the relay's nominal input, e.g. 200 / 5, and the accuracy class below
                        // it.
                        Table tabela_3 = new Table();

                        Column column_3 = tabela_3.AddColumn(Unit.FromCentimeter(2.0));
                        tabela_3.AddColumn(Unit.FromCentimeter(5.25));
                        tabela_3.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_3.AddColumn(Unit.FromCentimeter(5.25));

                        Row row_3 = tabela_3.AddRow();
                        // Row 0 is created and then replaced as the working row, leaving it blank
                        // as top padding inside the box. Rows 2 and 4 serve the same purpose
                        // further down.
                        row_3 = tabela_3.AddRow();
                        Cell cell_3 = row_3.Cells[0];
                        cell_3.AddParagraph("Relação =");
                        cell_3.Format.Alignment = ParagraphAlignment.Right;
                        cell_3 = row_3.Cells[1];
                        cell_3.AddParagraph(System.Convert.ToString(aux6));
                        cell_3.Format.Alignment = ParagraphAlignment.Center;
                        cell_3 = row_3.Cells[2];
                        cell_3.AddParagraph("/");
                        cell_3.Format.Alignment = ParagraphAlignment.Center;
                        cell_3 = row_3.Cells[3];
                        cell_3.AddParagraph(textBox_rele_corrente_nominal.Text);
                        cell_3.Format.Alignment = ParagraphAlignment.Center;

                        row_3 = tabela_3.AddRow();

                        row_3 = tabela_3.AddRow();
                        cell_3 = row_3.Cells[0];
                        cell_3.AddParagraph("Precisão =");
                        cell_3.Format.Alignment = ParagraphAlignment.Right;
                        cell_3 = row_3.Cells[1];
                        cell_3.AddParagraph(textBox_resultado_exatidao_tc.Text);
                        // MergeRight = 2 spans columns 1–3, so the class text is centred across
                        // the full width of the ratio.
                        cell_3.MergeRight = 2;
                        cell_3.Format.Alignment = ParagraphAlignment.Center;

                        row_3 = tabela_3.AddRow();

                        // SetEdge(0, 0, 4, 5) boxes all four columns over all five rows. Adding or
                        // removing a row in this table means changing the row count argument.
                        tabela_3.SetEdge(0, 0, 4, 5, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);

                        tabela_3.Rows.LeftIndent = "3cm";
                        document.LastSection.Add(tabela_3);
                    }

                    #region Item 6.2 - TRANSFORMADORES DE POTENCIAL (TP)

                    // EVITANDO QUEBRA DE PÁGINA
                    document.LastSection.AddPageBreak();
                    // Section 6.2 always gets its page break, heading and bookmark, and this
                    // happens even when the CT derivation was hidden.
                    paragraph = document.LastSection.AddParagraph("6.2 - TRANSFORMADORES DE POTENCIAL (TP)", "Heading2");
                    paragraph.AddBookmark("Item_6.2");
                    paragraph = document.LastSection.AddParagraph();

                    // The Enabled state of groupBox_geral_TP, not a check box, chooses between the
                    // full TP specification and a single sentence about an auxiliary TP.
                    if (groupBox_geral_TP.Enabled)
                    {
                        txt = "Sugerida a utilização de ";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        txt = comboBox_TP_quantidade.Text;
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " TPs com fechamento (ligação) em ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        // The connection label comes from the first ticked radio button, tested in
                        // star, delta, open-delta order.
                        if (radioButton_TP_ligacao_estrela.Checked) txt = "Estrela"; else if (radioButton_TP_ligacao_delta.Checked) txt = "Delta"; else if (radioButton_TP_ligacao_delta_aberto.Checked) txt = "Delta Aberto";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " com as seguintes especificações abaixo:";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;

                        paragraph = document.LastSection.AddParagraph();

                        // Rows: 0 is the symbolic ratio, 2 the typed voltages, 5 the RTP and 7 the
                        // accuracy class. Rows 1, 3, 4, 6 and 8 are blank padding.
                        Table tabela_TP = new Table();

                        Column column_TP = tabela_TP.AddColumn(Unit.FromCentimeter(2.0));
                        tabela_TP.AddColumn(Unit.FromCentimeter(5.25));
                        tabela_TP.AddColumn(Unit.FromCentimeter(0.5));
                        tabela_TP.AddColumn(Unit.FromCentimeter(5.25));

                        Row row_TP = tabela_TP.AddRow();
                        Cell cell_TP = row_TP.Cells[0];
                        cell_TP.AddParagraph("Relação =");
                        cell_TP.Format.Alignment = ParagraphAlignment.Right;
                        cell_TP = row_TP.Cells[1];
                        cell_TP.AddParagraph("Vprimária");
                        cell_TP.Format.Alignment = ParagraphAlignment.Center;
                        cell_TP = row_TP.Cells[2];
                        cell_TP.AddParagraph("/");
                        cell_TP.Format.Alignment = ParagraphAlignment.Center;
                        cell_TP = row_TP.Cells[3];
                        cell_TP.AddParagraph("Vsecundária");
                        cell_TP.Format.Alignment = ParagraphAlignment.Center;

                        row_TP = tabela_TP.AddRow();

                        row_TP = tabela_TP.AddRow();
                        cell_TP = row_TP.Cells[0];
                        cell_TP.AddParagraph("Relação =");
                        cell_TP.Format.Alignment = ParagraphAlignment.Right;
                        cell_TP = row_TP.Cells[1];
                        // The √3 suffix is appended to the text only; no arithmetic is done on
                        // either voltage here.
                        if (checkBox_tp_raiz_de_tres_primario.Checked) cell_TP.AddParagraph(textBox_tp_tensao_primaria.Text + " / √3"); else cell_TP.AddParagraph(textBox_tp_tensao_primaria.Text);
                        cell_TP.Format.Alignment = ParagraphAlignment.Center;
                        cell_TP = row_TP.Cells[2];
                        cell_TP.AddParagraph("/");
                        cell_TP.Format.Alignment = ParagraphAlignment.Center;
                        cell_TP = row_TP.Cells[3];
                        if (checkBox_tp_raiz_de_tres_secundario.Checked) cell_TP.AddParagraph(textBox_tp_tensao_secundaria.Text + " / √3"); else cell_TP.AddParagraph(textBox_tp_tensao_secundaria.Text);
                        cell_TP.Format.Alignment = ParagraphAlignment.Center;

                        row_TP = tabela_TP.AddRow();

                        row_TP = tabela_TP.AddRow();

                        row_TP = tabela_TP.AddRow();
                        cell_TP = row_TP.Cells[0];
                        cell_TP.AddParagraph("RTP =");
                        // MergeRight = 1 joins columns 0–1 for the label and columns 2–3 for the
                        // value, so each half spans 7.25 cm or 5.75 cm.
                        cell_TP.MergeRight = 1;
                        cell_TP.Format.Alignment = ParagraphAlignment.Right;
                        cell_TP = row_TP.Cells[2];
                        cell_TP.AddParagraph(textBox_tp.Text);
                        cell_TP.MergeRight = 1;
                        cell_TP.Format.Alignment = ParagraphAlignment.Left;

                        row_TP = tabela_TP.AddRow();

                        row_TP = tabela_TP.AddRow();
                        cell_TP = row_TP.Cells[0];
                        cell_TP.AddParagraph("Precisão =");
                        cell_TP.MergeRight = 1;
                        cell_TP.Format.Alignment = ParagraphAlignment.Right;
                        cell_TP = row_TP.Cells[2];
                        cell_TP.AddParagraph(textBox_tp_exatidao.Text);
                        cell_TP.MergeRight = 1;
                        cell_TP.Format.Alignment = ParagraphAlignment.Left;

                        row_TP = tabela_TP.AddRow();

                        // SetEdge(0, 4, 4, 5) boxes rows 4–8: the RTP and accuracy rows with blank
                        // rows above, between and below them. The ratio rows above stay outside
                        // the box.
                        tabela_TP.SetEdge(0, 4, 4, 5, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);

                        tabela_TP.Rows.LeftIndent = "3cm";
                        document.LastSection.Add(tabela_TP);
                    }
                    else
                    {
                        // Used when the TP group box is disabled; no TP values are read in that
                        // case.
                        txt = "Será utilizado o TP auxiliar apenas para energizar o painel onde se encontra o relé de proteção.";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                    }
                    #endregion

                    #region Item 6.3 - TC DE FUGA A TERRA (TC GS)

                    // Section 6.3 is written only when the ground-fault TC box is ticked;
                    // otherwise the chapter ends after section 6.2.
                    if (checkBox_rele_rtc_GS.Checked)
                    {
                        paragraph = document.LastSection.AddParagraph();
                        paragraph = document.LastSection.AddParagraph("6.3 - TRANsFORMADOR DE CORRENTE DE FUGA A TERRA (TC GS)", "Heading2");
                        paragraph.AddBookmark("Item_6.3");
                        paragraph = document.LastSection.AddParagraph();
                        txt = "Será utilizada um Transformador de Corrente (TC) especialmente para a proteção de Fuga a Terra.";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        paragraph = document.LastSection.AddParagraph();
                        txt = "Portanto, será adotado um TC de ";
                        paragraph = document.LastSection.AddParagraph(txt, "Text2");
                        txt = textBox_resultados_rtc_GS.Text + " A";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        txt = " ou seja, possui a relação de ";
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Black;
                        // The ratio text is parsed and printed again, so it must be numeric,
                        // otherwise FormatException is thrown with the chapter half written. Its
                        // printed form follows default double formatting, so 40.00 comes out as
                        // 40.
                        txt = Convert.ToString(Convert.ToDouble(textBox_rele_rtc_GS.Text));
                        txt_1 = paragraph.AddFormattedText(txt);
                        txt_1.Color = Colors.Red;
                        // An empty accuracy text leaves out the accuracy clause, and both branches
                        // close the sentence with a black period.
                        if(textBox_rele_rtc_GS_exatidao.Text != "")
                        {
                            txt = ", com a exatidão de ";
                            txt_1 = paragraph.AddFormattedText(txt);
                            txt_1.Color = Colors.Black;
                            txt = textBox_rele_rtc_GS_exatidao.Text;
                            txt_1 = paragraph.AddFormattedText(txt);
                            txt_1.Color = Colors.Red;
                            txt = ".";
                            txt_1 = paragraph.AddFormattedText(txt);
                            txt_1.Color = Colors.Black;
                        }
                        else
                        {
                            txt = ".";
                            txt_1 = paragraph.AddFormattedText(txt);
                            txt_1.Color = Colors.Black;
                        }
                    }

                    #endregion
                }

                #endregion
        #endregion
    }
}
