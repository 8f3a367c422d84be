/*
 * Builds the phase-current curves of chart_coordenograma_correntes from 2-D tables held as form
 * fields, where column 0 of each row is the X value and column 1 the Y value.
 * desenha_coordenograma_fase plots the primary phase table over qtd_pontos_coordenograma rows. It
 * then walks two rows of the inrush table and of thirty ANSI tables, and the ANSI rows are also
 * gated by matching checkboxes. desenha_coordenograma_paralelismo_fase plots the direcional phase
 * table and a three-row table into two more series. Both methods only append one point per row,
 * using (0.01, 0.01) for rows left out, put numeric labels on a few fixed point positions, and
 * finish by making the chart visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using MigraDoc.DocumentObjectModel;
using MigraDoc.Rendering;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.DataVisualization;
using System.Data.SQLite;
using System.Management;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Points are only appended, and no series is cleared here, so the caller must empty the
        /// series first. Otherwise a second call doubles every curve, and the fixed Points[2] and
        /// Points[0] label positions land on points from the earlier call instead of the ones just
        /// added.
        /// </summary>
        void desenha_coordenograma_fase()
        {
            // Shared row index for both loops; it is reset to 0 before the second loop.
            int indc = 0;

            // Reads rows 0 to qtd_pontos_coordenograma - 1, so tab_primaria_fase needs at least
            // that many rows or the indexing throws IndexOutOfRangeException. Nothing here catches
            // it, so the method would leave before the chart is made visible.
            while (indc < qtd_pontos_coordenograma)
            {
                // coordenograma de fase
                if ((tab_primaria_fase[indc, 0] != 0) && (tab_primaria_fase[indc, 1] != 0))
                {
                    // A row counts only when both X and Y differ from zero. A row such as (0, 3.2)
                    // or (150, 0) falls to the else branch and is plotted as the placeholder
                    // point.
                    chart_coordenograma_correntes.Series[coord_fase].Points.AddXY(tab_primaria_fase[indc, 0],
                                                                                  tab_primaria_fase[indc, 1]);
                    // Every pass appends exactly one point, real or placeholder, so a point's
                    // position in the series equals indc when the series started empty. That is
                    // what lets the next lines address Points[2] by number.
                    if (indc == 2)
                    {
                        chart_coordenograma_correntes.Series[coord_fase].Points[2].LabelForeColor = chart_coordenograma_correntes.Series[coord_fase].Color;
                        // The leading spaces shift the digit sideways from the marker, and the
                        // colour copied from the series makes the tag match its curve. The label
                        // is set only when row 2 is real, so a zero in row 2 leaves the curve
                        // unlabelled.
                        chart_coordenograma_correntes.Series[coord_fase].Points[2].Label = "     4";
                    }
                }
                else chart_coordenograma_correntes.Series[coord_fase].Points.AddXY(0.01, 0.01);
                // Example: with qtd_pontos_coordenograma = 5 and rows (1,10), (0,5), (3,2), (4,1),
                // (5,0.5), the series receives (1,10), (0.01,0.01), the labelled (3,2), then (4,1)
                // and (5,0.5).
                indc++;
            }

            // curva de fase vertical inrush
            indc = 0;

            // Fixed two-row pass, so the inrush table and each of the thirty ANSI tables must have
            // at least rows 0 and 1. Each call gives every one of those 31 series exactly two
            // points.
            while (indc < 2)
            {
                // Same both-nonzero test as the phase loop, but the inrush rows are not gated by
                // any checkbox.
                if ((tab_concessionaria_primaria_inrush[indc, 0] != 0) && (tab_concessionaria_primaria_inrush[indc, 1] != 0))
                {
                    chart_coordenograma_correntes.Series[coord_inrush].Points.AddXY(tab_concessionaria_primaria_inrush[indc, 0],
                                                                                    tab_concessionaria_primaria_inrush[indc, 1]);
                    if (indc == 0)
                    {
                        chart_coordenograma_correntes.Series[coord_inrush].Points[0].LabelForeColor = chart_coordenograma_correntes.Series[coord_inrush].Color;
                        // Only the first inrush point gets a label, and only when row 0 is real.
                        chart_coordenograma_correntes.Series[coord_inrush].Points[0].Label = "8";
                    }
                }
                else chart_coordenograma_correntes.Series[coord_inrush].Points.AddXY(0.01, 0.01);

                // ANSI fase 01 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_01[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_01[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_1.Checked))
                {
                    // An ANSI row is plotted only when both coordinates are nonzero and its
                    // checkbox is ticked. If the checkbox is clear, both points become (0.01,
                    // 0.01), so the curve collapses onto one spot rather than leaving the series,
                    // and its point count stays at two.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_01].Points.AddXY(tab_concessionaria_primaria_ansi_fase_01[indc, 0], tab_concessionaria_primaria_ansi_fase_01[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_01].Points.AddXY(0.01, 0.01);

                // ANSI fase 02 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_02[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_02[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_2.Checked))
                {
                    // Each ANSI block ties together table N, checkbox N and series
                    // coord_ansi_fase_N by the same suffix. Those three must stay in step when a
                    // block is edited.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_02].Points.AddXY(tab_concessionaria_primaria_ansi_fase_02[indc, 0], tab_concessionaria_primaria_ansi_fase_02[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_02].Points.AddXY(0.01, 0.01);

                // ANSI fase 03 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_03[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_03[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_3.Checked))
                {
                    // Each checkbox gates only its own table, so ticking or clearing one leaves
                    // the other ANSI series unchanged.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_03].Points.AddXY(tab_concessionaria_primaria_ansi_fase_03[indc, 0], tab_concessionaria_primaria_ansi_fase_03[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_03].Points.AddXY(0.01, 0.01);

                // ANSI fase 04 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_04[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_04[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_4.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_04].Points.AddXY(tab_concessionaria_primaria_ansi_fase_04[indc, 0], tab_concessionaria_primaria_ansi_fase_04[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_04].Points.AddXY(0.01, 0.01);

                // ANSI fase 05 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_05[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_05[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_5.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_05].Points.AddXY(tab_concessionaria_primaria_ansi_fase_05[indc, 0], tab_concessionaria_primaria_ansi_fase_05[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_05].Points.AddXY(0.01, 0.01);

                // ANSI fase 06 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_06[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_06[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_6.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_06].Points.AddXY(tab_concessionaria_primaria_ansi_fase_06[indc, 0], tab_concessionaria_primaria_ansi_fase_06[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_06].Points.AddXY(0.01, 0.01);

                // ANSI fase 07 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_07[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_07[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_7.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_07].Points.AddXY(tab_concessionaria_primaria_ansi_fase_07[indc, 0], tab_concessionaria_primaria_ansi_fase_07[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_07].Points.AddXY(0.01, 0.01);

                // ANSI fase 08 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_08[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_08[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_8.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_08].Points.AddXY(tab_concessionaria_primaria_ansi_fase_08[indc, 0], tab_concessionaria_primaria_ansi_fase_08[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_08].Points.AddXY(0.01, 0.01);

                // ANSI fase 09 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_09[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_09[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_9.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_09].Points.AddXY(tab_concessionaria_primaria_ansi_fase_09[indc, 0], tab_concessionaria_primaria_ansi_fase_09[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_09].Points.AddXY(0.01, 0.01);

                // ANSI fase 10 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_10[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_10[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_10.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_10].Points.AddXY(tab_concessionaria_primaria_ansi_fase_10[indc, 0], tab_concessionaria_primaria_ansi_fase_10[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_10].Points.AddXY(0.01, 0.01);

                // ANSI fase 11 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_11[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_11[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_11.Checked))
                {
                    // Unlike the phase and inrush curves, no ANSI series gets a label or a label
                    // colour.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_11].Points.AddXY(tab_concessionaria_primaria_ansi_fase_11[indc, 0], tab_concessionaria_primaria_ansi_fase_11[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_11].Points.AddXY(0.01, 0.01);

                // ANSI fase 12 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_12[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_12[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_12.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_12].Points.AddXY(tab_concessionaria_primaria_ansi_fase_12[indc, 0], tab_concessionaria_primaria_ansi_fase_12[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_12].Points.AddXY(0.01, 0.01);

                // ANSI fase 13 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_13[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_13[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_13.Checked))
                {
                    // Coordinates are compared with exact != 0, so even a tiny value such as 1e-9
                    // is plotted as a real point.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_13].Points.AddXY(tab_concessionaria_primaria_ansi_fase_13[indc, 0], tab_concessionaria_primaria_ansi_fase_13[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_13].Points.AddXY(0.01, 0.01);

                // ANSI fase 14 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_14[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_14[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_14.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_14].Points.AddXY(tab_concessionaria_primaria_ansi_fase_14[indc, 0], tab_concessionaria_primaria_ansi_fase_14[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_14].Points.AddXY(0.01, 0.01);

                // ANSI fase 15 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_15[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_15[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_15.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_15].Points.AddXY(tab_concessionaria_primaria_ansi_fase_15[indc, 0], tab_concessionaria_primaria_ansi_fase_15[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_15].Points.AddXY(0.01, 0.01);

                // ANSI fase 16 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_16[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_16[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_16.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_16].Points.AddXY(tab_concessionaria_primaria_ansi_fase_16[indc, 0], tab_concessionaria_primaria_ansi_fase_16[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_16].Points.AddXY(0.01, 0.01);

                // ANSI fase 17 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_17[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_17[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_17.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_17].Points.AddXY(tab_concessionaria_primaria_ansi_fase_17[indc, 0], tab_concessionaria_primaria_ansi_fase_17[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_17].Points.AddXY(0.01, 0.01);

                // ANSI fase 18 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_18[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_18[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_18.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_18].Points.AddXY(tab_concessionaria_primaria_ansi_fase_18[indc, 0], tab_concessionaria_primaria_ansi_fase_18[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_18].Points.AddXY(0.01, 0.01);

                // ANSI fase 19 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_19[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_19[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_19.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_19].Points.AddXY(tab_concessionaria_primaria_ansi_fase_19[indc, 0], tab_concessionaria_primaria_ansi_fase_19[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_19].Points.AddXY(0.01, 0.01);

                // ANSI fase 20 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_20[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_20[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_20.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_20].Points.AddXY(tab_concessionaria_primaria_ansi_fase_20[indc, 0], tab_concessionaria_primaria_ansi_fase_20[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_20].Points.AddXY(0.01, 0.01);

                // ANSI fase 21 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_21[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_21[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_21.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_21].Points.AddXY(tab_concessionaria_primaria_ansi_fase_21[indc, 0], tab_concessionaria_primaria_ansi_fase_21[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_21].Points.AddXY(0.01, 0.01);

                // ANSI fase 22 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_22[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_22[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_22.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_22].Points.AddXY(tab_concessionaria_primaria_ansi_fase_22[indc, 0], tab_concessionaria_primaria_ansi_fase_22[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_22].Points.AddXY(0.01, 0.01);

                // ANSI fase 23 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_23[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_23[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_23.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_23].Points.AddXY(tab_concessionaria_primaria_ansi_fase_23[indc, 0], tab_concessionaria_primaria_ansi_fase_23[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_23].Points.AddXY(0.01, 0.01);

                // ANSI fase 24 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_24[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_24[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_24.Checked))
                {
                    // The two table reads come before the checkbox test in the && chain, so row 0
                    // column 0 is indexed even when the checkbox is clear. The ANSI tables must
                    // therefore be sized regardless of the checkbox.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_24].Points.AddXY(tab_concessionaria_primaria_ansi_fase_24[indc, 0], tab_concessionaria_primaria_ansi_fase_24[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_24].Points.AddXY(0.01, 0.01);

                // ANSI fase 25 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_25[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_25[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_25.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_25].Points.AddXY(tab_concessionaria_primaria_ansi_fase_25[indc, 0], tab_concessionaria_primaria_ansi_fase_25[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_25].Points.AddXY(0.01, 0.01);

                // ANSI fase 26 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_26[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_26[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_26.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_26].Points.AddXY(tab_concessionaria_primaria_ansi_fase_26[indc, 0], tab_concessionaria_primaria_ansi_fase_26[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_26].Points.AddXY(0.01, 0.01);

                // ANSI fase 27 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_27[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_27[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_27.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_27].Points.AddXY(tab_concessionaria_primaria_ansi_fase_27[indc, 0], tab_concessionaria_primaria_ansi_fase_27[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_27].Points.AddXY(0.01, 0.01);

                // ANSI fase 28 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_28[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_28[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_28.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_28].Points.AddXY(tab_concessionaria_primaria_ansi_fase_28[indc, 0], tab_concessionaria_primaria_ansi_fase_28[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_28].Points.AddXY(0.01, 0.01);

                // ANSI fase 29 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_29[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_29[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_29.Checked))
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_29].Points.AddXY(tab_concessionaria_primaria_ansi_fase_29[indc, 0], tab_concessionaria_primaria_ansi_fase_29[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_29].Points.AddXY(0.01, 0.01);

                // ANSI fase 30 da concessionária 
                if ((tab_concessionaria_primaria_ansi_fase_30[indc, 0] != 0) && (tab_concessionaria_primaria_ansi_fase_30[indc, 1] != 0) && (checkBox_coord_config_trafo_ansi_30.Checked))
                {
                    // Block 30 ends the pass, which by now has appended one point to each of the
                    // 31 series in this loop: the inrush series plus thirty ANSI series.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_30].Points.AddXY(tab_concessionaria_primaria_ansi_fase_30[indc, 0], tab_concessionaria_primaria_ansi_fase_30[indc, 1]);
                }
                else chart_coordenograma_correntes.Series[coord_ansi_fase_30].Points.AddXY(0.01, 0.01);

                // The loop ends after row 1, so any later rows in these tables are never read.
                indc++;
            }

            // The chart is shown only after all series are filled, and nothing here hides it, so a
            // chart that is already visible stays visible.
            chart_coordenograma_correntes.Visible = true;
        }

        /// <summary>
        /// Uses the same append-only, one-point-per-row pattern for two series. Each row is wrapped
        /// in a try that catches only OverflowException, shows a numbered error box and moves on to
        /// the next row instead of ending the method.
        /// </summary>
        void desenha_coordenograma_paralelismo_fase()
        {
            int indc = 0;

            // Uses the same row count as the phase table, so tab_paralelismo_dir_fase must have at
            // least qtd_pontos_coordenograma rows. An index error is not an OverflowException, so
            // it is not caught here.
            while (indc < qtd_pontos_coordenograma)
            {
                // coordenograma de fase do direcional
                try
                {
                    // A row with a zero X or Y becomes a placeholder point. This keeps one point
                    // per row, so Points[2] is the row-2 point when the series starts empty.
                    if ((tab_paralelismo_dir_fase[indc, 0] != 0) && (tab_paralelismo_dir_fase[indc, 1] != 0))
                    {
                        chart_coordenograma_correntes.Series[coord_dir_fase].Points.AddXY(tab_paralelismo_dir_fase[indc, 0],
                                                                                          tab_paralelismo_dir_fase[indc, 1]);

                        if (indc == 2)
                        {
                            chart_coordenograma_correntes.Series[coord_dir_fase].Points[2].LabelForeColor = chart_coordenograma_correntes.Series[coord_dir_fase].Color;
                            // The label goes on position 2, as in the primary phase curve, with
                            // one more leading space and the series colour.
                            chart_coordenograma_correntes.Series[coord_dir_fase].Points[2].Label = "      10";
                        }
                    }
                    else chart_coordenograma_correntes.Series[coord_dir_fase].Points.AddXY(0.01, 0.01);
                }
                catch (OverflowException)
                {
                    // If AddXY throws before appending, that row gets no point. Every later point
                    // then shifts down one position, and the Points[2] label can land on a
                    // different row's point. One box appears per failing row, and the loop resumes
                    // after it is dismissed.
                    MessageBox.Show("Erro: 00126 - \"Coordenograma - Curva de Fase do Direcional\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // The increment sits outside the try, so a caught exception cannot stall the loop
                // on the same row.
                indc++;
            }

            // Reset for the second table, which has its own fixed length of three rows.
            indc = 0;

            // Reads rows 0, 1 and 2 of tab_paralelismo_in_geracao whatever
            // qtd_pontos_coordenograma is, so that table needs at least three rows.
            while (indc < 3)
            {
                // coordenograma de neutro do direcional
                try
                {
                    // Same both-nonzero test, filling the series addressed by coord_dir_in.
                    if ((tab_paralelismo_in_geracao[indc, 0] != 0) && (tab_paralelismo_in_geracao[indc, 1] != 0))
                    {
                        chart_coordenograma_correntes.Series[coord_dir_in].Points.AddXY(tab_paralelismo_in_geracao[indc, 0],
                                                                                        tab_paralelismo_in_geracao[indc, 1]);

                        // Here the label goes on position 1, the middle of the three points, and
                        // only when row 1 is real.
                        if (indc == 1)
                        {
                            chart_coordenograma_correntes.Series[coord_dir_in].Points[1].LabelForeColor = chart_coordenograma_correntes.Series[coord_dir_in].Color;
                            chart_coordenograma_correntes.Series[coord_dir_in].Points[1].Label = "      12";
                        }
                    }
                    else chart_coordenograma_correntes.Series[coord_dir_in].Points.AddXY(0.01, 0.01);
                }
                catch (OverflowException)
                {
                    // This error number differs from the one in the first loop, so the message
                    // shows which of the two series failed.
                    MessageBox.Show("Erro: 00128 - \"Coordenograma - Curva de Neutro do Direcional\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // Example: rows (0,0), (20,0.3), (40,0.1) give the points (0.01,0.01), the
                // labelled (20,0.3), then (40,0.1).
                indc++;
            }

            // The catch blocks let the method reach this line, so the chart is shown even when
            // some rows failed.
            chart_coordenograma_correntes.Visible = true;
        }
    }
}
