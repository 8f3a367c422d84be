/*
 * Builds two kinds of PDF with MigraDoc for the report's annexes: a single-line diagram page with
 * a numbered legend, and an annex cover page whose only content is a large title. Each method
 * builds its own document with one section, lays it out with PdfDocumentRenderer and saves it to
 * the given path. The legend text is read from the form's text boxes and radio buttons at the
 * moment the method runs, so those fields should be filled in before it is called.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using PdfSharp.Pdf;
namespace MemoDesc
{
    public partial class Form_principal : System.Windows.Forms.Form
    {
        // gerar diagrama unifilar com legenda em formato PDF
        private void UnifilarToPdf(string images, string pdfName)
        {
            // Create a MigraDoc document
            MigraDoc.DocumentObjectModel.Document document = new MigraDoc.DocumentObjectModel.Document();
            // The metadata and the margins (3 cm top and left, 2 cm bottom and right) match
            // capa_anexo, so cover and diagram pages share one layout.
            document.UseCmykColor = true;
            // Add a section to the document
            document.Info.Title = pdfName;
            document.Info.Author = "MemoDesc - Norvale Projetos";
            MigraDoc.DocumentObjectModel.Section section = document.AddSection();
            section.PageSetup.TopMargin = "3cm";
            section.PageSetup.LeftMargin = "3cm";
            section.PageSetup.BottomMargin = "2cm";
            section.PageSetup.RightMargin = "2cm";
            Paragraph paragraph = section.AddParagraph();
            // The image path is used twice: MigraDoc embeds the file here, and System.Drawing
            // opens it again below only to read its size in pixels.
            MigraDoc.DocumentObjectModel.Shapes.Image image = section.AddImage(images);
            image.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Center;
            System.Drawing.Image imagem_quadro_resumo_05 = System.Drawing.Image.FromFile(images);
            // Pixel width and height are compared with the 16.25 cm Unit. For example, a 2000x1000
            // image exceeds it on both sides and is wider than tall, so its width is fixed. A
            // 1200x300 image exceeds it only in width, so its width is fixed. A 300x1200 image
            // does not exceed it in width but does exceed 13 cm in height, so its height is fixed.
            if (imagem_quadro_resumo_05.Width > Unit.FromCentimeter(16.25))
            {
                if (imagem_quadro_resumo_05.Height > Unit.FromCentimeter(16.25))
                {
                    // When both sides exceed the limit, the longer side is fixed. A square image,
                    // or any image taller than it is wide, takes the height branch.
                    if(imagem_quadro_resumo_05.Width> imagem_quadro_resumo_05.Height)
                    {
                        image.Width = "16.25cm";
                    }
                    else
                    {
                        image.Height = "16.25cm";// retrato
                    }
                }
                else
                {
                    image.Width = "16.25cm";
                }
            }
            else
            {
                // A narrow image has its height fixed only above the 13 cm limit. If it is below
                // that, neither dimension is set and the image keeps its own size.
                if (imagem_quadro_resumo_05.Height > Unit.FromCentimeter(13))
                {
                    image.Height = "16.25cm";// retrato
                }
            }
            // Disposing the System.Drawing image releases the file it opened. The embedded
            // MigraDoc image still points to the same path, which is read again when the document
            // is rendered.
            imagem_quadro_resumo_05.Dispose();
            // legenda do diagrama
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph();
            paragraph = document.LastSection.AddParagraph("Legenda:");
            paragraph = document.LastSection.AddParagraph();
            // The legend numbers 1 to 11 label the callouts of the chosen diagram image. The two
            // variants differ only at item 7: the second variant gives the protection TP ratio and
            // accuracy. If neither radio button is checked, only the "Legenda:" heading and a
            // blank line are printed.
            if (radioButton_diagrama_unifilar_imagem_01.Checked)
            {
                // Field values are concatenated exactly as typed, so an empty text box leaves only
                // the separators and the unit, for example " 1 =  -  kV".
                paragraph = document.LastSection.AddParagraph(" 1 = " + textBox_concessionaria.Text + " - " + textBox_fornecimento_tensao_nominal.Text + " kV");
                paragraph = document.LastSection.AddParagraph(" 2 = Chave faca ou fusível");
                paragraph = document.LastSection.AddParagraph(" 3 = TCs de medição");
                paragraph = document.LastSection.AddParagraph(" 4 = Medição");
                paragraph = document.LastSection.AddParagraph(" 5 = TPs de Medição");
                paragraph = document.LastSection.AddParagraph(" 6 = TCs de Proteção: " + textBox_resultados_rtc.Text + " - " + textBox_resultado_exatidao_tc.Text);
                paragraph = document.LastSection.AddParagraph(" 7 = TP de Alimentação do Relé");
                paragraph = document.LastSection.AddParagraph(" 8 = Relé de Proteção: " + textBox_rele_fabricante.Text + " - " + textBox_rele_modelo.Text);
                paragraph = document.LastSection.AddParagraph(" 9 = Disjuntor");
                paragraph = document.LastSection.AddParagraph("10 = Demanda contratada: " + textBox_fornecimento_demanda_contratada.Text + " kW");
                paragraph = document.LastSection.AddParagraph("11 = Nobreak");
            }
            else if (radioButton_diagrama_unifilar_imagem_02.Checked)
            {
                paragraph = document.LastSection.AddParagraph(" 1 = " + textBox_concessionaria.Text + " - " + textBox_fornecimento_tensao_nominal.Text + " kV");
                paragraph = document.LastSection.AddParagraph(" 2 = Chave faca ou fusível");
                paragraph = document.LastSection.AddParagraph(" 3 = TCs de medição");
                paragraph = document.LastSection.AddParagraph(" 4 = Medição");
                paragraph = document.LastSection.AddParagraph(" 5 = TPs de Medição");
                paragraph = document.LastSection.AddParagraph(" 6 = TCs de Proteção: " + textBox_resultados_rtc.Text + " - " + textBox_resultado_exatidao_tc.Text);
                paragraph = document.LastSection.AddParagraph(" 7 = TPs de proteção / Alimentação do Relé: " + textBox_tp_tensao_primaria.Text + " / " + textBox_tp_tensao_secundaria.Text + " - " + textBox_tp_exatidao.Text);
                paragraph = document.LastSection.AddParagraph(" 8 = Relé de Proteção: " + textBox_rele_fabricante.Text + " - " + textBox_rele_modelo.Text);
                paragraph = document.LastSection.AddParagraph(" 9 = Disjuntor");
                paragraph = document.LastSection.AddParagraph("10 = Demanda contratada: " + textBox_fornecimento_demanda_contratada.Text + " kW");
                paragraph = document.LastSection.AddParagraph("11 = Nobreak");
            }
            //// Create a renderer and prepare (=layout) the document
            MigraDoc.Rendering.PdfDocumentRenderer renderer = new MigraDoc.Rendering.PdfDocumentRenderer();
            renderer.Document = document;
            // RenderDocument performs the layout and produces the PdfDocument that is saved on the
            // next line. Saving writes to pdfName, replacing whatever file is already at that
            // path.
            renderer.RenderDocument();
            // Save the document...
            renderer.PdfDocument.Save(pdfName);
        }
        // gerar capa de anexo em formato PDF
        private void capa_anexo(string pdfName, string title)
        {
            // Create a MigraDoc document
            MigraDoc.DocumentObjectModel.Document document = new MigraDoc.DocumentObjectModel.Document();
            document.UseCmykColor = true;
            // Add a section to the document
            document.Info.Title = title;
            document.Info.Author = "MemoDesc - Norvale Projetos";
            MigraDoc.DocumentObjectModel.Section section = document.AddSection();
            section.PageSetup.Orientation = MigraDoc.DocumentObjectModel.Orientation.Portrait;
            section.PageSetup.TopMargin = "3cm";
            section.PageSetup.LeftMargin = "3cm";
            section.PageSetup.BottomMargin = "2cm";
            section.PageSetup.RightMargin = "2cm";
            // This call and the ten after it add eleven empty paragraphs before the title, pushing
            // it down the page. Changing how many there are moves the title up or down.
            MigraDoc.DocumentObjectModel.Paragraph paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph(title);
            // The 48 pt size, 1.5 line spacing and centred alignment apply only to the title
            // paragraph. A long title wraps over several centred lines, and those lines take up
            // the space below the empty paragraphs.
            paragraph.Format.Font.Size = 48;
            paragraph.Format.LineSpacingRule = MigraDoc.DocumentObjectModel.LineSpacingRule.OnePtFive;
            paragraph.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.Format.Font.Color = MigraDoc.DocumentObjectModel.Colors.Green;
            //// Create a renderer and prepare (=layout) the document
            MigraDoc.Rendering.PdfDocumentRenderer renderer = new MigraDoc.Rendering.PdfDocumentRenderer();
            renderer.Document = document;
            // As in UnifilarToPdf, the document is laid out here and then saved to pdfName,
            // overwriting any existing file at that path.
            renderer.RenderDocument();
            // Save the document...
            renderer.PdfDocument.Save(pdfName);
        }
    }
}
