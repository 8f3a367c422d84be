/*
 * Builds three chapters of the MigraDoc report: the coordination charts, the free-text general
 * observations and the cover page of the annexes. Each method takes the Document being assembled
 * and appends to its last section, starting with a page break, so they must be called in report
 * order after that section exists. The chart chapter only places PNG files that must already exist
 * in the temporary report folder; which files and headings appear is chosen from the
 * chart-generation flags and the protection and parallelism controls on the form. A single counter
 * numbers the sub-headings and their bookmarks, so the numbering depends on which optional blocks
 * are enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data.SQLite;
using System.Security.Principal;

using PdfSharp;
using MigraDoc;
using MigraDoc.DocumentObjectModel;
using TextFormat = MigraDoc.DocumentObjectModel.TextFormat;
using MigraDoc.Rendering;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Fields;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using System.IO.Compression;

using MemoDesc.Properties;




namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        
        //*********************************************************************************************************
        // conteudo item relatorio 11 - COORDENOGRAMA
        //*********************************************************************************************************
        private void Conteudo_Item_11(Document document)
        {
            // Starts the coordination chapter on a new page and adds its level-1 heading with
            // bookmark "Item_11", which navigation or a table of contents can point to.
            document.LastSection.AddPageBreak();
            Paragraph paragraph;
            MigraDoc.DocumentObjectModel.Shapes.Image image;
            // Sub-item counter shared by every block below. It is incremented just before each
            // Heading2 is added, so the visible number and the "Item_11.n" bookmark suffix always
            // match. For example, combined charts without a generation split plus ANSI 27 checked
            // give "11.1 - CORRENTES" and then "A.2 - TENSÕES".
            int n_sub_items = 0;

            paragraph = document.LastSection.AddParagraph("A - COORDENOGRAMA", "Heading1");
            paragraph.AddBookmark("Item_11");

            // When this flag is false, phase and neutro currents share one combined chart
            // (coord.png). Otherwise they get separate phase and neutro charts.
            if (!gerar_graficos_separados)
            {
                String arquivo;
                System.Drawing.Image imagem;

                n_sub_items += 1;

                
                // The second flag decides whether consumption and generation currents get their
                // own charts. When it is set, a "coord_paralelismo" pair follows the consumption
                // pair and uses a second sub-item number.
                if (!gerar_graficos_separados_geracao)
                {
                    paragraph = document.LastSection.AddParagraph("11." + n_sub_items + " - CORRENTES", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    // The folder path is concatenated directly with the file name, so
                    // pasta_memodesc_temp_rel must already end with a path separator.
                    arquivo = pasta_memodesc_temp_rel + "coord.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    // Opening the file with System.Drawing and disposing it at once only checks
                    // that it exists and reads as an image. A missing or unreadable PNG throws
                    // here, while the document is being built. The loaded bitmap is not used for
                    // any size.
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    // Both dimensions are fixed, so the chart is stretched to 16.25 x 23.2 cm,
                    // about a full page, whatever its own proportions. That is why the legend goes
                    // on the next page.
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();

                    // The legend image gets no Width or Height, so it is placed at the size
                    // MigraDoc takes from the file itself.
                    arquivo = pasta_memodesc_temp_rel + "coord_legenda.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                }
                else
                {
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE CONSUMO", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    arquivo = pasta_memodesc_temp_rel + "coord.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();

                    arquivo = pasta_memodesc_temp_rel + "coord_legenda.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();

                    // The generation charts take the next number, so this branch produces A.1 for
                    // consumption and A.2 for generation.
                    n_sub_items += 1;

                    document.LastSection.AddPageBreak();
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE GERAÇÃO", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    arquivo = pasta_memodesc_temp_rel + "coord_paralelismo.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();

                    arquivo = pasta_memodesc_temp_rel + "coord_paralelismo_legenda.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                }           
                

                
            }
            else
            {
                String arquivo;
                System.Drawing.Image imagem;

                

                // Separate phase and neutro charts, each followed by its legend on its own page.
                // This path uses two sub-items, or four when generation is split.
                if (!gerar_graficos_separados_geracao)
                {
                    n_sub_items += 1;
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE FASE", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);                    

                    arquivo = pasta_memodesc_temp_rel + "coord_fase.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();

                    arquivo = pasta_memodesc_temp_rel + "coord_fase_legenda.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();

                    document.LastSection.AddPageBreak();

                    n_sub_items += 1;
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE NEUTRO", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    arquivo = pasta_memodesc_temp_rel + "coord_neutro.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();

                    arquivo = pasta_memodesc_temp_rel + "coord_neutro_legenda.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();

                    
                }
                else
                {
                    n_sub_items += 1;
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE FASE DE CONSUMO", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);                    

                    arquivo = pasta_memodesc_temp_rel + "coord_fase.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();

                    arquivo = pasta_memodesc_temp_rel + "coord_fase_legenda.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();

                    document.LastSection.AddPageBreak();

                    n_sub_items += 1;
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE NEUTRO DE CONSUMO", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    arquivo = pasta_memodesc_temp_rel + "coord_neutro.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();

                    arquivo = pasta_memodesc_temp_rel + "coord_neutro_legenda.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();


                    // The generation phase and neutro charts in this branch are added without
                    // legend pages, unlike the consumption charts above.
                    document.LastSection.AddPageBreak();

                    n_sub_items += 1;
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE FASE DE GERAÇÃO", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    arquivo = pasta_memodesc_temp_rel + "coord_paralelismo_fase.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";

                    document.LastSection.AddPageBreak();
                    n_sub_items += 1;
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - CORRENTES DE NEUTRO DE GERAÇÃO", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    arquivo = pasta_memodesc_temp_rel + "coord_paralelismo_neutro.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";
                }
            }

            
            // Voltage chart, present when either the ANSI 27 or the ANSI 59 definite-time option
            // is checked. Both functions share the same coord_tensoes.png.
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked || checkBox_rele_protecoes_59_TempoDefinido.Checked)
            {
                String arquivo;
                System.Drawing.Image imagem;

                n_sub_items += 1;

                document.LastSection.AddPageBreak();               

                paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - TENSÕES", "Heading2");
                paragraph.AddBookmark("Item_11." + n_sub_items);
                
                arquivo = pasta_memodesc_temp_rel + "coord_tensoes.png";
                image = document.LastSection.AddImage(arquivo);
                image.Left = ShapePosition.Center;
                imagem = System.Drawing.Image.FromFile(arquivo);
                imagem.Dispose();
                image.Width = "16.25cm";
                image.Height = "23.2cm";
            }
            
            // Frequency chart for the ANSI 81 definite-time option.
            if (checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                String arquivo;
                System.Drawing.Image imagem;

                n_sub_items += 1;

                document.LastSection.AddPageBreak();

                paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - FREQUÊNCIAS", "Heading2");
                paragraph.AddBookmark("Item_11." + n_sub_items);
                
                arquivo = pasta_memodesc_temp_rel + "coord_frequencia.png";
                image = document.LastSection.AddImage(arquivo);
                image.Left = ShapePosition.Center;
                imagem = System.Drawing.Image.FromFile(arquivo);
                imagem.Dispose();
                image.Width = "16.25cm";
                image.Height = "23.2cm";
            }
            

            // Everything below applies only when some form of parallelism is selected. With "no
            // parallelism" the chapter ends after the voltage and frequency charts.
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                // Power chart for ANSI 32. The same checkboxes later add a second sub-item with
                // the per-stage power regions, so enabling ANSI 32 adds two numbers.
                if (checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked)
                {
                    String arquivo;
                    System.Drawing.Image imagem;

                    n_sub_items += 1;
                    document.LastSection.AddPageBreak();
                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - POTÊNCIA", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    arquivo = pasta_memodesc_temp_rel + "coord_potencia.png";
                    image = document.LastSection.AddImage(arquivo);
                    image.Left = ShapePosition.Center;
                    imagem = System.Drawing.Image.FromFile(arquivo);
                    imagem.Dispose();
                    image.Width = "16.25cm";
                    image.Height = "23.2cm";
                }


                // Directional phase overcurrent regions, shown when any curve or definite-time
                // option of stage 1 or 2 is checked. Stage 2 is placed first and stage 1 second.
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked || checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                {
                    //direcionais de sobrecorrente de fase
                    //ANSI 67 - SOBRECORRENTE DIRECIONAL DE FASE
                    //ANSI 67 - SOBRECORRENTE DE FASE - SENTIDO DA CONCESSIONÁRIA
                    //ANSI 67 - SOBRECORRENTE DE FASE - SENTIDO DO CONSUMIDOR
                    String arquivo;
                    System.Drawing.Image imagem;

                    n_sub_items += 1;
                    document.LastSection.AddPageBreak();

                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE SOBRECORRENTE", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);

                    // Empty paragraph used as vertical spacing between the heading and the bold
                    // title.
                    paragraph = document.LastSection.AddParagraph();
                    string titulo = "";
                    // With both stages active, each image gets a title naming its direction, taken
                    // from that stage's combo box. With only one stage, a single generic
                    // "directional" title is used. If the combo index is neither 0 nor 1, the
                    // first title stays empty.
                    if ((checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked) && (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked))
                    {
                        if (comboBox_Paralelismo_ANSI_67_2_direcao.SelectedIndex == 0)
                        {
                            titulo += "ANSI 67 - SOBRECORRENTE DE FASE SENTIDO CONCESSIONÁRIA";
                        }
                        else if (comboBox_Paralelismo_ANSI_67_2_direcao.SelectedIndex == 1)
                        {
                            titulo += "ANSI 67 - SOBRECORRENTE DE FASE SENTIDO CONSUMIDOR";
                        }
                    }
                    else
                    {
                        titulo += "ANSI 67 - SOBRECORRENTE DIRECIONAL DE FASE";
                    }
                    paragraph = document.LastSection.AddParagraph("", "Text2");
                    paragraph.AddFormattedText(titulo, TextFormat.Bold);

                    if (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                    {
                        arquivo = pasta_memodesc_temp_rel + "dir_67_2.png";
                        image = document.LastSection.AddImage(arquivo);
                        image.Left = ShapePosition.Center;
                        imagem = System.Drawing.Image.FromFile(arquivo);
                        imagem.Dispose();
                        // The 15 x 7.48 cm size is about half a page high, so both stage images
                        // plus their titles can share one page.
                        image.Width = "15cm";
                        image.Height = "7.48cm";
                    }

                    // Second title, placed between the stage-2 and stage-1 images. It appears only
                    // when both stages are active, so a single stage shows just its one image
                    // under the generic title.
                    if ((checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked) && (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked))
                    {
                        paragraph = document.LastSection.AddParagraph();
                        if (comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex == 0)
                        {
                            titulo = "ANSI 67 - SOBRECORRENTE DE FASE SENTIDO CONCESSIONÁRIA";
                        }
                        else if (comboBox_Paralelismo_ANSI_67_1_direcao.SelectedIndex == 1)
                        {
                            titulo = "ANSI 67 - SOBRECORRENTE DE FASE SENTIDO CONSUMIDOR";
                        }
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(titulo, TextFormat.Bold);
                    }

                    if (checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                    {
                        arquivo = pasta_memodesc_temp_rel + "dir_67_1.png";
                        image = document.LastSection.AddImage(arquivo);
                        image.Left = ShapePosition.Center;
                        imagem = System.Drawing.Image.FromFile(arquivo);
                        imagem.Dispose();
                        image.Width = "15cm";
                        image.Height = "7.48cm";
                    }
                }
                
                // Directional neutro overcurrent (67N) follows the same layout as the phase block,
                // using dir_67N_2.png and dir_67N_1.png.
                if (    checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked
                     || checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked
                   )
                {
                    String arquivo;
                    System.Drawing.Image imagem;

                    // A new numbered heading is opened only when no phase 67 option is checked.
                    // Otherwise the neutro images continue under the phase heading and use no
                    // sub-item number of their own.
                    if (!checkBox_Paralelismo_ANSI_67_2_curva.Checked && !checkBox_Paralelismo_ANSI_67_2_tdef.Checked && !checkBox_Paralelismo_ANSI_67_1_curva.Checked && !checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                    {
                        //direcionais de sobrecorrente de neutro

                        //ANSI 67N - SOBRECORRENTE DIRECIONAL DE NEUTRO
                        //ANSI 67N - SOBRECORRENTE DE NEUTRO - SENTIDO DA CONCESSIONÁRIA
                        //ANSI 67N - SOBRECORRENTE DE NEUTRO - SENTIDO DO CONSUMIDOR

                        
                        n_sub_items += 1;
                        document.LastSection.AddPageBreak();

                        

                        paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE SOBRECORRENTE", "Heading2");
                        paragraph.AddBookmark("Item_11." + n_sub_items);
                    }
                    
                    string titulo = "";
                    // With both 67N stages active, the neutro images start on a new page, because
                    // two more half-page images would not fit under the phase ones. With one
                    // stage, an empty paragraph gives spacing and the generic title is used.
                    if ((checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked) && (checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked))
                    {                                                
                        document.LastSection.AddPageBreak();
                        if (comboBox_Paralelismo_ANSI_67N_2_direcao.SelectedIndex == 0)
                        {
                            titulo = "ANSI 67N - SOBRECORRENTE DE NEUTRO SENTIDO CONCESSIONÁRIA";
                        }
                        else if (comboBox_Paralelismo_ANSI_67N_2_direcao.SelectedIndex == 1)
                        {
                            titulo = "ANSI 67N - SOBRECORRENTE DE NEUTRO SENTIDO CONSUMIDOR";
                        }
                    }
                    else
                    {
                        paragraph = document.LastSection.AddParagraph();
                        titulo = "ANSI 67N - SOBRECORRENTE DIRECIONAL DE NEUTRO";
                    }
                    // The title is empty when both stages are active and the stage-2 combo index
                    // is neither 0 nor 1.
                    paragraph = document.LastSection.AddParagraph("", "Text2");
                    paragraph.AddFormattedText(titulo, TextFormat.Bold);                    

                    if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                    {
                        arquivo = pasta_memodesc_temp_rel + "dir_67N_2.png";
                        image = document.LastSection.AddImage(arquivo);
                        image.Left = ShapePosition.Center;
                        imagem = System.Drawing.Image.FromFile(arquivo);
                        imagem.Dispose();
                        image.Width = "15cm";
                        image.Height = "7.48cm";
                    }

                    // The stage-1 title is repeated between the two 67N images only when both
                    // stages are active, the same as in the phase block.
                    if ((checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked) && (checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked))
                    {
                        paragraph = document.LastSection.AddParagraph();
                        if (comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex == 0)
                        {
                            titulo = "ANSI 67N - SOBRECORRENTE DE NEUTRO SENTIDO CONCESSIONÁRIA";
                        }
                        else if (comboBox_Paralelismo_ANSI_67N_1_direcao.SelectedIndex == 1)
                        {
                            titulo = "ANSI 67N - SOBRECORRENTE DE NEUTRO SENTIDO CONSUMIDOR";
                        }
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(titulo, TextFormat.Bold);
                    }

                    if (checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked)
                    {
                        arquivo = pasta_memodesc_temp_rel + "dir_67N_1.png";
                        image = document.LastSection.AddImage(arquivo);
                        image.Left = ShapePosition.Center;
                        imagem = System.Drawing.Image.FromFile(arquivo);
                        imagem.Dispose();
                        image.Width = "15cm";
                        image.Height = "7.48cm";
                    }
                }

                // Per-stage power-direction regions, in stage order 1 then 2, which is the reverse
                // of the 67 blocks. Titles appear only when both ANSI 32 stages are checked. With
                // one stage, only its image follows the heading.
                if (checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked)
                {
                    //direcionais de potência
                    //ANSI 32 - DIRECIONAL DE POTÊNCIA - SENTIDO DA CONCESSIONÁRIA
                    //ANSI 32 - DIRECIONAL DE POTÊNCIA - SENTIDO DO CONSUMIDOR

                    String arquivo;
                    System.Drawing.Image imagem;

                    n_sub_items += 1;
                    document.LastSection.AddPageBreak();

                    paragraph = document.LastSection.AddParagraph("A." + n_sub_items + " - REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE POTÊNCIA", "Heading2");
                    paragraph.AddBookmark("Item_11." + n_sub_items);
                    // The direction title for stage 1 comes from comboBox_ANSI_32_1_direcao: index
                    // 0 gives the utility direction and index 1 the consumer direction. Any other
                    // index leaves an empty bold title.
                    if (checkBox_Paralelismo_ANSI_32_1.Checked && checkBox_Paralelismo_ANSI_32_2.Checked)
                    {
                        paragraph = document.LastSection.AddParagraph();
                        string titulo = "";
                        if (comboBox_ANSI_32_1_direcao.SelectedIndex == 0)
                        {
                            titulo = "ANSI 32 - DIRECIONAL DE POTÊNCIA SENTIDO CONCESSIONÁRIA";
                        }
                        else if (comboBox_ANSI_32_1_direcao.SelectedIndex == 1)
                        {
                            titulo = "ANSI 32 - DIRECIONAL DE POTÊNCIA SENTIDO CONSUMIDOR";
                        }
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(titulo, TextFormat.Bold);
                    }

                    if (checkBox_Paralelismo_ANSI_32_1.Checked)
                    {
                        arquivo = pasta_memodesc_temp_rel + "dir_32_1.png";
                        image = document.LastSection.AddImage(arquivo);
                        image.Left = ShapePosition.Center;
                        imagem = System.Drawing.Image.FromFile(arquivo);
                        imagem.Dispose();
                        image.Width = "15cm";
                        image.Height = "7.48cm";
                    }

                    // Stage-2 title, taken from its own combo box and placed before the stage-2
                    // image.
                    if (checkBox_Paralelismo_ANSI_32_1.Checked && checkBox_Paralelismo_ANSI_32_2.Checked)
                    {
                        paragraph = document.LastSection.AddParagraph();
                        string titulo = "";
                        if (comboBox_ANSI_32_2_direcao.SelectedIndex == 0)
                        {
                            titulo = "ANSI 32 - DIRECIONAL DE POTÊNCIA SENTIDO CONCESSIONÁRIA";
                        }
                        else if (comboBox_ANSI_32_2_direcao.SelectedIndex == 1)
                        {
                            titulo = "ANSI 32 - DIRECIONAL DE POTÊNCIA SENTIDO CONSUMIDOR";
                        }
                        paragraph = document.LastSection.AddParagraph("", "Text2");
                        paragraph.AddFormattedText(titulo, TextFormat.Bold);
                    }

                    if (checkBox_Paralelismo_ANSI_32_2.Checked)
                    {
                        arquivo = pasta_memodesc_temp_rel + "dir_32_2.png";
                        image = document.LastSection.AddImage(arquivo);
                        image.Left = ShapePosition.Center;
                        imagem = System.Drawing.Image.FromFile(arquivo);
                        imagem.Dispose();
                        image.Width = "15cm";
                        image.Height = "7.48cm";
                    }
                }
            }
        }

        //*********************************************************************************************************
        // conteudo item relatorio 12 - OBSERVAÇÕES
        //*********************************************************************************************************
        private void Conteudo_Item_12(Document document)
        {
            // Observations chapter on its own page. Its heading and bookmark reuse the number 11
            // and the "Item_11" name.
            document.LastSection.AddPageBreak();
            Paragraph paragraph;
            String texto;

            paragraph = document.LastSection.AddParagraph("11 - OBSERVAÇÕES GERAIS", "Heading1");
            paragraph.AddBookmark("Item_11");

            // Empty paragraph for spacing before the text.
            paragraph = document.LastSection.AddParagraph();
            // The leading newline adds one more blank line inside the Text1 paragraph. The rich
            // text box contents are taken as plain Text, so any formatting in the box is dropped
            // and only its characters reach the PDF.
            texto = "\n" + richTextBox_Observacoes_Observacoes.Text;
            paragraph = document.LastSection.AddParagraph(texto, "Text1");
            
        }

        //*********************************************************************************************************
        // conteudo item relatorio - ANEXOS
        //*********************************************************************************************************
        private void Conteudo_Item_Anexos(Document document)
        {
            // The annexes get a divider page: a page break, blank lines, then a large centred
            // title.
            document.LastSection.AddPageBreak();
            Paragraph paragraph;

            // Twenty-three empty paragraphs push the title down the page. The number of blank
            // lines, not a set position, decides how far down it lands, so changing the count or
            // the paragraph spacing of the default style moves the title.
            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();

            paragraph = document.LastSection.AddParagraph();


            // Heading1 keeps the title at outline level one, while the 72-point size and centring
            // here override the style's look for this paragraph only. The "Item_Anexos" bookmark
            // lets other parts of the document link to this page.
            paragraph = document.LastSection.AddParagraph("ANEXOS", "Heading1");
            paragraph.Format.Font.Size = 72;
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddBookmark("Item_Anexos");
        }


        
        
        
        
    }
}
