/*
 * Writes chapter 5 of the generated document: the protection relay's manufacturer, model and the
 * ANSI protection functions chosen on the form. Each row is added only when its checkboxes and
 * radio buttons are in the right state. The chapter starts on a new page under a bookmarked
 * heading. A three-column table follows: label, ANSI code, then description or typed value. When
 * paralleling is enabled, a blank row and the paralleling functions are added to the same table.
 * When the auxiliary voltage relay option is chosen and any voltage function is checked, a second
 * table for that relay follows. Everything is written into document.LastSection, so a section must
 * already exist.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using MigraDoc.RtfRendering;
using Paragraph = MigraDoc.DocumentObjectModel.Paragraph;
using Row = MigraDoc.DocumentObjectModel.Tables.Row;
using Section = MigraDoc.DocumentObjectModel.Section;
using Table = MigraDoc.DocumentObjectModel.Tables.Table;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Advanced;
using MigraDoc.DocumentObjectModel.Fields;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SQLite;



namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Conteúdo em si do Memorial no Item 5
        /// <summary>
        /// Appends the whole relay chapter to the last section of the given document and returns
        /// nothing. It only reads control state, so the output reflects the form as it is at the
        /// moment of the call. The caller must already have added at least one section, since every
        /// paragraph and table goes to document.LastSection.
        /// </summary>
        private void Conteudo_Item_5(Document document)
        {

            // Starts the chapter on a fresh page, so it never shares a page with the end of the
            // previous chapter.
            document.LastSection.AddPageBreak();

            //5 - RELÉ DE PROTEÇÃO

            Paragraph paragraph;
            paragraph = document.LastSection.AddParagraph("5 - RELÉ DE PROTEÇÃO", "Heading1");
            // Any link that targets this heading depends on the bookmark name "Item_5", so
            // renaming it breaks those links.
            paragraph.AddBookmark("Item_5");
            // This empty paragraph only adds vertical space between the heading and the table.
            paragraph = document.LastSection.AddParagraph();

            // Create a Table object
            var table = new Table();
            // The widths add up to 3 + 1.5 + 8.5 = 13 cm. Only column 0 gets a column-level format
            // (bold, centred), and it holds the labels. Column 1 holds the ANSI code and column 2
            // the description or typed value.
            Column column = table.AddColumn(Unit.FromCentimeter(3));
            column.Format.Font.Bold = true;
            column.Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn(Unit.FromCentimeter(1.5));
            table.AddColumn(Unit.FromCentimeter(8.5));


            // Each header row fills all three cells, using empty paragraphs where a cell has
            // nothing to show.
            Row row = table.AddRow();
            Cell cell = row.Cells[0];
            cell.AddParagraph("Fabricante: ");
            cell = row.Cells[1];
            cell.AddParagraph("");
            cell = row.Cells[2];
            // The text box content goes into the cell as typed. An empty box leaves the cell
            // visually blank but keeps the row.
            cell.AddParagraph(textBox_rele_fabricante.Text);

            row = table.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("Modelo:");
            cell = row.Cells[1];
            cell.AddParagraph("");
            cell = row.Cells[2];
            cell.AddParagraph(textBox_rele_modelo.Text);

            // A fully blank row separates the model line from the protection list.
            row = table.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("");
            cell = row.Cells[1];
            cell.AddParagraph("");
            cell = row.Cells[2];
            cell.AddParagraph("");

            // The label is printed only on this row. Every protection row below leaves column 0
            // empty, so the label reads as a heading for the list under it.
            row = table.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("Proteções Ativas:");
            cell = row.Cells[1];
            cell.AddParagraph("");
            cell = row.Cells[2];
            cell.AddParagraph("");


            //PROTEÇÕES DE FASE ATIVAS
            if ((radioButton_Paralelismo_Geral_SemParalelismo.Checked == true && checkBox_rele_protecoes_50_TempoDefinido.Checked == true) ||
                (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false && checkBox_rele_protecoes_50_TempoDefinido.Checked == true
                && checkBox_Paralelismo_ANSI_67_1_curva.Checked == false && checkBox_Paralelismo_ANSI_67_1_tdef.Checked == false))
            {
                // The 50 row appears in two cases: no paralleling and 50 checked, or paralleling
                // with 50 checked and neither ANSI 67 stage-1 box checked. For example, with
                // paralleling on, 50 checked and 67_1_tdef checked, no 50 row is added; 67 is
                // listed in the paralleling part instead.
                row = table.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                cell = row.Cells[1];
                cell.AddParagraph("50");
                // The alignment is set on the cell itself because column 1 has no column-level
                // format, unlike the bold, centred column 0.
                cell.Format.Alignment = ParagraphAlignment.Left;
                cell = row.Cells[2];
                cell.AddParagraph("Relé de Sobrecorrente Instantâneo de Fase");
            }

            // Follows the same rule as 51N. With paralleling, 50N is suppressed when either ANSI
            // 67N stage-1 box is checked.
            if ((radioButton_Paralelismo_Geral_SemParalelismo.Checked == true && checkBox_rele_protecoes_50N_TempoDefinido.Checked == true) ||
                (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false && checkBox_rele_protecoes_50N_TempoDefinido.Checked == true
                && checkBox_Paralelismo_ANSI_67N_1_curva.Checked == false && checkBox_Paralelismo_ANSI_67N_1_tdef.Checked == false))
            {
                // Without paralleling, the first disjunct alone decides, so the 67N boxes have no
                // effect. The suppression only matters when paralleling is on.
                row = table.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                cell = row.Cells[1];
                cell.AddParagraph("50N");
                cell.Format.Alignment = ParagraphAlignment.Left;
                cell = row.Cells[2];
                cell.AddParagraph("Relé de Sobrecorrente Instantâneo de Neutro");
            }

            // The 51 row needs either the curve or the definite-time box. Paralleling adds the
            // same stage-1 67 suppression as the 50 row. Example: no paralleling with only
            // 51_curva checked adds the row. Paralleling with 51_curva and 67_1_curva checked does
            // not.
            if ((radioButton_Paralelismo_Geral_SemParalelismo.Checked == true &&
                (checkBox_rele_protecoes_51_curva.Checked == true || checkBox_rele_protecoes_51_TempoDefinido.Checked == true))
                ||
                (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                (checkBox_rele_protecoes_51_curva.Checked == true || checkBox_rele_protecoes_51_TempoDefinido.Checked == true)
                && checkBox_Paralelismo_ANSI_67_1_curva.Checked == false && checkBox_Paralelismo_ANSI_67_1_tdef.Checked == false))
            {
                row = table.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                cell = row.Cells[1];
                cell.AddParagraph("51");
                cell.Format.Alignment = ParagraphAlignment.Left;
                cell = row.Cells[2];
                cell.AddParagraph("Relé de Sobrecorrente Temporizado de Fase");
            }


            // This mirrors the 51 rule for neutro: the 51N curve or definite-time box, suppressed
            // under paralleling by either 67N stage-1 box.
            if ((radioButton_Paralelismo_Geral_SemParalelismo.Checked == true
                && (checkBox_rele_protecoes_51N_curva.Checked == true || checkBox_rele_protecoes_51N_TempoDefinido.Checked == true))
                ||
                (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false &&
                (checkBox_rele_protecoes_51N_curva.Checked == true || checkBox_rele_protecoes_51N_TempoDefinido.Checked == true)
                && checkBox_Paralelismo_ANSI_67N_1_curva.Checked == false && checkBox_Paralelismo_ANSI_67N_1_tdef.Checked == false))
            {
                row = table.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                cell = row.Cells[1];
                cell.AddParagraph("51N");
                cell.Format.Alignment = ParagraphAlignment.Left;
                cell = row.Cells[2];
                cell.AddParagraph("Relé de Sobrecorrente Temporizado de Neutro");
            }


            // Unlike 50/51 and 50N/51N, the 51GS row does not depend on paralleling or on any 67
            // box. Either the curve or the definite-time box is enough.
            if (checkBox_rele_protecoes_51GS_curva.Checked == true || checkBox_rele_protecoes_51GS_TempoDefinido.Checked == true)
            {
                row = table.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                cell = row.Cells[1];
                cell.AddParagraph("51GS");
                cell.Format.Alignment = ParagraphAlignment.Left;
                cell = row.Cells[2];
                cell.AddParagraph("Relé de Sobrecorrente Fuga a Terra / Neutro Sensível");
            }


            //PROTEÇÕES DE TENSÃO
            if (radioButton_rele_tensao_acoplado.Checked == true && (checkBox_rele_protecoes_59_TempoDefinido.Checked == true ||
            checkBox_rele_protecoes_27_TempoDefinido.Checked == true || checkBox_rele_protecoes_47_TempoDefinido.Checked == true
            || checkBox_rele_protecoes_79_TempoDefinido.Checked == true || checkBox_rele_protecoes_81_TempoDefinido.Checked == true))
            {
                // This block runs only when the coupled voltage option
                // (radioButton_rele_tensao_acoplado) is checked and at least one of the five
                // voltage boxes is checked. When the auxiliary option is checked instead, the same
                // five functions go into table2 below. Rows are emitted in the order 27, 59, 47,
                // 79V, 81, which differs from the order used in the enclosing test.
                if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("27");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Relé de Subtensão");
                }

                // Each voltage function is tested on its own, so any combination of the five boxes
                // yields the matching subset of rows.
                if (checkBox_rele_protecoes_59_TempoDefinido.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("59");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Relé de Sobretensão");
                }

                // The 47 row is added only from its own definite-time box, just like the other
                // voltage functions in this block.
                if (checkBox_rele_protecoes_47_TempoDefinido.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("47");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Relé de Sequência de Fase / Desequilíbrio de Tensão");
                }

                if (checkBox_rele_protecoes_79_TempoDefinido.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    // The 79 checkbox is printed with the code "79V", not "79".
                    cell.AddParagraph("79V");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Relé de Rearme por tensão");
                }

                // The 81 row is the last voltage row and closes this block before the lockout and
                // paralleling rows.
                if (checkBox_rele_protecoes_81_TempoDefinido.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("81");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Relé de Frequência");
                }
            }















            // The 86 row is added whenever its box is checked, whatever the paralleling or voltage
            // choices.
            if (checkBox_rele_protecoes_86.Checked == true)
            {
                row = table.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                cell = row.Cells[1];
                cell.AddParagraph("86");
                cell.Format.Alignment = ParagraphAlignment.Left;
                cell = row.Cells[2];
                cell.AddParagraph("Relé de Bloqueio");
            }

            // The paralleling functions are listed only when the "sem paralelismo" radio is
            // unchecked. The same test controls the 67 and 67N suppression of the overcurrent rows
            // above.
            if (radioButton_Paralelismo_Geral_SemParalelismo.Checked == false)
            {
                // A blank row separates the paralleling functions from the ordinary protections
                // within the same table.
                row = table.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                cell = row.Cells[1];
                cell.AddParagraph("");
                cell = row.Cells[2];
                cell.AddParagraph("");



                //PROTEÇÕES DE PARALELISMO
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked == true || checkBox_Paralelismo_ANSI_67_2_tdef.Checked == true
                    || checkBox_Paralelismo_ANSI_67_1_curva.Checked == true || checkBox_Paralelismo_ANSI_67_1_tdef.Checked == true)
                {
                    // 67 is listed when any of its four boxes is checked. The two stage-1 boxes
                    // are the ones that hide the 50 and 51 rows above. A stage-1 selection
                    // therefore replaces the non-directional phase overcurrent entries with this
                    // directional one.
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("67");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Direcional de Sobrecorrente de Fase");
                }



                if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked == true || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked == true
                    || checkBox_Paralelismo_ANSI_67N_1_curva.Checked == true || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked == true)
                {
                    // 67N follows the 67 rule for neutro. Its stage-1 boxes are the ones that hide
                    // the 50N and 51N rows.
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("67N");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Direcional de Sobrecorrente de Neutro");
                }

                // One 32 row covers both stages; it is listed if either stage box is checked.
                if (checkBox_Paralelismo_ANSI_32_1.Checked == true || checkBox_Paralelismo_ANSI_32_2.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("32");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Direcional de Potência");
                }
                // The 25 row depends on its single checkbox only.
                if (checkBox_Paralelismo_ANSI_25.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("25");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Check de Sincronismo");
                }


                // The 78 row depends on its single checkbox only.
                if (checkBox_Paralelismo_ANSI_78.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("78");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Salto Vetorial");
                }


                // 50V has its own checkbox, independent of whether the 50 row itself was listed or
                // suppressed.
                if (checkBox_Paralelismo_ANSI_50V.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("50V");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Restrição de Tensão na proteção de Sobrecorrente Instantânea (ANSI 50)");
                }

                // 51V is likewise independent of the 51 row's visibility.
                if (checkBox_Paralelismo_ANSI_51V.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("51V");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Restrição de Tensão na proteção de Sobrecorrente Temporizada (ANSI 51)");
                }

                // 67V is listed from its own box even if no 67 stage box is checked.
                if (checkBox_Paralelismo_ANSI_67V.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("67V");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Restrição de Tensão na proteção de Sobrecorrente Temporizada (ANSI 67)");
                }

                // The negative-sequence timed function is printed as "46/51Q". Either the curve or
                // the definite-time box adds it.
                if (checkBox_Paralelismo_ANSI_51Q_curva.Checked == true
                    || checkBox_Paralelismo_ANSI_51Q_tdef.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("46/51Q");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Desbalanceameto de Corrente / Sobrecorrente Temporizada de Sequencia Negativa");
                }

                // The instantaneous counterpart, "46/50Q", has a single checkbox and no curve
                // variant.
                if (checkBox_Paralelismo_ANSI_50Q.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("46/50Q");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Desbalanceameto de Corrente / Sobrecorrente Instantânea de Sequencia Negativa");
                }

                // 59N is the last paralleling row. It is checked only inside the paralleling
                // branch, so it never appears without paralleling.
                if (checkBox_Paralelismo_ANSI_59N.Checked == true)
                {
                    row = table.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    cell = row.Cells[1];
                    cell.AddParagraph("59N");
                    cell.Format.Alignment = ParagraphAlignment.Left;
                    cell = row.Cells[2];
                    cell.AddParagraph("Sobretensão de Neutro");
                }



            }

            // Add the table to the document
            table.Rows.LeftIndent = "3cm";
            // The table is added only after every row has been built. The 3 cm left indent set
            // just above shifts the whole table right of the heading.
            document.LastSection.Add(table);

            // The second table is built only when the auxiliary voltage option is checked and at
            // least one of the five voltage boxes is checked. With the auxiliary option and no
            // voltage box checked, nothing more is written and the chapter ends at the first
            // table.
            if (radioButton_rele_tensao_auxiliar.Checked == true && (checkBox_rele_protecoes_59_TempoDefinido.Checked == true ||
                checkBox_rele_protecoes_27_TempoDefinido.Checked == true || checkBox_rele_protecoes_47_TempoDefinido.Checked == true
                || checkBox_rele_protecoes_79_TempoDefinido.Checked == true || checkBox_rele_protecoes_81_TempoDefinido.Checked == true))
            {
                // Five empty paragraphs add vertical space between the two tables. Each call
                // returns a new paragraph, and the variable simply keeps the last one.
                paragraph = document.LastSection.AddParagraph();
                paragraph = document.LastSection.AddParagraph();
                paragraph = document.LastSection.AddParagraph();
                paragraph = document.LastSection.AddParagraph();
                paragraph = document.LastSection.AddParagraph();

                // Create a Table object
                var table2 = new Table();
                // The widths add up to 3 + 1 + 9 = 13 cm, the same total as the first table, but
                // with a narrower code column. Only column 0 is bold and centred, as in the first
                // table.
                Column column2 = table2.AddColumn(Unit.FromCentimeter(3));
                column2.Format.Font.Bold = true;
                column2.Format.Alignment = ParagraphAlignment.Center;
                table2.AddColumn(Unit.FromCentimeter(1));
                table2.AddColumn(Unit.FromCentimeter(9));


                Row row2 = table2.AddRow();
                Cell cell2 = row2.Cells[0];
                cell2.AddParagraph("Fabricante: ");
                cell2 = row2.Cells[1];
                cell2.AddParagraph("");
                cell2 = row2.Cells[2];
                // The auxiliary relay has its own manufacturer and model text boxes, separate from
                // those of the main relay printed in the first table.
                cell2.AddParagraph(textBox_rele_tensao_fabricante.Text);

                row2 = table2.AddRow();
                cell2 = row2.Cells[0];
                cell2.AddParagraph("Modelo:");
                cell2 = row2.Cells[1];
                cell2.AddParagraph("");
                cell2 = row2.Cells[2];
                cell2.AddParagraph(textBox_rele_tensao_modelo.Text);

                row2 = table2.AddRow();
                cell2 = row2.Cells[0];
                cell2.AddParagraph("");
                cell2 = row2.Cells[1];
                cell2.AddParagraph("");
                cell2 = row2.Cells[2];
                cell2.AddParagraph("");

                // As in the first table, this label row is followed by rows whose column 0 stays
                // empty.
                row2 = table2.AddRow();
                cell2 = row2.Cells[0];
                cell2.AddParagraph("Proteções Ativas:");
                cell2 = row2.Cells[1];
                cell2.AddParagraph("");
                cell2 = row2.Cells[2];
                cell2.AddParagraph("");

                //PROTEÇÕES DE TENSÃO
                if (checkBox_rele_protecoes_27_TempoDefinido.Checked == true)
                {
                    // These five blocks repeat the coupled-case rows with the same codes, texts
                    // and order. A change to one list should be made to the other, or the two
                    // layouts will disagree.
                    row2 = table2.AddRow();
                    cell2 = row2.Cells[0];
                    cell2.AddParagraph("");
                    cell2 = row2.Cells[1];
                    cell2.AddParagraph("27");
                    cell2.Format.Alignment = ParagraphAlignment.Left;
                    cell2 = row2.Cells[2];
                    cell2.AddParagraph("Relé de Subtensão");
                }

                if (checkBox_rele_protecoes_59_TempoDefinido.Checked == true)
                {
                    row2 = table2.AddRow();
                    cell2 = row2.Cells[0];
                    cell2.AddParagraph("");
                    cell2 = row2.Cells[1];
                    cell2.AddParagraph("59");
                    cell2.Format.Alignment = ParagraphAlignment.Left;
                    cell2 = row2.Cells[2];
                    cell2.AddParagraph("Relé de Sobretensão");
                }

                if (checkBox_rele_protecoes_47_TempoDefinido.Checked == true)
                {
                    row2 = table2.AddRow();
                    cell2 = row2.Cells[0];
                    cell2.AddParagraph("");
                    cell2 = row2.Cells[1];
                    cell2.AddParagraph("47");
                    cell2.Format.Alignment = ParagraphAlignment.Left;
                    cell2 = row2.Cells[2];
                    cell2.AddParagraph("Relé de Sequência de Fase / Desequilíbrio de Tensão");
                }

                if (checkBox_rele_protecoes_79_TempoDefinido.Checked == true)
                {
                    row2 = table2.AddRow();
                    cell2 = row2.Cells[0];
                    cell2.AddParagraph("");
                    cell2 = row2.Cells[1];
                    cell2.AddParagraph("79V");
                    cell2.Format.Alignment = ParagraphAlignment.Left;
                    // Here too the 79 checkbox is printed as "79V".
                    cell2 = row2.Cells[2];
                    cell2.AddParagraph("Relé de Rearme por tensão");
                }

                if (checkBox_rele_protecoes_81_TempoDefinido.Checked == true)
                {
                    row2 = table2.AddRow();
                    cell2 = row2.Cells[0];
                    cell2.AddParagraph("");
                    cell2 = row2.Cells[1];
                    cell2.AddParagraph("81");
                    cell2.Format.Alignment = ParagraphAlignment.Left;
                    cell2 = row2.Cells[2];
                    cell2.AddParagraph("Relé de Frequência");
                }

                // Add the table to the document
                table2.Rows.LeftIndent = "3cm";
                // The same 3 cm indent as the first table keeps both tables aligned on the page.
                document.LastSection.Add(table2);
            }
        }
        #endregion
    }
}
