/*
 * Writes chapter 4 of the PDF report, the transformer ANSI point calculation, into the last
 * section of a MigraDoc document supplied by the caller. The single method, Conteudo_Item_4,
 * starts a new page with a bookmarked heading. It then prints one of two things, chosen by
 * comboBox_trafo_ponto_ansi: a fixed table of impedance-dependent limits, or the IEEE C57.109 time
 * formula. Next come two tables that set out the phase and neutral ANSI point formulas as
 * fractions. It ends with a summary table with one row per transformer, and the row count comes
 * from comboBox_trafo_qtd. The numbers in that summary are read from form fields that this method
 * formats but never computes, so whatever those fields hold at call time is what gets printed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region ITEM 4
        //###########################################################
        //###########################################################
        //###########################################################
        //ITEM 4
        //###########################################################
        //###########################################################
        //###########################################################
        void Conteudo_Item_4(Document document)
        {
            // Starts chapter 4 on a fresh page. The method never adds a section of its own. Every
            // paragraph and table below is appended to whatever section is last when it is called,
            // so the caller must already have created at least one section. Anything the caller
            // appends to that section afterwards lands after the summary table.
            document.LastSection.AddPageBreak();

            // texto is a scratch buffer for each body paragraph. It only carries text into the
            // next AddParagraph call and holds nothing between steps.
            string texto;

            // The heading uses the Heading1 style and the body paragraphs use Text1. Both names
            // are looked up in the document's style table, which this method reads but does not
            // set up, so fonts and spacing are decided wherever the document was built.
            Paragraph p_item_4 = document.LastSection.AddParagraph("4 - CÁLCULO PONTO ANSI", "Heading1");
            // The bookmark named Item_4 makes this heading a target, so hyperlinks or page
            // references in the document can point at it by that exact string. Renaming it here
            // breaks any reference that still uses the old name.
            p_item_4.AddBookmark("Item_4");


            // An empty paragraph acts as a vertical spacer. p_item_4 is overwritten at every such
            // call and its value is never read afterwards, so these assignments matter only
            // because they append a paragraph.
            p_item_4 = document.LastSection.AddParagraph();

            texto = "Obs.: Estes dados se encontram na placa do transformador, caso não disponha destes dados é usual adotar o valor de impedância de 5,00%";
            // The note says the impedance comes from the transformer nameplate and gives 5.00% as
            // the usual fallback. The text is fixed and does not depend on any input on the form.
            p_item_4 = document.LastSection.AddParagraph(texto, "Text1");

            p_item_4 = document.LastSection.AddParagraph();

            // Index 0 of comboBox_trafo_ponto_ansi selects the table of fixed limits. Any other
            // index, including -1 when nothing is selected, falls into the else branch and prints
            // the IEEE C57.109 formula. Only one of the two blocks is rendered, and the three
            // tables after the branch are common to both.
            if (comboBox_trafo_ponto_ansi.SelectedIndex == 0)
            {
                texto = "O Ponto ANSI do Transformador será calculado conforme norma da concessionária: ";
                p_item_4 = document.LastSection.AddParagraph(texto, "Text1");
                p_item_4 = document.LastSection.AddParagraph();

                //criar tabela base para uso
                Table tabela_10 = new Table();
                // Setting Borders.Width on the table gives every cell a thin 0.25 pt grid line.
                // The outer box drawn later with SetEdge is 1.0 thick, so the frame stands out
                // from the inner grid.
                tabela_10.Borders.Width = 0.25;

                // Three columns of 2, 5 and 5 cm make a 12 cm table. With the 3 cm left indent set
                // below, it reaches 15 cm to the right of the section margin.
                Column column_10 = tabela_10.AddColumn(Unit.FromCentimeter(2));
                tabela_10.AddColumn(Unit.FromCentimeter(5));
                tabela_10.AddColumn(Unit.FromCentimeter(5));


                // The header row puts the label and the unit in two separate paragraphs per cell,
                // so each unit prints on its own line under its label.
                Row row_10 = tabela_10.AddRow();
                Cell cell_10 = row_10.Cells[0];
                cell_10.AddParagraph("Z");
                cell_10.AddParagraph("(%)");

                cell_10 = row_10.Cells[1];
                cell_10.AddParagraph("Ponto ANSI[Fase]");
                cell_10.AddParagraph("(A)");

                cell_10 = row_10.Cells[2];
                cell_10.AddParagraph("Tempo Máximo de Duração");
                cell_10.AddParagraph("(segundos)");

                // Bold, vertical centring and horizontal centring are set on the row, so they
                // apply to all three header cells at once instead of cell by cell.
                row_10.Format.Font.Bold = true;
                row_10.VerticalAlignment = VerticalAlignment.Center;
                row_10.Format.Alignment = ParagraphAlignment.Center;

                // The four data rows are fixed text, not computed from the form. The multiples
                // follow 100 divided by Z: 100/4 = 25, 100/5 = 20, 100/6 ≈ 16.67 (printed as 16,6)
                // and 100/7 ≈ 14.29 (printed as 14,3). The decimal comma is part of the literal
                // strings, so these cells do not change with the current culture, unlike the
                // formatted numbers in the summary table.
                row_10 = tabela_10.AddRow();
                    cell_10 = row_10.Cells[0];
                    cell_10.AddParagraph("4,00");
                    cell_10 = row_10.Cells[1];
                    cell_10.AddParagraph("25 x In TRAFO");
                    cell_10 = row_10.Cells[2];
                    cell_10.AddParagraph("2,00");
                    // Alignment is set on each data row because the header's centring applies only
                    // to the header row. This table has no table-level alignment, so a new row
                    // without its own alignment line falls back to the default.
                    row_10.Format.Alignment = ParagraphAlignment.Center;

                    row_10 = tabela_10.AddRow();
                    cell_10 = row_10.Cells[0];
                    cell_10.AddParagraph("5,00");
                    cell_10 = row_10.Cells[1];
                    cell_10.AddParagraph("20 x In TRAFO");
                    cell_10 = row_10.Cells[2];
                    cell_10.AddParagraph("3,00");
                    row_10.Format.Alignment = ParagraphAlignment.Center;

                    row_10 = tabela_10.AddRow();
                    cell_10 = row_10.Cells[0];
                    cell_10.AddParagraph("6,00");
                    cell_10 = row_10.Cells[1];
                    cell_10.AddParagraph("16,6 x In TRAFO");
                    cell_10 = row_10.Cells[2];
                    cell_10.AddParagraph("4,00");
                    row_10.Format.Alignment = ParagraphAlignment.Center;

                    row_10 = tabela_10.AddRow();
                    cell_10 = row_10.Cells[0];
                    cell_10.AddParagraph("7,00");
                    cell_10 = row_10.Cells[1];
                    cell_10.AddParagraph("14,3 x In TRAFO");
                    cell_10 = row_10.Cells[2];
                    cell_10.AddParagraph("5,00");
                    row_10.Format.Alignment = ParagraphAlignment.Center;



                // SetEdge draws the heavy box from column 0, row 0, spanning 3 columns by 5 rows:
                // the header plus the four data rows. The counts are literals, so adding or
                // removing a row or column above means changing them too, or the frame no longer
                // matches the table.
                tabela_10.SetEdge(0, 0, 3, 5, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);

                // Rows.LeftIndent moves the whole table 3 cm right of the section margin. Every
                // later table in this chapter uses the same indent, so all of chapter 4's tables
                // share one left edge.
                tabela_10.Rows.LeftIndent = "3cm";
                // The table is appended after the intro sentence and its spacer, so it appears
                // directly under the line that names the utility standard.
                document.LastSection.Add(tabela_10);
            }
            else
            {
                // This branch prints the IEEE formula as a typeset fraction, not as data. The
                // table has no inner borders, and its cells are placed so that the label,
                // numerator, bar and denominator read as Tansi = 1250 / (100 / Z%)².
                texto = "O Ponto ANSI do Transformador será conforme a norma IEEE Std C57.109, onde:";
                p_item_4 = document.LastSection.AddParagraph(texto, "Text1");
                p_item_4 = document.LastSection.AddParagraph();

                //criar tabela base para uso
                Table tabela_10 = new Table();


                // No Borders.Width is set on this table, so only the box drawn by SetEdge is
                // visible and the fraction has no grid lines. Column 0 (4 cm) holds the label and
                // column 1 (9 cm) holds the fraction, 13 cm in total.
                Column column_10 = tabela_10.AddColumn(Unit.FromCentimeter(4));
                tabela_10.AddColumn(Unit.FromCentimeter(9));


                // The first row stays empty as top padding inside the box. row_10 moves on to a
                // second row straight away, and the first row's cells never receive a paragraph.
                Row row_10 = tabela_10.AddRow();
                row_10 = tabela_10.AddRow();
                Cell cell_10 = row_10.Cells[0];
                cell_10.AddParagraph("");
                row_10.VerticalAlignment = VerticalAlignment.Center;

                cell_10 = row_10.Cells[1];
                // This is the numerator. Row order alone places it above the hyphen bar and the
                // denominator, so the rows of this table must stay in this sequence.
                cell_10.AddParagraph("1250");

                row_10.Format.Alignment = ParagraphAlignment.Center;
                row_10.Format.Alignment = ParagraphAlignment.Center;

                row_10 = tabela_10.AddRow();

                cell_10 = row_10.Cells[0];
                // The label sits on the same row as the hyphen bar, so it is level with the middle
                // of the fraction. Bold is set on this cell only, leaving the fraction in normal
                // weight.
                cell_10.AddParagraph("Tansi =");
                cell_10.Format.Font.Bold = true;
                cell_10 = row_10.Cells[1];
                // A run of hyphens draws the fraction bar. Its printed length depends on the
                // character count and the cell's font, not on the column width, so changing the
                // style changes how far it reaches under the numerator.
                cell_10.AddParagraph("------------------------------");

                row_10.Format.Alignment = ParagraphAlignment.Center;

                row_10 = tabela_10.AddRow();

                cell_10 = row_10.Cells[0];
                // Tempo(s) under the label gives the unit of the result. Working through the
                // printed formula: Z = 4 gives (100/4)² = 625 and 1250/625 = 2 s; Z = 5 gives 400
                // and 3.125 s. The method only prints the formula. The times in the summary table
                // come from the ponto_ansi_tempo_NN fields.
                cell_10.AddParagraph("Tempo(s)");
                cell_10 = row_10.Cells[1];
                cell_10.AddParagraph("( 100 / Z% )²");

                row_10.Format.Alignment = ParagraphAlignment.Center;


                // A trailing empty row adds bottom padding inside the box. It is the fifth row
                // counted by SetEdge below.
                row_10 = tabela_10.AddRow();



                // The frame spans 2 columns by 5 rows: top padding, numerator, bar, denominator
                // and bottom padding.
                tabela_10.SetEdge(0, 0, 2, 5, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);

                tabela_10.Rows.LeftIndent = "3cm";
                document.LastSection.Add(tabela_10);


                // The legend for Z% is printed only in this branch, after the formula table that
                // uses the symbol.
                texto = "Obs.: Z% = Impedância do Transformador";
                p_item_4 = document.LastSection.AddParagraph(texto, "Text1");
            }


            // From here on the content is the same for both methods: a spacer, the phase formula,
            // the neutral formula and the summary per transformer.
            p_item_4 = document.LastSection.AddParagraph();

            //criar tabela base para uso
            Table tabela_11 = new Table();
            // Format.Alignment on the table centres every cell's paragraphs by default, so the
            // rows below need no alignment of their own to keep the parts of the fraction centred
            // over each other.
            tabela_11.Format.Alignment = ParagraphAlignment.Center;

            //  Definir a qtd de COLUNAS na tabela
            Column column_11 = tabela_11.AddColumn(Unit.FromCentimeter(4));
            // Four columns of 4, 3.5, 1 and 4.5 cm (13 cm) hold the label, the In TRAFO term, the
            // multiplication sign and the fraction 100 / impedance. The narrow 1 cm column carries
            // only the x.
            tabela_11.AddColumn(Unit.FromCentimeter(3.5));
            tabela_11.AddColumn(Unit.FromCentimeter(1));
            tabela_11.AddColumn(Unit.FromCentimeter(4.5));


            //  Definir a qtd de LINHAS na tabela
            Row row_11 = tabela_11.AddRow();
            //  Definir o VALOR nas celulas
            Cell cell_11 = row_11.Cells[0];
            // Row 1 is top padding. Every cell gets an empty paragraph, matching the empty last
            // row, so the equation line sits in the middle of the box.
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[1];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[2];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[3];
            cell_11.AddParagraph("");

            //  Definir a qtd de LINHAS na tabela
            row_11 = tabela_11.AddRow();
            //  Definir o VALOR nas celulas
            cell_11 = row_11.Cells[0];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[1];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[2];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[3];
            // The numerator 100 goes in the fourth column only, one row above the bar, so it lines
            // up over the fraction and not over In TRAFO.
            cell_11.AddParagraph("100");


            //  Definir a qtd de LINHAS na tabela
            row_11 = tabela_11.AddRow();
            //  Definir o VALOR nas celulas
            cell_11 = row_11.Cells[0];
            // The middle row carries the whole equation line: the bold label, In TRAFO, the x sign
            // and the hyphen bar. Read together, the table states Ponto ANSI[Fase] = In × 100 / Z.
            // For In = 10 A and Z = 5 that is 10 × 20 = 200 A, which matches the 20 × In entry of
            // the fixed table for 5,00%.
            cell_11.AddParagraph("Ponto ANSI[Fase] = ");
            cell_11.Format.Font.Bold = true;
            cell_11 = row_11.Cells[1];
            cell_11.AddParagraph("In TRAFO");

            cell_11 = row_11.Cells[2];
            cell_11.AddParagraph("x");
            cell_11 = row_11.Cells[3];
            cell_11.AddParagraph("------------------------------");
            
            //  Definir a qtd de LINHAS na tabela
            row_11 = tabela_11.AddRow();
            //  Definir o VALOR nas celulas
            cell_11 = row_11.Cells[0];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[1];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[2];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[3];
            // The denominator sits one row below the bar, in the same column as the numerator 100.
            cell_11.AddParagraph("Impedância do Trafo");

            //  Definir a qtd de LINHAS na tabela
            row_11 = tabela_11.AddRow();
            //  Definir o VALOR nas celulas
            cell_11 = row_11.Cells[0];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[1];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[2];
            cell_11.AddParagraph("");
            cell_11 = row_11.Cells[3];
            // Bottom padding row, the fifth row counted by SetEdge.
            cell_11.AddParagraph("");


            // The frame covers 4 columns by 5 rows, the full size of this table. No Borders.Width
            // is set here, so this box is the only visible line.
            tabela_11.SetEdge(0, 0, 4, 5, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);
            // Same 3 cm indent as the other tables. The 13 cm of columns plus the indent end the
            // table 16 cm from the margin.
            tabela_11.Rows.LeftIndent = "3cm";
            document.LastSection.Add(tabela_11);



            // Spacer between the phase formula table and the neutral formula table.
            p_item_4 = document.LastSection.AddParagraph();

            //criar tabela base para uso
            Table tabela_12 = new Table();
            // The neutral formula uses the same fraction layout as the phase formula, but its
            // fourth column holds an explanatory note instead of a term of the formula.
            tabela_12.Format.Alignment = ParagraphAlignment.Center;

            //  Definir a qtd de COLUNAS na tabela
            Column column_12 = tabela_12.AddColumn(Unit.FromCentimeter(4));
            tabela_12.AddColumn(Unit.FromCentimeter(3.5));
            // Columns of 4, 3.5, 0.5 and 5 cm (13 cm) hold the label, the fraction, a 0.5 cm gap
            // and the note. The gap keeps the note text clear of the fraction.
            tabela_12.AddColumn(Unit.FromCentimeter(0.5));
            tabela_12.AddColumn(Unit.FromCentimeter(5));


            //  Definir a qtd de LINHAS na tabela
            Row row_12 = tabela_12.AddRow();
            //  Definir o VALOR nas celulas
            Cell cell_12 = row_12.Cells[0];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[1];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[2];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[3];
            cell_12.AddParagraph("");

            //  Definir a qtd de LINHAS na tabela
            row_12 = tabela_12.AddRow();
            //  Definir o VALOR nas celulas
            cell_12 = row_12.Cells[0];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[1];
            // The numerator Ponto ANSI[Fase] is in column 1, one row above the bar, so the
            // fraction reads as the phase value over √3.
            cell_12.AddParagraph("Ponto ANSI[Fase]");
            cell_12 = row_12.Cells[2];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[3];
            // The note is split across column 3 of three consecutive rows. It reads as one
            // sentence only because those rows stay in order, so editing it means keeping the
            // three fragments and their rows in step. It says the maximum duration for the neutral
            // point equals that of the phase point.
            cell_12.AddParagraph("Obs.: O \"Tempo Máximo");


            //  Definir a qtd de LINHAS na tabela
            row_12 = tabela_12.AddRow();
            //  Definir o VALOR nas celulas
            cell_12 = row_12.Cells[0];
            // The bold label goes on the bar row, as in the phase table, so it is level with the
            // middle of the fraction.
            cell_12.AddParagraph("Ponto ANSI[Neutro] =");
            cell_12.Format.Font.Bold = true;
            cell_12 = row_12.Cells[1];
            cell_12.AddParagraph("-------------------------");

            cell_12 = row_12.Cells[2];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[3];
            cell_12.AddParagraph("de Duração\" é igual ao");


            //  Definir a qtd de LINHAS na tabela
            row_12 = tabela_12.AddRow();
            //  Definir o VALOR nas celulas
            cell_12 = row_12.Cells[0];
            // (NANSI) under the label names the neutral value. The summary table's Ponto NANSI
            // column uses the same name.
            cell_12.AddParagraph("(NANSI)");
            cell_12 = row_12.Cells[1];
            // The denominator is √3. For a phase point of 200 A, this formula gives 200 / 1.732 ≈
            // 115.47 A. The summary table prints the value held in ponto_ansi_neutro_in_NN, which
            // this method does not recompute.
            cell_12.AddParagraph("√3");
            cell_12 = row_12.Cells[2];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[3];
            cell_12.AddParagraph("do Ponto ANSI[Fase].");

            //  Definir a qtd de LINHAS na tabela
            row_12 = tabela_12.AddRow();
            //  Definir o VALOR nas celulas
            cell_12 = row_12.Cells[0];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[1];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[2];
            cell_12.AddParagraph("");
            cell_12 = row_12.Cells[3];
            cell_12.AddParagraph("");


            // The frame covers 4 columns by 5 rows: top padding, numerator, bar, denominator and
            // bottom padding.
            tabela_12.SetEdge(0, 0, 4, 5, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);
            tabela_12.Rows.LeftIndent = "3cm";
            document.LastSection.Add(tabela_12);



            //******************************************    TABELA COM O RESUMO DOS DADOS
            //######################################################################################################################
            //######################################################################################################################
            //######################################################################################################################
            //######################################################################################################################
            p_item_4 = document.LastSection.AddParagraph();



            //criar tabela base para uso
            Table tabela_13 = new Table();
            // Unlike the two formula tables, the summary is a real grid: a 0.25 border on every
            // cell plus the 1.0 frame drawn at the end.
            tabela_13.Borders.Width = 0.25;
            tabela_13.Format.Alignment = ParagraphAlignment.Center;

            //  Definir a qtd de COLUNAS na tabela
            Column column_13 = tabela_13.AddColumn(Unit.FromCentimeter(1));
            tabela_13.AddColumn(Unit.FromCentimeter(1.5));
            tabela_13.AddColumn(Unit.FromCentimeter(2.5));
            tabela_13.AddColumn(Unit.FromCentimeter(3));
            tabela_13.AddColumn(Unit.FromCentimeter(3));
            tabela_13.AddColumn(Unit.FromCentimeter(2));


            //  Definir a qtd de LINHAS na tabela
            Row row_13 = tabela_13.AddRow();
            //  Definir o VALOR nas celulas
            Cell cell_13 = row_13.Cells[0];
            cell_13.AddParagraph("Trafo");

            cell_13 = row_13.Cells[1];
            // These header texts embed \n between the label and the unit inside one paragraph. The
            // first table of this chapter builds the same two-line headers from two separate
            // paragraphs per cell.
            cell_13.AddParagraph("Z\n(%)");
            
            cell_13 = row_13.Cells[2];
            cell_13.AddParagraph("In\n(A)");

            cell_13 = row_13.Cells[3];
            cell_13.AddParagraph("Ponto ANSI\n(A)");
            // The three result columns are shaded LightCoral in the header, and each data row
            // repeats the same shading on those cells, so the highlight runs the full height of
            // the table. A new row that leaves out these lines leaves a gap in the colour.
            cell_13.Shading.Color = Colors.LightCoral;

            cell_13 = row_13.Cells[4];
            cell_13.AddParagraph("Ponto NANSI\n(A)");
            cell_13.Shading.Color = Colors.LightCoral;

            cell_13 = row_13.Cells[5];
            cell_13.AddParagraph("Tempo\n(s)");
            cell_13.Shading.Color = Colors.LightCoral;
            
            // Bold and vertical centring are set on the header row only. Data rows set their own
            // vertical alignment and stay in regular weight.
            row_13.Format.Font.Bold = true;
            row_13.VerticalAlignment = VerticalAlignment.Center;




            //---------------- TRAFO 01

            //  Definir a qtd de LINHAS na tabela
            row_13 = tabela_13.AddRow();
            // The first transformer's row is added without any check, so the summary has at least
            // one data row whatever the combo box holds.
            row_13.VerticalAlignment = VerticalAlignment.Center;
            //  Definir o VALOR nas celulas
            cell_13 = row_13.Cells[0];
            cell_13.AddParagraph("1");
            cell_13 = row_13.Cells[1];
            // The impedance cell copies the text box as typed, with no parsing or formatting,
            // while the other numeric cells come from fields. A value typed as 5 prints as 5 here,
            // while the columns beside it print two decimals.
            cell_13.AddParagraph(textBox_trafo_impedancia_01.Text);
            cell_13 = row_13.Cells[2];
            // string.Format with {0:0.00} gives two decimals and uses the thread's current culture
            // for the separator. For example, 12.3456 prints as 12.35, or 12,35 under a culture
            // with a decimal comma. Convert.ToString then receives that string and returns it
            // unchanged.
            cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_01)));
            cell_13 = row_13.Cells[3];
            // The phase point, neutral point and time for transformer 1 come from the _01 fields,
            // in that column order. Each field's suffix must match the row label, or the row shows
            // another transformer's results.
            cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_01)));
            cell_13.Shading.Color = Colors.LightCoral;
            cell_13 = row_13.Cells[4];
            cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_01)));
            cell_13.Shading.Color = Colors.LightCoral;
            cell_13 = row_13.Cells[5];
            cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_01)));
            cell_13.Shading.Color = Colors.LightCoral;



            // Rows for transformers 2 to 30 come from a chain of independent if blocks, each
            // testing SelectedIndex against its own threshold (the row label minus one). Because
            // every test is >=, all blocks up to the selected index run. For example, index 2 adds
            // rows 2 and 3 after row 1, giving three data rows. The blocks must stay in ascending
            // order, since each AddRow appends to the end of the table.
            if (comboBox_trafo_qtd.SelectedIndex >= 1)
            {
                //---------------- TRAFO 02

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;

                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("2");
                cell_13 = row_13.Cells[1];
                // Each block reads its own text box and four fields by numeric suffix; nothing is
                // looked up by index. The label, the text box and the four field names in a block
                // must all carry the same number.
                cell_13.AddParagraph(textBox_trafo_impedancia_02.Text);
                cell_13 = row_13.Cells[2];
                // The rated current is formatted to two decimals, like the three shaded result
                // columns that follow.
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_02)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_02)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_02)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_02)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            // Threshold 2 adds transformer 3. With SelectedIndex = 2, the frame drawn at the end
            // covers 2 + 2 = 4 rows: the header and rows 1 to 3.
            if (comboBox_trafo_qtd.SelectedIndex >= 2)
            {
                //---------------- TRAFO 03

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("3");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_03.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_03)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_03)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_03)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_03)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            // A transformer whose block is skipped gets no row at all. Its text box and fields are
            // not read here, so values entered for transformers beyond the selected count never
            // reach the report.
            if (comboBox_trafo_qtd.SelectedIndex >= 3)
            {
                //---------------- TRAFO 04

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                // Each block sets VerticalAlignment on its own row. Nothing at table level centres
                // rows vertically, so leaving this out lets a row's cells sit at the top when
                // another cell in the row is taller.
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("4");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_04.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_04)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_04)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_04)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_04)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            // Five transformers correspond to SelectedIndex 4, not 5. The combo index counts from
            // zero, while the row labels count from 1.
            if (comboBox_trafo_qtd.SelectedIndex >= 4)
            {
                //---------------- TRAFO 05

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("5");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_05.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_05)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_05)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_05)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_05)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 5)
            {
                //---------------- TRAFO 06

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("6");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_06.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_06)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_06)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_06)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_06)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 6)
            {
                //---------------- TRAFO 07

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("7");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_07.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_07)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_07)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_07)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_07)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 7)
            {
                //---------------- TRAFO 08

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("8");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_08.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_08)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_08)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_08)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_08)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 8)
            {
                //---------------- TRAFO 09

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("9");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_09.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_09)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_09)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_09)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_09)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 9)
            {
                //---------------- TRAFO 10

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                // From transformer 10 onwards the label has two digits and still goes in the 1 cm
                // first column.
                cell_13.AddParagraph("10");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_10.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_10)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_10)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_10)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_10)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 10)
            {
                //---------------- TRAFO 11

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("11");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_11.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_11)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_11)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_11)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_11)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 11)
            {
                //---------------- TRAFO 12

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("12");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_12.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_12)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_12)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_12)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_12)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 12)
            {
                //---------------- TRAFO 13

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("13");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_13.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_13)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_13)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_13)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_13)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 13)
            {
                //---------------- TRAFO 14

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("14");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_14.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_14)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_14)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_14)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_14)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            // Nothing here sets HeadingFormat on the header row. If a long summary continues onto
            // another page, the header is not repeated there, and rows simply continue in label
            // order.
            if (comboBox_trafo_qtd.SelectedIndex >= 14)
            {
                //---------------- TRAFO 15

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("15");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_15.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_15)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_15)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_15)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_15)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 15)
            {
                //---------------- TRAFO 16

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("16");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_16.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_16)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_16)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_16)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_16)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 16)
            {
                //---------------- TRAFO 17

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("17");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_17.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_17)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_17)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_17)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_17)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 17)
            {
                //---------------- TRAFO 18

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("18");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_18.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_18)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_18)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_18)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_18)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 18)
            {
                //---------------- TRAFO 19

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("19");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_19.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_19)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_19)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_19)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_19)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 19)
            {
                //---------------- TRAFO 20

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("20");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_20.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_20)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_20)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_20)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_20)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 20)
            {
                //---------------- TRAFO 21

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("21");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_21.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_21)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_21)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_21)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_21)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 21)
            {
                //---------------- TRAFO 22

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("22");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_22.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_22)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_22)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_22)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_22)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 22)
            {
                //---------------- TRAFO 23

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("23");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_23.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_23)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_23)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_23)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_23)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 23)
            {
                //---------------- TRAFO 24

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("24");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_24.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_24)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_24)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_24)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_24)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            // Index 24 adds row 25. At this point the table holds the header plus 25 data rows,
            // and the frame at the end spans 26 rows.
            if (comboBox_trafo_qtd.SelectedIndex >= 24)
            {
                //---------------- TRAFO 25

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("25");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_25.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_25)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_25)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_25)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_25)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 25)
            {
                //---------------- TRAFO 26

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("26");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_26.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_26)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_26)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_26)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_26)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 26)
            {
                //---------------- TRAFO 27

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("27");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_27.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_27)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_27)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_27)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_27)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 27)
            {
                //---------------- TRAFO 28

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("28");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_28.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_28)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_28)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_28)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_28)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            if (comboBox_trafo_qtd.SelectedIndex >= 28)
            {
                //---------------- TRAFO 29

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("29");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_29.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_29)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_29)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_29)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_29)));
                cell_13.Shading.Color = Colors.LightCoral;

            }
            // This is the last block: threshold 29 adds label 30, so the largest index handled
            // here yields 30 data rows, and the frame spans 31.
            if (comboBox_trafo_qtd.SelectedIndex >= 29)
            {
                //---------------- TRAFO 30

                //  Definir a qtd de LINHAS na tabela
                row_13 = tabela_13.AddRow();
                row_13.VerticalAlignment = VerticalAlignment.Center;
                //  Definir o VALOR nas celulas
                cell_13 = row_13.Cells[0];
                cell_13.AddParagraph("30");
                cell_13 = row_13.Cells[1];
                cell_13.AddParagraph(textBox_trafo_impedancia_30.Text);
                cell_13 = row_13.Cells[2];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", in_trafo_30)));
                cell_13 = row_13.Cells[3];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_fase_in_30)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[4];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_neutro_in_30)));
                cell_13.Shading.Color = Colors.LightCoral;
                cell_13 = row_13.Cells[5];
                cell_13.AddParagraph(System.Convert.ToString(string.Format("{0:0.00}", ponto_ansi_tempo_30)));
                cell_13.Shading.Color = Colors.LightCoral;

            }


            // The frame's row count comes from the same combo index that gated the blocks. The
            // header plus SelectedIndex + 1 data rows gives SelectedIndex + 2. Index 0 gives 2
            // rows (the header and transformer 1), and index 29 gives 31. Six columns cover the
            // full width of the table.
            tabela_13.SetEdge(0, 0, 6, comboBox_trafo_qtd.SelectedIndex + 2, Edge.Box, MigraDoc.DocumentObjectModel.BorderStyle.Single, 1.0, Colors.Black);
            // Same 3 cm indent as the formula tables. The 13 cm of columns end at the same right
            // edge as theirs, so the summary lines up with them.
            tabela_13.Rows.LeftIndent = "3cm";
            // The summary is the last element this method appends to the section.
            document.LastSection.Add(tabela_13);


        }
        #endregion //ITEM 4
    }
}
