namespace MemoDesc
{
    public partial class Form_principal
    {
        private void Conteudo_Item_8(MigraDoc.DocumentObjectModel.Document document)
        {
            string temp = "";

            // PARÁGRAFO: 8
            MigraDoc.DocumentObjectModel.Paragraph paragraph = document.LastSection.AddParagraph("8 - ELO FUSÍVEL E/OU CHAVE SECCIONADORA", "Heading1");
            paragraph.AddBookmark("Item_8");

            paragraph = document.LastSection.AddParagraph();



            //      08.1 Elo Fusível
            if (checkBox_elo_fusivel_possui.Checked)
            {
                // PARÁGRAFO (ANTIGO: 8.1.1)
                temp = "Elo fusível proposto para chave fusível de retaguarda da ";
                paragraph = document.LastSection.AddParagraph(temp, "Text1");

                temp = textBox_concessionaria.Text;
                MigraDoc.DocumentObjectModel.FormattedText formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Red;

                temp = " será de: ";
                formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Black;

                temp = comboBox_elo_fusivel_tipo.Text;
                formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Red;

                temp = " .";
                formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Black;

                if (checkBox_elo_fusivel_seccionadora.Checked || checkBox_elo_fusivel_religador.Checked)
                    paragraph = document.LastSection.AddParagraph();
            }


            //      08.2 Chave Seccionadora
            if (checkBox_elo_fusivel_seccionadora.Checked)
            {
                // PARÁGRAFO (ANTIGO: 8.2.1)
                temp = "Será utilizada uma Chave Seccionadora conforme especificada em projeto.";
                paragraph = document.LastSection.AddParagraph(temp, "Text1");


                if (checkBox_elo_fusivel_religador.Checked)
                    paragraph = document.LastSection.AddParagraph();
            }

            //      08.3 Chave Religadora
            if (checkBox_elo_fusivel_religador.Checked)
            {
                // PARÁGRAFO (ANTIGO: 8.3.1)
                temp = "A ";
                paragraph = document.LastSection.AddParagraph(temp, "Text1");

                temp = textBox_concessionaria.Text;
                MigraDoc.DocumentObjectModel.FormattedText formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Red;

                temp = " especificou o uso de uma Chave Religadora no ponto de entrega.";
                formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Black;
            }

            //      08.4 Não houve especificação do Elo fusível, Chave Seccionadora ou Religador
            if (!checkBox_elo_fusivel_possui.Checked && !checkBox_elo_fusivel_seccionadora.Checked && !checkBox_elo_fusivel_religador.Checked)
            {
                // PARÁGRAFO (ANTIGO: 8.4.1)
                temp = "A ";
                paragraph = document.LastSection.AddParagraph(temp, "Text1");

                temp = textBox_concessionaria.Text;
                MigraDoc.DocumentObjectModel.FormattedText formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Red;

                temp = " não especificou o Elo fusível de retaguarda, modelo específico de Chave Seccionadora, ou até mesmo, Chave Religadora no ponto de entrega";
                formattedText = paragraph.AddFormattedText(temp);
                formattedText.Color = MigraDoc.DocumentObjectModel.Colors.Black;
            }
        }
    }
}
