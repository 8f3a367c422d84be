/*
 * Builds and draws the voltage and frequency coordination charts of the main form from the
 * protection settings typed into its text boxes and check boxes. The calcula_ methods turn the
 * settings into shared point tables: seven (x, time) rows for each under/over curve and three rows
 * for each nominal reference line. The desenha_ methods then append those rows as points to the
 * matching chart series and show the chart. Because points are appended and the point at index 1
 * is labelled, a series must be empty before it is drawn. The limpa_ methods hide a chart, reset
 * its zoom and clear its series.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CodeDom = System.CodeDom;
using Res = MemoDesc.Properties.Resources;
using SD = System.Drawing;
using WF = System.Windows.Forms;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using MigraDoc.RtfRendering;
using PdfSharp;

namespace MemoDesc
{
    /// <summary>
    /// Formulário principal
    /// </summary>
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Appends the seven under-voltage and seven over-voltage rows, then the three
        /// nominal-voltage rows, to their series in table order, and makes the chart visible. The
        /// label is set on Points[1], which is the row-1 point only when the series was empty
        /// before this call.
        /// </summary>
        private void desenha_coordenograma_tensoes()
        {

            for (int i = 0; i < 7; i++)
            {
                try
                {
                    // A row with a zero coordinate counts as empty. This covers the all-zero
                    // tables written when a calcula_ method failed to read its inputs.
                    if (tab_primaria_subtensao[i, 0] != 0 && tab_primaria_subtensao[i, 1] != 0)
                    {
                        chart_coordenograma_tensoes.Series[coord_subtensao].Points.AddXY(tab_primaria_subtensao[i, 0], tab_primaria_subtensao[i, 1]);
                        // Row 1 is the corner where the stage-1 vertical line meets its delay, so
                        // the curve's identifying number is placed there; the leading spaces push
                        // the text to the right of the marker.
                        if (i == 1) chart_coordenograma_tensoes.Series[coord_subtensao].Points[1].Label = "     1";
                    }
                    else
                    {
                        // An empty row still adds a point, near the origin, instead of being
                        // skipped. With no exception, each call therefore adds exactly seven
                        // points per curve and three for the nominal line.
                        chart_coordenograma_tensoes.Series[coord_subtensao].Points.AddXY(0.01, 0.01);
                    }

                }
                catch (OverflowException)
                {
                    MessageBox.Show("Erro: 00081 - \"Coordenograma de Tensão - SubTensão\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    // Same handling as above for the over-voltage curve, whose corner point is
                    // labelled "3".
                    if (tab_primaria_sobretensao[i, 0] != 0 && tab_primaria_sobretensao[i, 1] != 0)
                    {
                        chart_coordenograma_tensoes.Series[coord_sobretensao].Points.AddXY(tab_primaria_sobretensao[i, 0], tab_primaria_sobretensao[i, 1]);
                        if (i == 1) chart_coordenograma_tensoes.Series[coord_sobretensao].Points[1].Label = "     3";
                    }
                    else
                    {
                        chart_coordenograma_tensoes.Series[coord_sobretensao].Points.AddXY(0.01, 0.01);
                    }

                }
                catch (OverflowException)
                {
                    MessageBox.Show("Erro: 00082 - \"Coordenograma de Tensão - SobreTensão\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            // The nominal-voltage table has only three rows, so this loop runs separately from the
            // seven-row loop.
            for (int i = 0; i < 3; i++)
            {

                try
                {
                    if (tab_concessionaria_vn[i, 0] != 0 && tab_concessionaria_vn[i, 1] != 0)
                    {
                        chart_coordenograma_tensoes.Series[coord_vn].Points.AddXY(tab_concessionaria_vn[i, 0], tab_concessionaria_vn[i, 1]);
                        // The middle row of the nominal line carries the label "2", between the
                        // curves labelled 1 and 3.
                        if (i == 1) chart_coordenograma_tensoes.Series[coord_vn].Points[1].Label = "     2";
                    }
                    else
                    {
                        chart_coordenograma_tensoes.Series[coord_vn].Points.AddXY(0.01, 0.01);
                    }

                }
                catch (OverflowException)
                {
                    MessageBox.Show("Erro: 00083 - \"Coordenograma de Tensão - Tensão Nominal\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Shows the chart again after it was hidden while being cleared.
            chart_coordenograma_tensoes.Visible = true;
        }
        /// <summary>
        /// Refreshes the three voltage tables that desenha_coordenograma_tensoes reads. Each callee
        /// writes only its own table. The under- and over-voltage steps read the chart's current
        /// X-axis limits, so the axis range must already be set when this runs.
        /// </summary>
        private void calcula_coordenograma_tensoes()
        {

            calcula_coordenograma_subtensao();
            calcula_coordenograma_vn();
            calcula_coordenograma_sobretensao();

        }

        /// <summary>
        /// Fills tab_primaria_subtensao with a staircase of up to three stages that falls toward
        /// the left edge of the chart. For example, pickup 80 with delay 2, stage 2 checked at 70
        /// with delay 0.5, stage 3 unchecked and an axis minimum of 50 give (80,tmax), (80,2),
        /// (70,2), (70,0.5), followed by three rows of (50,0.5). Here tmax is
        /// tempo_maximo_coordenograma.
        /// </summary>
        private void calcula_coordenograma_subtensao()
        {
            double primeiro_valor;
            double segundo_valor;

            try
            {
                primeiro_valor = Convert.ToDouble(textBox_resultados_protecoes_27_vp.Text);
                segundo_valor = Convert.ToDouble(textBox_resultados_protecoes_27_retardo.Text);
                // Raising a zero or negative delay to 0.001 keeps the time non-zero. Otherwise the
                // drawing step would treat the row as empty and replace it with (0.01, 0.01).
                if (segundo_valor < 0.001) segundo_valor = 0.001;
                // Rows 0 and 1 form the vertical segment at the stage-1 pickup, from the top of
                // the time range down to the stage-1 delay.
                tab_primaria_subtensao[0, 0] = primeiro_valor;
                tab_primaria_subtensao[0, 1] = tempo_maximo_coordenograma;
                tab_primaria_subtensao[1, 0] = primeiro_valor;
                tab_primaria_subtensao[1, 1] = segundo_valor;
                // With stage 2 enabled, row 2 moves horizontally to the stage-2 voltage at the
                // stage-1 delay, and row 3 drops vertically to the stage-2 delay.
                if (checkBox_Paralelismo_ANSI_27_2.Checked == true)
                {
                    primeiro_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_27_2_tensao.Text);
                    tab_primaria_subtensao[2, 0] = primeiro_valor;
                    tab_primaria_subtensao[2, 1] = segundo_valor;
                    // From here on segundo_valor holds the stage-2 delay, which later rows use as
                    // their time.
                    segundo_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_27_2_retardo.Text);
                    if (segundo_valor < 0.001) segundo_valor = 0.001;
                    tab_primaria_subtensao[3, 0] = primeiro_valor;
                    tab_primaria_subtensao[3, 1] = segundo_valor;

                    // The curve's horizontal tail ends at the chart's current left edge, not at a
                    // fixed voltage.
                    primeiro_valor = chart_coordenograma_tensoes.ChartAreas[0].AxisX.Minimum;
                    if (checkBox_Paralelismo_ANSI_27_3.Checked == false)
                    {
                        tab_primaria_subtensao[4, 0] = primeiro_valor;
                        tab_primaria_subtensao[4, 1] = segundo_valor;
                    }
                }
                else
                {
                    // Without stage 2, rows 2 and 3 both sit at the left edge at the stage-1
                    // delay, which extends the stage-1 horizontal line to the axis minimum.
                    primeiro_valor = chart_coordenograma_tensoes.ChartAreas[0].AxisX.Minimum;
                    tab_primaria_subtensao[2, 0] = primeiro_valor;
                    tab_primaria_subtensao[2, 1] = segundo_valor;
                    tab_primaria_subtensao[3, 0] = primeiro_valor;
                    tab_primaria_subtensao[3, 1] = segundo_valor;
                }

                // Stage 3 starts at whatever delay is in segundo_valor at this point: the stage-2
                // delay if stage 2 was enabled, otherwise the stage-1 delay. Rows 4 to 6 then
                // follow the same horizontal-step, vertical-drop and tail pattern.
                if (checkBox_Paralelismo_ANSI_27_3.Checked == true)
                {
                    primeiro_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_27_3_tensao.Text);
                    tab_primaria_subtensao[4, 0] = primeiro_valor;
                    tab_primaria_subtensao[4, 1] = segundo_valor;
                    segundo_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_27_3_retardo.Text);
                    if (segundo_valor < 0.001) segundo_valor = 0.001;
                    tab_primaria_subtensao[5, 0] = primeiro_valor;
                    tab_primaria_subtensao[5, 1] = segundo_valor;

                    primeiro_valor = chart_coordenograma_tensoes.ChartAreas[0].AxisX.Minimum;
                    tab_primaria_subtensao[6, 0] = primeiro_valor;
                    tab_primaria_subtensao[6, 1] = segundo_valor;
                }
                else
                {
                    // Without stage 3, rows 4 to 6 repeat the left-edge point at the last delay,
                    // so the table always has seven filled rows.
                    primeiro_valor = chart_coordenograma_tensoes.ChartAreas[0].AxisX.Minimum;
                    tab_primaria_subtensao[4, 0] = primeiro_valor;
                    tab_primaria_subtensao[4, 1] = segundo_valor;
                    tab_primaria_subtensao[5, 0] = primeiro_valor;
                    tab_primaria_subtensao[5, 1] = segundo_valor;
                    tab_primaria_subtensao[6, 0] = primeiro_valor;
                    tab_primaria_subtensao[6, 1] = segundo_valor;
                }


            }
            catch
            {
                // Any failure zeroes all seven rows, including rows already written before the
                // exception. The drawing step then plots every row as (0.01, 0.01), so no
                // under-voltage curve is visible.
                segundo_valor = 0;
                primeiro_valor = 0;
                tab_primaria_subtensao[0, 0] = primeiro_valor;
                tab_primaria_subtensao[0, 1] = segundo_valor;
                tab_primaria_subtensao[1, 0] = primeiro_valor;
                tab_primaria_subtensao[1, 1] = segundo_valor;
                tab_primaria_subtensao[2, 0] = primeiro_valor;
                tab_primaria_subtensao[2, 1] = segundo_valor;
                tab_primaria_subtensao[3, 0] = primeiro_valor;
                tab_primaria_subtensao[3, 1] = segundo_valor;
                tab_primaria_subtensao[4, 0] = primeiro_valor;
                tab_primaria_subtensao[4, 1] = segundo_valor;
                tab_primaria_subtensao[5, 0] = primeiro_valor;
                tab_primaria_subtensao[5, 1] = segundo_valor;
                tab_primaria_subtensao[6, 0] = primeiro_valor;
                tab_primaria_subtensao[6, 1] = segundo_valor;
            }
        }

        /// <summary>
        /// Fills tab_concessionaria_vn with a vertical line at the supply nominal voltage, from
        /// tempo_maximo_coordenograma down to 0.01. For example, with a maximum time of 1000 and a
        /// nominal voltage of 220, the rows are (220,1000), (220,10), (220,0.01).
        /// </summary>
        private void calcula_coordenograma_vn()
        {
            double primeiro_valor;
            double segundo_valor;

            try
            {
                primeiro_valor = Convert.ToDouble(textBox_fornecimento_tensao_nominal.Text);
                // The bottom of the line is 0.01, which is non-zero, so the drawing step keeps
                // this row.
                segundo_valor = 0.01;
                tab_concessionaria_vn[0, 0] = primeiro_valor;
                tab_concessionaria_vn[0, 1] = tempo_maximo_coordenograma;
                tab_concessionaria_vn[1, 0] = primeiro_valor;
                // The middle row, one hundredth of the maximum time, is the point that receives
                // the label "2" when drawn.
                tab_concessionaria_vn[1, 1] = tempo_maximo_coordenograma / 100;
                tab_concessionaria_vn[2, 0] = primeiro_valor;
                tab_concessionaria_vn[2, 1] = segundo_valor;
            }
            catch
            {
                // If the nominal-voltage text cannot be parsed, all three rows become zero and the
                // line collapses to near the origin when drawn.
                segundo_valor = 0;
                primeiro_valor = 0;
                tab_concessionaria_vn[0, 0] = primeiro_valor;
                tab_concessionaria_vn[0, 1] = segundo_valor;
                tab_concessionaria_vn[1, 0] = primeiro_valor;
                tab_concessionaria_vn[1, 1] = segundo_valor;
                tab_concessionaria_vn[2, 0] = primeiro_valor;
                tab_concessionaria_vn[2, 1] = segundo_valor;
            }
        }
        /// <summary>
        /// Mirrors calcula_coordenograma_subtensao for the over-voltage protection, but has only
        /// one optional extra stage and runs its horizontal tail to the right edge of the chart.
        /// </summary>
        private void calcula_coordenograma_sobretensao()
        {
            double primeiro_valor;
            double segundo_valor;
            try
            {
                primeiro_valor = Convert.ToDouble(textBox_resultados_protecoes_59_vp.Text);
                segundo_valor = Convert.ToDouble(textBox_resultados_protecoes_59_retardo.Text);
                if (segundo_valor < 0.001) segundo_valor = 0.001;
                tab_primaria_sobretensao[0, 0] = primeiro_valor;
                tab_primaria_sobretensao[0, 1] = tempo_maximo_coordenograma;
                tab_primaria_sobretensao[1, 0] = primeiro_valor;
                tab_primaria_sobretensao[1, 1] = segundo_valor;
                // With stage 2 enabled, rows 2 and 3 step to the stage-2 voltage and down to its
                // delay. Rows 4 to 6 are all set to the right edge at the stage-2 delay.
                if (checkBox_Paralelismo_ANSI_59_2.Checked == true)
                {
                    primeiro_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_59_2_tensao.Text);
                    tab_primaria_sobretensao[2, 0] = primeiro_valor;
                    tab_primaria_sobretensao[2, 1] = segundo_valor;
                    segundo_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_59_2_retardo.Text);
                    if (segundo_valor < 0.001) segundo_valor = 0.001;
                    tab_primaria_sobretensao[3, 0] = primeiro_valor;
                    tab_primaria_sobretensao[3, 1] = segundo_valor;
                    // AxisX.Maximum is read at calculation time, so a later change to the axis
                    // range needs a recalculation before redrawing.
                    primeiro_valor = chart_coordenograma_tensoes.ChartAreas[0].AxisX.Maximum;
                    tab_primaria_sobretensao[4, 0] = primeiro_valor;
                    tab_primaria_sobretensao[4, 1] = segundo_valor;
                    tab_primaria_sobretensao[5, 0] = primeiro_valor;
                    tab_primaria_sobretensao[5, 1] = segundo_valor;
                    tab_primaria_sobretensao[6, 0] = primeiro_valor;
                    tab_primaria_sobretensao[6, 1] = segundo_valor;
                }
                else
                {
                    // Without stage 2, rows 2 to 6 all extend the stage-1 delay to the right edge
                    // of the chart.
                    primeiro_valor = chart_coordenograma_tensoes.ChartAreas[0].AxisX.Maximum;
                    tab_primaria_sobretensao[2, 0] = primeiro_valor;
                    tab_primaria_sobretensao[2, 1] = segundo_valor;
                    tab_primaria_sobretensao[3, 0] = primeiro_valor;
                    tab_primaria_sobretensao[3, 1] = segundo_valor;
                    tab_primaria_sobretensao[4, 0] = primeiro_valor;
                    tab_primaria_sobretensao[4, 1] = segundo_valor;
                    tab_primaria_sobretensao[5, 0] = primeiro_valor;
                    tab_primaria_sobretensao[5, 1] = segundo_valor;
                    tab_primaria_sobretensao[6, 0] = primeiro_valor;
                    tab_primaria_sobretensao[6, 1] = segundo_valor;
                }
            }
            catch
            {
                // A parse failure zeroes all seven rows, as in the under-voltage method.
                segundo_valor = 0;
                primeiro_valor = 0;
                tab_primaria_sobretensao[0, 0] = primeiro_valor;
                tab_primaria_sobretensao[0, 1] = segundo_valor;
                tab_primaria_sobretensao[1, 0] = primeiro_valor;
                tab_primaria_sobretensao[1, 1] = segundo_valor;
                tab_primaria_sobretensao[2, 0] = primeiro_valor;
                tab_primaria_sobretensao[2, 1] = segundo_valor;
                tab_primaria_sobretensao[3, 0] = primeiro_valor;
                tab_primaria_sobretensao[3, 1] = segundo_valor;
                tab_primaria_sobretensao[4, 0] = primeiro_valor;
                tab_primaria_sobretensao[4, 1] = segundo_valor;
                tab_primaria_sobretensao[5, 0] = primeiro_valor;
                tab_primaria_sobretensao[5, 1] = segundo_valor;
                tab_primaria_sobretensao[6, 0] = primeiro_valor;
                tab_primaria_sobretensao[6, 1] = segundo_valor;
            }
        }
        /// <summary>
        /// Hides the chart while it is cleared, resets both axes to the full unzoomed view and
        /// empties every series from index 0 up to coord_sobrefrequencia. This assumes the series
        /// indices are contiguous from 0.
        /// </summary>
        private void limpa_coordenograma_frequencia()
        {
            try
            {
                chart_coordenograma_frequencia.Visible = false;
                chart_coordenograma_frequencia.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                chart_coordenograma_frequencia.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                for (int i = 0; i <= coord_sobrefrequencia; i++)
                {
                    chart_coordenograma_frequencia.Series[i].Points.Clear();
                }
            }
            catch (OverflowException)
            {
                MessageBox.Show("Erro: 00084 - \"Coordenograma de Frequência - Limpeza de área do gráfico\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Same drawing procedure as desenha_coordenograma_tensoes, applied to the frequency
        /// chart's under-frequency, over-frequency and nominal-frequency tables and series, with
        /// the same labels 1, 3 and 2 on point index 1.
        /// </summary>
        private void desenha_coordenograma_frequencia()
        {

            for (int i = 0; i < 7; i++)
            {
                try
                {
                    // A zero frequency or time marks the row as empty, and a point near the origin
                    // is added in its place.
                    if (tab_primaria_subfrequencia[i, 0] != 0 && tab_primaria_subfrequencia[i, 1] != 0)
                    {
                        chart_coordenograma_frequencia.Series[coord_subfrequencia].Points.AddXY(tab_primaria_subfrequencia[i, 0], tab_primaria_subfrequencia[i, 1]);
                        if (i == 1) chart_coordenograma_frequencia.Series[coord_subfrequencia].Points[1].Label = "     1";
                    }
                    else
                    {
                        chart_coordenograma_frequencia.Series[coord_subfrequencia].Points.AddXY(0.01, 0.01);
                    }

                }
                catch (OverflowException)
                {
                    MessageBox.Show("Erro: 00085 - \"Coordenograma de Frequência - SubFrequência\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    if (tab_primaria_sobrefrequencia[i, 0] != 0 && tab_primaria_sobrefrequencia[i, 1] != 0)
                    {
                        chart_coordenograma_frequencia.Series[coord_sobrefrequencia].Points.AddXY(tab_primaria_sobrefrequencia[i, 0], tab_primaria_sobrefrequencia[i, 1]);
                        if (i == 1) chart_coordenograma_frequencia.Series[coord_sobrefrequencia].Points[1].Label = "     3";
                    }
                    else
                    {
                        chart_coordenograma_frequencia.Series[coord_sobrefrequencia].Points.AddXY(0.01, 0.01);
                    }

                }
                catch (OverflowException)
                {
                    MessageBox.Show("Erro: 00086 - \"Coordenograma de Frequência - SobreFrequência\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            // The nominal-frequency table has three rows, like the nominal-voltage table.
            for (int i = 0; i < 3; i++)
            {

                try
                {
                    if (tab_concessionaria_fn[i, 0] != 0 && tab_concessionaria_fn[i, 1] != 0)
                    {
                        chart_coordenograma_frequencia.Series[coord_fn].Points.AddXY(tab_concessionaria_fn[i, 0], tab_concessionaria_fn[i, 1]);
                        if (i == 1) chart_coordenograma_frequencia.Series[coord_fn].Points[1].Label = "     2";
                    }
                    else
                    {
                        chart_coordenograma_frequencia.Series[coord_fn].Points.AddXY(0.01, 0.01);
                    }

                }
                catch (OverflowException)
                {
                    MessageBox.Show("Erro: 00087 - \"Coordenograma de Frequência - Frequência Nominal\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Shows the chart that limpa_coordenograma_frequencia hid.
            chart_coordenograma_frequencia.Visible = true;
        }
        /// <summary>
        /// Refreshes the three frequency tables read by desenha_coordenograma_frequencia. The
        /// under- and over-frequency steps read the frequency chart's current X-axis limits.
        /// </summary>
        private void calcula_coordenograma_frequencia()
        {

            calcula_coordenograma_subfrequencia();
            calcula_coordenograma_fn();
            calcula_coordenograma_sobrefrequencia();

        }

        /// <summary>
        /// Builds the under-frequency staircase the same way as calcula_coordenograma_subtensao.
        /// Its inputs come from the 81U text boxes, and its tail runs to the frequency chart's left
        /// edge.
        /// </summary>
        private void calcula_coordenograma_subfrequencia()
        {
            double primeiro_valor;
            double segundo_valor;

            try
            {
                primeiro_valor = Convert.ToDouble(textBox_resultados_protecoes_81U_frequencia.Text);
                segundo_valor = Convert.ToDouble(textBox_resultados_protecoes_81U_retardo.Text);
                // Raising the delay keeps the time non-zero, so the drawing step does not discard
                // the row.
                if (segundo_valor < 0.001) segundo_valor = 0.001;
                tab_primaria_subfrequencia[0, 0] = primeiro_valor;
                tab_primaria_subfrequencia[0, 1] = tempo_maximo_coordenograma;
                tab_primaria_subfrequencia[1, 0] = primeiro_valor;
                tab_primaria_subfrequencia[1, 1] = segundo_valor;
                // checkBox_Paralelismo_ANSI_81_2 also enables stage 2 of the over-frequency curve
                // in calcula_coordenograma_sobrefrequencia, so both second stages are switched
                // together.
                if (checkBox_Paralelismo_ANSI_81_2.Checked == true)
                {
                    primeiro_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_2_frequencia.Text);
                    tab_primaria_subfrequencia[2, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[2, 1] = segundo_valor;
                    segundo_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_2_retardo.Text);
                    if (segundo_valor < 0.001) segundo_valor = 0.001;
                    tab_primaria_subfrequencia[3, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[3, 1] = segundo_valor;

                    primeiro_valor = chart_coordenograma_frequencia.ChartAreas[0].AxisX.Minimum;
                    if (checkBox_Paralelismo_ANSI_81_2.Checked == false)
                    {
                        tab_primaria_subfrequencia[4, 0] = primeiro_valor;
                        tab_primaria_subfrequencia[4, 1] = segundo_valor;
                    }
                }
                else
                {
                    // Without stage 2, rows 2 and 3 extend the stage-1 delay to the axis minimum.
                    primeiro_valor = chart_coordenograma_frequencia.ChartAreas[0].AxisX.Minimum;
                    tab_primaria_subfrequencia[2, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[2, 1] = segundo_valor;
                    tab_primaria_subfrequencia[3, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[3, 1] = segundo_valor;
                }
                // Stage 3 continues from the delay currently held in segundo_valor: the stage-2
                // delay when stage 2 is enabled, otherwise the stage-1 delay.
                if (checkBox_Paralelismo_ANSI_81_3.Checked == true)
                {
                    primeiro_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_3_frequencia.Text);
                    tab_primaria_subfrequencia[4, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[4, 1] = segundo_valor;
                    segundo_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_81U_3_retardo.Text);
                    if (segundo_valor < 0.001) segundo_valor = 0.001;
                    tab_primaria_subfrequencia[5, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[5, 1] = segundo_valor;

                    primeiro_valor = chart_coordenograma_frequencia.ChartAreas[0].AxisX.Minimum;
                    tab_primaria_subfrequencia[6, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[6, 1] = segundo_valor;
                }
                else
                {
                    // Without stage 3, rows 4 to 6 are set to the left edge at the last delay, so
                    // all seven rows are filled.
                    primeiro_valor = chart_coordenograma_frequencia.ChartAreas[0].AxisX.Minimum;
                    tab_primaria_subfrequencia[4, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[4, 1] = segundo_valor;
                    tab_primaria_subfrequencia[5, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[5, 1] = segundo_valor;
                    tab_primaria_subfrequencia[6, 0] = primeiro_valor;
                    tab_primaria_subfrequencia[6, 1] = segundo_valor;
                }


            }
            catch
            {
                // Any parse failure zeroes all seven rows, and the curve is then drawn as points
                // near the origin.
                segundo_valor = 0;
                primeiro_valor = 0;
                tab_primaria_subfrequencia[0, 0] = primeiro_valor;
                tab_primaria_subfrequencia[0, 1] = segundo_valor;
                tab_primaria_subfrequencia[1, 0] = primeiro_valor;
                tab_primaria_subfrequencia[1, 1] = segundo_valor;
                tab_primaria_subfrequencia[2, 0] = primeiro_valor;
                tab_primaria_subfrequencia[2, 1] = segundo_valor;
                tab_primaria_subfrequencia[3, 0] = primeiro_valor;
                tab_primaria_subfrequencia[3, 1] = segundo_valor;
                tab_primaria_subfrequencia[4, 0] = primeiro_valor;
                tab_primaria_subfrequencia[4, 1] = segundo_valor;
                tab_primaria_subfrequencia[5, 0] = primeiro_valor;
                tab_primaria_subfrequencia[5, 1] = segundo_valor;
                tab_primaria_subfrequencia[6, 0] = primeiro_valor;
                tab_primaria_subfrequencia[6, 1] = segundo_valor;
            }
        }

        /// <summary>
        /// Fills tab_concessionaria_fn with a vertical reference line at a fixed 60 rather than at
        /// a value read from the form. The rows run from tempo_maximo_coordenograma through one
        /// hundredth of it down to 0.01.
        /// </summary>
        private void calcula_coordenograma_fn()
        {
            double primeiro_valor;
            double segundo_valor;

            try
            {
                // This value is the constant 60, unlike calcula_coordenograma_vn, which reads its
                // nominal value from a text box.
                primeiro_valor = 60;
                segundo_valor = 0.01;
                tab_concessionaria_fn[0, 0] = primeiro_valor;
                tab_concessionaria_fn[0, 1] = tempo_maximo_coordenograma;
                tab_concessionaria_fn[1, 0] = primeiro_valor;
                tab_concessionaria_fn[1, 1] = tempo_maximo_coordenograma / 100;
                tab_concessionaria_fn[2, 0] = primeiro_valor;
                tab_concessionaria_fn[2, 1] = segundo_valor;
            }
            catch
            {
                // The fallback matches calcula_coordenograma_vn: all three rows are set to zero.
                segundo_valor = 0;
                primeiro_valor = 0;
                tab_concessionaria_fn[0, 0] = primeiro_valor;
                tab_concessionaria_fn[0, 1] = segundo_valor;
                tab_concessionaria_fn[1, 0] = primeiro_valor;
                tab_concessionaria_fn[1, 1] = segundo_valor;
                tab_concessionaria_fn[2, 0] = primeiro_valor;
                tab_concessionaria_fn[2, 1] = segundo_valor;
            }
        }

        /// <summary>
        /// Mirrors calcula_coordenograma_sobretensao for the 81O over-frequency settings, with one
        /// optional extra stage and a tail that runs to the frequency chart's right edge.
        /// </summary>
        private void calcula_coordenograma_sobrefrequencia()
        {
            double primeiro_valor;
            double segundo_valor;
            try
            {
                primeiro_valor = Convert.ToDouble(textBox_resultados_protecoes_81O_frequencia.Text);
                segundo_valor = Convert.ToDouble(textBox_resultados_protecoes_81O_retardo.Text);
                if (segundo_valor < 0.001) segundo_valor = 0.001;
                tab_primaria_sobrefrequencia[0, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[0, 1] = tempo_maximo_coordenograma;
                tab_primaria_sobrefrequencia[1, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[1, 1] = segundo_valor;
                // This is the same check box that enables the under-frequency second stage.
                if (checkBox_Paralelismo_ANSI_81_2.Checked == true)
                {
                    primeiro_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_2_frequencia.Text);
                    tab_primaria_sobrefrequencia[2, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[2, 1] = segundo_valor;
                    segundo_valor = Convert.ToDouble(textBox_Paralelismo_ANSI_81O_2_retardo.Text);
                    if (segundo_valor < 0.001) segundo_valor = 0.001;
                    tab_primaria_sobrefrequencia[3, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[3, 1] = segundo_valor;
                    // Rows 4 to 6 are placed at the chart's current right edge, at the stage-2
                    // delay.
                    primeiro_valor = chart_coordenograma_frequencia.ChartAreas[0].AxisX.Maximum;
                    tab_primaria_sobrefrequencia[4, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[4, 1] = segundo_valor;
                    tab_primaria_sobrefrequencia[5, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[5, 1] = segundo_valor;
                    tab_primaria_sobrefrequencia[6, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[6, 1] = segundo_valor;
                }
                else
                {
                    // Without stage 2, rows 2 to 6 carry the stage-1 delay to the right edge.
                    primeiro_valor = chart_coordenograma_frequencia.ChartAreas[0].AxisX.Maximum;
                    tab_primaria_sobrefrequencia[2, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[2, 1] = segundo_valor;
                    tab_primaria_sobrefrequencia[3, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[3, 1] = segundo_valor;
                    tab_primaria_sobrefrequencia[4, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[4, 1] = segundo_valor;
                    tab_primaria_sobrefrequencia[5, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[5, 1] = segundo_valor;
                    tab_primaria_sobrefrequencia[6, 0] = primeiro_valor;
                    tab_primaria_sobrefrequencia[6, 1] = segundo_valor;
                }
            }
            catch
            {
                // Any parse failure zeroes all seven rows.
                segundo_valor = 0;
                primeiro_valor = 0;
                tab_primaria_sobrefrequencia[0, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[0, 1] = segundo_valor;
                tab_primaria_sobrefrequencia[1, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[1, 1] = segundo_valor;
                tab_primaria_sobrefrequencia[2, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[2, 1] = segundo_valor;
                tab_primaria_sobrefrequencia[3, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[3, 1] = segundo_valor;
                tab_primaria_sobrefrequencia[4, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[4, 1] = segundo_valor;
                tab_primaria_sobrefrequencia[5, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[5, 1] = segundo_valor;
                tab_primaria_sobrefrequencia[6, 0] = primeiro_valor;
                tab_primaria_sobrefrequencia[6, 1] = segundo_valor;
            }
        }

        /// <summary>
        /// Hides the power chart, resets the zoom on both axes and empties every series from index
        /// 0 through coord_ansi32_2. This assumes those series indices are contiguous from 0.
        /// </summary>
        private void limpa_coordenograma_potencia()
        {
            try
            {
                chart_coordenograma_potencia.Visible = false;
                chart_coordenograma_potencia.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                chart_coordenograma_potencia.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                // The upper bound is inclusive, so the series at index coord_ansi32_2 is cleared
                // as well.
                for (int i = 0; i <= coord_ansi32_2; i++)
                {
                    chart_coordenograma_potencia.Series[i].Points.Clear();
                }
            }
            catch (OverflowException)
            {
                MessageBox.Show("Erro: 00129 - \"Coordenograma de Potência - Limpeza de área do gráfico\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

}
