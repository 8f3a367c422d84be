/*
 * Builds chapter 3 of a MigraDoc report, covering the current from the contracted demand, each
 * transformer's In and inrush, and, with paralleling enabled, the injection current and the
 * generator currents. Conteudo_Item_3 first parses the supply text boxes into the shared fields
 * aux1 to aux4. It then appends headings, boxed formula tables and shaded result tables to the
 * document's last section, in print order. Transformer and generator figures such as in_trafo_NN,
 * in_rush and corrente_gerador_N come from fields of the form, which this method only formats.
 * Combo-box indexes decide how many rows appear, which inrush formula is captioned and how the
 * later sections are numbered.
 */
using MigraDoc.DocumentObjectModel;
using BorderStyle = MigraDoc.DocumentObjectModel.BorderStyle;
using MigraDoc.DocumentObjectModel.Tables;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        /// <summary>
        /// Appends all of chapter 3 to the last section of the given document, so the caller must
        /// have added at least one section first. It reads text boxes and form fields and writes
        /// aux1 to aux4 as a side effect. Because those four are class fields, their new values
        /// outlive this call. Nothing is returned, and nothing already in the document is changed.
        /// </summary>
        private void Conteudo_Item_3(Document document)
        {
            // Finalizando a conta de In
            aux1 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 * Convert.ToDouble(textBox_fornecimento_fator_potencia.Text);
            aux2 = Convert.ToDouble(textBox_fornecimento_demanda_contratada.Text) / aux1;

            // The injection values aux3 and aux4 are computed only when some form of paralleling
            // is selected and the injection-demand box is ticked. Section 3.3 is printed under
            // this same condition further down, so the two tests must be changed together. When
            // the condition is false, aux3 and aux4 keep whatever values the fields already held.
            if (!(radioButton_Paralelismo_Geral_SemParalelismo.Checked) && (checkBox_paralelismo_DemandaContratada.Checked))
            {
                // Index 0 keeps the power factor in the denominator, as aux1 does. Any other
                // index, including -1 when nothing is selected, divides by Vn x 1.73 only. The
                // denominator caption of table 3.3.1 applies the same index test.
                if (comboBox_paralelismo_DemandaContratada.SelectedIndex == 0)
                    aux3 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73 * Convert.ToDouble(textBox_fornecimento_fator_potencia.Text);
                else
                    aux3 = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text) * 1.73;

                // aux4 is the typed injection demand divided by aux3. Example with Vn 13.8 and
                // factor 0.92: at index 0, aux3 ≈ 21.964 and a demand of 300 gives aux4 ≈ 13.66.
                // At any other index, aux3 = 23.874 and the same 300 gives ≈ 12.57.
                aux4 = Convert.ToDouble(textBox_paralelismo_demanda_contratada.Text) / aux3;
                
            }
            
            // Chapter 3 always starts on a new page. Headings use the document's Heading1 and
            // Heading2 styles and each gets a bookmark. Bookmark names must stay unique, which is
            // why the generator section later chooses between Item_3.3 and Item_3.4.
            document.LastSection.AddPageBreak();
            Paragraph paragraph = document.LastSection.AddParagraph("3 - CÁLCULO In DEMANDA, In TRAFO(S) E INRUSH", "Heading1");
            paragraph.AddBookmark("Item_3");
            // An empty paragraph works as vertical spacing, and the same pattern follows most
            // headings and tables below. Reassigning paragraph each time causes no trouble,
            // because the variable is only used to attach a bookmark right after a heading.
            paragraph = document.LastSection.AddParagraph();

            // Section 3.1 shows the demand current twice: first as a symbolic formula in table
            // 3.1.1, then with the numbers substituted in table 3.1.2.
            paragraph = document.LastSection.AddParagraph("3.1 - In DEMANDA PREVISTA", "Heading2");
            paragraph.AddBookmark("Item_3.1");
            paragraph = document.LastSection.AddParagraph();

            // Table 3.1.1 draws the formula as a fraction. It has a numerator row, a row with the
            // label beside a line of dashes that acts as the fraction bar, and a denominator row,
            // plus a blank row above and below as padding inside the box. The first column, 1 cm
            // wide, holds the label and the 10 cm column holds the terms.
            Table table3_1_1 = new Table();
            Column column3_1_1;
            Row row3_1_1;
            Cell cell3_1_1;

            column3_1_1 = table3_1_1.AddColumn(Unit.FromCentimeter(1.0));
            column3_1_1.Format.Font.Bold = false;
            table3_1_1.AddColumn(Unit.FromCentimeter(10.0));

            row3_1_1 = table3_1_1.AddRow();
            cell3_1_1 = row3_1_1.Cells[0];
            cell3_1_1.AddParagraph("");
            cell3_1_1 = row3_1_1.Cells[1];
            cell3_1_1.AddParagraph("");

            row3_1_1 = table3_1_1.AddRow();
            cell3_1_1 = row3_1_1.Cells[0];
            cell3_1_1.AddParagraph("");
            cell3_1_1 = row3_1_1.Cells[1];
            cell3_1_1.AddParagraph("Demanda Prevista (kW)");
            // Alignment is set on the row after its cells are filled. Row format applies to the
            // paragraphs of both cells, so the numerator is centred above the dashes.
            row3_1_1.Format.Alignment = ParagraphAlignment.Center;

            row3_1_1 = table3_1_1.AddRow();
            cell3_1_1 = row3_1_1.Cells[0];
            cell3_1_1.AddParagraph("In =");
            cell3_1_1 = row3_1_1.Cells[1];
            cell3_1_1.AddParagraph("----------------------------------------------------------------------------------");
            // This dash row is right-aligned, so "In =" sits against the right edge of its narrow
            // column, next to the fraction bar.
            row3_1_1.Format.Alignment = ParagraphAlignment.Right;

            row3_1_1 = table3_1_1.AddRow();
            cell3_1_1 = row3_1_1.Cells[0];
            cell3_1_1.AddParagraph("");
            cell3_1_1 = row3_1_1.Cells[1];
            // The caption names Vn in kV. The computation at the top uses whatever number is in
            // the voltage box, so the printed result matches this formula only when the voltage is
            // typed in that unit.
            cell3_1_1.AddParagraph("Vn(kV) x √3 x fator_de_potência ");
            row3_1_1.Format.Alignment = ParagraphAlignment.Center;

            row3_1_1 = table3_1_1.AddRow();
            cell3_1_1 = row3_1_1.Cells[0];
            cell3_1_1.AddParagraph("");
            cell3_1_1 = row3_1_1.Cells[1];
            cell3_1_1.AddParagraph("");

            // SetEdge(0, 0, 2, 5, ...) draws one black box from column 0, row 0, spanning 2
            // columns and 5 rows, which is exactly the table built above. Adding or removing a row
            // means changing the 5, or the box will cut through the table or leave rows outside
            // it.
            table3_1_1.SetEdge(0, 0, 2, 5, Edge.Box, BorderStyle.Single, 1, Colors.Black);
            // Every table in this chapter gets the same 3 cm left indent, so the formulas and
            // results line up under each other.
            table3_1_1.Rows.LeftIndent = "3cm";
            document.LastSection.Add(table3_1_1);
            paragraph = document.LastSection.AddParagraph();


            // Table 3.1.2 repeats the fraction with numbers: the demand as typed, aux1 rounded to
            // two decimals, and aux2 on a shaded result row. No SetEdge call is made for it, so it
            // is drawn without the outer box that the formula table has.
            Table table3_1_2 = new Table();
            Column column3_1_2;
            Row row3_1_2;
            Cell cell3_1_2;

            column3_1_2 = table3_1_2.AddColumn(Unit.FromCentimeter(1.0));
            column3_1_2.Format.Font.Bold = false;
            // Right alignment of the label column is set once at column level here, whereas table
            // 3.1.1 set it row by row. Either way the labels sit close to the fraction.
            column3_1_2.Format.Alignment = ParagraphAlignment.Right;
            table3_1_2.AddColumn(Unit.FromCentimeter(10.0));

            row3_1_2 = table3_1_2.AddRow();
            cell3_1_2 = row3_1_2.Cells[0];
            cell3_1_2.AddParagraph("");
            cell3_1_2 = row3_1_2.Cells[1];
            // The numerator is the box's raw text, not the parsed number. Any spaces or separators
            // the user typed appear in the report exactly as entered, while aux2 was computed from
            // the parsed value.
            cell3_1_2.AddParagraph(textBox_fornecimento_demanda_contratada.Text);
            row3_1_2.Format.Alignment = ParagraphAlignment.Center;

            row3_1_2 = table3_1_2.AddRow();
            cell3_1_2 = row3_1_2.Cells[0];
            cell3_1_2.AddParagraph("In =");
            cell3_1_2 = row3_1_2.Cells[1];
            cell3_1_2.AddParagraph("-----------------------------------------------------------------------------------");
            row3_1_2.Format.Alignment = ParagraphAlignment.Right;

            row3_1_2 = table3_1_2.AddRow();
            cell3_1_2 = row3_1_2.Cells[0];
            cell3_1_2.AddParagraph("");
            cell3_1_2 = row3_1_2.Cells[1];
            // String.Format with {0:0.00} rounds to two decimals using the current culture's
            // decimal separator, and Convert.ToString returns the resulting string unchanged.
            // Example: aux1 = 21.96408 prints as 21.96.
            cell3_1_2.AddParagraph(Convert.ToString(String.Format("{0:0.00}", aux1)));
            row3_1_2.Format.Alignment = ParagraphAlignment.Center;
            

            row3_1_2 = table3_1_2.AddRow();
            cell3_1_2 = row3_1_2.Cells[0];
            cell3_1_2.AddParagraph("");
            cell3_1_2 = row3_1_2.Cells[1];
            cell3_1_2.AddParagraph("");

            row3_1_2 = table3_1_2.AddRow();
            cell3_1_2 = row3_1_2.Cells[0];
            cell3_1_2.AddParagraph("In =");
            cell3_1_2 = row3_1_2.Cells[1];
            // The result row shows aux2 with the unit A on a LightCoral background. That shading
            // marks computed results throughout the chapter.
            cell3_1_2.AddParagraph(Convert.ToString(String.Format("{0:0.00}", aux2)) + " A");
            row3_1_2.Shading.Color = Colors.LightCoral;


            table3_1_2.Rows.LeftIndent = "3cm";

            document.LastSection.Add(table3_1_2);
            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();
            // Section 3.2 follows after blank paragraphs rather than a page break, so it continues
            // on the same page when there is room.
            paragraph = document.LastSection.AddParagraph("3.2 - In TRAFO(S) E INRUSH (CORRENTE DE MAGNETIZAÇÃO)", "Heading2");
            paragraph.AddBookmark("Item_3.2");
            paragraph = document.LastSection.AddParagraph();

            // Table 3.2.1 shows the symbolic transformer current, rating over Vn x √3. It uses the
            // same five-row boxed fraction as table 3.1.1, but the label column is 2 cm wide so it
            // can hold "InTrafo =".
            Table table3_2_1 = new Table();
            Column column3_2_1;
            Row row3_2_1;
            Cell cell3_2_1;

            column3_2_1 = table3_2_1.AddColumn(Unit.FromCentimeter(2.0));
            column3_2_1.Format.Font.Bold = false;
            table3_2_1.AddColumn(Unit.FromCentimeter(9.0));

            row3_2_1 = table3_2_1.AddRow();
            cell3_2_1 = row3_2_1.Cells[0];
            cell3_2_1.AddParagraph("");
            cell3_2_1 = row3_2_1.Cells[1];
            cell3_2_1.AddParagraph("");

            row3_2_1 = table3_2_1.AddRow();
            cell3_2_1 = row3_2_1.Cells[0];
            cell3_2_1.AddParagraph("");
            cell3_2_1 = row3_2_1.Cells[1];
            // The numerator caption is the transformer rating in kVA. The per-transformer rows of
            // table 3.2.3 print their calculation text in this same form.
            cell3_2_1.AddParagraph("Potência do Trafo (kVA)");
            row3_2_1.Format.Alignment = ParagraphAlignment.Center;

            row3_2_1 = table3_2_1.AddRow();
            cell3_2_1 = row3_2_1.Cells[0];
            cell3_2_1.AddParagraph("InTrafo =");
            cell3_2_1 = row3_2_1.Cells[1];
            cell3_2_1.AddParagraph("--------------------------------------------------------------------------");
            row3_2_1.Format.Alignment = ParagraphAlignment.Right;

            row3_2_1 = table3_2_1.AddRow();
            cell3_2_1 = row3_2_1.Cells[0];
            cell3_2_1.AddParagraph("");
            cell3_2_1 = row3_2_1.Cells[1];
            cell3_2_1.AddParagraph("Vn(kV) x √3");
            row3_2_1.Format.Alignment = ParagraphAlignment.Center;

            row3_2_1 = table3_2_1.AddRow();
            cell3_2_1 = row3_2_1.Cells[0];
            cell3_2_1.AddParagraph("");
            cell3_2_1 = row3_2_1.Cells[1];
            cell3_2_1.AddParagraph("");

            // This is the same 2 by 5 box as the other formula tables, and its arguments must
            // match the two columns and five rows added above.
            table3_2_1.SetEdge(0, 0, 2, 5, Edge.Box, BorderStyle.Single, 1, Colors.Black);
            table3_2_1.Rows.LeftIndent = "3cm";

            document.LastSection.Add(table3_2_1);
            paragraph = document.LastSection.AddParagraph();

            // Table 3.2.2 writes InRush = InTrafo x Fator_de_InRush across four columns, with each
            // operand and the operator in its own cell and one blank padding row above and below.
            Table table3_2_2 = new Table();
            Column column3_2_2;
            Row row3_2_2;
            Cell cell3_2_2;

            column3_2_2 = table3_2_2.AddColumn(Unit.FromCentimeter(2.0));
            column3_2_2.Format.Alignment = ParagraphAlignment.Right;
            column3_2_2.Format.Font.Bold = false;

            table3_2_2.AddColumn(Unit.FromCentimeter(3.5));
            table3_2_2.AddColumn(Unit.FromCentimeter(2.0));
            table3_2_2.AddColumn(Unit.FromCentimeter(3.5));

            row3_2_2 = table3_2_2.AddRow();
            cell3_2_2 = row3_2_2.Cells[0];
            cell3_2_2.AddParagraph("");
            cell3_2_2 = row3_2_2.Cells[1];
            cell3_2_2.AddParagraph("");
            cell3_2_2 = row3_2_2.Cells[2];
            cell3_2_2.AddParagraph("");
            cell3_2_2 = row3_2_2.Cells[3];
            cell3_2_2.AddParagraph("");

            row3_2_2 = table3_2_2.AddRow();
            cell3_2_2 = row3_2_2.Cells[0];
            cell3_2_2.AddParagraph("InRush =");
            cell3_2_2 = row3_2_2.Cells[1];
            cell3_2_2.AddParagraph("InTrafo");
            cell3_2_2 = row3_2_2.Cells[2];
            cell3_2_2.AddParagraph("x");
            cell3_2_2 = row3_2_2.Cells[3];
            cell3_2_2.AddParagraph("Fator_de_InRush");
            row3_2_2.Format.Alignment = ParagraphAlignment.Center;

            row3_2_2 = table3_2_2.AddRow();
            cell3_2_2 = row3_2_2.Cells[0];
            cell3_2_2.AddParagraph("");
            cell3_2_2 = row3_2_2.Cells[1];
            cell3_2_2.AddParagraph("");
            cell3_2_2 = row3_2_2.Cells[2];
            cell3_2_2.AddParagraph("");
            cell3_2_2 = row3_2_2.Cells[3];
            cell3_2_2.AddParagraph("");

            // The box spans all 4 columns and the 3 rows of this table.
            table3_2_2.SetEdge(0, 0, 4, 3, Edge.Box, BorderStyle.Single, 1, Colors.Black);
            table3_2_2.Rows.LeftIndent = "3cm";

            document.LastSection.Add(table3_2_2);
            paragraph = document.LastSection.AddParagraph();

            // The verbatim string keeps the accented note text intact as a single paragraph in the
            // Text2 style. It is fixed wording and does not depend on any input.
            string text = @"Obs.: Caso não haja disponibilidade de valores de teste do transformador, é usual adotar como InRush o valor de dez vezes (10) a corrente nominal em um tempo de 0,1 segundos. Este valor de corrente pode ser superior no caso de transformador a seco.";
            paragraph = document.LastSection.AddParagraph(text, "Text2");


            paragraph = document.LastSection.AddParagraph();

            // Index n of the quantity combo stands for n + 1 transformers. With six or more (index
            // 5 and up), a page break is inserted so the per-transformer table starts on a fresh
            // page instead of right after the note.
            if (comboBox_trafo_qtd.SelectedIndex > 4)
            {
                document.LastSection.AddPageBreak();
                paragraph = document.LastSection.AddParagraph();
            }
 

            // Tabela 1
            Table table3_2_3 = new Table();
            Column column3_2_3;
            Row row3_2_3;
            Cell cell3_2_3;

            // Table 3.2.3 has one row per transformer, giving the number, the In calculation as
            // text, In, the inrush factor, the inrush current and the inrush time. Borders.Width
            // 0.25 gives every cell thin grid lines, and the SetEdge call after the rows adds the
            // outer box.
            table3_2_3.Borders.Width = 0.25;

            // The six columns total 13 cm: 1.2 + 4.0 + 2.4 + 1.5 + 2.4 + 1.5. The 4 cm column
            // holds the calculation text, such as "500.000 / (13.8 x √3)".
            column3_2_3 = table3_2_3.AddColumn(Unit.FromCentimeter(1.2));
            column3_2_3.Format.Font.Bold = false;

            table3_2_3.AddColumn(Unit.FromCentimeter(4.0));
            table3_2_3.AddColumn(Unit.FromCentimeter(2.4));
            table3_2_3.AddColumn(Unit.FromCentimeter(1.5));
            table3_2_3.AddColumn(Unit.FromCentimeter(2.4));
            table3_2_3.AddColumn(Unit.FromCentimeter(1.5));


            // The header row is bold and centred both ways, and the In and inrush-current headers
            // are shaded like the values below them. Two-line headers are made by adding two
            // paragraphs to the same cell.
            row3_2_3 = table3_2_3.AddRow();
            cell3_2_3 = row3_2_3.Cells[0];
            cell3_2_3.AddParagraph("Trafo");
            cell3_2_3 = row3_2_3.Cells[1];
            cell3_2_3.AddParagraph("Cálculo In");
            cell3_2_3 = row3_2_3.Cells[2];
            cell3_2_3.AddParagraph("In");
            cell3_2_3.Shading.Color = Colors.LightCoral;
            cell3_2_3 = row3_2_3.Cells[3];
            cell3_2_3.AddParagraph("InRush");
            cell3_2_3.AddParagraph("Fator");
            cell3_2_3 = row3_2_3.Cells[4];
            cell3_2_3.AddParagraph("InRush");
            cell3_2_3.AddParagraph("Corrente");
            cell3_2_3.Shading.Color = Colors.LightCoral;
            cell3_2_3 = row3_2_3.Cells[5];
            cell3_2_3.AddParagraph("InRush");
            cell3_2_3.AddParagraph("Tempo");
            row3_2_3.Format.Font.Bold = true;
            row3_2_3.VerticalAlignment = VerticalAlignment.Center;
            row3_2_3.Format.Alignment = ParagraphAlignment.Center;

            // Primeira linha
            row3_2_3 = table3_2_3.AddRow();
            // Transformer 01 is printed unconditionally, even when no quantity is selected. Its
            // numbers come from pot_trafo_01, in_trafo_01 and in_rush_01, which are only read
            // here, so the row shows whatever those fields held when the report was generated.
            cell3_2_3 = row3_2_3.Cells[0];
            cell3_2_3.AddParagraph("01");
            cell3_2_3 = row3_2_3.Cells[1];
            // The calculation cell rebuilds the formula as text: the rating to three decimals,
            // then the voltage exactly as typed. Example: pot_trafo_01 = 500 and a voltage box
            // holding 13.8 give "500.000 / (13.8 x √3)" under a culture that uses a period.
            cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_01))
                + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
            cell3_2_3 = row3_2_3.Cells[2];
            cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_01))
                + " A");
            cell3_2_3.Shading.Color = Colors.LightCoral;
            cell3_2_3 = row3_2_3.Cells[3];
            // The inrush factor and the time below are copied as typed, not parsed. Their cells
            // therefore show the user's text even when it is not a number.
            cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_01.Text);
            cell3_2_3 = row3_2_3.Cells[4];
            cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_01))
                + " A");
            cell3_2_3.Shading.Color = Colors.LightCoral;
            cell3_2_3 = row3_2_3.Cells[5];
            // The time gets " s" appended to the typed text, so 0.1 prints as "0.1 s".
            cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_01.Text
                + " s");
            row3_2_3.Format.Alignment = ParagraphAlignment.Center;

            // Segunda linha
            if (comboBox_trafo_qtd.SelectedIndex >= 1)
            {
                // Row 02 appears from index 1 on. Every following block repeats this pattern with
                // the next set of fields: row k is added when SelectedIndex >= k - 1. The table
                // therefore has SelectedIndex + 1 data rows, up to 30 at index 29.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("02");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_02))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_02))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_02.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_02))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_02.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Terceira linha
            if (comboBox_trafo_qtd.SelectedIndex >= 2)
            {
                // Row 03 appears for index 2 and above. AddRow always appends, so these blocks
                // must stay in ascending order for the rows to print in sequence.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("03");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_03))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_03))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_03.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_03))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_03.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }
            
            // Quarta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 3)
            {
                // Row 04 uses pot_trafo_04, in_trafo_04, in_rush_04 and the _04 text boxes. In
                // every block, the numeric suffix of the fields must match the printed label, or
                // the row would show another unit's data under this number.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("04");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_04))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_04))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_04.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_04))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_04.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Quinta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 4)
            {
                // Row 05 appears for index 4, five transformers. Only the fields and the label
                // change from block to block, so any change of shading or alignment has to be
                // repeated in all thirty blocks.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("05");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_05))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_05))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_05.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_05))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_05.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Sexta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 5)
            {
                // Row 06 appears for index 5, the same threshold that triggered the page break
                // before the table. Whenever this row exists, the table has therefore started on a
                // new page.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("06");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_06))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_06))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_06.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_06))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_06.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Sétima linha
            if (comboBox_trafo_qtd.SelectedIndex >= 6)
            {
                // Row 07 appears for index 6. Labels are fixed two-digit strings written into each
                // block, so the zero padding is not computed.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("07");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_07))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_07))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_07.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_07))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_07.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Oitava linha
            if (comboBox_trafo_qtd.SelectedIndex >= 7)
            {
                // Row 08 appears for index 7. Values are formatted to three decimals here too, so
                // a field holding 41.8369 prints as 41.837 A.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("08");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_08))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_08))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_08.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_08))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_08.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Nona linha
            if (comboBox_trafo_qtd.SelectedIndex >= 8)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("09");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_09))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_09))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_09.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_09))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_09.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima linha
            if (comboBox_trafo_qtd.SelectedIndex >= 9)
            {
                // Row 10 appears for index 9 and starts the first two-digit label. Beyond that the
                // block is identical to the earlier ones.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("10");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_10))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_10))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_10.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_10))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_10.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima primeira linha
            if (comboBox_trafo_qtd.SelectedIndex >= 10)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("11");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_11))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_11))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_11.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_11))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_11.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima segunda linha
            if (comboBox_trafo_qtd.SelectedIndex >= 11)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("12");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_12))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_12))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_12.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_12))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_12.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima terceira linha
            if (comboBox_trafo_qtd.SelectedIndex >= 12)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("13");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_13))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_13))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_13.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_13))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_13.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima quarta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 13)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("14");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_14))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_14))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_14.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_14))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_14.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima quinta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 14)
            {
                // Row 15 appears for index 14, halfway through the thirty possible transformer
                // rows.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("15");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_15))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_15))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_15.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_15))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_15.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima sexta linha

            if (comboBox_trafo_qtd.SelectedIndex >= 15)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("16");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_16))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_16))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_16.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_16))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_16.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }
            

            // Decima setima linha

            if (comboBox_trafo_qtd.SelectedIndex >= 16)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("17");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_17))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_17))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_17.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_17))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_17.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Decima oitava linha
            if (comboBox_trafo_qtd.SelectedIndex >= 17)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("18");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_18))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_18))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_18.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_18))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
               cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_18.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }
            

            // Decima nona linha
            if (comboBox_trafo_qtd.SelectedIndex >= 18)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("19");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_19))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_19))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_19.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_19))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_19.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Vigésima linha
            if (comboBox_trafo_qtd.SelectedIndex >= 19)
            {
                // Row 20 appears for index 19. Its calculation text again pairs pot_trafo_20 with
                // the voltage text, so every row shows the same voltage string.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("20");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_20))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_20))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_20.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_20))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_20.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }


            // Vigésima primeira linha
            if (comboBox_trafo_qtd.SelectedIndex >= 20)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("21");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_21))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_21))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_21.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_21))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_21.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Vigésima segunda linha
            if (comboBox_trafo_qtd.SelectedIndex >= 21)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("22");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_22))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_22))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_22.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_22))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_22.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Vigésima terceira linha
            if (comboBox_trafo_qtd.SelectedIndex >= 22)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("23");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_23))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_23))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_23.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_23))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_23.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Vigésima quarta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 23)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("24");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_24))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_24))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_24.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_24))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_24.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Vigésima quinta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 24)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("25");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_25))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_25))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_25.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_25))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_25.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }

            // Vigésima sexta linha
            if (comboBox_trafo_qtd.SelectedIndex >= 25)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("26");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_26))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_26))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_26.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_26))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_26.Text
                    + " s");

                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }


            // Vigésima Sétima linha
            if (comboBox_trafo_qtd.SelectedIndex >= 26)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("27");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_27))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_27))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_27.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_27))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_27.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }


            // Vigésima Oitava linha
            if (comboBox_trafo_qtd.SelectedIndex >= 27)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("28");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_28))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_28))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_28.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_28))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_28.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }


            // Vigésima Nona linha
            if (comboBox_trafo_qtd.SelectedIndex >= 28)
            {
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("29");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_29))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_29))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_29.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_29))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_29.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }


            // Trigésima linha
            
            if (comboBox_trafo_qtd.SelectedIndex >= 29)
            {
                // Row 30 appears for index 29 and is the last transformer block.
                row3_2_3 = table3_2_3.AddRow();
                cell3_2_3 = row3_2_3.Cells[0];
                cell3_2_3.AddParagraph("30");
                cell3_2_3 = row3_2_3.Cells[1];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", pot_trafo_30))
                    + " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                cell3_2_3 = row3_2_3.Cells[2];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_trafo_30))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[3];
                cell3_2_3.AddParagraph(textBox_trafo_fator_inrush_30.Text);
                cell3_2_3 = row3_2_3.Cells[4];
                cell3_2_3.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_30))
                    + " A");
                cell3_2_3.Shading.Color = Colors.LightCoral;
                cell3_2_3 = row3_2_3.Cells[5];
                cell3_2_3.AddParagraph(textBox_trafo_tempo_inrush_30.Text
                    + " s");
                row3_2_3.Format.Alignment = ParagraphAlignment.Center;
            }
            
            

            // The outer box spans 6 columns and SelectedIndex + 2 rows, which is the header plus
            // SelectedIndex + 1 transformer rows. Example: three transformers give index 2, so 4
            // rows are boxed.
            table3_2_3.SetEdge(0, 0, 6, comboBox_trafo_qtd.SelectedIndex + 2, Edge.Box, BorderStyle.Single, 1, Colors.Black);
            table3_2_3.Rows.LeftIndent = "3cm";
            document.LastSection.Add(table3_2_3);
            paragraph = document.LastSection.AddParagraph();

            // Chooses the caption describing how the total or partial inrush was combined. Indexes
            // 0-2 produce a "Total" formula and 3-5 a "Parcial" one, which then feeds the
            // InRush_Real table. For indexes 1, 3, 4 and 5 with a single transformer no formula
            // applies, and no paragraph is printed.
            text = "";
            // Indexes 0 and 2 print their caption for any number of transformers, while the other
            // branches print only with two or more. With nothing selected (-1), or an index above
            // 5, text stays empty.
            if (comboBox_trafo_conta.SelectedIndex == 0)
            {
                text = @"InRush_Total = InRush(maior) + In Trafo(02) + ... + InTrafo(n)";
            }
            else if (comboBox_trafo_conta.SelectedIndex == 1) {
                if (comboBox_trafo_qtd.SelectedIndex > 0)
                {
                    text = @"InRush_Total = InRush(01) + InRush(02) + ... + InRush(n)";
                }
            }
            else if (comboBox_trafo_conta.SelectedIndex == 2)
            {
                text = @"InRush_Total = InRush(maior)";
            }
            else if(comboBox_trafo_conta.SelectedIndex == 3)
            {
                if (comboBox_trafo_qtd.SelectedIndex > 0)
                {
                    text = @"InRush_Parcial = InRush(01) + InRush(02) + ... + InRush(n)";
                }
            }
            else if (comboBox_trafo_conta.SelectedIndex == 4)
            {
                if (comboBox_trafo_qtd.SelectedIndex > 0)
                {
                    text = @"InRush_Parcial = 10 x ( In(01) + In(02) + ... + In(n) )";
                }
            }
            else if (comboBox_trafo_conta.SelectedIndex == 5)
            {
                if (comboBox_trafo_qtd.SelectedIndex > 0)
                {
                    text = @"InRush_Parcial = InRush(maior) + In Trafo(02) + ... + InTrafo(n)";
                }
            }

            // An empty text means no caption paragraph is added. The blank paragraph that follows
            // is added in every case.
            if (text != "")
                paragraph = document.LastSection.AddParagraph(text, "Text2");

            paragraph = document.LastSection.AddParagraph();

            // Tabela InRush 2
            Table table3_2_4 = new Table();
            Column column3_2_4;
            Row row3_2_4;
            Cell cell3_2_4;

            // Table 3.2.4 is one shaded row without a box: a right-aligned bold label in the left
            // 6.5 cm column and the value in the right one.
            column3_2_4 = table3_2_4.AddColumn(Unit.FromCentimeter(6.5));
            column3_2_4.Format.Alignment = ParagraphAlignment.Right;
            table3_2_4.AddColumn(Unit.FromCentimeter(6.5));
            row3_2_4 = table3_2_4.AddRow();
            cell3_2_4 = row3_2_4.Cells[0];


            // Indexes 0 to 2 label the value "InRush Total" and print the in_rush field. Every
            // other index, including -1 when nothing is selected, takes the else branch and prints
            // in_rush_soma as "InRush Parcial".
            if ( comboBox_trafo_conta.SelectedIndex >= 0 && comboBox_trafo_conta.SelectedIndex <= 2)
            {
                cell3_2_4.AddParagraph("InRush Total =");
                // Bold is set on the label cell only, so the value cell keeps regular weight.
                cell3_2_4.Format.Font.Bold = true;

                cell3_2_4 = row3_2_4.Cells[1];
                cell3_2_4.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush)) + " A");
            }
            else
            {
                cell3_2_4.AddParagraph("InRush Parcial =");
                cell3_2_4.Format.Font.Bold = true;

                cell3_2_4 = row3_2_4.Cells[1];
                // in_rush_soma is printed as the partial value here. It is a different field from
                // in_rush, which table 3.2.5 shows as InRush_Real just below.
                cell3_2_4.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush_soma)) + " A");
            }

            // Shading is applied to the whole row after both cells are filled, so the label and
            // the value are both highlighted.
            row3_2_4.Shading.Color = Colors.LightCoral;
            
            table3_2_4.Rows.LeftIndent = "3cm";
            document.LastSection.Add(table3_2_4);
            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            // Tabela da conta
            if (comboBox_trafo_conta.SelectedIndex >= 3)
            {
                // For index 3 and above, table 3.2.5 shows InRush_Real as 1 over the sum of
                // 1/Icc_trifásico and 1/InRush_Parcial, laid out as a nested fraction over four
                // columns, followed by the value of in_rush. Index -1 never reaches this table,
                // although it printed the "Parcial" label above.
                Table table3_2_5 = new Table();
                Column column3_2_5;
                Row row3_2_5;
                Cell cell3_2_5;

                column3_2_5 = table3_2_5.AddColumn(Unit.FromCentimeter(3.25));
                column3_2_5.Format.Alignment = ParagraphAlignment.Right;
                
                table3_2_5.AddColumn(Unit.FromCentimeter(4.25));
                table3_2_5.AddColumn(Unit.FromCentimeter(1.25));
                table3_2_5.AddColumn(Unit.FromCentimeter(4.25)); 
                
                // The first row is left empty as top padding. The second AddRow gives the row that
                // carries the label and the outer numerator.
                row3_2_5 = table3_2_5.AddRow();
                row3_2_5 = table3_2_5.AddRow();
                cell3_2_5 = row3_2_5.Cells[0];
                cell3_2_5.AddParagraph("InRush_Real =");
                cell3_2_5.VerticalAlignment = VerticalAlignment.Center;
                cell3_2_5.Format.Font.Bold = true;
                // MergeDown = 4 stretches the label cell over this row and the four below it, rows
                // 1 to 5. With vertical centring, the label then sits at mid-height of the
                // fraction.
                cell3_2_5.MergeDown = 4;
                cell3_2_5 = row3_2_5.Cells[1];
                cell3_2_5.AddParagraph("1");
                // MergeRight = 2 joins columns 1 to 3, so the outer numerator and the long bar in
                // the next row span the whole right side. Rows 3 to 5 keep the columns separate to
                // hold the two inner fractions.
                cell3_2_5.MergeRight = 2;
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;

                row3_2_5 = table3_2_5.AddRow();
                cell3_2_5 = row3_2_5.Cells[1];
                cell3_2_5.AddParagraph("-----------------------------------------------------------------------------");
                cell3_2_5.MergeRight = 2;
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;


                row3_2_5 = table3_2_5.AddRow();
                cell3_2_5 = row3_2_5.Cells[1];
                // The inner numerators go in columns 1 and 3. Column 2 is left empty here and gets
                // the plus sign one row down, level with the inner bars.
                cell3_2_5.AddParagraph("1");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;
                cell3_2_5 = row3_2_5.Cells[2];
                cell3_2_5.AddParagraph("");
                cell3_2_5 = row3_2_5.Cells[3];
                cell3_2_5.AddParagraph("1");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;

                row3_2_5 = table3_2_5.AddRow();
                cell3_2_5 = row3_2_5.Cells[1];
                cell3_2_5.AddParagraph("----------------------");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;
                cell3_2_5 = row3_2_5.Cells[2];
                cell3_2_5.AddParagraph("+");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;
                cell3_2_5 = row3_2_5.Cells[3];
                cell3_2_5.AddParagraph("-----------------------");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;


                row3_2_5 = table3_2_5.AddRow();
                cell3_2_5 = row3_2_5.Cells[1];
                // The inner denominators are written as the names Icc_trifásico and InRush_Parcial
                // only. No numbers are substituted into this fraction.
                cell3_2_5.AddParagraph("Icc_trifásico");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;
                cell3_2_5 = row3_2_5.Cells[2];
                cell3_2_5.AddParagraph("");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;
                cell3_2_5 = row3_2_5.Cells[3];
                cell3_2_5.AddParagraph("InRush_Parcial");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Center;

                // Three AddRow calls in a row leave two empty spacing rows. The third, kept in
                // row3_2_5, receives the result.
                row3_2_5 = table3_2_5.AddRow();
                row3_2_5 = table3_2_5.AddRow();
                row3_2_5 = table3_2_5.AddRow();
                cell3_2_5 = row3_2_5.Cells[0];
                cell3_2_5.AddParagraph("InRush_Real =");
                cell3_2_5.Format.Font.Bold = true;

                cell3_2_5 = row3_2_5.Cells[1];
                // The result is the in_rush field to three decimals, the same field the "InRush
                // Total" branch prints for indexes 0 to 2. Here it is left-aligned instead of
                // centred.
                cell3_2_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", in_rush)) + " A");
                cell3_2_5.Format.Alignment = ParagraphAlignment.Left;

                row3_2_5.Shading.Color = Colors.LightCoral;

                // The box covers 4 columns and rows 0 to 6, which is the nested fraction plus the
                // first spacing row. The result row lies below it, unboxed but shaded.
                table3_2_5.SetEdge(0, 0, 4, 7, Edge.Box, BorderStyle.Single, 1, Colors.Black);

                table3_2_5.Rows.LeftIndent = "3cm";

                document.LastSection.Add(table3_2_5);

            }

            // Everything from here on appears only when the paralleling radio button is not on
            // "SemParalelismo". The page break is added even if the injection section is then
            // skipped.
            if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false)
            {
                document.LastSection.AddPageBreak();
                // Section 3.3 on injection demand is written only when its checkbox is ticked, the
                // same condition under which aux3 and aux4 were computed at the top.
                if(checkBox_paralelismo_DemandaContratada.Checked == true)
                {
                    paragraph = document.LastSection.AddParagraph("3.3 - In DEMANDA DE INJEÇÃO(GERAÇÃO)", "Heading2");
                    paragraph.AddBookmark("Item_3.3");
                    paragraph = document.LastSection.AddParagraph();

                    Table table3_3_1 = new Table();
                    Column column3_3_1;
                    Row row3_3_1;
                    Cell cell3_3_1;

                    // Table 3.3.1 mirrors table 3.1.1 for the injection current Ini, with the same
                    // 1 cm and 10 cm columns and the same 2 by 5 box.
                    column3_3_1 = table3_3_1.AddColumn(Unit.FromCentimeter(1.0));
                    column3_3_1.Format.Font.Bold = false;
                    table3_3_1.AddColumn(Unit.FromCentimeter(10.0));

                    row3_3_1 = table3_3_1.AddRow();
                    cell3_3_1 = row3_3_1.Cells[0];
                    cell3_3_1.AddParagraph("");
                    cell3_3_1 = row3_3_1.Cells[1];
                    cell3_3_1.AddParagraph("");

                    row3_3_1 = table3_3_1.AddRow();
                    cell3_3_1 = row3_3_1.Cells[0];
                    cell3_3_1.AddParagraph("");
                    cell3_3_1 = row3_3_1.Cells[1];
                    // The numerator caption takes its unit from the combo box's current text, so
                    // it follows whichever item is selected.
                    cell3_3_1.AddParagraph("Demanda de Injeção (" + comboBox_paralelismo_DemandaContratada.Text + ")");
                    row3_3_1.Format.Alignment = ParagraphAlignment.Center;

                    row3_3_1 = table3_3_1.AddRow();
                    cell3_3_1 = row3_3_1.Cells[0];
                    cell3_3_1.AddParagraph("Ini =");
                    cell3_3_1 = row3_3_1.Cells[1];
                    cell3_3_1.AddParagraph("----------------------------------------------------------------------------------");
                    row3_3_1.Format.Alignment = ParagraphAlignment.Right;

                    row3_3_1 = table3_3_1.AddRow();
                    cell3_3_1 = row3_3_1.Cells[0];
                    cell3_3_1.AddParagraph("");
                    cell3_3_1 = row3_3_1.Cells[1];
                    // This caption must use the same index test as aux3 at the top: index 0
                    // includes the power factor and any other index leaves it out. If one changes
                    // without the other, the printed formula and the number below it disagree.
                    if (comboBox_paralelismo_DemandaContratada.SelectedIndex == 0)
                    cell3_3_1.AddParagraph("Vn(kV) x √3 x fator_de_potência");
                    else
                        cell3_3_1.AddParagraph("Vn(kV) x √3");
                    row3_3_1.Format.Alignment = ParagraphAlignment.Center;

                    row3_3_1 = table3_3_1.AddRow();
                    cell3_3_1 = row3_3_1.Cells[0];
                    cell3_3_1.AddParagraph("");
                    cell3_3_1 = row3_3_1.Cells[1];
                    cell3_3_1.AddParagraph("");

                    table3_3_1.SetEdge(0, 0, 2, 5, Edge.Box, BorderStyle.Single, 1, Colors.Black);
                    table3_3_1.Rows.LeftIndent = "3cm";
                    document.LastSection.Add(table3_3_1);
                    paragraph = document.LastSection.AddParagraph();


                    // Table 3.3.2 substitutes the numbers: the injection demand as typed, aux3 to
                    // two decimals, and aux4 as the shaded result. Example: 300 over 21.96 prints
                    // "Ini = 13.66 A".
                    Table table3_3_2 = new Table();
                    Column column3_3_2;
                    Row row3_3_2;
                    Cell cell3_3_2;

                    column3_3_2 = table3_3_2.AddColumn(Unit.FromCentimeter(1.0));
                    column3_3_2.Format.Font.Bold = false;
                    column3_3_2.Format.Alignment = ParagraphAlignment.Right;
                    table3_3_2.AddColumn(Unit.FromCentimeter(10.0));

                    row3_3_2 = table3_3_2.AddRow();
                    cell3_3_2 = row3_3_2.Cells[0];
                    cell3_3_2.AddParagraph("");
                    cell3_3_2 = row3_3_2.Cells[1];
                    cell3_3_2.AddParagraph(textBox_paralelismo_demanda_contratada.Text);
                    row3_3_2.Format.Alignment = ParagraphAlignment.Center;

                    row3_3_2 = table3_3_2.AddRow();
                    cell3_3_2 = row3_3_2.Cells[0];
                    cell3_3_2.AddParagraph("Ini =");
                    cell3_3_2 = row3_3_2.Cells[1];
                    cell3_3_2.AddParagraph("-----------------------------------------------------------------------------------");
                    row3_3_2.Format.Alignment = ParagraphAlignment.Right;

                    row3_3_2 = table3_3_2.AddRow();
                    cell3_3_2 = row3_3_2.Cells[0];
                    cell3_3_2.AddParagraph("");
                    cell3_3_2 = row3_3_2.Cells[1];
                    cell3_3_2.AddParagraph(Convert.ToString(String.Format("{0:0.00}", aux3)));
                    row3_3_2.Format.Alignment = ParagraphAlignment.Center;

                    row3_3_2 = table3_3_2.AddRow();
                    cell3_3_2 = row3_3_2.Cells[0];
                    cell3_3_2.AddParagraph("");
                    cell3_3_2 = row3_3_2.Cells[1];
                    cell3_3_2.AddParagraph("");

                    row3_3_2 = table3_3_2.AddRow();
                    cell3_3_2 = row3_3_2.Cells[0];
                    cell3_3_2.AddParagraph("Ini =");
                    cell3_3_2 = row3_3_2.Cells[1];
                    // aux4 is rounded to two decimals. It comes from the computation at the top,
                    // which ran under the same conditions that reach this line.
                    cell3_3_2.AddParagraph(Convert.ToString(String.Format("{0:0.00}", aux4)) + " A");
                    row3_3_2.Shading.Color = Colors.LightCoral;


                    table3_3_2.Rows.LeftIndent = "3cm";

                    document.LastSection.Add(table3_3_2);
                    
                }
                // Two blank paragraphs follow the injection section when it was printed, or follow
                // the page break directly when it was not.
                paragraph = document.LastSection.AddParagraph();
                paragraph = document.LastSection.AddParagraph();
                // The generator heading takes the next free number: 3.4 after an injection section
                // and 3.3 when that section was skipped. Its bookmark name follows the number, so
                // no bookmark is added twice.
                if (checkBox_paralelismo_DemandaContratada.Checked == true)
                {
                    paragraph = document.LastSection.AddParagraph("3.4 - In GERADOR(ES)", "Heading2");
                    paragraph.AddBookmark("Item_3.4");
                }
                else
                {
                    paragraph = document.LastSection.AddParagraph("3.3 - In GERADOR(ES)", "Heading2");
                    paragraph.AddBookmark("Item_3.3");
                }
                paragraph = document.LastSection.AddParagraph();

                // Tabela para potencia
                Table table3_3_3 = new Table();
                Column column3_3_3;
                Row row3_3_3;
                Cell cell3_3_3;

                // Table 3.3.3 gives the symbolic generator current for a rating in kVA, power over
                // Vn x √3, in the usual boxed five-row fraction.
                column3_3_3 = table3_3_3.AddColumn(Unit.FromCentimeter(2.0));
                column3_3_3.Format.Font.Bold = false;
                table3_3_3.AddColumn(Unit.FromCentimeter(9.0));

                row3_3_3 = table3_3_3.AddRow();
                cell3_3_3 = row3_3_3.Cells[0];
                cell3_3_3.AddParagraph("");
                cell3_3_3 = row3_3_3.Cells[1];
                cell3_3_3.AddParagraph("");

                row3_3_3 = table3_3_3.AddRow();
                cell3_3_3 = row3_3_3.Cells[0];
                cell3_3_3.AddParagraph("");
                cell3_3_3 = row3_3_3.Cells[1];
                cell3_3_3.AddParagraph("Potência do Gerador (kVA)");
                row3_3_3.Format.Alignment = ParagraphAlignment.Center;

                row3_3_3 = table3_3_3.AddRow();
                cell3_3_3 = row3_3_3.Cells[0];
                cell3_3_3.AddParagraph("InGerador =");
                cell3_3_3 = row3_3_3.Cells[1];
                cell3_3_3.AddParagraph("--------------------------------------------------------------------------");
                row3_3_3.Format.Alignment = ParagraphAlignment.Right;

                row3_3_3 = table3_3_3.AddRow();
                cell3_3_3 = row3_3_3.Cells[0];
                cell3_3_3.AddParagraph("");
                cell3_3_3 = row3_3_3.Cells[1];
                cell3_3_3.AddParagraph("Vn(kV) x √3");
                row3_3_3.Format.Alignment = ParagraphAlignment.Center;

                row3_3_3 = table3_3_3.AddRow();
                cell3_3_3 = row3_3_3.Cells[0];
                cell3_3_3.AddParagraph("");
                cell3_3_3 = row3_3_3.Cells[1];
                cell3_3_3.AddParagraph("");

                table3_3_3.SetEdge(0, 0, 2, 5, Edge.Box, BorderStyle.Single, 1, Colors.Black);
                table3_3_3.Rows.LeftIndent = "3cm";

                document.LastSection.Add(table3_3_3);
                paragraph = document.LastSection.AddParagraph();

                // Tabela para potencia
                Table table3_3_4 = new Table();
                Column column3_3_4;
                Row row3_3_4;
                Cell cell3_3_4;

                // Table 3.3.4 is the kW variant, which also divides by the generation power
                // factor. Both variants are always printed, while each generator row below follows
                // only one of them.
                column3_3_4 = table3_3_4.AddColumn(Unit.FromCentimeter(2.0));
                column3_3_4.Format.Font.Bold = false;
                table3_3_4.AddColumn(Unit.FromCentimeter(9.0));

                row3_3_4 = table3_3_4.AddRow();
                cell3_3_4 = row3_3_4.Cells[0];
                cell3_3_4.AddParagraph("");
                cell3_3_4 = row3_3_4.Cells[1];
                cell3_3_4.AddParagraph("");

                row3_3_4 = table3_3_4.AddRow();
                cell3_3_4 = row3_3_4.Cells[0];
                cell3_3_4.AddParagraph("");
                cell3_3_4 = row3_3_4.Cells[1];
                cell3_3_4.AddParagraph("Potência do Gerador (kW)");
                row3_3_4.Format.Alignment = ParagraphAlignment.Center;

                row3_3_4 = table3_3_4.AddRow();
                cell3_3_4 = row3_3_4.Cells[0];
                cell3_3_4.AddParagraph("InGerador =");
                cell3_3_4 = row3_3_4.Cells[1];
                cell3_3_4.AddParagraph("--------------------------------------------------------------------------");
                row3_3_4.Format.Alignment = ParagraphAlignment.Right;

                row3_3_4 = table3_3_4.AddRow();
                cell3_3_4 = row3_3_4.Cells[0];
                cell3_3_4.AddParagraph("");
                cell3_3_4 = row3_3_4.Cells[1];
                cell3_3_4.AddParagraph("Vn(kV) x √3 x fator_de_potência_de_geração");
                row3_3_4.Format.Alignment = ParagraphAlignment.Center;

                row3_3_4 = table3_3_4.AddRow();
                cell3_3_4 = row3_3_4.Cells[0];
                cell3_3_4.AddParagraph("");
                cell3_3_4 = row3_3_4.Cells[1];
                cell3_3_4.AddParagraph("");

                table3_3_4.SetEdge(0, 0, 2, 5, Edge.Box, BorderStyle.Single, 1, Colors.Black);
                table3_3_4.Rows.LeftIndent = "3cm";

                document.LastSection.Add(table3_3_4);
                paragraph = document.LastSection.AddParagraph();

                // Tabela
                int i = 0;
                // Table 3.3.5 lists the generators. The counter i, declared just above, numbers
                // rows across both the synchronous and the photovoltaic groups, so photovoltaic
                // units continue after the last synchronous number. It also sizes the outer box
                // afterwards.
                Table table3_3_5 = new Table();
                Column column3_3_5;
                Row row3_3_5;
                Cell cell3_3_5;
                table3_3_5.Borders.Width = 0.25;

                column3_3_5 = table3_3_5.AddColumn(Unit.FromCentimeter(2.0));
                column3_3_5.Format.Font.Bold = false;
                table3_3_5.AddColumn(Unit.FromCentimeter(2.5));
                table3_3_5.AddColumn(Unit.FromCentimeter(6.0));
                table3_3_5.AddColumn(Unit.FromCentimeter(2.5));

                // The header row is bold and centred, and the In column is shaded like its values.
                row3_3_5 = table3_3_5.AddRow();
                cell3_3_5 = row3_3_5.Cells[0];
                cell3_3_5.AddParagraph("Gerador");
                cell3_3_5 = row3_3_5.Cells[1];
                cell3_3_5.AddParagraph("Potência");
                cell3_3_5 = row3_3_5.Cells[2];
                cell3_3_5.AddParagraph("Cálculo In");
                cell3_3_5 = row3_3_5.Cells[3];
                cell3_3_5.AddParagraph("In");
                cell3_3_5.Shading.Color = Colors.LightCoral;
                row3_3_5.Format.Font.Bold = true;
                row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                row3_3_5.Format.Alignment = ParagraphAlignment.Center;

                
                // Synchronous generators are listed only when their checkbox is ticked. Their
                // quantity combo works like the transformer one: index n adds n + 1 rows, up to
                // 10. With nothing selected (-1), no synchronous row is added at all.
                if (checkBox_Paralelismo_Gerador_Sincrono.Checked == true)
                {
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 0)
                    {
                        // Each row first increments i and then prints it, so numbering starts at 1
                        // and has no gaps.
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        // The power cell joins the typed value, a space and the unit combo's text,
                        // all copied as strings.
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text
                            + " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        // The calculation text depends on the unit combo. Index 0 divides by Vn x
                        // √3 only, matching table 3.3.3. Any other index, -1 included, also
                        // divides by the supply power factor box. Example: 500 with a voltage of
                        // 13.8 at index 0 gives "500 / (13.8 x √3)".
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }
                        
                        cell3_3_5 = row3_3_5.Cells[3];
                        // corrente_gerador_1 is printed from its field to three decimals. The
                        // calculation text beside it is built from the text boxes and plays no
                        // part in producing this number.
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_1))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }

                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 1)
                    {
                        // Generator 2 appears for index 1 and up. The blocks that follow, up to
                        // generator 10 at index 9, repeat the same steps with their own _N text
                        // boxes, unit combos and corrente_gerador_N fields.
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text
                            + " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_2))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 2)
                    {
                        // Generator 3 appears for index 2 and up. When the synchronous quantity is
                        // index 2, i reaches 3 here, before any photovoltaic row is numbered.
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text +
                         " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_3))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 3)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text
                            + " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_4))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 4)
                    {
                        // Generator 5 appears for index 4 and up. Like every synchronous block, it
                        // reads the supply power factor, not a per-generator factor, for its
                        // calculation text.
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text
                            + " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }
                        
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_5))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 5)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text
                            + " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_6))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 6)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text +
                            " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_7))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 7)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text
                            + " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }
                        
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_8))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 8)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text +
                            " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_9))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 9)
                    {
                        // Generator 10 is the last synchronous block. With all ten present, i is
                        // 10 when the photovoltaic group starts.
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text +
                            " " + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text);
                        cell3_3_5 = row3_3_5.Cells[2];
                        if (comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.SelectedIndex == 0)
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3)");
                        }
                        else
                        {
                            cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " + textBox_fornecimento_fator_potencia.Text + ")");
                        }

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_10))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                    }
                }

                // Photovoltaic generators are listed only when permanent paralleling is selected
                // and their checkbox is ticked. Other paralleling modes skip them even with the
                // box ticked.
                if (radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked == true &&
                checkBox_Paralelismo_Gerador_Fotovoltaico.Checked == true)
                {
                    // Photovoltaic rows always use kW and the photovoltaic power factor. The power
                    // cell appends "kW" with no space, and the calculation divides by Vn x √3 x
                    // that factor. Up to ten rows are added, by the same index rule as above.
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 0)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        // i + "\n(fotovoltaico)" concatenates the number and the label into one
                        // string, so the cell holds, for example, "4", a newline character and
                        // "(fotovoltaico)". Convert.ToString returns that string as it is.
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_1.Text
                            + "kW");

                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_1.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");

                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_1))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 1)
                    {
                        // The second photovoltaic unit takes i after the previous increment. With
                        // three synchronous generators it prints 5.
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_2.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_2.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_2))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 2)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_3.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_3.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_3))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 3)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_4.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_4.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_4))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 4)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_5.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_5.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_5))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 5)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_6.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_6.Text + 
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_6))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 6)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_7.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_7.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_7))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 7)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_8.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_8.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_8))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 8)
                    {
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_9.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_9.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_9))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 9)
                    {
                        // The tenth photovoltaic unit is the last block. With ten units in each
                        // group, i ends at 20.
                        i = i + 1;
                        row3_3_5 = table3_3_5.AddRow();
                        cell3_3_5 = row3_3_5.Cells[0];
                        cell3_3_5.AddParagraph(Convert.ToString(i + "\n(fotovoltaico)"));
                        cell3_3_5 = row3_3_5.Cells[1];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_10.Text
                            + "kW");
                        cell3_3_5 = row3_3_5.Cells[2];
                        cell3_3_5.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_10.Text +
                            " / (" + textBox_fornecimento_tensao_nominal.Text + " x √3 x " +
                            textBox_Paralelismo_DadosGerador_Fotovoltaico_FatorPotencia.Text + ")");
                        cell3_3_5 = row3_3_5.Cells[3];
                        cell3_3_5.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_gerador_fotovoltaico_10))
                            + " A");
                        cell3_3_5.Shading.Color = Colors.LightCoral;
                        row3_3_5.Format.Alignment = ParagraphAlignment.Center;
                        row3_3_5.VerticalAlignment = VerticalAlignment.Center;
                    }

                }
                // The box spans 4 columns and i + 1 rows, which is the header plus every generator
                // row just counted. Example: two synchronous units and one photovoltaic unit give
                // i = 3 and a 4-row box. With no generator listed, i stays 0 and only the header
                // is boxed.
                table3_3_5.SetEdge(0, 0, 4, i + 1, Edge.Box, BorderStyle.Single, 1, Colors.Black);
                table3_3_5.Rows.LeftIndent = "3cm";
                document.LastSection.Add(table3_3_5);

                paragraph = document.LastSection.AddParagraph();
                
                // Table 3.3.6 closes the section with two shaded summary rows: total generator
                // power in kW and total generator current in A. Both come from
                // potencia_geradores_total and corrente_geradores_total, printed to three
                // decimals.
                Table table3_3_6 = new Table();
                Column column3_3_6;
                Row row3_3_6;
                Cell cell3_3_6;

                column3_3_6 = table3_3_6.AddColumn(Unit.FromCentimeter(6.5));
                column3_3_6.Format.Alignment = ParagraphAlignment.Right;
                table3_3_6.AddColumn(Unit.FromCentimeter(6.5));
                row3_3_6 = table3_3_6.AddRow();

                cell3_3_6 = row3_3_6.Cells[0];
                cell3_3_6.AddParagraph("WnGerador =");
                cell3_3_6.Format.Font.Bold = true;

                cell3_3_6 = row3_3_6.Cells[1];
                cell3_3_6.AddParagraph(Convert.ToString(String.Format("{0:0.000}", potencia_geradores_total)) + " kW");

                row3_3_6.Shading.Color = Colors.LightCoral;

                // The second AddRow replaces row3_3_6, so each row is shaded on its own and the
                // shading below applies only to the current-total row.
                row3_3_6 = table3_3_6.AddRow();

                cell3_3_6 = row3_3_6.Cells[0];
                cell3_3_6.AddParagraph("InGerador =");
                cell3_3_6.Format.Font.Bold = true;

                cell3_3_6 = row3_3_6.Cells[1];
                cell3_3_6.AddParagraph(Convert.ToString(String.Format("{0:0.000}", corrente_geradores_total)) + " A");

                row3_3_6.Shading.Color = Colors.LightCoral;

                table3_3_6.Rows.LeftIndent = "3cm";
                document.LastSection.Add(table3_3_6);

                
            }
        }
    }
}
