namespace MemoDesc
{
    public partial class Form_principal
    {
        private void DefineContentSection(MigraDoc.DocumentObjectModel.Document document)
        {
            string ln1 = "";
            bool esquerda_externa = false;
            bool autoajuste_esquerda = false;
            double larg_esquerda = 5.4d;
            double larg_meio = 5.4d;
            double larg_direita = 5.4d;
            bool esquerda_alinhamento_esquerda = false;
            bool esquerda_alinhamento_centro = false;
            bool esquerda_alinhamento_direita = false;
            bool meio_alinhamento_esquerda = false;
            bool meio_alinhamento_centro = false;
            bool meio_alinhamento_direita = false;
            bool direita_alinhamento_esquerda = false;
            bool direita_alinhamento_centro = false;
            bool direita_alinhamento_direita = false;
            bool esquerda_fonte_negrito = false;
            bool esquerda_fonte_italico = false;
            bool esquerda_fonte_sublinhado = false;
            bool meio_fonte_negrito = false;
            bool meio_fonte_italico = false;
            bool meio_fonte_sublinhado = false;
            bool direita_fonte_negrito = false;
            bool direita_fonte_italico = false;
            bool direita_fonte_sublinhado = false;
            bool esquerda_em_imagem = false;
            bool meio_em_imagem = false;
            bool direita_em_imagem = false;
            string file_name_imagem_esquerda = "";
            string file_name_imagem_meio = "";
            string file_name_imagem_direita = "";
            string cabecalho_esquerda_texto = "";
            string cabecalho_meio_texto = "";
            string cabecalho_direito_texto = "";

            MigraDoc.DocumentObjectModel.Section section = document.AddSection();

            // Página
            section.PageSetup.TopMargin = "3cm";
            section.PageSetup.LeftMargin = "3cm";
            section.PageSetup.BottomMargin = "2cm";
            section.PageSetup.RightMargin = "2cm";
            section.PageSetup.OddAndEvenPagesHeaderFooter = true;
            section.PageSetup.StartingNumber = 1;

            // Cabeçalho            
            // The file Form_cabecalho writes, in an unsaved or just saved project too.
            if (System.IO.File.Exists(pasta_memodesc_temp + nome_projeto_tmdx + "/header/header.dll"))
            {
                try
                {
                    using (System.IO.StreamReader sr = System.IO.File.OpenText(pasta_memodesc_temp + nome_projeto_tmdx + "/header/header.dll"))
                    { 
                        ln1 = sr.ReadLine();
                        ln1 = sr.ReadLine();
                        ln1 = sr.ReadLine();
                        esquerda_externa = System.Convert.ToBoolean(sr.ReadLine());
                        autoajuste_esquerda = System.Convert.ToBoolean(sr.ReadLine());
                        larg_esquerda = System.Convert.ToDouble(sr.ReadLine());
                        esquerda_alinhamento_esquerda = System.Convert.ToBoolean(sr.ReadLine());
                        esquerda_alinhamento_centro = System.Convert.ToBoolean(sr.ReadLine());
                        esquerda_alinhamento_direita = System.Convert.ToBoolean(sr.ReadLine());
                        esquerda_fonte_negrito = System.Convert.ToBoolean(sr.ReadLine());
                        esquerda_fonte_italico = System.Convert.ToBoolean(sr.ReadLine());
                        esquerda_fonte_sublinhado = System.Convert.ToBoolean(sr.ReadLine());
                        esquerda_em_imagem = System.Convert.ToBoolean(sr.ReadLine());
                        file_name_imagem_esquerda = pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + sr.ReadLine();
                        larg_meio = System.Convert.ToDouble(sr.ReadLine());
                        meio_alinhamento_esquerda = System.Convert.ToBoolean(sr.ReadLine());
                        meio_alinhamento_centro = System.Convert.ToBoolean(sr.ReadLine());
                        meio_alinhamento_direita = System.Convert.ToBoolean(sr.ReadLine());
                        meio_fonte_negrito = System.Convert.ToBoolean(sr.ReadLine());
                        meio_fonte_italico = System.Convert.ToBoolean(sr.ReadLine());
                        meio_fonte_sublinhado = System.Convert.ToBoolean(sr.ReadLine());
                        meio_em_imagem = System.Convert.ToBoolean(sr.ReadLine());
                        file_name_imagem_meio = pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + sr.ReadLine();
                        larg_direita = System.Convert.ToDouble(sr.ReadLine());
                        direita_alinhamento_esquerda = System.Convert.ToBoolean(sr.ReadLine());
                        direita_alinhamento_centro = System.Convert.ToBoolean(sr.ReadLine());
                        direita_alinhamento_direita = System.Convert.ToBoolean(sr.ReadLine());
                        direita_fonte_negrito = System.Convert.ToBoolean(sr.ReadLine());
                        direita_fonte_italico = System.Convert.ToBoolean(sr.ReadLine());
                        direita_fonte_sublinhado = System.Convert.ToBoolean(sr.ReadLine());
                        direita_em_imagem = System.Convert.ToBoolean(sr.ReadLine());
                        file_name_imagem_direita = pasta_memodesc_temp + nome_projeto_tmdx + "/header/" + sr.ReadLine();
                        ln1 = sr.ReadLine();
                        for (int x = 0; x < 99; x++)
                        {
                            ln1 = sr.ReadLine();
                            if (ln1 == "# texto centro")
                                break;
                            if (x == 0)
                                cabecalho_esquerda_texto = ln1;
                            else
                                cabecalho_esquerda_texto = cabecalho_esquerda_texto + "\n" + ln1;
                        }
                        for (int x = 0; x < 99; x++)
                        {
                            ln1 = sr.ReadLine();
                            if (ln1 == "# texto direito")
                                break;
                            if (x == 0)
                                cabecalho_meio_texto = ln1;
                            else
                                cabecalho_meio_texto = cabecalho_meio_texto + "\n" + ln1;
                        }
                        for (int x = 0; x < 99; x++)
                        {
                            ln1 = sr.ReadLine();
                            if (ln1 == "# fim texto")
                                break;
                            if (x == 0)
                                cabecalho_direito_texto = ln1;
                            else
                                cabecalho_direito_texto = cabecalho_direito_texto + "\n" + ln1;
                        }                            
                        sr.Close();
                    }      
                }
                catch
                {
                    // cabeçalho sem efeito
                }

                MigraDoc.DocumentObjectModel.HeaderFooter header_page_odd = section.Headers.Primary;
                MigraDoc.DocumentObjectModel.HeaderFooter header_page_even = section.Headers.EvenPage;

                MigraDoc.DocumentObjectModel.Tables.Table table_cabecalho_odd = section.Headers.Primary.AddTable();
                MigraDoc.DocumentObjectModel.Tables.Table table_cabecalho_even = section.Headers.EvenPage.AddTable();

                table_cabecalho_odd.Format.Font.Color = MigraDoc.DocumentObjectModel.Colors.DarkGray;
                table_cabecalho_even.Format.Font.Color = MigraDoc.DocumentObjectModel.Colors.DarkGray;
                   
                MigraDoc.DocumentObjectModel.Tables.Column column_cabecalho_left_odd = table_cabecalho_odd.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(larg_esquerda));
                MigraDoc.DocumentObjectModel.Tables.Column column_cabecalho_left_even = table_cabecalho_even.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(larg_esquerda));
                table_cabecalho_odd.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(larg_meio));
                table_cabecalho_even.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(larg_meio));
                table_cabecalho_odd.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(larg_direita));
                table_cabecalho_even.AddColumn(MigraDoc.DocumentObjectModel.Unit.FromCentimeter(larg_direita));

                MigraDoc.DocumentObjectModel.Tables.Row row_cabecalho_odd = table_cabecalho_odd.AddRow();
                MigraDoc.DocumentObjectModel.Tables.Row row_cabecalho_even = table_cabecalho_even.AddRow();

                MigraDoc.DocumentObjectModel.Tables.Cell cell_cabecalho_odd = row_cabecalho_odd.Cells[0];
                MigraDoc.DocumentObjectModel.Tables.Cell cell_cabecalho_even = row_cabecalho_even.Cells[0];

                if ((esquerda_externa == true)&&(autoajuste_esquerda == false))
                {
                    cell_cabecalho_odd.MergeRight = 1;
                    cell_cabecalho_even.MergeRight = 1;
                }
                else if ((esquerda_externa == true) && (autoajuste_esquerda == true))
                {
                    cell_cabecalho_odd.MergeRight = 2;
                    cell_cabecalho_even.MergeRight = 2;
                }

                if (esquerda_em_imagem == true)
                {
                    MigraDoc.DocumentObjectModel.Shapes.Image image_esquerda_odd = cell_cabecalho_odd.AddImage(file_name_imagem_esquerda);
                    MigraDoc.DocumentObjectModel.Shapes.Image image_esquerda_even = cell_cabecalho_even.AddImage(file_name_imagem_esquerda);
                    image_esquerda_odd.Height = "1,5cm";
                    image_esquerda_even.Height = "1,5cm";
                }
                else
                {
                    cell_cabecalho_odd.AddParagraph(cabecalho_esquerda_texto);
                    cell_cabecalho_even.AddParagraph(cabecalho_esquerda_texto);
                }

                if (esquerda_alinhamento_esquerda == true)
                {
                    cell_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
                    cell_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
                }
                else if (esquerda_alinhamento_centro == true)
                {
                    cell_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
                    cell_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
                }
                else if (esquerda_alinhamento_direita == true)
                {
                    cell_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;
                    cell_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;
                }
                if (esquerda_fonte_negrito == true)
                {
                    cell_cabecalho_odd.Format.Font.Bold = true;
                    cell_cabecalho_even.Format.Font.Bold = true;
                }
                if (esquerda_fonte_italico == true)
                {
                    cell_cabecalho_odd.Format.Font.Italic = true;
                    cell_cabecalho_even.Format.Font.Italic = true;
                }
                if (esquerda_fonte_sublinhado == true)
                {
                    cell_cabecalho_odd.Format.Font.Underline = MigraDoc.DocumentObjectModel.Underline.Single;
                    cell_cabecalho_even.Format.Font.Underline = MigraDoc.DocumentObjectModel.Underline.Single;
                }

                MigraDoc.DocumentObjectModel.Tables.Cell cell1_cabecalho_odd = row_cabecalho_odd.Cells[1];
                MigraDoc.DocumentObjectModel.Tables.Cell cell1_cabecalho_even = row_cabecalho_even.Cells[1];
                if (esquerda_externa == false)
                {
                    if (autoajuste_esquerda == true)
                    {
                        cell1_cabecalho_odd.MergeRight = 1;
                        cell1_cabecalho_even.MergeRight = 1;
                    }
                    if (meio_em_imagem == true)
                    {
                        MigraDoc.DocumentObjectModel.Shapes.Image image_meio_odd = cell1_cabecalho_odd.AddImage(file_name_imagem_meio);
                        MigraDoc.DocumentObjectModel.Shapes.Image image_meio_even = cell1_cabecalho_even.AddImage(file_name_imagem_meio);
                        image_meio_odd.Height = "1,5cm";
                        image_meio_even.Height = "1,5cm";
                    }
                    else
                    {
                        cell1_cabecalho_odd.AddParagraph(cabecalho_meio_texto);
                        cell1_cabecalho_even.AddParagraph(cabecalho_meio_texto);
                    }

                    if (meio_alinhamento_esquerda == true)
                    {
                        cell1_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
                        cell1_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
                    }
                    else if (meio_alinhamento_centro == true)
                    {
                        cell1_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
                        cell1_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
                    }
                    else if (meio_alinhamento_direita == true)
                    {
                        cell1_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;
                        cell1_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;
                    }
                    if (meio_fonte_negrito == true)
                    {
                        cell1_cabecalho_odd.Format.Font.Bold = true;
                        cell1_cabecalho_even.Format.Font.Bold = true;
                    }
                    if (meio_fonte_italico == true)
                    {
                        cell1_cabecalho_odd.Format.Font.Italic = true;
                        cell1_cabecalho_even.Format.Font.Italic = true;
                    }
                    if (meio_fonte_sublinhado == true)
                    {
                        cell1_cabecalho_odd.Format.Font.Underline = MigraDoc.DocumentObjectModel.Underline.Single;
                        cell1_cabecalho_even.Format.Font.Underline = MigraDoc.DocumentObjectModel.Underline.Single;
                    }
                }

                MigraDoc.DocumentObjectModel.Tables.Cell cell2_cabecalho_odd = row_cabecalho_odd.Cells[2];
                MigraDoc.DocumentObjectModel.Tables.Cell cell2_cabecalho_even = row_cabecalho_even.Cells[2];
                if (autoajuste_esquerda == false)
                {
                    if (direita_em_imagem == true)
                    {
                        MigraDoc.DocumentObjectModel.Shapes.Image image_direita_odd = cell2_cabecalho_odd.AddImage(file_name_imagem_direita);
                        MigraDoc.DocumentObjectModel.Shapes.Image image_direita_even = cell2_cabecalho_even.AddImage(file_name_imagem_direita);
                        image_direita_odd.Height = "1,5cm";
                        image_direita_even.Height = "1,5cm";
                    }
                    else
                    {
                        cell2_cabecalho_odd.AddParagraph(cabecalho_direito_texto);
                        cell2_cabecalho_even.AddParagraph(cabecalho_direito_texto);
                    }
                    if (direita_alinhamento_esquerda == true)
                    {
                        cell2_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
                        cell2_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Left;
                    }
                    else if (direita_alinhamento_centro == true)
                    {
                        cell2_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
                        cell2_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
                    }
                    else if (direita_alinhamento_direita == true)
                    {
                        cell2_cabecalho_odd.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;
                        cell2_cabecalho_even.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Right;
                    }
                    if (direita_fonte_negrito == true)
                    {
                        cell2_cabecalho_odd.Format.Font.Bold = true;
                        cell2_cabecalho_even.Format.Font.Bold = true;
                    }
                    if (direita_fonte_italico == true)
                    {
                        cell2_cabecalho_odd.Format.Font.Italic = true;
                        cell2_cabecalho_even.Format.Font.Italic = true;
                    }
                    if (direita_fonte_sublinhado == true)
                    {
                        cell2_cabecalho_odd.Format.Font.Underline = MigraDoc.DocumentObjectModel.Underline.Single;
                        cell2_cabecalho_even.Format.Font.Underline = MigraDoc.DocumentObjectModel.Underline.Single;
                    }
                }
                cell2_cabecalho_odd.Row.Height = "1.5cm";
                cell2_cabecalho_even.Row.Height = "1.5cm";
            }            

            // Rodapé
            MigraDoc.DocumentObjectModel.Paragraph paragraph_rodape01 = new MigraDoc.DocumentObjectModel.Paragraph();                    
            paragraph_rodape01.AddTab();
            paragraph_rodape01.AddPageField();
            paragraph_rodape01.Format.Font.Color = MigraDoc.DocumentObjectModel.Colors.Blue;
            paragraph_rodape01.Format.Font.Bold = true;
            section.Footers.Primary.Add(paragraph_rodape01);
            section.Footers.EvenPage.Add(paragraph_rodape01.Clone());

            if (demo_mode == true)
            {
                MigraDoc.DocumentObjectModel.Paragraph paragraph_rodape02 = new MigraDoc.DocumentObjectModel.Paragraph();
                paragraph_rodape02.AddFormattedText("Memorial Descritivo elaborarado atráves do software MemoDesc em versão DEMONSTRAÇÃO");
                paragraph_rodape02.AddTab();
                paragraph_rodape02.Format.Font.Color = MigraDoc.DocumentObjectModel.Colors.Red;
                paragraph_rodape02.Format.Font.Bold = true;
                paragraph_rodape02.Format.Alignment = MigraDoc.DocumentObjectModel.ParagraphAlignment.Center;
                section.Footers.Primary.Add(paragraph_rodape02);
                section.Footers.EvenPage.Add(paragraph_rodape02.Clone());
            }            
        }
    }
}
