/*
 * Appends chapter 2 of a MigraDoc report, the identification chapter, by reading the form's
 * controls as they stand and adding headings, bookmarks, tables and text to the document's last
 * section. The single method runs top to bottom in a fixed order: party data (2.1), supply data
 * (2.2) with an optional impedance text and short-circuit table, transformers (2.3), and
 * generators (2.4) unless the no-parallelism option is selected. Each table is built the same way:
 * define the columns, add a header or label row, add data rows gated by checkboxes or combo-box
 * indexes, draw an outer box sized to the row count, then indent it and add it to the section.
 * Nothing is returned, and every effect is a change to the document passed in, so that document
 * must already have at least one section.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MigraDoc.DocumentObjectModel;
using MigraDoc.Rendering;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SQLite;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Management;
using Microsoft.Win32;
using System.IO.Compression;
using BorderStyle = MigraDoc.DocumentObjectModel.BorderStyle;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Every AddParagraph, Add and AddPageBreak here goes to document.LastSection as it is at
        /// that moment, so the whole chapter lands in whichever section is last when this runs.
        /// Values are read straight from the form's controls with no validation, except for the
        /// numeric parsing in the impedance text. A parse failure there throws midway, leaving the
        /// headings and tables added before it in the document.
        /// </summary>
        private void Conteudo_Item_2(Document document)
        {
            // Holds the text of each narrative line in the impedance block before it is added with
            // a style.
            String temp;

            // The "Heading1" and "Heading2" style names used in this method, and the "Text1" and
            // "Text2" styles used later, are looked up by name in the document's styles. They must
            // be defined there for the headings and text to get their intended formatting.
            Paragraph paragraph_auxiliar = document.LastSection.AddParagraph("2 - IDENTIFICAÇÃO", "Heading1");
            // Bookmarks are named anchors inside the document. The names follow the pattern
            // Item_2, Item_2.1, Item_2.2 and so on, so renaming one changes the anchor that any
            // link to this heading must use.
            paragraph_auxiliar.AddBookmark("Item_2");

            // adiciona espaco em branco
            paragraph_auxiliar = document.LastSection.AddParagraph();

            // 2.1 - DADOS DO ACESSANTE
            paragraph_auxiliar = document.LastSection.AddParagraph("2.1 - DADOS DO ACESSANTE", "Heading2");
            // Each subsection gets its own bookmark, added right after the heading paragraph so
            // the anchor sits on the heading itself.
            paragraph_auxiliar.AddBookmark("Item_2.1");

            // adiciona espaco em branco
            paragraph_auxiliar = document.LastSection.AddParagraph();

            // criando tabela - Dados do Acessante
            Table table_auxiliar = new Table();
            // A plain number converts to a MigraDoc Unit in points, so every cell gets a
            // 0.25-point grid. The SetEdge call made after the rows are filled draws a 1-point box
            // over only the outer edges, which makes the outline stand out from the inner lines.
            table_auxiliar.Borders.Width = 0.25;

            // tabela de 2 colunas x 5 linhas
            Column column = table_auxiliar.AddColumn(Unit.FromCentimeter(4));
            // Formatting set on a column applies to the paragraphs in every cell of that column.
            // The labels therefore come out bold and right-aligned, sitting against the values in
            // the 9 cm column; together the two columns are 13 cm wide.
            column.Format.Font.Bold = true;
            // Right alignment here affects only the label column. The value column keeps the
            // document's default alignment.
            column.Format.Alignment = ParagraphAlignment.Right;
            // No variable keeps this column because nothing else on it is changed.
            table_auxiliar.AddColumn(Unit.FromCentimeter(9));

            // Linha 1
            Row row_atual = table_auxiliar.AddRow();
            // AddRow creates one cell for each column already defined, so Cells[0] and Cells[1]
            // exist only because both columns were added before the first row.
            Cell cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Nome da Empresa:");
            cell_atual = row_atual.Cells[1];
            // The text box content goes into the cell exactly as typed; an empty box leaves the
            // value cell blank while the label still prints.
            cell_atual.AddParagraph(textBox_ascessante_empresa.Text);

            // Linha 2
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Endereço:");
            cell_atual = row_atual.Cells[1];
            cell_atual.AddParagraph(textBox_ascessante_endereco.Text);

            // Linha 3
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Cidade - Estado:");
            cell_atual = row_atual.Cells[1];
            // City and state share one cell, joined by " - ". If both boxes are empty the cell
            // still shows " - ".
            cell_atual.AddParagraph(textBox_ascessante_cidade.Text + " - " + textBox_ascessante_estado.Text);

            // Linha 4
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Contrato ou Nº Ligação:");
            cell_atual = row_atual.Cells[1];
            cell_atual.AddParagraph(textBox_ascessante_contrato.Text);

            // Linha 5
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Longitude e Latitude:");
            cell_atual = row_atual.Cells[1];
            // Longitude is printed first, then latitude, with five spaces on each side of "e". For
            // example, "-47,06" and "-22,90" become "-47,06     e     -22,90". The box drawn after
            // this row spans 2 columns by 5 rows starting at cell (0,0), which matches the five
            // rows above exactly.
            cell_atual.AddParagraph(textBox_ascessante_longitude.Text + "     e     " + textBox_ascessante_latitude.Text);

            // aplicando borda
            table_auxiliar.SetEdge(0, 0, 2, 5, Edge.Box, BorderStyle.Single, 1, Colors.Black);

            // centraliza a tabela
            table_auxiliar.Rows.LeftIndent = (Unit)"3cm";

            // incluindo tabela na section
            document.LastSection.Add(table_auxiliar);

            // adiciona espaco em branco
            paragraph_auxiliar = document.LastSection.AddParagraph();

            // 2.2 - DADOS DE FORNECIMENTO
            paragraph_auxiliar = document.LastSection.AddParagraph("2.2 - DADOS DE FORNECIMENTO", "Heading2");
            // The 2.1 table was already added to the section before this point, so reusing the
            // table_auxiliar variable for the next table leaves the earlier one untouched in the
            // document.
            paragraph_auxiliar.AddBookmark("Item_2.2");

            // adiciona espaco em branco
            paragraph_auxiliar = document.LastSection.AddParagraph();

            // criando tabela - DADOS DE FORNECIMENTO
            table_auxiliar = new Table();
            // A new Table object is needed for each table; the first one is owned by the section
            // now.
            table_auxiliar.Borders.Width = 0.25;

            // tabela de 3 colunas
            column = table_auxiliar.AddColumn(Unit.FromCentimeter(4));
            // As in 2.1, the label column is bold and right-aligned. Here it is followed by a 3 cm
            // value column and a 1 cm unit column.
            column.Format.Font.Bold = true;
            column.Format.Alignment = ParagraphAlignment.Right;
            // Value column: the raw text of the corresponding text box.
            table_auxiliar.AddColumn(Unit.FromCentimeter(3));
            // Unit column: fixed unit strings for the first four rows, and free combo-box text for
            // the optional fifth row.
            table_auxiliar.AddColumn(Unit.FromCentimeter(1));

            // Linha 1
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Demanda Prevista:");
            cell_atual = row_atual.Cells[1];
            // The demand text box value is shown with a fixed "kW" unit in the narrow third cell.
            cell_atual.AddParagraph(textBox_fornecimento_demanda_contratada.Text);
            cell_atual = row_atual.Cells[2];
            cell_atual.AddParagraph("kW");

            // Linha 2
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Tensão Nominal:");
            cell_atual = row_atual.Cells[1];
            // The nominal voltage is printed with a fixed "kV" unit.
            cell_atual.AddParagraph(textBox_fornecimento_tensao_nominal.Text);
            cell_atual = row_atual.Cells[2];
            cell_atual.AddParagraph("kV");

            // Linha 3
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Taxa de Variação:");
            cell_atual = row_atual.Cells[1];
            // The variation rate is printed with a fixed "%" unit.
            cell_atual.AddParagraph(textBox_fornecimento_taxa_variacao.Text);
            cell_atual = row_atual.Cells[2];
            cell_atual.AddParagraph("%");

            // Linha 4
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("ICC Máximo:");
            cell_atual = row_atual.Cells[1];
            cell_atual.AddParagraph(textBox_icc_maximo.Text);
            // The value cell of the maximum short-circuit current row is shaded light coral, and
            // the unit cell below gets the same color, so the highlight covers both. The label
            // cell stays unshaded.
            cell_atual.Shading.Color = Colors.LightCoral;
            cell_atual = row_atual.Cells[2];
            cell_atual.AddParagraph("A");
            // Shading is a per-cell property, so it has to be set on each cell that should be
            // colored.
            cell_atual.Shading.Color = Colors.LightCoral;

            // Linha 5
            if ((radioButton_Paralelismo_Geral_SemParalelismo.Checked == false) && checkBox_paralelismo_DemandaContratada.Checked)
            {
                // The fifth row is added only when the no-parallelism radio button is not checked
                // and the demand checkbox is checked. The box drawn inside this branch then spans
                // 3 columns by 5 rows.
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("Demanda de Geração:");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(textBox_paralelismo_demanda_contratada.Text);
                cell_atual = row_atual.Cells[2];
                // Unlike the fixed units above, this unit is whatever text the combo box shows; if
                // nothing is selected, the cell may be empty.
                cell_atual.AddParagraph(comboBox_paralelismo_DemandaContratada.Text);

                // aplicando borda
                table_auxiliar.SetEdge(0, 0, 3, 5, Edge.Box, BorderStyle.Single, 1, Colors.Black);
            }
            else // aplicando borda reduzida
            {
                // Without the optional row the table has four rows, so the box spans 3 columns by
                // 4 rows. If this count and the number of rows added drift apart, the outline no
                // longer wraps the table.
                table_auxiliar.SetEdge(0, 0, 3, 4, Edge.Box, BorderStyle.Single, 1, Colors.Black);
            }

            // centraliza a tabela
            table_auxiliar.Rows.LeftIndent = (Unit)"3cm";

            // incluindo tabela na section
            document.LastSection.Add(table_auxiliar);

            // adiciona espaco em branco
            paragraph_auxiliar = document.LastSection.AddParagraph();


            // The impedance text is written only when the impedance radio button is checked. It
            // sits between the supply table and the short-circuit table and does not depend on the
            // short-circuit checkboxes.
            if (radioButton_icc_impedancia.Checked)
            {
                // An empty paragraph is used as vertical spacing, the same device the file's own
                // comments call "espaco em branco".
                paragraph_auxiliar = document.LastSection.AddParagraph();
                temp = "A Concessionária forneceu os valores de \"Impedâncias no Ponto da Entrega de Energia\", com os seguintes valores:";
                // The introductory sentence uses the "Text1" style, while the formula lines below
                // use "Text2".
                paragraph_auxiliar = document.LastSection.AddParagraph(temp, "Text1");
                paragraph_auxiliar = document.LastSection.AddParagraph();
                // This is a literal template line that shows the reader the notation; none of its
                // placeholder words are replaced.
                temp = "Z = R + jX (Z_módulo |Z_angulo°) p.u.";
                paragraph_auxiliar = document.LastSection.AddParagraph(temp, "Text2");
                temp = "Z1 = " + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_r1.Text), 4)) + " + j" + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_x1.Text), 4)) + " (" + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_z1_mod.Text), 4)) + " |" + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_z1_ang.Text), 2)) + "°) p.u.";
                // Convert.ToString on the rounded double also uses the current culture, so the
                // decimal separator printed matches the one the input was parsed with.
                paragraph_auxiliar = document.LastSection.AddParagraph(temp, "Text2");
                // Built exactly like the line above, but from the r0, x0, z0_mod and z0_ang boxes.
                // Its parsing and rounding rules are the same, and so is its exception on bad
                // input.
                temp = "Z0 = " + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_r0.Text), 4)) + " + j" + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_x0.Text), 4)) + " (" + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_z0_mod.Text), 4)) + " |" + Convert.ToString(Math.Round(Convert.ToDouble(textBox_icc_z0_ang.Text), 2)) + "°) p.u.";
                paragraph_auxiliar = document.LastSection.AddParagraph(temp, "Text2");
                paragraph_auxiliar = document.LastSection.AddParagraph();
                // This closing sentence introduces the short-circuit table that follows when
                // either of its checkboxes is checked.
                temp = "Através destes valores, obtivemos as correntes de curto-circuito a seguir:";
                paragraph_auxiliar = document.LastSection.AddParagraph(temp, "Text2");
                // An empty paragraph separates the text from the table.
                paragraph_auxiliar = document.LastSection.AddParagraph();
            }

            // criando tabela - ICC
            if (checkBox_icc_assimetrico.Checked || checkBox_icc_simetrico.Checked)
            {
                // The short-circuit table is built when either the asymmetric or the symmetric
                // checkbox is checked. Both value columns are always present; whether a cell shows
                // a number depends on the per-fault-type checkboxes and values below.
                table_auxiliar = new Table();
                table_auxiliar.Borders.Width = 0.25;

                // tabela de 3 colunas
                column = table_auxiliar.AddColumn(Unit.FromCentimeter(4));
                table_auxiliar.AddColumn(Unit.FromCentimeter(3));
                table_auxiliar.AddColumn(Unit.FromCentimeter(3));

                // Linha 1
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("Tipo de Falta");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph("Icc Assimétrico");
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph("Icc Simétrico");

                // Bold on the row format applies to all three header cells.
                row_atual.Format.Font.Bold = true;

                // Linha 2
                row_atual = table_auxiliar.AddRow();
                // Each fault-type row follows the same rule for both value cells. The cell shows
                // "-" when that fault type's checkbox is unchecked, or when the text is exactly
                // "0,00" or empty; otherwise the text is shown as typed.
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("Trifásico");
                cell_atual = row_atual.Cells[1];
                if (checkBox_icc_trifasico.Checked)
                {
                    // The test is an exact string comparison, so "0", "0.00" or " " are printed as
                    // they are, while only "0,00" and "" turn into "-".
                    if (textBox_icc_trifasico_assimetrico.Text == "0,00" || textBox_icc_trifasico_assimetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_trifasico_assimetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }
                // The symmetric cell repeats the checkbox test on its own. The two cells in a row
                // can still differ, since each value box is checked separately.
                cell_atual = row_atual.Cells[2];
                if (checkBox_icc_trifasico.Checked)
                {
                    if (textBox_icc_trifasico_simetrico.Text == "0,00" || textBox_icc_trifasico_simetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_trifasico_simetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }

                // Linha 3
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                // Two-phase fault row; it uses checkBox_icc_bifasico and the two bifasico text
                // boxes.
                cell_atual.AddParagraph("Bifásico");
                cell_atual = row_atual.Cells[1];
                if (checkBox_icc_bifasico.Checked)
                {
                    // Same rule as for three-phase: "0,00" or empty means no value to show.
                    if (textBox_icc_bifasico_assimetrico.Text == "0,00" || textBox_icc_bifasico_assimetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_bifasico_assimetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }
                // The symmetric column for two-phase faults.
                cell_atual = row_atual.Cells[2];
                if (checkBox_icc_bifasico.Checked)
                {
                    if (textBox_icc_bifasico_simetrico.Text == "0,00" || textBox_icc_bifasico_simetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_bifasico_simetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }

                // Linha 4
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                // Phase-to-ground row; it is driven by checkBox_icc_f_t and the f_t text boxes.
                cell_atual.AddParagraph("F-T:");
                cell_atual = row_atual.Cells[1];
                if (checkBox_icc_f_t.Checked)
                {
                    if (textBox_icc_f_t_assimetrico.Text == "0,00" || textBox_icc_f_t_assimetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_f_t_assimetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }
                // The symmetric column for phase-to-ground faults.
                cell_atual = row_atual.Cells[2];
                if (checkBox_icc_f_t.Checked)
                {
                    if (textBox_icc_f_t_simetrico.Text == "0,00" || textBox_icc_f_t_simetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_f_t_simetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }

                // Linha 5
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                // The row labeled "F-T Min:" reads checkBox_icc_f_t_min_2 and the _min_2 text
                // boxes. The row below, labeled "F-T Min (40 ohms):", reads the controls without
                // the _2 suffix. Keep this pairing in mind when editing either row.
                cell_atual.AddParagraph("F-T Min:");
                cell_atual = row_atual.Cells[1];
                if (checkBox_icc_f_t_min_2.Checked)
                {
                    if (textBox_icc_f_t_min_2_assimetrico.Text == "0,00" || textBox_icc_f_t_min_2_assimetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_f_t_min_2_assimetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }
                // The symmetric column for the "F-T Min:" row, gated by the _min_2 checkbox.
                cell_atual = row_atual.Cells[2];
                if (checkBox_icc_f_t_min_2.Checked)
                {
                    if (textBox_icc_f_t_min_2_simetrico.Text == "0,00" || textBox_icc_f_t_min_2_simetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_f_t_min_2_simetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }

                // Linha 6
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                // This row uses checkBox_icc_f_t_min and the f_t_min text boxes, the controls
                // without the _2 suffix.
                cell_atual.AddParagraph("F-T Min (40 ohms):");
                cell_atual = row_atual.Cells[1];
                if (checkBox_icc_f_t_min.Checked)
                {
                    if (textBox_icc_f_t_min_assimetrico.Text == "0,00" || textBox_icc_f_t_min_assimetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_f_t_min_assimetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }
                // The symmetric column for the "F-T Min (40 ohms):" row.
                cell_atual = row_atual.Cells[2];
                if (checkBox_icc_f_t_min.Checked)
                {
                    if (textBox_icc_f_t_min_simetrico.Text == "0,00" || textBox_icc_f_t_min_simetrico.Text == "")
                    {
                        cell_atual.AddParagraph("-");
                    }
                    else
                    {
                        cell_atual.AddParagraph(textBox_icc_f_t_min_simetrico.Text);
                    }
                }
                else
                {
                    cell_atual.AddParagraph("-");
                }

                // aplicando borda
                table_auxiliar.SetEdge(0, 0, 3, 6, Edge.Box, BorderStyle.Single, 1, Colors.Black);

                // centraliza a tabela
                table_auxiliar.Rows.LeftIndent = (Unit)"3cm";
                // The box just drawn spans 3 columns by 6 rows, one header and five fault types,
                // which is fixed because every row is always added. Centered paragraph alignment
                // applies to all cells, unlike the 2.1 and 2.2 tables whose label column is
                // right-aligned.
                table_auxiliar.Format.Alignment = ParagraphAlignment.Center;

                // incluindo tabela na section
                document.LastSection.Add(table_auxiliar);
            }

            // adiciona espaco em branco
            paragraph_auxiliar = document.LastSection.AddParagraph();

            // quebra pagina caso seja maior que 10 transformadores
            if (comboBox_trafo_qtd.SelectedIndex > 10)
            {
                // The combo index starts at 0 for one transformer, as the row numbering below
                // shows. An index above 10 therefore means 12 or more transformers, and then
                // section 2.3 starts on a new page.
                document.LastSection.AddPageBreak();
            }

            // 2.3 - TRANSFORMADORES
            paragraph_auxiliar = document.LastSection.AddParagraph("2.3 - TRANSFORMADORES", "Heading2");
            // The 2.3 heading is added after any page break, so the bookmark points at the page
            // where the table starts.
            paragraph_auxiliar.AddBookmark("Item_2.3");

            // adiciona espaco em branco
            paragraph_auxiliar = document.LastSection.AddParagraph();

            // criando tabela - TRANSFORMADORES
            table_auxiliar = new Table();
            // The transformer table: one header row plus one row per transformer, up to 30.
            table_auxiliar.Borders.Width = 0.25;

            // tabela de 6 colunas
            column = table_auxiliar.AddColumn(Unit.FromCentimeter(1.25));
            // The six column widths are 1.25, 2.5, 2.25, 2.5, 2.75 and 1.75 cm, which adds up to
            // the same 13 cm as the earlier tables.
            table_auxiliar.AddColumn(Unit.FromCentimeter(2.5));
            table_auxiliar.AddColumn(Unit.FromCentimeter(2.25));
            table_auxiliar.AddColumn(Unit.FromCentimeter(2.5));
            table_auxiliar.AddColumn(Unit.FromCentimeter(2.75));
            table_auxiliar.AddColumn(Unit.FromCentimeter(1.75));

            // Linha 1
            row_atual = table_auxiliar.AddRow();
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("Trafo");
            // Vertical centering on the header row lines up single-line labels such as "Trafo" and
            // "Tipo" with the two-line labels that use "\n" to put the unit below the name.
            row_atual.VerticalAlignment = VerticalAlignment.Center;
            cell_atual = row_atual.Cells[1];
            // The newline puts the unit in parentheses on its own line under the column name.
            cell_atual.AddParagraph("Potência\n(kVA)");
            cell_atual = row_atual.Cells[2];
            cell_atual.AddParagraph("Impedância\n(%)");
            cell_atual = row_atual.Cells[3];
            cell_atual.AddParagraph("Fator InRush\n(x)");
            cell_atual = row_atual.Cells[4];
            cell_atual.AddParagraph("Tempo InRush\n(s)");
            cell_atual = row_atual.Cells[5];
            cell_atual.AddParagraph("Tipo");

            // Bold is applied through the row format after all header cells exist, so it covers
            // all six.
            row_atual.Format.Font.Bold = true;

            // Linha 2
            row_atual = table_auxiliar.AddRow();
            // The "01" row is added unconditionally, whatever the combo index, so the table always
            // has at least one transformer row.
            cell_atual = row_atual.Cells[0];
            cell_atual.AddParagraph("01");
            cell_atual = row_atual.Cells[1];
            // The power value is formatted with the custom pattern "0.000", which always shows
            // three decimals using the current culture's separator. For example, 75 becomes
            // "75,000" under a comma culture. Convert.ToString on the resulting string returns it
            // unchanged.
            cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_01)));
            cell_atual = row_atual.Cells[2];
            // Impedance, inrush factor and inrush time are copied as typed from the text boxes for
            // this transformer, with no parsing.
            cell_atual.AddParagraph(textBox_trafo_impedancia_01.Text);
            cell_atual = row_atual.Cells[3];
            cell_atual.AddParagraph(textBox_trafo_fator_inrush_01.Text);
            cell_atual = row_atual.Cells[4];
            cell_atual.AddParagraph(textBox_trafo_tempo_inrush_01.Text);
            cell_atual = row_atual.Cells[5];
            // The type column shows "óleo" only when the oil radio button for this transformer is
            // checked; any other state, including neither button checked, prints "seco".
            if (radioButton_transformador_oleo_01.Checked)
                cell_atual.AddParagraph("óleo");
            else
                cell_atual.AddParagraph("seco");

            // Each later transformer n+1 gets a row when the combo index is at least n. The checks
            // are separate ifs in ascending order, so for index 3 exactly rows 01 to 04 are added,
            // in order.
            if (comboBox_trafo_qtd.SelectedIndex >= 1)
            {
                // Linha 3
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("02");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_02)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_02.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_02.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_02.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_02.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The third transformer row appears from index 2 on. Its fields are the _03 controls
            // and pot_trafo_03.
            if (comboBox_trafo_qtd.SelectedIndex >= 2)
            {
                // Linha 4
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("03");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_03)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_03.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_03.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_03.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_03.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 3)
            {
                // Linha 5
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("04");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_04)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_04.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_04.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_04.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_04.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The fifth transformer row appears from index 4 on. Every block repeats the same six
            // cells with its own numbered controls.
            if (comboBox_trafo_qtd.SelectedIndex >= 4)
            {
                // Linha 6
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("05");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_05)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_05.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_05.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_05.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_05.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 5)
            {
                // Linha 7
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("06");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_06)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_06.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_06.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_06.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_06.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The seventh transformer row appears from index 6 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 6)
            {
                // Linha 8
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("07");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_07)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_07.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_07.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_07.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_07.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 7)
            {
                // Linha 9
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("08");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_08)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_08.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_08.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_08.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_08.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The ninth transformer row appears from index 8 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 8)
            {
                // Linha 10
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("09");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_09)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_09.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_09.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_09.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_09.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 9)
            {
                // Linha 11
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("10");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_10)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_10.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_10.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_10.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_10.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The eleventh transformer row appears from index 10 on. From index 11, which means 12
            // transformers, section 2.3 was started on a new page above.
            if (comboBox_trafo_qtd.SelectedIndex >= 10)
            {
                // Linha 12
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("11");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_11)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_11.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_11.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_11.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_11.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 11)
            {
                // Linha 13
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("12");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_12)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_12.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_12.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_12.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_12.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The thirteenth transformer row appears from index 12 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 12)
            {
                // Linha 14
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("13");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_13)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_13.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_13.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_13.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_13.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 13)
            {
                // Linha 15
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("14");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_14)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_14.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_14.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_14.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_14.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 14)
            {
                // Linha 16
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("15");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_15)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_15.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_15.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_15.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_15.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The sixteenth transformer row appears from index 15 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 15)
            {
                // Linha 17
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("16");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_16)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_16.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_16.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_16.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_16.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 16)
            {
                // Linha 18
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("17");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_17)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_17.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_17.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_17.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_17.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 17)
            {
                // Linha 19
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("18");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_18)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_18.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_18.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_18.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_18.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The nineteenth transformer row appears from index 18 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 18)
            {
                // Linha 20
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("19");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_19)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_19.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_19.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_19.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_19.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 19)
            {
                // Linha 21
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("20");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_20)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_20.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_20.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_20.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_20.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 20)
            {
                // Linha 22
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("21");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_21)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_21.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_21.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_21.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_21.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The twenty-second transformer row appears from index 21 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 21)
            {
                // Linha 23
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("22");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_22)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_22.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_22.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_22.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_22.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 22)
            {
                // Linha 24
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("23");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_23)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_23.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_23.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_23.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_23.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 23)
            {
                // Linha 25
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("24");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_24)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_24.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_24.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_24.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_24.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The twenty-fifth transformer row appears from index 24 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 24)
            {
                // Linha 26
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("25");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_25)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_25.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_25.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_25.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_25.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 25)
            {
                // Linha 27
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("26");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_26)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_26.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_26.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_26.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_26.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 26)
            {
                // Linha 28
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("27");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_27)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_27.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_27.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_27.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_27.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The twenty-eighth transformer row appears from index 27 on.
            if (comboBox_trafo_qtd.SelectedIndex >= 27)
            {
                // Linha 29
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("28");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_28)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_28.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_28.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_28.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_28.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            if (comboBox_trafo_qtd.SelectedIndex >= 28)
            {
                // Linha 30
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("29");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_29)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_29.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_29.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_29.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_29.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }
            // The last block, row 30, appears from index 29 on; an index above 29 adds no further
            // rows.
            if (comboBox_trafo_qtd.SelectedIndex >= 29)
            {
                // Linha 31
                row_atual = table_auxiliar.AddRow();
                cell_atual = row_atual.Cells[0];
                cell_atual.AddParagraph("30");
                cell_atual = row_atual.Cells[1];
                cell_atual.AddParagraph(Convert.ToString(string.Format("{0:0.000}", pot_trafo_30)));
                cell_atual = row_atual.Cells[2];
                cell_atual.AddParagraph(textBox_trafo_impedancia_30.Text);
                cell_atual = row_atual.Cells[3];
                cell_atual.AddParagraph(textBox_trafo_fator_inrush_30.Text);
                cell_atual = row_atual.Cells[4];
                cell_atual.AddParagraph(textBox_trafo_tempo_inrush_30.Text);
                cell_atual = row_atual.Cells[5];
                if (radioButton_transformador_oleo_30.Checked)
                    cell_atual.AddParagraph("óleo");
                else
                    cell_atual.AddParagraph("seco");
            }

            // aplicando borda
            table_auxiliar.SetEdge(0, 0, 6, comboBox_trafo_qtd.SelectedIndex + 2, Edge.Box, BorderStyle.Single, 1, Colors.Black);

            // centraliza a tabela
            table_auxiliar.Rows.LeftIndent = (Unit)"3cm";
            // The box drawn just above spans 6 columns by index + 2 rows: the header plus index +
            // 1 transformer rows. For example, index 2 gives a box of 4 rows. The table is then
            // centered, like the short-circuit table.
            table_auxiliar.Format.Alignment = ParagraphAlignment.Center;

            // incluindo tabela na section
            document.LastSection.Add(table_auxiliar);

            // This first use of the counter is only an estimate of how many generators exist. It
            // decides the spacing before the 2.4 heading and is reset before the generator rows
            // are numbered.
            int paralelismo_existente = 0;
            // Synchronous generators add their combo index + 1 to the estimate, so index 2 counts
            // 3. With no selection, index -1, they add 0.
            if ((radioButton_Paralelismo_Geral_SemParalelismo.Checked == false) && checkBox_Paralelismo_Gerador_Sincrono.Checked)
            {
                //empresa possui gerador
                paralelismo_existente = paralelismo_existente + comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex + 1;
            }

            // Photovoltaic generation requires the permanent-parallelism radio button
            // specifically, not just any option other than no parallelism. It adds exactly 1 to
            // the estimate, however many photovoltaic entries are selected.
            if ((radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked == true) && checkBox_Paralelismo_Gerador_Fotovoltaico.Checked)
            {
                //empresa possui gerador
                paralelismo_existente++;
            }

            // Section 2.4 and its table exist only when the no-parallelism radio button is not
            // checked. The synchronous rows inside still need their own checkbox.
            if ((radioButton_Paralelismo_Geral_SemParalelismo.Checked == false))
            {
                // verifica quantos transformadores possui
                if (((comboBox_trafo_qtd.SelectedIndex < 2) && (paralelismo_existente < 2)))
                {
                    // With at most 2 transformers (index below 2) and fewer than 2 estimated
                    // generators, a blank line is enough before 2.4. For example, 1 transformer
                    // and 1 synchronous generator give index 0 and an estimate of 1, so this
                    // branch is taken.
                    paragraph_auxiliar = document.LastSection.AddParagraph();
                }
                else
                {
                    // When the small case does not apply, the choice depends on the transformer
                    // count. With more than 11 transformers only a blank line is added, since that
                    // case already began 2.3 on a new page. From 3 to 11 transformers, or with 2
                    // or more estimated generators, 2.4 starts on a new page.
                    if (comboBox_trafo_qtd.SelectedIndex > 10)
                    {
                        // incrementa pulo de linha
                        paragraph_auxiliar = document.LastSection.AddParagraph();
                    }
                    else
                    {
                        // quebra pagina
                        document.LastSection.AddPageBreak();
                    }
                }

                // 2.4 - GERADORES
                paragraph_auxiliar = document.LastSection.AddParagraph("2.4 - GERADORES", "Heading2");
                // The 2.4 bookmark follows the same naming pattern as the other subsections.
                paragraph_auxiliar.AddBookmark("Item_2.4");

                // adiciona espaco em branco
                paragraph_auxiliar = document.LastSection.AddParagraph();


                // criando tabela - DADOS GERADOR
                paralelismo_existente = 0;
                // From here the counter, reset just above, numbers the generator rows and finally
                // sizes the outer box, so it must be incremented once for every row added.
                Table table_gerador = new Table();
                table_gerador.Borders.Width = 0.25;

                // tabela de 3 coluna
                Column column_gerador = table_gerador.AddColumn(Unit.FromCentimeter(2));
                table_gerador.AddColumn(Unit.FromCentimeter(9));
                table_gerador.AddColumn(Unit.FromCentimeter(2));

                // Linha TITULO
                Row row_gerador = table_gerador.AddRow();
                Cell cell_gerador = row_gerador.Cells[0];
                cell_gerador.AddParagraph("Gerador");
                // Vertical centering on the title row lines up "Gerador" and "Potência" with the
                // two-line "Fabricante\nModelo" cell.
                row_gerador.VerticalAlignment = VerticalAlignment.Center;
                cell_gerador = row_gerador.Cells[1];
                cell_gerador.AddParagraph("Fabricante\nModelo");
                cell_gerador = row_gerador.Cells[2];
                cell_gerador.AddParagraph("Potência");
                // Bold is applied after the three title cells are filled, through the row format.
                row_gerador.Format.Font.Bold = true;

                // Mostra somente gerador sincrono
                if (checkBox_Paralelismo_Gerador_Sincrono.Checked)
                {
                    // Synchronous rows are added only while their checkbox is checked. The combo
                    // index selects how many: index k adds generators 1 to k + 1, and -1 adds
                    // none.
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 0)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 1
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        // The row number is the running counter, so synchronous generators are
                        // numbered 1, 2, 3 and so on in the order added.
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        // The make and model of generator 1 go into one cell, separated by a
                        // newline.
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_1.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_1.Text);
                        cell_gerador = row_gerador.Cells[2];
                        // The power value and the unit chosen in that generator's combo box are
                        // stacked in the power cell.
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_1.Text);
                    }
                    // Each following synchronous block tests a higher index and reads its own
                    // numbered controls; the increment comes before the cell text so the number
                    // printed matches the row.
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 1)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 2
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_2.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_2.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_2.Text);
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 2)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 3
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_3.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_3.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_3.Text);
                    }
                    // Generator 4 is added from index 3 on.
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 3)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 4
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_4.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_4.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_4.Text);
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 4)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 5
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_5.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_5.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_5.Text);
                    }
                    // Generator 6 is added from index 5 on.
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 5)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 6
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_6.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_6.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_6.Text);
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 6)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 7
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_7.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_7.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_7.Text);
                    }
                    // Generator 8 is added from index 7 on.
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 7)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 8
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_8.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_8.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_8.Text);
                    }
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 8)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 9
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_9.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_9.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_9.Text);
                    }
                    // Generator 10, the last synchronous block, is added from index 9 on; higher
                    // indexes add no rows.
                    if (comboBox_Paralelismo_DadosGerador_Sincrono_quantidade.SelectedIndex >= 9)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 10
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Fabricante_10.Text + "\n" + textBox_Paralelismo_DadosGerador_Sincrono_Modelo_10.Text);
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text + "\n" + comboBox_Paralelismo_DadosGerador_Sincrono_Potencia_10.Text);
                    }
                }
                //se for fotovoltaico automatico
                if (radioButton_Paralelismo_Geral_ParalelismoPermanente.Checked && checkBox_Paralelismo_Gerador_Fotovoltaico.Checked)
                {
                    //verifica quantidade fotovoltaico 1
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 0)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 1
                        row_gerador = table_gerador.AddRow();
                        // Photovoltaic rows continue the counter after the synchronous ones, and
                        // the number gets a second line marking the entry as photovoltaic. For
                        // example, 2 synchronous generators plus 1 photovoltaic entry are labeled
                        // "1", "2" and "3\n(fotovoltaico)". Convert.ToString on the already-built
                        // string leaves it unchanged.
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        // The middle cell has three lines: make, model, and quantity times unit
                        // power with "kW" appended without a space. For example, quantity 10 and
                        // power 0,55 print "10 x 0,55kW".
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_1.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_1.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_1.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_1.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        // The total power is printed as typed, with "kW" on a second line; it is
                        // not computed from quantity and unit power here.
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_1.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 2
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 1)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 2
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        // The second photovoltaic entry, from index 1 on, uses the same three-part
                        // layout with the _2 controls.
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_2.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_2.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_2.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_2.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_2.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 3
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 2)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 3
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_3.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_3.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_3.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_3.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_3.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 4
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 3)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 4
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        // The fourth photovoltaic entry is added from index 3 on.
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_4.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_4.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_4.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_4.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_4.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 5
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 4)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 5
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_5.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_5.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_5.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_5.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_5.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 6
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 5)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 6
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        // The sixth photovoltaic entry is added from index 5 on.
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_6.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_6.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_6.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_6.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_6.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 7
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 6)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 7
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_7.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_7.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_7.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_7.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_7.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 8
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 7)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 8
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        // The eighth photovoltaic entry is added from index 7 on.
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_8.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_8.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_8.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_8.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_8.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 9
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 8)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 9
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_9.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_9.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_9.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_9.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_9.Text + "\nkW");
                    }
                    //verifica quantidade fotovoltaico 10
                    if (comboBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade.SelectedIndex >= 9)
                    {
                        //incrementa paralelismo gerador
                        paralelismo_existente++;

                        // Linha Gerador 10
                        row_gerador = table_gerador.AddRow();
                        cell_gerador = row_gerador.Cells[0];
                        // The tenth photovoltaic entry, the last, is added from index 9 on.
                        cell_gerador.AddParagraph(Convert.ToString(paralelismo_existente.ToString() + "\n(fotovoltaico)"));
                        row_gerador.VerticalAlignment = VerticalAlignment.Center;
                        cell_gerador = row_gerador.Cells[1];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Fabricante_10.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_Modelo_10.Text + "\n" + textBox_Paralelismo_DadosGerador_Fotovoltaico_quantidade_10.Text + " x " + textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_10.Text + "kW");
                        cell_gerador = row_gerador.Cells[2];
                        cell_gerador.AddParagraph(textBox_Paralelismo_DadosGerador_Fotovoltaico_Potencia_Total_10.Text + "\nkW");
                    }
                }

                // aplicando borda
                table_gerador.SetEdge(0, 0, 3, paralelismo_existente + 1, Edge.Box, BorderStyle.Single, 1, Colors.Black);

                // centraliza a tabela
                table_gerador.Rows.LeftIndent = (Unit)"3cm";
                // The box drawn just above spans 3 columns by counter + 1 rows: the title row plus
                // one row per generator added. For example, 2 synchronous plus 1 photovoltaic
                // gives 4 rows, and with no generator rows it covers only the title. The table is
                // centered before it is added to the section.
                table_gerador.Format.Alignment = ParagraphAlignment.Center;

                // incluindo tabela na section
                document.LastSection.Add(table_gerador);
            }
        }
    }
}
