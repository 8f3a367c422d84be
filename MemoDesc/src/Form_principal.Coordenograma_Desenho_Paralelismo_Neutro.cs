using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SQLite;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        #region COORDENOGRAMA

        // Plota no coordenograma as curvas de paralelismo de Neutro do Direcional e da Corrente Nominal de Geração.
        private void desenha_coordenograma_paralelismo_neutro()
        {
            // Curva de Neutro do Direcional.            
            for (int j = 0; j < qtd_pontos_coordenograma; j++)
            {
                try
                {
                    // Verifica se a curva realmente existe para plotar. Se houver algum ponto valido na tabela de memória, a curva deve ser plotada.
                    // Caso não exista em nenhuma posição da memória um valor válido, deve ser ignorada.
                    if (tab_paralelismo_dir_neutro[j, 0] != 0 && tab_paralelismo_dir_neutro[j, 1] != 0)
                    {
                        // Each row is one point: column 0 is X, column 1 is Y. A row is plotted
                        // only when both are nonzero, so a zero on either axis counts as no point.
                        chart_coordenograma_correntes.Series[coord_dir_neutro].Points.AddXY(tab_paralelismo_dir_neutro[j, 0], tab_paralelismo_dir_neutro[j, 1]);

                        // Acrescenta a legenda na última posição da array, resultado do paralelisamente.
                        if (j == 2)
                        {
                            // This fetches Points[2] by index, which is this point only if rows 0
                            // and 1 each added exactly one point. That holds because the else
                            // branch adds a placeholder for every rejected row.
                            chart_coordenograma_correntes.Series[coord_dir_neutro].Points[2].LabelForeColor = chart_coordenograma_correntes.Series[coord_dir_neutro].Color;
                            chart_coordenograma_correntes.Series[coord_dir_neutro].Points[2].Label = "      11";
                        }


                    }
                    else
                    {
                        // The placeholder keeps point indexes aligned with row indexes, so the
                        // labels above always land on the right point. With 0.01 on both axes it
                        // sits in the bottom-left corner of the chart.
                        chart_coordenograma_correntes.Series[coord_dir_neutro].Points.AddXY(0.01, 0.01);
                    }

                }
                catch (System.OverflowException e)
                {
                    // Each row is caught on its own, so one overflowing row shows this message and
                    // the loop goes on with the next row. A row that overflows adds no point, so
                    // the later Points[2] lookup can land on a different point.
                    MessageBox.Show("Erro: 00127 - \"Coordenograma - Curva de Neutro do Direcional\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            // Curva da Corrente Nominal de Geração.            
            for (uint j = 0; j < 3; j++)
            {
                // Unlike the first loop, this one always reads exactly rows 0 to 2, so the table
                // needs at least three rows. Here the label goes on row 1, not on the last row.
                try
                {
                    // Verifica se a curva realmente existe para plotar. Se houver algum ponto valido na tabela de memória, a curva deve ser plotada.
                    // Caso não exista em nenhuma posição da memória um valor válido, deve ser ignorada.
                    if (tab_paralelismo_in_geracao[j, 0] != 0 && tab_paralelismo_in_geracao[j, 1] != 0)
                    {
                        chart_coordenograma_correntes.Series[coord_dir_in].Points.AddXY(tab_paralelismo_in_geracao[j, 0], tab_paralelismo_in_geracao[j, 1]);

                        // Acrescenta a legenda na última posição da array, resultado do paralelisamente.
                        if (j == 1)
                        {
                            chart_coordenograma_correntes.Series[coord_dir_in].Points[1].LabelForeColor = chart_coordenograma_correntes.Series[coord_dir_in].Color;
                            chart_coordenograma_correntes.Series[coord_dir_in].Points[1].Label = "      12";
                        }
                    }
                    else
                    {
                        chart_coordenograma_correntes.Series[coord_dir_in].Points.AddXY(0.01, 0.01);
                    }
                }
                catch (System.OverflowException err)
                {
                    MessageBox.Show("Erro: 00128 - \"Coordenograma - Corrente Nominal de Geração\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The chart is shown only after both curves are filled, even when some rows
            // overflowed.
            chart_coordenograma_correntes.Visible = true;
        }

        #endregion
    }
}
