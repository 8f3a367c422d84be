/*
 * Builds placeholder versions of report sections 3, 4, 6, 7 and 9 in a MigraDoc document. Each
 * method appends headings, bookmarks and blank spacing paragraphs to the document's last section,
 * so the document needs at least one section, and the order of calls sets the order of the
 * sections. Which subsections appear depends on checkboxes and radio buttons on the form, above
 * all the parallelism mode. Section 7 numbers its optional subsections with a running counter, and
 * section 9 reads the relay's maker, model and nominal values from text boxes.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;

namespace MemoDesc
{
	public partial class Form_principal : Form
    {
        #region Memo_7
        /// <summary>
        /// Writes section 3 on a new page. Headings 3.1 and 3.2 always appear. Extra subsections
        /// appear only when a parallelism mode other than the one without parallelism is selected.
        /// </summary>
        private void Conteudo_Item_3_demo(MigraDoc.DocumentObjectModel.Document document)
        {
            // The page break goes into the last section, so the section 3 heading starts at the
            // top of a new page.
            document.LastSection.AddPageBreak();
            string texto;

            // The heading uses the Heading1 style, and the bookmark gives it a named target in the
            // document.
            Paragraph para = document.LastSection.AddParagraph("3 - CÁLCULO In DEMANDA, In TRAFO(S) E INRUSH", "Heading1");
            para.AddBookmark("Item_3");

            // The empty paragraph is only vertical spacing. The value assigned to para is
            // overwritten straight away.
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph("3.1 - In DEMANDA PREVISTA", "Heading2");
            para.AddBookmark("Item_3.1");

            // These three empty paragraphs leave space under heading 3.1 before the next heading.
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            para = document.LastSection.AddParagraph("3.2 - In TRAFO(S) E INRUSH (CORRENTE DE MAGNETIZAÇÃO)", "Heading2");
            para.AddBookmark("Item_3.2");

            // This branch is taken for any parallelism mode except the no-parallelism radio
            // button.
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                // The contracted-demand checkbox shifts the numbering. When it is checked,
                // injection demand takes 3.3 and generators move to 3.4. When it is not,
                // generators are 3.3. So the bookmark "Item_3.3" points at a different heading
                // depending on this choice.
                if (checkBox_paralelismo_DemandaContratada.Checked)
                {
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();

                    para = document.LastSection.AddParagraph("3.3 - In DEMANDA DE INJEÇÃO(GERAÇÃO)", "Heading2");
                    para.AddBookmark("Item_3.3");

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();

                    para = document.LastSection.AddParagraph("3.4 - In GERADOR(ES)", "Heading2");
                    para.AddBookmark("Item_3.4");

                }
                else
                {
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();

                    para = document.LastSection.AddParagraph("3.3 - In GERADOR(ES)", "Heading2");
                    para.AddBookmark("Item_3.3");
                }
            }
            // A trailing blank paragraph is added on every path, whether or not the parallelism
            // subsections were written.
            para = document.LastSection.AddParagraph();
        }

        /// <summary>
        /// Writes section 4 on its own page: the heading with its bookmark and one blank line.
        /// </summary>
        private void Conteudo_Item_4_demo(MigraDoc.DocumentObjectModel.Document document)
        {
            document.LastSection.AddPageBreak();
            string texto;

            Paragraph para = document.LastSection.AddParagraph("4 - CÁLCULO PONTO ANSI", "Heading1");
            para.AddBookmark("Item_4");

            para = document.LastSection.AddParagraph();
        }

        /// <summary>
        /// Writes section 6 on a new page. Subsections 6.1 (CT) and 6.2 (VT) are always present,
        /// and 6.3 is added only when the ground-sensor CT option is checked.
        /// </summary>
        private void Conteudo_Item_6_demo(MigraDoc.DocumentObjectModel.Document document)
        {
            document.LastSection.AddPageBreak();
            string texto;

            Paragraph para = document.LastSection.AddParagraph("6 - DIMENSIONAMENTO DE TC E TP DE PROTEÇÃO", "Heading1");
            para.AddBookmark("Item_6");

            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph("6.1 - TRANSFORMADORES DE CORRENTE (TC)", "Heading2");
            para.AddBookmark("Item_6.1");

            para = document.LastSection.AddParagraph();

            para = document.LastSection.AddParagraph("6.2 - TRANSFORMADORES DE POTENCIAL (TP)", "Heading2");
            para.AddBookmark("Item_6.2");

            para = document.LastSection.AddParagraph();

            // The GS checkbox alone decides whether 6.3 exists. When it is unchecked, the section
            // ends after 6.2 and its blank line.
            if (checkBox_rele_rtc_GS.Checked)
            {
                para = document.LastSection.AddParagraph("6.3 - TRANSFORMADORES DE CORRENTE DE FUGA A TERRA (TC GS)", "Heading2");
                para.AddBookmark("Item_6.3");

                para = document.LastSection.AddParagraph();
            }
        }
        /// <summary>
        /// Writes section 7, the protection settings. Unlike the other sections it adds no page
        /// break and starts after four blank paragraphs, so it continues on the current page.
        /// Subsections 7.1 and 7.2 are fixed. The rest are numbered in the order they are written,
        /// so the numbers and bookmarks have no gaps whatever the checkbox choices.
        /// </summary>
        private void Conteudo_Item_7_demo(MigraDoc.DocumentObjectModel.Document document)
        {
            document.LastSection.AddParagraph();
            document.LastSection.AddParagraph();
            document.LastSection.AddParagraph();
            document.LastSection.AddParagraph();
            string texto;
            // sequencia is set to 2 before the first optional subsection, which matches the two
            // fixed subsections.
            int sequencia = 0;

            Paragraph para = document.LastSection.AddParagraph("7 - AJUSTES DE PROTEÇÃO DO CONSUMIDOR", "Heading1");
            para.AddBookmark("Item_7");

            para = document.LastSection.AddParagraph();

            texto = "Com base nos dados e nos valores obtidos através dos cálculos acima, serão definidas os valores das proteções na entrada do consumidor.";
            para = document.LastSection.AddParagraph(texto, "Text1");

            para = document.LastSection.AddParagraph();

            para = document.LastSection.AddParagraph("7.1 - SOBRECORRENTE DE FASE (ANSI 51 / 50)", "Heading2");
            para.AddBookmark("Item_7.1");

            para = document.LastSection.AddParagraph();
            texto = "ANSI 51 - sobrecorrente temporizada de fase por curva inversa";
            // Each function label is an empty paragraph in the Text2 style with bold text added to
            // it, so the style controls the layout while only the label is bold.
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);

            // Three empty paragraphs after each function label leave space before the next label.
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            texto = "ANSI 51 - sobrecorrente temporizada de fase por tempo definido";
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);

            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            texto = "ANSI 50 - sobrecorrente instantânea de fase";
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);

            para = document.LastSection.AddParagraph();

            // Section 7.2 groups neutral (51N, 50N) and ground-sensor (51GS) labels. They are
            // written whatever the GS checkbox in section 6 says.
            para = document.LastSection.AddParagraph("7.2 - SOBRECORRENTE DE NEUTRO E GS (ANSI 51N / 50N E 51GS)", "Heading2");
            para.AddBookmark("Item_7.2");

            para = document.LastSection.AddParagraph();
            texto = "ANSI 51N - sobrecorrente temporizada de neutro por curva inversa";
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);


            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            texto = "ANSI 51N - sobrecorrente temporizada de neutro por tempo definido";
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);

            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            texto = "ANSI 51GS - sobrecorrente temporizada de neutro sensivel ou fuga a terra por curva inversa";
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);

            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            texto = "ANSI 51GS - sobrecorrente temporizada de neutro sensível ou fuga a terra por tempo definido";
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);

            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            texto = "ANSI 50N - sobrecorrente instantânea de neutro";
            para = document.LastSection.AddParagraph("", "Text2");
            para.AddFormattedText(texto, TextFormat.Bold);

            para = document.LastSection.AddParagraph();

            // Each optional block below increments this counter before using it. For example, with
            // the voltage functions off and both 79 and 81 checked, rearm becomes 7.3 and
            // frequency 7.4.
            sequencia = 2;
            // By De Morgan, this condition is simply 59 or 27 or 47 checked. Once any one is
            // checked, the 59, 27 and 47 labels are all written, not only the checked ones.
            if (!(!checkBox_rele_protecoes_59_TempoDefinido.Checked && !checkBox_rele_protecoes_27_TempoDefinido.Checked) || checkBox_rele_protecoes_47_TempoDefinido.Checked)
            {
                sequencia++;
                // The heading number and the bookmark name come from the same counter, so
                // "Item_7.n" always matches the printed "7.n".
                para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - TENSÃO (ANSI 59, 27 E 47)", "Heading2");
                para.AddBookmark("Item_7." + sequencia.ToString());

                para = document.LastSection.AddParagraph();
                texto = "ANSI 59 - sobretensão por tempo definido";
                para = document.LastSection.AddParagraph("", "Text2");
                para.AddFormattedText(texto, TextFormat.Bold);

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();

                texto = "ANSI 27 - subtensão por tempo definido";
                para = document.LastSection.AddParagraph("", "Text2");
                para.AddFormattedText(texto, TextFormat.Bold);

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();

                // The 59N label is written between 27 and 47, and only when parallelism is active
                // and its own checkbox is set.
                if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && checkBox_Paralelismo_ANSI_59N.Checked)
                {
                    texto = "ANSI 59N - sobretensão de neutro por tempo definido";
                    para = document.LastSection.AddParagraph("", "Text2");
                    para.AddFormattedText(texto, TextFormat.Bold);

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }

                texto = "ANSI 47 - desequilibrio de tensão";
                para = document.LastSection.AddParagraph("", "Text2");
                para.AddFormattedText(texto, TextFormat.Bold);

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();

                // The 27-0 auxiliary supply label depends only on parallelism being active, with
                // no checkbox of its own.
                if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
                {
                    texto = "ANSI 27-0 - Subtensão na Alimentação Auxiliar";
                    para = document.LastSection.AddParagraph("", "Text2");
                    para.AddFormattedText(texto, TextFormat.Bold);

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }
            }

            // The rearm subsection takes the next number only when the 79 checkbox is set.
            // Otherwise the counter stays the same for the sections that follow.
            if (checkBox_rele_protecoes_79_TempoDefinido.Checked)
            {
                sequencia++;
                para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - REARME (ANSI 79)", "Heading2");
                para.AddBookmark("Item_7." + sequencia.ToString());

                para = document.LastSection.AddParagraph();
                texto = "ANSI 79V - rearme por tensão";
                para = document.LastSection.AddParagraph("", "Text2");
                para.AddFormattedText(texto, TextFormat.Bold);

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
            }

            // The frequency subsection always lists 81U and 81O. The ROCOF pair is added below it
            // under a further condition.
            if (checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                sequencia++;
                para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - FREQUÊNCIA (ANSI 81)", "Heading2");
                para.AddBookmark("Item_7." + sequencia.ToString());

                para = document.LastSection.AddParagraph();
                texto = "ANSI 81U - subfrequência por tempo definido";
                para = document.LastSection.AddParagraph("", "Text2");
                para.AddFormattedText(texto, TextFormat.Bold);

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();

                texto = "ANSI 81O - sobrefrequência por tempo definido";
                para = document.LastSection.AddParagraph("", "Text2");
                para.AddFormattedText(texto, TextFormat.Bold);

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();

                // Either ROCOF checkbox is enough to add both ROCOF labels, as long as parallelism
                // is active.
                if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked && (checkBox_Paralelismo_ANSI_81_ROCOF_1.Checked || checkBox_Paralelismo_ANSI_81_ROCOF_2.Checked))
                {
                    texto = "ANSI 81U ROCOF - subfrequencia por variação";
                    para = document.LastSection.AddParagraph("", "Text2");
                    para.AddFormattedText(texto, TextFormat.Bold);

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();

                    texto = "ANSI 81O ROCOF - subfrequencia por variação";
                    para = document.LastSection.AddParagraph("", "Text2");
                    para.AddFormattedText(texto, TextFormat.Bold);

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }
            }

            // The lockout (86) subsection has a heading and spacing but no function label.
            if (checkBox_rele_protecoes_86.Checked)
            {
                sequencia++;
                para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - BLOQUEIO (ANSI 86)", "Heading2");
                para.AddBookmark("Item_7." + sequencia.ToString());

                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
                para = document.LastSection.AddParagraph();
            }

            // Protections specific to parallel operation go on a new page. The page break is added
            // as soon as parallelism is active, even when none of the checkboxes below is set.
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                document.LastSection.AddPageBreak();

                // Each of the following blocks is independent, and each consumes one number only
                // if its own checkbox or checkboxes are set.
                if (checkBox_Paralelismo_ANSI_25.Checked)
                {
                    sequencia++;
                    para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - SINCRONISMO (ANSI 25)", "Heading2");
                    para.AddBookmark("Item_7." + sequencia.ToString());

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }

                // Either of the two 32 checkboxes produces a single directional power subsection.
                if (checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked)
                {
                    sequencia++;
                    para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - DIRECIONAL DE POTÊNCIA (ANSI 32)", "Heading2");
                    para.AddBookmark("Item_7." + sequencia.ToString());

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }

                // The curve and definite-time 67 options share one subsection, and so do the two
                // 67N options in the next block.
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                {
                    sequencia++;
                    para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67)", "Heading2");
                    para.AddBookmark("Item_7." + sequencia.ToString());

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }

                if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                {
                    sequencia++;
                    para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - SOBRECORRENTE DIRECIONAL DE NEUTRO (ANSI 67N)", "Heading2");
                    para.AddBookmark("Item_7." + sequencia.ToString());

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }

                if (checkBox_Paralelismo_ANSI_78.Checked)
                {
                    sequencia++;
                    para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - SALTO VETORIAL (ANSI 78)", "Heading2");
                    para.AddBookmark("Item_7." + sequencia.ToString());

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }

                // This condition is simply 50V or 51V or 67V checked. texto then collects the
                // checked codes with " /" separators.
                if (!(!checkBox_Paralelismo_ANSI_50V.Checked && !checkBox_Paralelismo_ANSI_51V.Checked) || checkBox_Paralelismo_ANSI_67V.Checked)
                {
                    sequencia++;
                    // Worked example: with 50V and 67V checked, texto becomes " 50V", then " 50V
                    // /" (the second separator rule), then " 50V / 67V". The first separator is
                    // skipped because 51V is unchecked.
                    texto = "";
                    if (checkBox_Paralelismo_ANSI_50V.Checked) texto += " 50V";
                    if (checkBox_Paralelismo_ANSI_50V.Checked && checkBox_Paralelismo_ANSI_51V.Checked) texto += " /";
                    if (checkBox_Paralelismo_ANSI_51V.Checked) texto += " 51V";
                    // A separator goes before 67V only when 67V is checked together with 50V or
                    // 51V, so 67V on its own gives just " 67V".
                    if ((checkBox_Paralelismo_ANSI_50V.Checked && checkBox_Paralelismo_ANSI_67V.Checked) || (checkBox_Paralelismo_ANSI_51V.Checked && checkBox_Paralelismo_ANSI_67V.Checked)) texto += " /";
                    if (checkBox_Paralelismo_ANSI_67V.Checked) texto += " 67V";

                    // texto starts with a space and is added after "ANSI ", so the codes follow
                    // the word ANSI inside the parentheses.
                    para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - SOBRECORRENTE COM RESTRIÇÃO DE TENSÃO (ANSI " + texto + ")", "Heading2");
                    para.AddBookmark("Item_7." + sequencia.ToString());

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }

                // This condition is 51Q curve or 51Q definite time or 50Q. Both 51Q variants
                // collapse into one " 51Q" code.
                if (!(!checkBox_Paralelismo_ANSI_51Q_curva.Checked && !checkBox_Paralelismo_ANSI_51Q_tdef.Checked) || checkBox_Paralelismo_ANSI_50Q.Checked)
                {
                    sequencia++;
                    // Example: with 50Q and 51Q definite time checked, texto is " 50Q / 51Q",
                    // giving "(ANSI 50Q / 51Q / 46)". With only 51Q curve it gives "(ANSI 51Q /
                    // 46)". The code 46 is always appended.
                    texto = "";
                    if (checkBox_Paralelismo_ANSI_50Q.Checked) texto += " 50Q";
                    if (checkBox_Paralelismo_ANSI_50Q.Checked &&
                        (checkBox_Paralelismo_ANSI_51Q_curva.Checked ||
                        checkBox_Paralelismo_ANSI_51Q_tdef.Checked)) texto += " /";
                    if (checkBox_Paralelismo_ANSI_51Q_curva.Checked || checkBox_Paralelismo_ANSI_51Q_tdef.Checked) texto += " 51Q";

                    para = document.LastSection.AddParagraph("7." + sequencia.ToString() + " - SEQUÊNCIA NEGATIVA / DESEQ. DE CORRENTE (ANSI" + texto + " / 46)", "Heading2");
                    para.AddBookmark("Item_7." + sequencia.ToString());

                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                    para = document.LastSection.AddParagraph();
                }
            }
        }

        /// <summary>
        /// Writes section 9 on a new page. It describes the current relay in one line, and then the
        /// voltage relay in another line when any voltage or frequency function is enabled.
        /// </summary>
        private void Conteudo_Item_9_demo(MigraDoc.DocumentObjectModel.Document document)
        {
            document.LastSection.AddPageBreak();
            string texto;

            Paragraph para = document.LastSection.AddParagraph("9 - TABELA DE AJUSTE", "Heading1");
            para.AddBookmark("Item_9");

            // The relay line is built from runs that alternate between bold labels and plain
            // values from the form, all in one Text1 paragraph.
            para = document.LastSection.AddParagraph();
            texto = "Relé de Corrente: ";
            para = document.LastSection.AddParagraph("", "Text1");
            para.AddFormattedText(texto, TextFormat.Bold);

            texto = textBox_rele_fabricante.Text;
            para.AddFormattedText(texto);

            texto = " - ";
            para.AddFormattedText(texto, TextFormat.Bold);

            texto = textBox_rele_modelo.Text;
            para.AddFormattedText(texto);

            texto = " - In: ";
            para.AddFormattedText(texto, TextFormat.Bold);

            texto = string.Format("{0:0}", Convert.ToDouble(textBox_rele_corrente_nominal.Text)) + " A";
            para.AddFormattedText(texto);

            // Two blank paragraphs separate the current relay line from the voltage relay line.
            para = document.LastSection.AddParagraph();
            para = document.LastSection.AddParagraph();

            // This condition is 27 or 59 or 47 or 81 checked, so the voltage relay line appears
            // for any voltage or frequency function.
            if (!(!checkBox_rele_protecoes_27_TempoDefinido.Checked && !checkBox_rele_protecoes_59_TempoDefinido.Checked && !checkBox_rele_protecoes_47_TempoDefinido.Checked) || checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                texto = "Relé de Tensão: ";
                para = document.LastSection.AddParagraph("", "Text1");
                para.AddFormattedText(texto, TextFormat.Bold);

                // With the auxiliary voltage relay option selected, the manufacturer and model
                // come from the voltage relay fields. Otherwise the current relay's fields are
                // reused, as one relay covers both roles.
                if (radioButton_rele_tensao_auxiliar.Checked)
                {
                    texto = textBox_rele_tensao_fabricante.Text;
                }
                else
                {
                    texto = textBox_rele_fabricante.Text;
                }
                para.AddFormattedText(texto);

                texto = " - ";
                para.AddFormattedText(texto, TextFormat.Bold);

                // The model follows the same radio button choice as the manufacturer, so the two
                // are never taken from different relays.
                if (radioButton_rele_tensao_auxiliar.Checked)
                {
                    texto = textBox_rele_tensao_modelo.Text;
                }
                else
                {
                    texto = textBox_rele_modelo.Text;
                }
                para.AddFormattedText(texto);

                texto = " - Vn: ";
                para.AddFormattedText(texto, TextFormat.Bold);

                // This uses the same parse and rounding as the current rating, but always reads
                // the voltage nominal field, even when the current relay's maker and model are
                // shown. For example, "115" gives "115 V".
                texto = string.Format("{0:0}", Convert.ToDouble(textBox_rele_tensao_nominal.Text)) + " V";
                para.AddFormattedText(texto);

                // The trailing blank paragraph is added only when the voltage relay line was
                // written.
                para = document.LastSection.AddParagraph();
            }
        }
        #endregion
    }
}
