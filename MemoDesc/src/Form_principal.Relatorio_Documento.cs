/*
 * Builds the project's report as a MigraDoc document and writes it out as a PDF and as an RTF file
 * in the temporary report folder. pdf() drives the process: CreateDocument fills the document
 * properties, calls DefineStyles so the named styles exist before any content refers to them, and
 * then calls Conteudo, which adds the cover and the numbered report parts in page order. Each
 * stage appends a timestamped line to the shared log_relatorio string. In normal mode a failing
 * part sets the shared erro_relatorio flag instead of stopping the run. acentuacao_html is a
 * separate helper that turns accented letters and HTML-special characters into entity references.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO; //biblioteca para manipular a leitura e a gravação de arquivos no disco
using System.Windows.Forms;
using MemoDesc.Properties; // necessário para indicar o caminho dos resources
using System.Reflection; // necessário para usar o resource no form 
using System.Threading; // necessário para usar o resource no form 
using System.IO.Ports; // necessário para realizar a comunicação serial com o multimedidor
using System.Collections.Specialized; // necessário para importar os resultados para uma grid

//referencia a biblioteca no SQLite
using System.Data.SQLite;

//referencia a biblioteca para monitoramento de dispositivos USB 
using System.Management;

// referencia as biblioteca para compactar/descompactar arquivos
using System.IO.Compression;
// Biblioteca para gerar o relatório pdf
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.DocumentObjectModel.Fields;
using MigraDoc.Rendering;
using MigraDoc.RtfRendering;
using System.Drawing.Imaging;

using System.Threading.Tasks; //Biblioteca necessária para manipular tasks assíncronas
      
// para escrever um valor no registro
using Microsoft.Win32;

/*A visão geral do formulário Principal deve ser assim:
 * 
 * Na regra geral a operação deve ser da esquerda para a direita, assim, pela ordem numérica.
 */



namespace MemoDesc
{
    public partial class Form_principal : Form
    {                                                                     //funções auxiliares
                
        /// <summary>
        /// Returns a copy of entrada in which each listed accented letter, the ordinal signs, the
        /// degree sign and the characters &amp;, ", &lt; and &gt; are replaced by their HTML
        /// entities; every other character is kept. For example, "Ação" becomes
        /// "A&amp;ccedil;&amp;atilde;o". A null argument throws when Length is read, and an empty
        /// string comes back unchanged.
        /// </summary>
        public string acentuacao_html(string entrada)
        {
            // The condition reads entrada.Length on every pass, so the loop follows the string as
            // it grows. After a replacement, i moves on to the second character of the inserted
            // entity. The rest of any entity is letters, digits, '#' and ';', and none of these
            // match a branch, so inserted text is never escaped a second time.
            for (int i = 0; i < entrada.Length; i++)
            {
                // Each branch compares the UTF-16 code unit as a number. A letter stored in
                // decomposed form (a base letter followed by a combining mark) matches no branch
                // and passes through unchanged.
                if ((int)entrada[i] == 193)
                {  //Á
                    // Remove and then Insert at the same index swap the single character for the
                    // entity text. Strings are immutable, so both calls build new strings, and
                    // entrada is reassigned each time.
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Aacute;");
                }
                else if ((int)entrada[i] == 201)
                { //É
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Eacute;");
                }
                else if ((int)entrada[i] == 205)
                { //Í 
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Iacute;");
                }
                else if ((int)entrada[i] == 211)
                { //Ó
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Oacute;");
                }
                else if ((int)entrada[i] == 218)
                { //Ú
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Uacute;");
                }
                else if ((int)entrada[i] == 225)
                { //á
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&aacute;");
                }
                else if ((int)entrada[i] == 233)
                { //é
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&eacute;");
                }
                else if ((int)entrada[i] == 237)
                { //í
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&iacute;");
                }
                else if ((int)entrada[i] == 243)
                { //ó
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&oacute;");
                }
                else if ((int)entrada[i] == 250)
                { //ú
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&uacute;");
                }
                else if ((int)entrada[i] == 194)
                { //Â
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Acirc;");
                }
                else if ((int)entrada[i] == 202)
                { //Ê
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Ecirc;");
                }
                else if ((int)entrada[i] == 212)
                { //Ô
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Ocirc;");
                }
                else if ((int)entrada[i] == 226)
                { //â
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&acirc;");
                }
                else if ((int)entrada[i] == 234)
                { //ê
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&ecirc;");
                }
                else if ((int)entrada[i] == 244)
                { //ô
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&ocirc;");
                }
                else if ((int)entrada[i] == 192)
                { //À
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Agrave;");
                }
                else if ((int)entrada[i] == 224)
                { //à
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&agrave;");
                }
                else if ((int)entrada[i] == 220)
                { //Ü
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Uuml;");
                }
                else if ((int)entrada[i] == 252)
                { //ü
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&uuml;");
                }
                else if ((int)entrada[i] == 199)
                { //Ç
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Ccedil;");
                }
                else if ((int)entrada[i] == 231)
                { //ç
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&ccedil;");
                }
                else if ((int)entrada[i] == 195)
                { //Ã
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Atilde;");
                }
                else if ((int)entrada[i] == 213)
                { //Õ
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Otilde;");
                }
                else if ((int)entrada[i] == 227)
                { //ã
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&atilde;");
                }
                else if ((int)entrada[i] == 245)
                { //õ
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&otilde;");
                }
                else if ((int)entrada[i] == 209)
                { //Ñ
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&Ntilde;");
                }
                else if ((int)entrada[i] == 241)
                { //ñ
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&ntilde;");
                }
                else if (entrada[i] == '&')
                {//&amp;
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&amp;");
                }
                else if (entrada[i] == '"')
                {//&quot;
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&quot;");
                }
                else if (entrada[i] == '<')
                { //&lt;
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&lt;");
                }
                else if (entrada[i] == '>')
                {//&gt;
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&gt;");
                }
                else if ((int)entrada[i] == 170)
                {//ª
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&#170;");
                }
                else if ((int)entrada[i] == 186)
                {//º
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&#186;");
                }
                else if ((int)entrada[i] == 176)
                {//°
                    entrada = entrada.Remove(i, 1);
                    entrada = entrada.Insert(i, "&#176;");
                }
            }
            // The same variable that held the input now holds the escaped text; the caller's own
            // string is left untouched.
            return entrada;
        }

        /// <summary>
        /// Builds the report once through CreateDocument and writes it twice from that same object,
        /// first as PDF and then as RTF. Both files go to pasta_memodesc_temp_rel, and the file
        /// names are appended to it directly, so the folder string must already end with a path
        /// separator.
        /// </summary>
        private void pdf() //cria e exibe o relatório em pdf
        {

            // cria o relatório 
            MigraDoc.DocumentObjectModel.Document rel = CreateDocument();
            // Each log line is built from separate DateTime.Now fields with no zero padding, so a
            // single-digit day, month, hour, minute or second shows as one digit. Lines are only
            // appended to log_relatorio; this method never clears it.
            log_relatorio = log_relatorio + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString() + " - " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + " = Conteúdo do documento = ok" + "\n";

            // Set before rendering so that the PDF output uses the CMYK colour model for the
            // colours set in the styles and on the cover.
            rel.UseCmykColor = true;

            // Create a renderer and prepare (=layout) the document
            PdfDocumentRenderer docRenderer = new PdfDocumentRenderer();
            // RenderDocument does the layout and fills docRenderer.PdfDocument; the Save call
            // below depends on it having run first.
            docRenderer.Document = rel;
            docRenderer.RenderDocument();
            log_relatorio = log_relatorio + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString() + " - " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + " = PDF preparado = ok" + "\n";


            //Salva o documento gerado
            docRenderer.PdfDocument.Save(pasta_memodesc_temp_rel + @"MemoDesc.pdf");

            // Gera a versão do documento em rtf/doc
            MigraDoc.RtfRendering.RtfDocumentRenderer docRendererRtf = new MigraDoc.RtfRendering.RtfDocumentRenderer();
            // The RTF renderer works from the same MigraDoc document as the PDF renderer but
            // independently of it. null is passed as its third argument.
            docRendererRtf.Render(rel, pasta_memodesc_temp_rel + @"MemoDesc.rtf", null);

            // This closing log line is written only if both files were written. Nothing in pdf()
            // catches exceptions, so a rendering or saving failure propagates to the caller and
            // leaves this line out of the log.
            log_relatorio = log_relatorio + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString() + " - " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + " = Memorial Descritivo em PDF = ok" + "\n";
        }


        /// <summary>
        /// Creates a new document each time it is called, so styles are never added twice to the
        /// same object. DefineStyles must run before Conteudo, because the cover's title paragraph
        /// is added with the "TextBox" style that DefineStyles creates.
        /// </summary>
        MigraDoc.DocumentObjectModel.Document CreateDocument()
        {

            // cria o documento
            MigraDoc.DocumentObjectModel.Document document = new MigraDoc.DocumentObjectModel.Document();
            // These Info values become the PDF's document properties (title, subject and author).
            document.Info.Title = "MemoDesc";
            document.Info.Subject = "Memorial de Cálculo de Proteção e Seletividade em Entrada de Média Tensão";
            document.Info.Author = "MemoDesc - EvreRen";
            log_relatorio = log_relatorio + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString() + " - " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + " = Informações do PDF = ok" + "\n";

            //define os estilos
            // Define the styles used in the document
            DefineStyles(document);
            log_relatorio = log_relatorio + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString() + " - " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + " = Definição dos estilos de parágrafo = ok" + "\n";
            
             // Conteúdo do relatório
            log_relatorio = log_relatorio + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString() + " - " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + " = Preparando conteúdo" + "\n";
            // Conteudo wraps each part in a try/catch in normal mode but not in demo mode, so this
            // call lets an exception out only in demo mode.
            Conteudo(document);         
            
            return document;
        }

        /// <summary>
        /// Changes made to Normal reach every style derived from it that does not override the
        /// property. As a result, Text1 to Text3, TextBox, Results and TOC all inherit Times New
        /// Roman at 10pt with justified alignment.
        /// </summary>
        void DefineStyles(MigraDoc.DocumentObjectModel.Document document)
        {

            // Get the predefined style Normal.
            MigraDoc.DocumentObjectModel.Style style = document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.ParagraphFormat.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Justify;

            // Heading sizes step down from 14pt to 12pt to 11pt. Heading1 is blue and Heading2 is
            // green with a 1.5cm indent. Heading3 keeps Normal's colour and is set bold and
            // italic.
            style = document.Styles["Heading1"];
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.Font.Color = MigraDoc.DocumentObjectModel.Colors.Blue;
            style.ParagraphFormat.SpaceAfter = 6;

            style = document.Styles["Heading2"];
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.Font.Color = MigraDoc.DocumentObjectModel.Colors.Green;
            // Heading2 explicitly does not start a new page, and it gets 6pt of space both above
            // and below.
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;
            style.ParagraphFormat.LeftIndent = "1.5cm";

            style = document.Styles["Heading3"];
            style.Font.Size = 11;
            style.Font.Bold = true;
            style.Font.Italic = true;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 3;

            // The left indent grows by 1.5cm per level, and each style adds a 1.5cm first-line
            // indent on top of it. First lines therefore start at 3cm, 4.5cm and 6cm from the
            // margin for Text1, Text2 and Text3, while following lines start at 1.5cm, 3cm and
            // 4.5cm.
            style = document.Styles.AddStyle("Text1", "Normal");
            style.ParagraphFormat.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Justify;
            style.ParagraphFormat.LeftIndent = "1.5cm";
            style.ParagraphFormat.FirstLineIndent = "1.5cm";

            style = document.Styles.AddStyle("Text2", "Normal");
            style.ParagraphFormat.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Justify;
            style.ParagraphFormat.LeftIndent = "3cm";
            style.ParagraphFormat.FirstLineIndent = "1.5cm";

            style = document.Styles.AddStyle("Text3", "Normal");
            style.ParagraphFormat.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Justify;
            style.ParagraphFormat.LeftIndent = "4.5cm";
            style.ParagraphFormat.FirstLineIndent = "1.5cm";

            // cria o estilo padrão para os cabecalhos
            style = document.Styles[StyleNames.Header];
            // This is a right-aligned tab at 16cm, so in a header paragraph the text after a tab
            // character ends at that position.
            style.ParagraphFormat.AddTabStop("16cm", MigraDoc.DocumentObjectModel.TabAlignment.Right);
            
            // cria o estilo padrão para rodapés
            style = document.Styles[StyleNames.Footer];
            // The centre tab at 8cm is half of the 16cm used by the header's right tab.
            style.ParagraphFormat.AddTabStop("8cm", MigraDoc.DocumentObjectModel.TabAlignment.Center); // meio da página

            // TextBox and Results differ only in the light pink shading of Results. Both draw a
            // 1pt border placed 3pt away from the text.
            style = document.Styles.AddStyle("TextBox", "Normal");
            style.ParagraphFormat.Borders.Width = 1;
            style.ParagraphFormat.Borders.Distance = "3pt";

            style = document.Styles.AddStyle("Results", "Normal");
            style.ParagraphFormat.Borders.Width = 1.0;
            style.ParagraphFormat.Borders.Distance = "3pt";
            style.ParagraphFormat.Shading.Color = MigraDoc.DocumentObjectModel.Colors.LightPink;

            // criar o estilo para o sumário
            style = document.Styles.AddStyle("TOC", "Normal");
            // The dot leader fills the gap before the right-aligned tab at 16cm. A TOC paragraph
            // written as text, tab, value therefore shows dots running up to a value aligned at
            // 16cm.
            style.ParagraphFormat.AddTabStop("16cm", MigraDoc.DocumentObjectModel.TabAlignment.Right, MigraDoc.DocumentObjectModel.TabLeader.Dots);
        }

        /// <summary>
        /// Adds the report parts in the order they appear in the document. In normal mode each part
        /// runs inside its own try/catch. A failure shows a message box with its error code, sets
        /// erro_relatorio to true and moves on, so the document can still be rendered with that
        /// part missing or half built. erro_relatorio is only ever set to true here and never
        /// reset.
        /// </summary>
        void Conteudo(MigraDoc.DocumentObjectModel.Document document)
        {

            try
            {
                DefineCover(document); // capa do relatório
            }
            catch { MessageBox.Show("Erro:00152 - Falha ao gerar relatório.\n\n (Capa)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

            try
            {
                DefineContentSection(document); // cabeçalho e rodapé do relatório
            }
            catch { MessageBox.Show("Erro:00153 - Falha ao gerar relatório.\n\n (Cabeçalho e Rodapé)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

            try
            {
                DefineTableOfContents(document); // sumário do relatório
            }
            catch { MessageBox.Show("Erro:00154 - Falha ao gerar relatório.\n\n (Sumário)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

            // demo_mode selects which methods run: the demo variants for items 3, 4, 6, 7 and 9,
            // and the same methods as normal mode for the other parts.
            if (demo_mode == false)
            {
                try
                {
                    Conteudo_Item_1(document);
                }
                catch { MessageBox.Show("Erro:00155 - Falha ao gerar relatório.\n\n (1-Objetivo)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_2(document);
                }
                catch { MessageBox.Show("Erro:00156 - Falha ao gerar relatório.\n\n (2-Identificação)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_3(document);
                }
                catch { MessageBox.Show("Erro:00157 - Falha ao gerar relatório.\n\n (3-Cálculo InDemanda, InTrafo e InRush)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_4(document);
                }
                catch { MessageBox.Show("Erro:00158 - Falha ao gerar relatório.\n\n (4-Cálculo Ponto Ansi)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_5(document);
                }
                catch { MessageBox.Show("Erro:00159 - Falha ao gerar relatório.\n\n (5-Relé de Proteção)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_6(document);
                }
                catch { MessageBox.Show("Erro:00160 - Falha ao gerar relatório.\n\n (6-Dimensionamento de TC e TP de Proteção)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }
                
                try
                {
                    Conteudo_Item_7(document);
                }
                catch { MessageBox.Show("Erro:00161 - Falha ao gerar relatório.\n\n (7-Ajustes de Proteção do Consumidor)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_8(document);
                }
                catch { MessageBox.Show("Erro:00162 - Falha ao gerar relatório.\n\n (8-Elo Fusível)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_9(document);
                }
                catch { MessageBox.Show("Erro:00163 - Falha ao gerar relatório.\n\n (9-Tabela de Ajustes)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_10(document);
                }
                catch { MessageBox.Show("Erro:00164 - Falha ao gerar relatório.\n\n (10-Responsáveis)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }


                try
                {
                    // In both modes, the observations part is added only when
                    // checkBox_Observacoes_acrescentar is ticked.
                    if (checkBox_Observacoes_acrescentar.Checked == true) { Conteudo_Item_12(document); }
                }
                catch { MessageBox.Show("Erro:00166 - Falha ao gerar relatório.\n\n (11-Observações Gerais)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

                try
                {
                    Conteudo_Item_Anexos(document);
                }
                catch { MessageBox.Show("Erro:00167 - Falha ao gerar relatório.\n\n (-Anexos)", "Ops...", MessageBoxButtons.OK, MessageBoxIcon.Error); erro_relatorio = true; }

            }
            else // relatório da versão deve modo demonstração
            {
                // Nothing is caught in this branch, so the first exception skips the remaining
                // parts and propagates through CreateDocument and pdf().
                Conteudo_Item_1(document);
                Conteudo_Item_2(document);
                Conteudo_Item_3_demo(document);
                Conteudo_Item_4_demo(document);
                Conteudo_Item_5(document);
                Conteudo_Item_6_demo(document);
                Conteudo_Item_7_demo(document);
                Conteudo_Item_8(document);
                Conteudo_Item_9_demo(document);
                Conteudo_Item_10(document);
                
                if (checkBox_Observacoes_acrescentar.Checked == true) { Conteudo_Item_12(document); }
                
                Conteudo_Item_Anexos(document);
            }
        }

        /// <summary>
        /// Adds the document's first section, sets its margins to 3cm at the top and left and 2cm
        /// at the bottom and right, and fills it with an optional logo and the bordered project
        /// title. Any exception raised here is caught by the matching try/catch in Conteudo.
        /// </summary>
        void DefineCover(MigraDoc.DocumentObjectModel.Document document)
        {

            // criar uma seção
            Section section = document.AddSection();

            // ajusta as margens
            section.PageSetup.TopMargin = "3cm";
            section.PageSetup.LeftMargin = "3cm";
            section.PageSetup.BottomMargin = "2cm";
            section.PageSetup.RightMargin = "2cm";

            

            // Insere o logo da empresa
            // ------------------------
            Paragraph paragraph = section.AddParagraph();
            // The logo is added only when textBox_logo holds a file name. The picture placed in
            // the document comes from Logo.ImageLocation, while its size is read from
            // pasta_memodesc_temp + nome_projeto_tmdx + "/" + textBox_logo.Text, so both must
            // refer to the same image for the sizing to apply to it.
            if (textBox_logo.Text != "")
            {
                MigraDoc.DocumentObjectModel.Shapes.Image imgLogo = section.AddImage(Logo.ImageLocation);
                imgLogo.Left = ShapePosition.Center;

                System.Drawing.Image imagem_logo = System.Drawing.Image.FromFile(pasta_memodesc_temp + nome_projeto_tmdx + @"/" + textBox_logo.Text);
                // The pixel width and height are compared with the Unit values. If the image is
                // over the width limit and also over it in height, the longer side is set to
                // 16.25cm. If only the width is over, the width is set to 16.25cm. If the width is
                // within the limit but the height is over 13cm, the height is set to 16.25cm.
                // Otherwise the image keeps its natural size.
                if (imagem_logo.Width > Unit.FromCentimeter(16.25))// 16.25 é a largura disponível do papel A4
                    if (imagem_logo.Height > Unit.FromCentimeter(16.25))
                    {
                        if (imagem_logo.Width > imagem_logo.Height)
                        {
                            imgLogo.Width = "16.25cm";
                        }
                        else
                        {
                            imgLogo.Height = "16.25cm";
                        }
                    }
                    else
                    {
                        // This else pairs with the inner height test, so the final else below
                        // belongs to the outer width test.
                        imgLogo.Width = "16.25cm";

                    }

                else
                if (imagem_logo.Height > Unit.FromCentimeter(13)) // 13 cm é a altura disponível do papel A4
                { imgLogo.Height = "16.25cm"; }
                // Releases the file that System.Drawing keeps open for an image loaded with
                // FromFile.
                imagem_logo.Dispose();
               
            }


            // Cria um texto de título do projeto
            // ----------------------------------
            
            paragraph = section.AddParagraph();

            // Together with the empty paragraph just above, this adds two blank lines of spacing
            // between the logo and the title.
            paragraph = section.AddParagraph();

            // The title uses the bordered TextBox style. The format settings then centre it and
            // make it 16pt dark red, overriding Normal's justified 10pt for this paragraph only.
            paragraph = section.AddParagraph(textBox_titulo.Text, "TextBox");
            paragraph.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 16;
            paragraph.Format.Font.Color = MigraDoc.DocumentObjectModel.Colors.DarkRed;

        }


    }
}
