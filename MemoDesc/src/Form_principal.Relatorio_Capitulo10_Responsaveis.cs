using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region [Conteudo do relatorio]

        //========================================================================================	
        // Conteudo Item 10 - Responsavel Tecnico
        //========================================================================================	
        void Conteudo_Item_10(Document document)
        {
            //--- Create new page
            document.LastSection.AddPageBreak();

            //--- Item 10 - Responsaveis

            // Add a paragraph with the heading style
            Paragraph paragraph;

            // The chapter always starts on a fresh page because of the page break above. Its
            // heading uses the "Heading1" style, so that style must already be defined in the
            // document's styles before this method runs.
            paragraph = document.LastSection.AddParagraph("10 - RESPONSÁVEIS", "Heading1");
            // The bookmark names "Item_10", "Item_10.1" and "Item_10.2" must match any links or
            // table-of-contents entries that point to them elsewhere in the report. Renaming them
            // here breaks those targets.
            paragraph.AddBookmark("Item_10");
            // Empty paragraphs are used as vertical spacing throughout this method instead of
            // paragraph spacing settings.
            paragraph = document.LastSection.AddParagraph();

            string texto = "A seguir os dados dos envolvidos neste Memorial de Cálculo. ";

            // "Text1" is a named style that this method expects to exist in the document, like
            // "Heading1" and "Heading2".
            paragraph = document.LastSection.AddParagraph(texto, "Text1");
            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph("10.1 - DADOS DO ACESSANTE", "Heading2");
            paragraph.AddBookmark("Item_10.1");

            paragraph = document.LastSection.AddParagraph();

            MigraDoc.DocumentObjectModel.Tables.Table table = new MigraDoc.DocumentObjectModel.Tables.Table();
            // The label column is 4 cm and the value column 10 cm. With the 3 cm left indent set
            // below, each table takes up 3 + 4 + 10 = 17 cm of the line.
            MigraDoc.DocumentObjectModel.Tables.Column column = table.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(4));
            table.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(10));

            // Add a row to the table 
            MigraDoc.DocumentObjectModel.Tables.Row row = table.AddRow();

            // Add a cell to the new row
            MigraDoc.DocumentObjectModel.Tables.Cell cell = row.Cells[0];

            // Add a paragraph in the cell with the string "Nome da Empresa:" 
            cell.AddParagraph("Nome da Empresa:");

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell = row.Cells[1];

            // Add a paragraph in the cell
            cell.AddParagraph(this.textBox_ascessante_empresa.Text);

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row = table.AddRow();

            // Add a cell to the new row
            cell = row.Cells[0];

            // Add a paragraph in the cell with the string "Endereço:" 
            cell.AddParagraph("Endereço:");

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell = row.Cells[1];

            // Add a paragraph in the cell
            cell.AddParagraph(this.textBox_ascessante_endereco.Text);

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row = table.AddRow();

            // Add a cell to the new row
            cell = row.Cells[0];

            // Add a paragraph in the cell with the string "Cidade:" 
            cell.AddParagraph("Cidade:");

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell = row.Cells[1];

            // Add a paragraph in the cell
            cell.AddParagraph(this.textBox_ascessante_cidade.Text);

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row = table.AddRow();

            // Add a cell to the new row
            cell = row.Cells[0];

            // Add a paragraph in the cell with the string "Estado:" 
            cell.AddParagraph("Estado:");

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell = row.Cells[1];

            // Add a paragraph in the cell
            cell.AddParagraph(this.textBox_ascessante_estado.Text);

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row = table.AddRow();

            // Add a cell to the new row
            cell = row.Cells[0];

            // Add a paragraph in the cell with the string "Contrato ou Nº Ligação:" 
            cell.AddParagraph("Contrato ou Nº Ligação:");

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell = row.Cells[1];

            // Add a paragraph in the cell
            cell.AddParagraph(this.textBox_ascessante_contrato.Text);

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row = table.AddRow();

            // Add a cell to the new row
            cell = row.Cells[0];

            // Add a paragraph in the cell with the string "Longitude:" 
            cell.AddParagraph("Longitude:");

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell = row.Cells[1];

            // Add a paragraph in the cell
            cell.AddParagraph(this.textBox_ascessante_longitude.Text);

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row = table.AddRow();

            // Add a cell to the new row
            cell = row.Cells[0];

            // Add a paragraph in the cell with the string "Latitude:" 
            cell.AddParagraph("Latitude:");

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell = row.Cells[1];

            // Add a paragraph in the cell
            cell.AddParagraph(this.textBox_ascessante_latitude.Text);

            // Set format of this cell
            cell.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Set the format of table
            table.Columns[0].Format.Font.Bold = true;
            // LeftIndent shifts the whole table right by 3 cm. The responsible technician table
            // below uses the same widths and indent, so the two tables line up.
            table.Rows.LeftIndent = "3cm";

            // Add table to document
            document.LastSection.Add(table);

            // Two empty paragraphs separate the applicant table from the next heading.
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();

            //--- Item 10.2 --- Dados do Responsavel Tecnico

            // Add a paragraph with the heading style
            // Titulo de item
            paragraph = document.LastSection.AddParagraph("10.2 - DADOS DO RESPONSÁVEL TÉCNICO", "Heading2");
            // This bookmark follows the same naming pattern as "Item_10.1" for the applicant
            // section.
            paragraph.AddBookmark("Item_10.2");

            paragraph = document.LastSection.AddParagraph();
            // This second table repeats the applicant table's layout: labels bold and
            // right-aligned in a 4 cm column, values left-aligned in a 10 cm column.
            MigraDoc.DocumentObjectModel.Tables.Table table1 = new MigraDoc.DocumentObjectModel.Tables.Table();
            // These widths are kept equal to the first table's so both sections look the same.
            MigraDoc.DocumentObjectModel.Tables.Column column1 = table1.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(4));
            table1.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(10));

            // Add a row to the table 
            MigraDoc.DocumentObjectModel.Tables.Row row1 = table1.AddRow();

            // Add a cell to the new row
            MigraDoc.DocumentObjectModel.Tables.Cell cell1 = row1.Cells[0];

            // Add a paragraph in the cell with the string "Nome:" 
            cell1.AddParagraph("Nome:");

            // Set format of this cell
            cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell1 = row1.Cells[1];

            // Add a paragraph in the cell
            cell1.AddParagraph(this.textBox_tecnico_nome.Text);

            // Set format of this cell
            cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row1 = table1.AddRow();

            // Add a cell to the new row
            cell1 = row1.Cells[0];

            // Add a paragraph in the cell with the string "CREA:" 
            if (this.radioButton_tecnico_crea.Checked == true)
            {
                cell1.AddParagraph("CREA:");
            }
            else
            {
                // Any state other than the CREA radio button being checked labels the row "CRT:",
                // and the number shown is read from the same textBox_tecnico_crea in both cases.
                // Only the label changes, never the source field.
                cell1.AddParagraph("CRT:");
            }

            // Set format of this cell
            cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell1 = row1.Cells[1];

            // Add a paragraph in the cell
            cell1.AddParagraph(this.textBox_tecnico_crea.Text);

            // Set format of this cell
            cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Add a row to the table 
            row1 = table1.AddRow();

            // Add a cell to the new row
            cell1 = row1.Cells[0];

            // Add a paragraph in the cell with the string "Registro Nacional:" 
            cell1.AddParagraph("Registro Nacional:");

            // Set format of this cell
            cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

            // Add a cell to the row
            cell1 = row1.Cells[1];

            // Add a paragraph in the cell
            cell1.AddParagraph(this.textBox_tecnico_RNP.Text);

            // Set format of this cell
            cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

            // Only the CNPJ and CPF choices add identity rows; if neither radio button is checked,
            // the table ends after the Registro Nacional row with no tax ID at all. The CNPJ
            // branch adds four rows and the CPF branch adds one, so the table length depends on
            // which button is checked.
            if (this.radioButton_tecnico_cnpj.Checked == true)
            {
                // Add a row to the table 
                row1 = table1.AddRow();

                // Add a cell to the new row
                cell1 = row1.Cells[0];

                // Add a paragraph in the cell with the string "" 
                cell1.AddParagraph("");

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

                // Add a cell to the row
                cell1 = row1.Cells[1];

                // Add a paragraph in the cell
                cell1.AddParagraph("");

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
                // Add a row to the table 
                row1 = table1.AddRow();

                // Add a cell to the new row
                cell1 = row1.Cells[0];

                // Add a paragraph in the cell with the string "CNPJ:" 
                cell1.AddParagraph("CNPJ:");

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

                // Add a cell to the row
                cell1 = row1.Cells[1];

                // Add a paragraph in the cell
                cell1.AddParagraph(this.textBox_tecnico_cnpj.Text);

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

                // Add a row to the table 
                row1 = table1.AddRow();

                // Add a cell to the new row
                cell1 = row1.Cells[0];

                // Add a paragraph in the cell with the string "Empresa:" 
                cell1.AddParagraph("Empresa:");

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

                // Add a cell to the row
                cell1 = row1.Cells[1];

                // Add a paragraph in the cell
                cell1.AddParagraph(this.textBox_tecnico_empresa.Text);

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;

                // Add a row to the table 
                row1 = table1.AddRow();

                // Add a cell to the new row
                cell1 = row1.Cells[0];

                // Add a paragraph in the cell with the string "CREA:" 
                cell1.AddParagraph("CREA:");

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

                // Add a cell to the row
                cell1 = row1.Cells[1];

                // Add a paragraph in the cell
                cell1.AddParagraph(this.textBox_tecnico_empresa_CREA.Text);

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
            }
            else if (this.radioButton_tecnico_cpf.Checked == true)
            {
                // Add a row to the table 
                row1 = table1.AddRow();

                // Add a cell to the new row
                cell1 = row1.Cells[0];

                // Add a paragraph in the cell with the string "CPF:" 
                cell1.AddParagraph("CPF:");

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;

                // Add a cell to the row
                cell1 = row1.Cells[1];

                // Add a paragraph in the cell
                cell1.AddParagraph(this.textBox_tecnico_cnpj.Text);

                // Set format of this cell
                cell1.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
            }

            // Set the format of table
            table1.Columns[0].Format.Font.Bold = true;
            // The indent matches the applicant table so both sections share one left edge.
            table1.Rows.LeftIndent = "3cm";

            // Add table to document
            document.LastSection.Add(table1);

            // ASSINATURA **********************************************************
            paragraph = document.LastSection.AddParagraph();
            // Ten empty paragraphs in all push the signature line well below the technical
            // professional's table. Adding or removing rows above it does not change this gap, so
            // a long CNPJ table can move the signature and date lines onto the next page.
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();

            // The underscores are the handwritten signature field. Their count sets the width of
            // the line in the output.
            texto = "Visto:___________________________________________________";

            // The "Visto" line and the "Data" line below it are plain text in the "Text1" style.
            // They are printed in every report, whichever tax ID option is chosen.
            paragraph = document.LastSection.AddParagraph(texto, "Text1");
            // Four empty paragraphs leave room between the signature line and the date line.
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();

            // Three blank groups separated by slashes are left for a date written by hand.
            texto = "Data:__________/__________/__________ ";

            paragraph = document.LastSection.AddParagraph(texto, "Text1");


        }


        #endregion
    }
}
