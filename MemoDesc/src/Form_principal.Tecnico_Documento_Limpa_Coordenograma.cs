using System;
using System.Windows.Forms;
using System.Data.SQLite;
using MigraDoc;
using MigraDoc.DocumentObjectModel;
using MigraDoc.Rendering;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Management;
using PdfSharp.Drawing;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Both radio handlers run on every switch, one for the button losing its check and one for
        /// the button gaining it, so the final mask and field visibility follow whichever handler
        /// runs last.
        /// </summary>
        private void radioButton_tecnico_cnpj_CheckedChanged(object sender, EventArgs e)
        {
            /* Salva o valor no textbox */

            string CNPJ_CPF_TECNICO = textBox_tecnico_cnpj.Text;

            /* Limpa a máscara de CPF no TextBox e cria máscara do CNPJ */

            textBox_tecnico_cnpj.Mask = "00,000,000/0000-00";

            /* Preenche o CNPJ que estava salvo na variàvel anteriormente */

            textBox_tecnico_cnpj.Text = CNPJ_CPF_TECNICO;

            /* Configurações do formulário para que ele se responsabilize pela adição do CREA e Empresa do técnico */

            label_tecnico_empresa.Visible = true;
            // Only the CNPJ (company) format shows the company and CREA fields, so a company ID
            // travels with its registration data.
            textBox_tecnico_empresa.Visible = true;
            label_tecnico_empresa_CREA.Visible = true;
            textBox_tecnico_empresa_CREA.Visible = true;

        }

        private void radioButton_tecnico_cpf_CheckedChanged(object sender, EventArgs e)
        {
            /* Salva o valor no textbox */

            string CNPJ_CPF_TECNICO = textBox_tecnico_cnpj.Text;

            /* Limpa a máscara de CNPJ no TextBox e cria máscara do CPF */

            textBox_tecnico_cnpj.Mask = "000,000,000-00";

            /* Preenche o CNPJ que estava salvo na variàvel anteriormente */

            textBox_tecnico_cnpj.Text = CNPJ_CPF_TECNICO;

            /* Configurações do formulário para que ele não permita a adição do CREA e Empresa do técnico */

            label_tecnico_empresa.Visible = false;
            // Hiding these fields does not clear them, so values typed earlier remain in the
            // textboxes after switching to CPF.
            textBox_tecnico_empresa.Visible = false;
            label_tecnico_empresa_CREA.Visible = false;
            textBox_tecnico_empresa_CREA.Visible = false;

        }

        /* Função responsável pela limpeza do coordenograma */

        private void limpa_coordenograma()
        {
            // Only OverflowException is caught here, so any other exception propagates to the
            // caller.
            try
            {
                // The chart stays hidden after clearing; showing it again is up to the caller.
                chart_coordenograma_correntes.Visible = false;

                /* ### Primeiro reseta a área do gráfico para as configurações iniciais dos eixos X e Y (globais) ### */

                chart_coordenograma_correntes.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                // ZoomReset(0) removes every stored zoom level, returning both axes to their full
                // range.
                chart_coordenograma_correntes.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);

                /* ### Apagando os pontos gráficos do Coordenograma ### */

                /* - Limpa-se "coord_fim" curvas, pois é a variável que corresponde a quantidade exata de gráficos. */

                for (int i = 0; i < coord_fim; i++)
                {
                    // Series are indexed from zero up to coord_fim, so coord_fim must not exceed
                    // Series.Count, or this indexer throws.
                    chart_coordenograma_correntes.Series[i].Points.Clear();
                }
            }
            catch (OverflowException)
            {
                MessageBox.Show("Erro: 00001 - \"Coordenograma - Limpeza de área do gráfico\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
