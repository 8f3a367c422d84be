/*
 * Builds the table of contents and section 1 of a MigraDoc report from the form's current control
 * state. DefineTableOfContents appends to the document's last section a "Sumário" heading and a
 * series of TOC-styled paragraphs. Each linked entry is a hyperlink whose text ends in a
 * page-reference field naming an "Item_…" bookmark. Check boxes and radio buttons decide which
 * entries appear and how the 7.x entries are numbered. Conteudo_Item_1 starts a new page and
 * writes section 1, setting the "Item_1" bookmark that the first entry targets. Both methods only
 * append to document.LastSection, so the document must already have a section when either is
 * called.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Writes the summary as a fixed sequence of entries, with optional ones gated by form
        /// controls read at call time. Top-level entries have no indent and follow an empty spacer
        /// paragraph; sub-entries get a 2 cm left indent. Each linked entry passes the same name to
        /// AddHyperlink and AddPageRefField, so the link and the page number both resolve to the
        /// bookmark of that name when MigraDoc renders the document. Renaming an entry therefore
        /// means changing both calls and the bookmark together. The annex entries at the end are
        /// plain TOC-styled text with no link and no page number.
        /// </summary>
        private void DefineTableOfContents(MigraDoc.DocumentObjectModel.Document document)
        {
            // ***************************************
            // ***   Definição do sumário          ***
            // ***************************************
            int indice;
            // Scratch text for the list of ANSI codes used in the 50V/51V/67V and 50Q/51Q entries;
            // it is reset to empty right before each use, so no value carries over between the
            // two.
            string letra;
            // Every paragraph below goes into this section. The later AddPageBreak call uses
            // document.LastSection, which is this same section because nothing in the method adds
            // a new one.
            MigraDoc.DocumentObjectModel.Section barc_secao_texto = document.LastSection;
            // The summary title is a plain heading paragraph; no bookmark is attached to it, so no
            // entry links back to it.
            MigraDoc.DocumentObjectModel.Paragraph barc_paragrafo = barc_secao_texto.AddParagraph("Sumário");
            // Heading1 is the same style that Conteudo_Item_1 uses for "1 - OBJETIVO", so the
            // summary title is formatted like a chapter title.
            barc_paragrafo.Style = "Heading1";
            // Each top-level group is written as a pair of AddParagraph calls: the first stays
            // empty as a vertical spacer, and only the second gets the TOC style and the link.
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // Every entry takes its look from the style named "TOC"; no font or tab settings are
            // made here, only the left indent on sub-entries.
            barc_paragrafo.Style = "TOC";
            // The link target and the page-reference field below both use "Item_1", the bookmark
            // that Conteudo_Item_1 attaches to its heading. Clicking the entry jumps to that
            // heading, and the field shows its page number.
            MigraDoc.DocumentObjectModel.Hyperlink barc_hiperlink = barc_paragrafo.AddHyperlink("Item_1");
            // The trailing tab separates the title from the page-number field added next inside
            // the same hyperlink, so the whole line, number included, is clickable.
            barc_hiperlink.AddText("1 - OBJETIVO\t");
            barc_hiperlink.AddPageRefField("Item_1");
            // 2 - IDENTIFICAÇÃO
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // Same spacer-then-entry pattern as for section 1; the previous AddParagraph result is
            // discarded and only this one is styled.
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_2");
            barc_hiperlink.AddText("2 - IDENTIFICAÇÃO\t");
            barc_hiperlink.AddPageRefField("Item_2");
            // 2.1 - DADOS DO ACESSANTE
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // Sub-entries are set apart from their parent only by this 2 cm left indent; the "2.1"
            // numbering is literal text, not generated.
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_2.1");
            barc_hiperlink.AddText("2.1 - DADOS DO ACESSANTE\t");
            barc_hiperlink.AddPageRefField("Item_2.1");
            // 2.2 - DADOS DE FORNECIMENTO
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_2.2");
            barc_hiperlink.AddText("2.2 - DADOS DE FORNECIMENTO\t");
            barc_hiperlink.AddPageRefField("Item_2.2");
            // 2.3 - TRANSFORMADORES
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_2.3");
            barc_hiperlink.AddText("2.3 - TRANSFORMADORES\t");
            barc_hiperlink.AddPageRefField("Item_2.3");
            // paralelismo
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                // paralelismo - 2.4 - GERADORES
                barc_paragrafo = barc_secao_texto.AddParagraph();
                // Entry 2.4 for generators exists only when the "no parallelism" radio button is
                // unchecked. Otherwise section 2 of the summary ends at 2.3.
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
                barc_hiperlink = barc_paragrafo.AddHyperlink("Item_2.4");
                barc_hiperlink.AddText("2.4 - GERADORES\t");
                barc_hiperlink.AddPageRefField("Item_2.4");
            }
            // 3 - CÁLCULO In DEMANDA, In TRAFO(S) E INRUSH
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // Section 3 restarts the top-level spacer pattern; its two sub-entries below are
            // unconditional.
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_3");
            barc_hiperlink.AddText("3 - CÁLCULO In DEMANDA, In TRAFO(S) E INRUSH\t");
            barc_hiperlink.AddPageRefField("Item_3");
            // 3.1 - In DEMANDA PREVISTA
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_3.1");
            barc_hiperlink.AddText("3.1 - In DEMANDA PREVISTA\t");
            barc_hiperlink.AddPageRefField("Item_3.1");
            // 3.2 - In TRAFO(S) E INRUSH (CORRENTE DE MAGNETIZAÇÃO)
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_3.2");
            barc_hiperlink.AddText("3.2 - In TRAFO(S) E INRUSH (CORRENTE DE MAGNETIZAÇÃO)\t");
            barc_hiperlink.AddPageRefField("Item_3.2");
            // paralelismo
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                // Inside the parallelism branch, this box changes section 3 numbering. Checked
                // gives 3.3 for injection demand and 3.4 for generators. Unchecked gives 3.3 for
                // generators alone, so the name "Item_3.3" points at different content depending
                // on this box.
                if (checkBox_paralelismo_DemandaContratada.Checked)
                {
                    // paralelismo - 3.3 - In DEMANDA DE INJEÇÃO(GERAÇÃO)
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_3.3");
                    barc_hiperlink.AddText("3.3 - In DEMANDA DE INJEÇÃO(GERAÇÃO)\t");
                    barc_hiperlink.AddPageRefField("Item_3.3");
                    // paralelismo - 3.4 - In GERADOR(ES)
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_3.4");
                    barc_hiperlink.AddText("3.4 - In GERADOR(ES)\t");
                    barc_hiperlink.AddPageRefField("Item_3.4");
                }
                else
                {
                    // paralelismo - 3.3 - In GERADOR(ES)
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_3.3");
                    barc_hiperlink.AddText("3.3 - In GERADOR(ES)\t");
                    barc_hiperlink.AddPageRefField("Item_3.3");
                }
            }
            // 4 - CÁLCULO PONTO ANSI
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // Sections 4, 5 and 6 with its two sub-entries are written under every setting.
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_4");
            barc_hiperlink.AddText("4 - CÁLCULO PONTO ANSI\t");
            barc_hiperlink.AddPageRefField("Item_4");
            // 5 - RELÉ DE PROTEÇÃO
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_5");
            barc_hiperlink.AddText("5 - RELÉ DE PROTEÇÃO\t");
            barc_hiperlink.AddPageRefField("Item_5");
            // 6 - DIMENSIONAMENTO DE TC E TP DE PROTEÇÃO
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_6");
            barc_hiperlink.AddText("6 - DIMENSIONAMENTO DE TC E TP DE PROTEÇÃO\t");
            barc_hiperlink.AddPageRefField("Item_6");
            // 6.1 - TRANSFORMADORES DE CORRENTE (TC)
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_6.1");
            barc_hiperlink.AddText("6.1 - TRANSFORMADORES DE CORRENTE (TC)\t");
            barc_hiperlink.AddPageRefField("Item_6.1");
            // 6.2 - TRANSFORMADORES DE POTENCIAL(TP)
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_6.2");
            barc_hiperlink.AddText("6.2 - TRANSFORMADORES DE POTENCIAL(TP)\t");
            barc_hiperlink.AddPageRefField("Item_6.2");
            // TRANSFORMADORES DE CORRENTE DE FUGA A TERRA
            if (checkBox_rele_rtc_GS.Checked)
            {
                // Entry 6.3 for the ground-fault current transformers is added only when its box
                // is checked; nothing else in section 6 depends on it.
                barc_paragrafo = barc_secao_texto.AddParagraph();
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
                barc_hiperlink = barc_paragrafo.AddHyperlink("Item_6.3");
                barc_hiperlink.AddText("6.3 - TRANSFORMADORES DE CORRENTE DE FUGA A TERRA (TC GS)\t");
                barc_hiperlink.AddPageRefField("Item_6.3");
            }
            // A single spacer; the AddParagraph right after the reset of indice carries entry 7.
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // indice numbers the 7.x entries. It becomes 1 after entry 7 and 2 after 7.1. Entry
            // 7.2 uses a literal name, and each optional entry after it increments indice before
            // use, so the first optional item present is always 7.3, whichever it is. Example:
            // with 27 and 81 checked, 79 and 86 unchecked and no parallelism, voltage becomes 7.3
            // and frequency 7.4.
            indice = 0;
            // 7 - AJUSTES DE PROTEÇÃO DO CONSUMIDOR
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7");
            barc_hiperlink.AddText("7 - AJUSTES DE PROTEÇÃO DO CONSUMIDOR\t");
            barc_hiperlink.AddPageRefField("Item_7");
            // This increment and the one after 7.1 only keep indice in step with the fixed
            // entries; neither value is printed.
            indice = indice + 1; // inicializado com 0
            // 7.1 - ANSI 51 / 50 (fase)
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            // The link name is set before the label is chosen, so both label variants of 7.1 point
            // at "Item_7.1".
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7.1");
            //Paralelismo
            if ((!radioButton_Paralelismo_Geral_SemParalelismo.Checked) &&
                (checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked))
            {
                // The label switches to directional phase overcurrent for the accessing party only
                // when parallelism is on and either 67_1 box (curve or definite time) is checked.
                // Every other combination keeps the 51/50 label.
                barc_hiperlink.AddText("7.1 - SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67) - ACESSANTE\t");
            }
            else
            {
                barc_hiperlink.AddText("7.1 - SOBRECORRENTE DE FASE (ANSI 51 / 50)\t");
            }
            barc_hiperlink.AddPageRefField("Item_7.1");
            // After this increment indice is 2, matching the literal 7.2 entry written next; every
            // later 7.x number is computed from it.
            indice = indice + 1; // aumenta o indice para a proxima não macto ponto
            // 7.2 - ANSI 67N / 51GS
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            // Same rule as for 7.1, driven here by the two 67N_1 boxes.
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7.2");
            //Paralelismo
            if ((!radioButton_Paralelismo_Geral_SemParalelismo.Checked) &&
                (checkBox_Paralelismo_ANSI_67N_1_curva.Checked || checkBox_Paralelismo_ANSI_67N_1_tdef.Checked))
            {
                barc_hiperlink.AddText("7.2 - SOBRECORRENTE DIR. DE NEUTRO E GS (ANSI 67N / 51GS) - ACESSANTE\t");
            }
            else
            {
                barc_hiperlink.AddText("7.2 - SOBRECORRENTE DE NEUTRO E GS (ANSI 51N / 50N E 51GS)\t");
            }
            barc_hiperlink.AddPageRefField("Item_7.2");
      
            // A single voltage entry covers 27, 59 and 47; it appears if any of the three
            // definite-time boxes is checked.
            if(checkBox_rele_protecoes_27_TempoDefinido.Checked || checkBox_rele_protecoes_59_TempoDefinido.Checked || checkBox_rele_protecoes_47_TempoDefinido.Checked)
            { 
                // The increment comes before the name is built, so indice always equals the number
                // of the entry being written.
                indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                // 7.x - ANSI 59/27/47
                barc_paragrafo = barc_secao_texto.AddParagraph();
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
                // The bookmark name, link text and page field all come from the same indice value.
                // The name is "Item_7.3" when this is the first optional entry and "Item_7.4" or
                // higher when entries precede it.
                barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                barc_hiperlink.AddText("7." + indice.ToString() + " - TENSÃO (ANSI 59, 27 E 47)\t");
                barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
            }
            // The 79, 81 and 86 entries each take the next number only if their box is checked,
            // always in this fixed order.
            if(checkBox_rele_protecoes_79_TempoDefinido.Checked)
            {
                indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                     // 7.x - ANSI 79
                barc_paragrafo = barc_secao_texto.AddParagraph();
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
                barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                barc_hiperlink.AddText("7." + indice.ToString() + " - REARME (ANSI 79)\t");
                barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
            }
            if(checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                     // 7.x - ANSI 81
                barc_paragrafo = barc_secao_texto.AddParagraph();
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
                barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                barc_hiperlink.AddText("7." + indice.ToString() + " - FREQUÊNCIA (ANSI 81)\t");
                barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
            }
            if(checkBox_rele_protecoes_86.Checked)
            {
                indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                     // 7.x - ANSI 86
                barc_paragrafo = barc_secao_texto.AddParagraph();
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
                barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                barc_hiperlink.AddText("7." + indice.ToString() + " - BLOQUEIO (ANSI 86)\t");
                barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
            }
            // paralelismo
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                // The entries from here on are reached only with parallelism on. They continue the
                // same indice after any 27/59/47, 79, 81 or 86 entries already numbered.
                if (checkBox_Paralelismo_ANSI_25.Checked || checkBox_Paralelismo_ANSI_25_linha_viva.Checked)
                {
                    indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                         // 7.x - ANSI 25 | Paralelismo
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                    barc_hiperlink.AddText("7." + indice.ToString() + " - SINCRONISMO (ANSI 25)\t");
                    barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
                }
                // One 32 entry appears whether either stage box or both are checked.
                if (checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked)
                {
                    indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                         // 7.x - ANSI 32 | Paralelismo
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                    barc_hiperlink.AddText("7." + indice.ToString() + " - DIRECIONAL DE POTÊNCIA (ANSI 32)\t");
                    barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
                }
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                {
                    indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                         // 7.x - ANSI 67 | Paralelismo
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                    // When the accessing party's 67_1 boxes are also checked, this entry gets the
                    // "CONCESSIONÁRIA" suffix, setting it apart from 7.1, which then reads
                    // "ACESSANTE". Otherwise the plain label is used.
                    if (checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                    {
                        barc_hiperlink.AddText("7." + indice.ToString() + " - SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67) - CONCESSIONÁRIA\t");
                    }
                    else
                    {
                        barc_hiperlink.AddText("7." + indice.ToString() + " - SOBRECORRENTE DIRECIONAL DE FASE (ANSI 67)\t");
                    }
                    barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
                }
                if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                {
                    indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                         // 7.x - ANSI 67N | Paralelismo
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                    // The suffix is chosen by the phase 67_1 boxes, the same test used for the 67
                    // entry above, not by the 67N_1 boxes.
                    if (checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                    {
                        barc_hiperlink.AddText("7." + indice.ToString() + " - SOBRECORRENTE DIR. DE NEUTRO (ANSI 67N) - CONCESSIONÁRIA\t");
                    }
                    else
                    {
                        barc_hiperlink.AddText("7." + indice.ToString() + " - SOBRECORRENTE DIRECIONAL DE NEUTRO (ANSI 67N)\t");
                    }
                    barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());

                }
                // ANSI 78 has a single box and gets the next number when it is checked.
                if(checkBox_Paralelismo_ANSI_78.Checked)
                {
                    indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                         // 7.x - ANSI 78 | Paralelismo
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                    barc_hiperlink.AddText("7." + indice.ToString() + " - SALTO VETORIAL (ANSI 78)\t");
                    barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
                }
                // A single entry stands for any of 50V, 51V and 67V; letra lists only the checked
                // codes.
                if (checkBox_Paralelismo_ANSI_50V.Checked || checkBox_Paralelismo_ANSI_51V.Checked || checkBox_Paralelismo_ANSI_67V.Checked)
                {
                    indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                         // 7.x - ANSI 50V / 51V / 67V | Paralelismo
                    letra = "";
                    // Example: with 50V and 67V checked and 51V not, the steps give " 50V", no
                    // slash (51V unchecked), no " 51V", then " /" because 50V and 67V are both
                    // checked, then " 67V". The result is "ANSI 50V / 67V". All three checked give
                    // " 50V / 51V / 67V"; only 51V gives " 51V".
                    if (checkBox_Paralelismo_ANSI_50V.Checked) letra = letra + " 50V";
                    if (checkBox_Paralelismo_ANSI_50V.Checked && checkBox_Paralelismo_ANSI_51V.Checked) letra = letra + " /";
                    if (checkBox_Paralelismo_ANSI_51V.Checked) letra = letra + " 51V";
                    // The two conditions are joined by OR, so only one slash is added before 67V
                    // even when both 50V and 51V are checked.
                    if ((checkBox_Paralelismo_ANSI_50V.Checked && checkBox_Paralelismo_ANSI_67V.Checked) ||
                        (checkBox_Paralelismo_ANSI_51V.Checked && checkBox_Paralelismo_ANSI_67V.Checked)) letra = letra + " /";
                    if (checkBox_Paralelismo_ANSI_67V.Checked) letra = letra + " 67V";
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                    // Each code in letra already starts with a space, so "ANSI" + letra reads
                    // "ANSI 50V / 67V" without a double space.
                    barc_hiperlink.AddText("7." + indice.ToString() + " - SOBRECORRENTE COM RESTRIÇÃO DE TENSÃO (ANSI" + letra + ")\t");
                    barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
                }
                // 51Q counts as present when either its curve box or its definite-time box is
                // checked.
                if (checkBox_Paralelismo_ANSI_51Q_curva.Checked || checkBox_Paralelismo_ANSI_51Q_tdef.Checked || checkBox_Paralelismo_ANSI_50Q.Checked)
                {
                    indice = indice + 1; // aumenta o indice para a proxima não macto ponto
                                         // 7.x - ANSI 50Q / 51Q / 46 | Paralelismo
                    letra = "";
                    // 50Q alone gives " 50Q", 51Q alone gives " 51Q", and both give " 50Q / 51Q".
                    // The label always ends with " / 46", for example "ANSI 50Q / 51Q / 46".
                    if (checkBox_Paralelismo_ANSI_50Q.Checked) letra = letra + " 50Q";
                    if (checkBox_Paralelismo_ANSI_50Q.Checked && (checkBox_Paralelismo_ANSI_51Q_curva.Checked || checkBox_Paralelismo_ANSI_51Q_tdef.Checked)) letra = letra + " /";
                    if (checkBox_Paralelismo_ANSI_51Q_curva.Checked || checkBox_Paralelismo_ANSI_51Q_tdef.Checked) letra = letra + " 51Q";
                    barc_paragrafo = barc_secao_texto.AddParagraph();
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_hiperlink = barc_paragrafo.AddHyperlink("Item_7." + indice.ToString());
                    barc_hiperlink.AddText("7." + indice.ToString() + " - SEQUÊNCIA NEGATIVA / DESEQ. DE CORRENTE (ANSI" + letra + " / 46)\t");
                    barc_hiperlink.AddPageRefField("Item_7." + indice.ToString());
                }
            }
            // Spacer before section 8. From here on, top-level entries are again unconditional,
            // except item 11.
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // 8 - ELO FUSÍVEL E/OU CHAVE SECCIONADORA
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_8");
            barc_hiperlink.AddText("8 - ELO FUSÍVEL E/OU CHAVE SECCIONADORA\t");
            barc_hiperlink.AddPageRefField("Item_8");
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // 9 - TABELA DE AJUSTE
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_9");
            barc_hiperlink.AddText("9 - TABELA DE AJUSTE\t");
            barc_hiperlink.AddPageRefField("Item_9");
            barc_paragrafo = barc_secao_texto.AddParagraph();
            // 10 - RESPONSÁVEIS
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_10");
            barc_hiperlink.AddText("10 - RESPONSÁVEIS\t");
            barc_hiperlink.AddPageRefField("Item_10");
            // 10.1 - DADOS DO ACESSANTE
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_10.1");
            barc_hiperlink.AddText("10.1 - DADOS DO ACESSANTE\t");
            barc_hiperlink.AddPageRefField("Item_10.1");
            // 10.2 - DADOS DO RESPONSÁVEL TÉCNICO
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Format.LeftIndent = "2cm";
            barc_paragrafo.Style = "TOC";
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_10.2");
            barc_hiperlink.AddText("10.2 - DADOS DO RESPONSÁVEL TÉCNICO\t");
            barc_hiperlink.AddPageRefField("Item_10.2");
            // Entry 11 appears only when the general-observations box is checked. Its spacer is
            // inside the branch, so no extra blank line is left when it is absent.
            if (checkBox_Observacoes_acrescentar.Checked)
            {
                barc_paragrafo = barc_secao_texto.AddParagraph();
                // 11 - OBSERVAÇÕES GERAIS
                barc_paragrafo = barc_secao_texto.AddParagraph();
                barc_paragrafo.Style = "TOC";
                barc_hiperlink = barc_paragrafo.AddHyperlink("Item_11");
                barc_hiperlink.AddText("11 - OBSERVAÇÕES GERAIS\t");
                barc_hiperlink.AddPageRefField("Item_11");
            }
            // A spacer then a page break, so the annex list always starts on a new page of the
            // summary.
            barc_paragrafo = barc_secao_texto.AddParagraph();
            document.LastSection.AddPageBreak();
            // ANEXOS
            barc_paragrafo = barc_secao_texto.AddParagraph();
            barc_paragrafo.Style = "TOC";
            // "ANEXOS" is the last linked entry. Everything listed under it is indented,
            // TOC-styled text with no hyperlink and no page number.
            barc_hiperlink = barc_paragrafo.AddHyperlink("Item_Anexos");
            barc_hiperlink.AddText("ANEXOS\t");
            barc_hiperlink.AddPageRefField("Item_Anexos");
            // The coordinogram entries depend on two flags. Neither set gives one entry. Only the
            // generation flag gives consumption and generation entries. Only the first flag gives
            // phase and neutral entries. Both set give four entries: phase and neutral, each for
            // consumption and for generation.
            if (!gerar_graficos_separados)
            {
                if (!gerar_graficos_separados_geracao)
                {
                    // Coordenograma de Atuação - ELOS
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTE");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                }
                else
                {
                    // Coordenograma de Atuação - ELOS
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES DE CONSUMO");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES DE GERAÇÃO");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                }
            }
            else
            {
                if (!gerar_graficos_separados_geracao)
                {
                    // Coordenograma de Atuação - ELOS
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES DE FASE");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES DE NEUTRO");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                }
                else
                {
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES DE FASE DE CONSUMO");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES NEUTRO DE CONSUMO");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES FASE DE GERAÇÃO");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE CORRENTES NEUTRO DE GERAÇÃO");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                }
            }
            // The voltage coordinogram entry depends on the 27 and 59 boxes only; the 47 box alone
            // adds the 7.x voltage entry but not this one.
            if (checkBox_rele_protecoes_27_TempoDefinido.Checked || checkBox_rele_protecoes_59_TempoDefinido.Checked)
            {
                // Coordenograma de Atuação - TENSÕES
                barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE TENSÕES");
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            // The frequency coordinogram follows the same 81 box as its 7.x entry.
            if (checkBox_rele_protecoes_81_TempoDefinido.Checked)
            {
                // Coordenograma de Atuação - FREQUÊNCIAS
                barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE FREQUÊNCIAS");
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            // The power, directional-overcurrent region and power region entries all require
            // parallelism to be on.
            if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
            {
                //Coordenograma de Potência
                if (checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked)
                { // <--- paralelismo
                    barc_paragrafo = barc_secao_texto.AddParagraph("COORDENOGRAMA DE POTÊNCIA");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                }
                //Região de atuação de Direcional de Sobrecorrente
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked || checkBox_Paralelismo_ANSI_67_1_curva.Checked || checkBox_Paralelismo_ANSI_67_1_tdef.Checked)
                { // <--- paralelismo
                    // Any of the four 67 boxes, for the accessing party or the utility, adds the
                    // overcurrent region entry, and only once.
                    barc_paragrafo = barc_secao_texto.AddParagraph("REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE SOBRECORRENTE");
                    barc_paragrafo.Format.LeftIndent = "2cm";
                    barc_paragrafo.Style = "TOC";
                }
                //Região de atuação de Direcional de Potência
                if (checkBox_Paralelismo_ANSI_32_1.Checked || checkBox_Paralelismo_ANSI_32_2.Checked)
                { // <--- paralelismo
                    //Região de atuação de apenas direcional de potência
                    if ((checkBox_Paralelismo_ANSI_32_1.Checked && !checkBox_Paralelismo_ANSI_32_2.Checked) ||
                        (!checkBox_Paralelismo_ANSI_32_1.Checked && checkBox_Paralelismo_ANSI_32_2.Checked))
                    {
                        // With exactly one of 32_1 and 32_2 checked, a single generic power-region
                        // entry is listed.
                        barc_paragrafo = barc_secao_texto.AddParagraph("REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE DIRECIONAL DE POTÊNCIA");
                        barc_paragrafo.Format.LeftIndent = "2cm";
                        barc_paragrafo.Style = "TOC";
                    }
                    //Região de atuação de Direcional de Potência, exportação ou consumo
                    else if (checkBox_Paralelismo_ANSI_32_1.Checked && checkBox_Paralelismo_ANSI_32_2.Checked)
                    {
                        // With both stages checked and the same direction index selected, one
                        // generic entry is listed. With different indices, two entries follow, one
                        // per stage, in 32_1 then 32_2 order.
                        if (comboBox_ANSI_32_1_direcao.SelectedIndex == comboBox_ANSI_32_2_direcao.SelectedIndex)
                        {
                            barc_paragrafo = barc_secao_texto.AddParagraph("REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE DIRECIONAL DE POTÊNCIA");
                            barc_paragrafo.Format.LeftIndent = "2cm";
                            barc_paragrafo.Style = "TOC";
                        }
                        else
                        {
                            // A direction index of 0 gives the EXPORTAÇÃO label and any other
                            // index gives CONSUMO. A combo with nothing selected has index -1 and
                            // so takes the CONSUMO branch.
                            if (comboBox_ANSI_32_1_direcao.SelectedIndex == 0)
                            {
                                barc_paragrafo = barc_secao_texto.AddParagraph("REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE POTÊNCIA (EXPORTAÇÃO)");
                            }
                            else
                            {
                                barc_paragrafo = barc_secao_texto.AddParagraph("REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE POTÊNCIA (CONSUMO)");
                            }
                            barc_paragrafo.Format.LeftIndent = "2cm";
                            barc_paragrafo.Style = "TOC";
                            // The second stage's label is chosen by its own combo. Because this
                            // branch runs only when the indices differ, the two entries can still
                            // both read CONSUMO if neither index is 0.
                            if (comboBox_ANSI_32_2_direcao.SelectedIndex == 0)
                            {
                                barc_paragrafo = barc_secao_texto.AddParagraph("REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE POTÊNCIA (EXPORTAÇÃO)");
                            }
                            else
                            {
                                barc_paragrafo = barc_secao_texto.AddParagraph("REPRESENTAÇÃO DA REGIÃO DE ATUAÇÃO DE POTÊNCIA (CONSUMO)");
                            }
                            barc_paragrafo.Format.LeftIndent = "2cm";
                            barc_paragrafo.Style = "TOC";
                        }
                    }
                }
            }
            // The functional and single-line diagram entries each follow their own inclusion box.
            if (checkBox_diagrama_funcional_acrescentar.Checked)
            {
                // Diagrama Funcional
                barc_paragrafo = barc_secao_texto.AddParagraph("DIAGRAMA FUNCIONAL");
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_diagrama_unifilar_acrescentar.Checked)
            {
                // Diagrama Unifilar
                barc_paragrafo = barc_secao_texto.AddParagraph("DIAGRAMA UNIFILAR");
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            // Up to eight user annex entries, each listed with the title read from its text box at
            // call time, in slot order 01 to 08.
            if (checkBox_anexos_01.Checked)
            {
                // ANEXOS - 01
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_01.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_anexos_02.Checked)
            {
                // ANEXOS - 02
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_02.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_anexos_03.Checked)
            {
                // ANEXOS - 03
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_03.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_anexos_04.Checked)
            {
                // ANEXOS - 04
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_04.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_anexos_05.Checked)
            {
                // ANEXOS - 05
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_05.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_anexos_06.Checked)
            {
                // ANEXOS - 06
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_06.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_anexos_07.Checked)
            {
                // ANEXOS - 07
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_07.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }
            if (checkBox_anexos_08.Checked)
            {
                // ANEXOS - 08
                barc_paragrafo = barc_secao_texto.AddParagraph(textBox_anexos_titulo_08.Text);
                barc_paragrafo.Format.LeftIndent = "2cm";
                barc_paragrafo.Style = "TOC";
            }

        }   // DefineTableOfContents()
        /// <summary>
        /// Writes section 1 on a new page: a Heading1 title carrying the "Item_1" bookmark, then
        /// the objective paragraph in style Text1 ending with the utility name from
        /// textBox_concessionaria in red. A blank Text1 line and a second Text1 paragraph on
        /// selectivity follow, then trailing blank paragraphs.
        /// </summary>
        private void Conteudo_Item_1(MigraDoc.DocumentObjectModel.Document document)
        {
            // ***************************************
            // ************ Item 1 - Objetivo ********
            // ***************************************
            // -----------Inicial----------- //
            // -> Section
            // 1 - OBJETIVO
            document.LastSection.AddPageBreak();
            // The same string holds the first text block, then the utility-name run, then the
            // second text block, each used right after it is assigned.
            string string_Texto_M;
            MigraDoc.DocumentObjectModel.Paragraph barc_paragrafo = document.LastSection.AddParagraph("1 - OBJETIVO", "Heading1");
            // This bookmark is the target of the "Item_1" hyperlink and page field in the summary;
            // renaming it here leaves both without a target.
            barc_paragrafo.AddBookmark("Item_1");
            barc_paragrafo = document.LastSection.AddParagraph();
            // The fixed sentence and the utility name end up in one paragraph. The name is
            // appended below as a separate formatted run, so only the name is colored.
            string_Texto_M = "O Objetivo deste estudo é adequar os ajustes dos dispositivos de proteção dos sistemas elétricos de média"
                           + " tensão de modo a obter-se a efetiva proteção das instalações elétricas do cliente e coordenação com a rede da concessionária ";
            barc_paragrafo = document.LastSection.AddParagraph(string_Texto_M, "Text1");
                // For a text-box value "X", the run is " X.", added after the fixed sentence with
                // the Text1 font and red color.
                string_Texto_M = " " + textBox_concessionaria.Text + ".";
                MigraDoc.DocumentObjectModel.FormattedText barc_texto_formatado = barc_paragrafo.AddFormattedText(string_Texto_M);
                barc_texto_formatado.Color = MigraDoc.DocumentObjectModel.Colors.Red;
            // An empty Text1 paragraph gives a blank line in body-text spacing between the two
            // text blocks; the unstyled paragraph after it is the one reassigned next.
            barc_paragrafo = document.LastSection.AddParagraph("", "Text1");
            barc_paragrafo = document.LastSection.AddParagraph();
            string_Texto_M = "Os ajustes foram definidos visando garantir atuação seletiva e coordenada entre o cubículo de proteção geral de forma"
                           + " que seja desligado o menor número de circuitos em caso de falta ou sobrecarga e impedir que qualquer distúrbio que eventualmente"
                           + " possa ocorrer no Sistema de Geração, do cliente, afete o fornecimento de Energia Elétrica da concessionária.";
            barc_paragrafo = document.LastSection.AddParagraph(string_Texto_M, "Text1");
            // Four empty paragraphs leave vertical space after the section. Whatever is written
            // next continues on the same page unless it adds its own break.
            barc_paragrafo = document.LastSection.AddParagraph();
            barc_paragrafo = document.LastSection.AddParagraph();
            barc_paragrafo = document.LastSection.AddParagraph();
            barc_paragrafo = document.LastSection.AddParagraph();
        } // Conteudo_Item_1()
    }
}
