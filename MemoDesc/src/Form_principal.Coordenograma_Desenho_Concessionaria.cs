/*
 * Fills the current-time coordination chart with the utility's curves by reading rows from
 * form-level tables and appending them as points to series chosen by index fields. A row where
 * either coordinate is zero is still appended, as the fixed point (0.01, 0.01), so each series
 * gains exactly one point per row read and index-based labels land on the intended row. The common
 * routine draws the maximum and minimum short-circuit points, nominal current, both fuse-link
 * curves and the optional motor curve. A separate routine draws the utility phase-relay curve.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Minimum short-circuit points and motor points are drawn only when their checkboxes are
        /// checked; the other curves are always drawn.
        /// </summary>
        private void desenha_coordenograma_comum()
        {
            // Each of the three tables is read for rows 0 to 2, and each row adds one point to its
            // series.
            for (int i = 0; i < 3; i++)
            {
                //Bloco para inserir ponto à curva do curto máximo da concessionária
                if (tab_concessionaria_icc_maximo[i, 0] != 0.0 && tab_concessionaria_icc_maximo[i, 1] != 0.0)
                {
                    chart_coordenograma_correntes.Series[coord_icc_maximo].Points.AddXY(tab_concessionaria_icc_maximo[i, 0], tab_concessionaria_icc_maximo[i, 1]);
                    // The second row's point gets a colored numeric tag; the leading spaces in the
                    // text push it away from the marker.
                    if (i == 1)
                    {
                        // Points[1] is the second point of the series, which is the row just added
                        // only if the series held one point before this loop began.
                        chart_coordenograma_correntes.Series[coord_icc_maximo].Points[1].LabelForeColor = chart_coordenograma_correntes.Series[coord_icc_maximo].Color;
                        chart_coordenograma_correntes.Series[coord_icc_maximo].Points[1].Label = "     9";
                    }
                }
                else
                {
                    // Adding the placeholder instead of skipping the row keeps the point count
                    // equal to the rows read, so Points[1] still matches row 1.
                    chart_coordenograma_correntes.Series[coord_icc_maximo].Points.AddXY(0.01, 0.01);
                }

                //Bloco para inserir ponto à curva do curto mínimo da concessionária.
                if (checkBox_icc_minimo.Checked)
                {
                    // Same zero-row rule as the maximum curve: a placeholder keeps the point
                    // positions aligned.
                    if (tab_concessionaria_icc_minimo[i, 0] != 0.0 && tab_concessionaria_icc_minimo[i, 1] != 0.0)
                    {
                        chart_coordenograma_correntes.Series[coord_icc_minimo].Points.AddXY(tab_concessionaria_icc_minimo[i, 0], tab_concessionaria_icc_minimo[i, 1]);
                        if (i == 1)
                        {
                            chart_coordenograma_correntes.Series[coord_icc_minimo].Points[1].LabelForeColor = chart_coordenograma_correntes.Series[coord_icc_minimo].Color;
                            chart_coordenograma_correntes.Series[coord_icc_minimo].Points[1].Label = "     14";
                        }
                    }
                    else
                    {
                        chart_coordenograma_correntes.Series[coord_icc_minimo].Points.AddXY(0.01, 0.01);
                    }
                }

                //Bloco para inserir ponto à curva do In da concessionária.
                if (tab_concessionaria_in[i, 0] != 0.0 && tab_concessionaria_in[i, 1] != 0.0)
                {
                    chart_coordenograma_correntes.Series[coord_inominal].Points.AddXY(tab_concessionaria_in[i, 0], tab_concessionaria_in[i, 1]);
                    if (i == 1)
                    {
                        chart_coordenograma_correntes.Series[coord_inominal].Points[1].LabelForeColor = chart_coordenograma_correntes.Series[coord_inominal].Color;
                        chart_coordenograma_correntes.Series[coord_inominal].Points[1].Label = "     7";
                    }
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_inominal].Points.AddXY(0.01, 0.01);
                }                
            }
            
            //Bloco para inserir pontos à curva do elo fusível mínimo.
            for (int i = 0; i < 48; i++)
            {
                if (tab_concessionaria_elo_fusivel_min[i, 0] != 0.0 && tab_concessionaria_elo_fusivel_min[i, 1] != 0.0)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_min].Points.AddXY(tab_concessionaria_elo_fusivel_min[i, 0], tab_concessionaria_elo_fusivel_min[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_min].Points.AddXY(0.01, 0.01);
                }

                //Bloco para inserir pontos à curva do elo fusível máximo.
                if (tab_concessionaria_elo_fusivel_max[i, 0] != 0.0 && tab_concessionaria_elo_fusivel_max[i, 1] != 0.0)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_max].Points.AddXY(tab_concessionaria_elo_fusivel_max[i, 0], tab_concessionaria_elo_fusivel_max[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_max].Points.AddXY(0.01, 0.01);
                }
            }

            //Bloco para inserir o ponto à curva da corrente do motor.
            if (checkBox_motor.Checked)
            {
                // The motor curve uses one 250th of the chart's point count, with integer
                // division: for example 1000 gives 4 rows and 249 gives none.
                for (int i = 0; i < qtd_pontos_coordenograma / 250; i++)
                {
                    // An OverflowException on one row shows an error box and the loop moves on to
                    // the next row, so several boxes can appear in one draw.
                    try
                    {
                        if (tab_motor[i, 0] != 0.0 && tab_motor[i, 1] != 0.0)
                        {
                            chart_coordenograma_correntes.Series[coord_motor].Points.AddXY(tab_motor[i, 0], tab_motor[i, 1]);
                            if (i == 1)
                            {
                                // Here the label index is the loop variable, which equals 1 at
                                // this point.
                                chart_coordenograma_correntes.Series[coord_motor].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_motor].Color;
                                chart_coordenograma_correntes.Series[coord_motor].Points[i].Label = "     13";
                            }
                        }
                        else
                        {
                            chart_coordenograma_correntes.Series[coord_motor].Points.AddXY(0.01, 0.01);
                        }
                    }
                    catch (OverflowException)
                    {
                        MessageBox.Show("Erro: 00134 - \"Coordenograma - Motor\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// The phase-relay table is read for every chart point, one point appended per row.
        /// </summary>
        private void desenha_coordenograma_fase_concessionaria()
        {
            //Bloco para inserir pontos à curva do relé de fase da concessionária.
            for (int i = 0; i < qtd_pontos_coordenograma; i++)
            {
                if (tab_concessionaria_rele_fase[i, 0] != 0.0 && tab_concessionaria_rele_fase[i, 1] != 0.0)
                {
                    chart_coordenograma_correntes.Series[coord_rele_fase].Points.AddXY(tab_concessionaria_rele_fase[i, 0], tab_concessionaria_rele_fase[i, 1]);
                    // Unlike the other curves, the tag goes on the third point, index 2.
                    if (i == 2)
                    {
                        chart_coordenograma_correntes.Series[coord_rele_fase].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_rele_fase].Color;
                        chart_coordenograma_correntes.Series[coord_rele_fase].Points[i].Label = "     1";
                    }

                }
                else
                {
                    // Zero rows become (0.01, 0.01) so that Points[2] still refers to row 2.
                    chart_coordenograma_correntes.Series[coord_rele_fase].Points.AddXY(0.01, 0.01);
                }
            }
        }
    }
}
