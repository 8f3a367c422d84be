/*
 * Copies rows of two-column tables into series of chart_coordenograma_correntes, with column 0 as
 * X and column 1 as Y. desenha_coordenograma_neutro_gs_concessionaria fills the rele_neutro and
 * rele_gs series from the concessionaria tables. desenha_coordenograma_neutro_gs fills the
 * primaria neutro and gs series, then a two-point inrush series and thirty two-point ansi_neutro
 * series, each gated by its own checkbox, and finally makes the chart visible. Every loop
 * iteration adds exactly one point to every series it touches, so a point's index matches its
 * table row, which the numbered labels depend on. Neither method clears a series first, so both
 * expect their series to start empty.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Media;
using System.Data.SQLite;
using System.Management;
namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// For each of the first qtd_pontos_coordenograma rows, adds one point to the rele_neutro
        /// series and one to the rele_gs series. Both series end up with qtd_pontos_coordenograma
        /// points, whether or not the rows hold data. Numbered labels go on point 10 of rele_neutro
        /// and point 2 of rele_gs. This method does not touch chart visibility, so the chart stays
        /// as it was unless another call shows it.
        /// </summary>
        private void desenha_coordenograma_neutro_gs_concessionaria()
        {
            // Both tables are read with the same index, so each needs at least
            // qtd_pontos_coordenograma rows. Otherwise the array access throws
            // IndexOutOfRangeException partway through, after some points have already been added.
            for (int i = 0; i < qtd_pontos_coordenograma; i++)
            {
                // A row counts as missing when either coordinate is exactly zero. Negative or tiny
                // nonzero values pass through and are plotted as they are.
                if ((tab_concessionaria_rele_neutro[i, 0] != 0) && (tab_concessionaria_rele_neutro[i, 1] != 0))
                {
                    // While the series starts empty, the point added here lands at index i. Every
                    // branch of this if/else adds exactly one point, which keeps that true for the
                    // next row.
                    chart_coordenograma_correntes.Series[coord_rele_neutro].Points.AddXY(tab_concessionaria_rele_neutro[i, 0], tab_concessionaria_rele_neutro[i, 1]);
                    // Because of the index alignment, Points[10] is the point just added for row
                    // 10. If qtd_pontos_coordenograma is 10 or less, this branch is never reached
                    // and the series gets no label.
                    if (i == 10)//pto 10 : 0,01*ip
                    {
                        // The label text takes the series' current color, so the number reads as
                        // part of that curve. Changing the series color after this call does not
                        // recolor the label.
                        chart_coordenograma_correntes.Series[coord_rele_neutro].Points[10].LabelForeColor =
                        chart_coordenograma_correntes.Series[coord_rele_neutro].Color;
                        // The leading spaces push the number sideways off the marker so it does
                        // not cover the point. The label is only set when row 10 holds data; a
                        // placeholder row stays unlabeled.
                        chart_coordenograma_correntes.Series[coord_rele_neutro].Points[10].Label = "     2";
                    }
                }
                else
                {
                    // Adding a placeholder instead of skipping the row keeps later points at their
                    // row index, so Points[10] still means row 10. For example, if row 3 is (0,
                    // 5), the series gets (0.01, 0.01) at index 3 and row 10 still lands at index
                    // 10.
                    chart_coordenograma_correntes.Series[coord_rele_neutro].Points.AddXY(0.01, 0.01);
                }
                // The gs table goes through the same zero test but into its own series, so one
                // table's missing rows never shift the other's indices.
                if ((tab_concessionaria_rele_gs[i, 0] != 0) && (tab_concessionaria_rele_gs[i, 1] != 0))
                {
                    chart_coordenograma_correntes.Series[coord_rele_gs].Points.AddXY(tab_concessionaria_rele_gs[i, 0], tab_concessionaria_rele_gs[i, 1]);
                    // The gs curve is labeled at row 2 rather than row 10, and the rule is the
                    // same: the label appears only if row 2 has two nonzero coordinates.
                    if (i == 2)//pto 2 : 1*ip
                    {
                        chart_coordenograma_correntes.Series[coord_rele_gs].Points[2].LabelForeColor =
                        chart_coordenograma_correntes.Series[coord_rele_gs].Color;
                        // The label "     3" goes on the gs point, next to "     2" on the neutro
                        // curve. Series color and leading-space offset work as for that label.
                        chart_coordenograma_correntes.Series[coord_rele_gs].Points[2].Label = "     3";
                    }
                }
                else
                {
                    // This placeholder keeps the rele_gs point count equal to
                    // qtd_pontos_coordenograma, just as in the neutro branch.
                    chart_coordenograma_correntes.Series[coord_rele_gs].Points.AddXY(0.01, 0.01);
                }
            }
        }
        /// <summary>
        /// Draws the primaria neutro and gs curves the same way as the concessionaria method, using
        /// labels "     5" and "     6". Then a second loop adds two points to the inrush series
        /// and to each of the thirty ansi_neutro series, and the chart is shown at the end. Series
        /// that receive no data still get placeholder points, so every series here has a fixed
        /// point count.
        /// </summary>
        private void desenha_coordenograma_neutro_gs()
        {
            // Rows are read up to qtd_pontos_coordenograma, as in the concessionaria method, so
            // tab_primaria_neutro and tab_primaria_gs need at least that many rows.
            for (int i = 0; i < qtd_pontos_coordenograma; i++)
            {
                // Same zero test: a row with a zero X or zero Y becomes a placeholder rather than
                // a point on the curve.
                if ((tab_primaria_neutro[i, 0] != 0) && (tab_primaria_neutro[i, 1] != 0))
                {
                    chart_coordenograma_correntes.Series[coord_neutro].Points.AddXY(tab_primaria_neutro[i, 0], tab_primaria_neutro[i, 1]);
                    // Row 10 of the neutro curve gets the label, and only when that row holds data
                    // and the series started empty.
                    if (i == 10)//pto 10 : 0,01*ip
                    {
                        chart_coordenograma_correntes.Series[coord_neutro].Points[10].LabelForeColor =
                        chart_coordenograma_correntes.Series[coord_neutro].Color;
                        // The label "     5" is drawn in the series color, with leading spaces
                        // that shift it off the marker.
                        chart_coordenograma_correntes.Series[coord_neutro].Points[10].Label = "     5";
                    }
                }
                else
                {
                    // The placeholder keeps coord_neutro's point indices aligned with its rows.
                    chart_coordenograma_correntes.Series[coord_neutro].Points.AddXY(0.01, 0.01);
                }
                // The gs table is tested on its own, so a missing gs row does not affect the
                // neutro series.
                if ((tab_primaria_gs[i, 0] != 0) && (tab_primaria_gs[i, 1] != 0))
                {
                    chart_coordenograma_correntes.Series[coord_gs].Points.AddXY(tab_primaria_gs[i, 0], tab_primaria_gs[i, 1]);
                    // Row 2 holds the gs label, matching the row used for rele_gs in the
                    // concessionaria method.
                    if (i == 2)//pto 2 : 1*ip
                    {
                        chart_coordenograma_correntes.Series[coord_gs].Points[2].LabelForeColor =
                        chart_coordenograma_correntes.Series[coord_gs].Color;
                        // The label "     6" is set only when row 2 has data; otherwise point 2 is
                        // a placeholder with no label.
                        chart_coordenograma_correntes.Series[coord_gs].Points[2].Label = "     6";
                    }
                }
                else
                {
                    // This placeholder keeps the gs series at qtd_pontos_coordenograma points.
                    chart_coordenograma_correntes.Series[coord_gs].Points.AddXY(0.01, 0.01);
                }
            }
            // Every table in this loop is read at rows 0 and 1 only, so inrush and each
            // ansi_neutro series end with exactly two points. Together those points form a short
            // segment, or a repeated placeholder.
            for (int i = 0; i < 2; i++)
            {
                // The inrush pair is always drawn when its coordinates are nonzero. Unlike the
                // ansi_neutro pairs below, it has no checkbox.
                if ((tab_concessionaria_primaria_inrush[i, 0] != 0) && (tab_concessionaria_primaria_inrush[i, 1] != 0))
                {
                    chart_coordenograma_correntes.Series[coord_inrush].Points.AddXY(tab_concessionaria_primaria_inrush[i, 0], tab_concessionaria_primaria_inrush[i, 1]);
                    // Point 0 of the inrush series is labeled. This relies on the inrush series
                    // being empty on entry, so index 0 is the row-0 point.
                    if (i == 0)// pto inicial)
                    {
                        chart_coordenograma_correntes.Series[coord_inrush].Points[0].LabelForeColor =
                        chart_coordenograma_correntes.Series[coord_inrush].Color;
                        // This label has no leading spaces, so it sits centered on its point. The
                        // other labels are shifted sideways.
                        chart_coordenograma_correntes.Series[coord_inrush].Points[0].Label = "8";
                    }
                }
                else
                {
                    // If one inrush row is zero, that end becomes (0.01, 0.01). The segment is
                    // then drawn from the real point to the placeholder instead of being dropped.
                    chart_coordenograma_correntes.Series[coord_inrush].Points.AddXY(0.01, 0.01);
                }
                // The checkbox is tested last, and only after both coordinates pass the zero
                // check. An unchecked box turns both points into placeholders, so the pair is
                // hidden without changing the point count. The box is read only at draw time, so
                // toggling it later has no effect until this method runs again.
                if ((tab_concessionaria_primaria_ansi_neutro_01[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_01[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_1.Checked == true))
                {
                    // Checked with valid data: row i of the ansi_neutro_01 table becomes point i
                    // of its series.
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_01].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_01[i, 0], tab_concessionaria_primaria_ansi_neutro_01[i, 1]);
                }
                else
                {
                    // This placeholder covers an unchecked box and a zero coordinate alike, so the
                    // chart cannot show which of the two caused it.
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_01].Points.AddXY(0.01, 0.01);
                }
                // From here to 30, each numbered table, checkbox and series is handled in the same
                // way. Each one depends only on its own checkbox.
                if ((tab_concessionaria_primaria_ansi_neutro_02[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_02[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_2.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_02].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_02[i, 0], tab_concessionaria_primaria_ansi_neutro_02[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_02].Points.AddXY(0.01, 0.01);
                }
                // Each series gets exactly one point per pass through the loop, whichever branch
                // runs.
                if ((tab_concessionaria_primaria_ansi_neutro_03[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_03[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_3.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_03].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_03[i, 0], tab_concessionaria_primaria_ansi_neutro_03[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_03].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_04[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_04[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_4.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_04].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_04[i, 0], tab_concessionaria_primaria_ansi_neutro_04[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_04].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_05[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_05[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_5.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_05].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_05[i, 0], tab_concessionaria_primaria_ansi_neutro_05[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_05].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_06[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_06[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_6.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_06].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_06[i, 0], tab_concessionaria_primaria_ansi_neutro_06[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_06].Points.AddXY(0.01, 0.01);
                }
                // If one row of a pair is zero and the other is not, a checked box still plots the
                // real point. The zero row becomes the placeholder.
                if ((tab_concessionaria_primaria_ansi_neutro_07[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_07[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_7.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_07].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_07[i, 0], tab_concessionaria_primaria_ansi_neutro_07[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_07].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_08[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_08[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_8.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_08].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_08[i, 0], tab_concessionaria_primaria_ansi_neutro_08[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_08].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_09[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_09[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_9.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_09].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_09[i, 0], tab_concessionaria_primaria_ansi_neutro_09[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_09].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_10[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_10[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_10.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_10].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_10[i, 0], tab_concessionaria_primaria_ansi_neutro_10[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_10].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_11[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_11[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_11.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_11].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_11[i, 0], tab_concessionaria_primaria_ansi_neutro_11[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_11].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_12[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_12[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_12.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_12].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_12[i, 0], tab_concessionaria_primaria_ansi_neutro_12[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_12].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_13[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_13[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_13.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_13].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_13[i, 0], tab_concessionaria_primaria_ansi_neutro_13[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_13].Points.AddXY(0.01, 0.01);
                }
                // Every ansi_neutro table is indexed up to row 1, so each one needs at least two
                // rows.
                if ((tab_concessionaria_primaria_ansi_neutro_14[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_14[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_14.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_14].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_14[i, 0], tab_concessionaria_primaria_ansi_neutro_14[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_14].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_15[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_15[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_15.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_15].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_15[i, 0], tab_concessionaria_primaria_ansi_neutro_15[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_15].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_16[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_16[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_16.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_16].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_16[i, 0], tab_concessionaria_primaria_ansi_neutro_16[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_16].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_17[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_17[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_17.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_17].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_17[i, 0], tab_concessionaria_primaria_ansi_neutro_17[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_17].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_18[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_18[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_18.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_18].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_18[i, 0], tab_concessionaria_primaria_ansi_neutro_18[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_18].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_19[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_19[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_19.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_19].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_19[i, 0], tab_concessionaria_primaria_ansi_neutro_19[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_19].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_20[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_20[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_20.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_20].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_20[i, 0], tab_concessionaria_primaria_ansi_neutro_20[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_20].Points.AddXY(0.01, 0.01);
                }
                // The checkbox number must match the table and series numbers. Pairing a table
                // with the wrong box would show or hide the wrong curve.
                if ((tab_concessionaria_primaria_ansi_neutro_21[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_21[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_21.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_21].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_21[i, 0], tab_concessionaria_primaria_ansi_neutro_21[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_21].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_22[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_22[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_22.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_22].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_22[i, 0], tab_concessionaria_primaria_ansi_neutro_22[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_22].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_23[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_23[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_23.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_23].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_23[i, 0], tab_concessionaria_primaria_ansi_neutro_23[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_23].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_24[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_24[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_24.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_24].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_24[i, 0], tab_concessionaria_primaria_ansi_neutro_24[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_24].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_25[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_25[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_25.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_25].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_25[i, 0], tab_concessionaria_primaria_ansi_neutro_25[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_25].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_26[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_26[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_26.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_26].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_26[i, 0], tab_concessionaria_primaria_ansi_neutro_26[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_26].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_27[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_27[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_27.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_27].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_27[i, 0], tab_concessionaria_primaria_ansi_neutro_27[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_27].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_28[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_28[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_28.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_28].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_28[i, 0], tab_concessionaria_primaria_ansi_neutro_28[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_28].Points.AddXY(0.01, 0.01);
                }
                if ((tab_concessionaria_primaria_ansi_neutro_29[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_29[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_29.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_29].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_29[i, 0], tab_concessionaria_primaria_ansi_neutro_29[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_29].Points.AddXY(0.01, 0.01);
                }
                // The last of the thirty pairs. After this loop, every ansi_neutro series holds
                // exactly two points.
                if ((tab_concessionaria_primaria_ansi_neutro_30[i, 0] != 0) && (tab_concessionaria_primaria_ansi_neutro_30[i, 1] != 0) && (checkBox_coord_config_trafo_ansi_30.Checked == true))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_30].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_30[i, 0], tab_concessionaria_primaria_ansi_neutro_30[i, 1]);
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_30].Points.AddXY(0.01, 0.01);
                }
            }
            // The chart is made visible only after every series here has its points, so it never
            // appears half drawn from this method.
            chart_coordenograma_correntes.Visible = true;
        }
    }
}
