/*
 * Fills the current–time coordination chart, chart_coordenograma_correntes, from two-column tables
 * and then makes the chart visible. In each table, column 0 is a point's X value and column 1 its
 * Y value. desenha_coordenograma walks groups of tables in fixed-size loops and appends one point
 * per row to the matching series, substituting (0.01, 0.01) when a row has a zero coordinate.
 * Chosen rows also get a numeric label in the series colour so each curve can be identified.
 * Several groups depend on check boxes or a radio button of the form. An OverflowException while
 * adding a point is reported in a message box with a numbered error code, and drawing then goes on
 * with the next series.
 */
namespace MemoDesc {
  using System;
  using System.Windows.Forms;
  using System.Management;



  using System.Drawing;
  using System.Drawing.Printing;
  using System.Resources;
  using Microsoft.Win32;

  using System.Windows.Forms.DataVisualization.Charting;

  using MigraDoc.DocumentObjectModel;
  using MigraDoc.DocumentObjectModel.Shapes;
  using MigraDoc.Rendering;
  using MigraDoc.RtfRendering;

  /// <summary>
  /// Tela principal aplicativo
  /// </summary>
  public partial class Form_principal : Form {

    /// <summary>
    /// Desenha o coordenograma
    /// </summary>
    private void desenha_coordenograma() { // Desenha o Coordenograma
      // First group: the six relay curves, three for the utility relay (phase, neutral, GS) and
      // three for the primary cabin relay, share one row index, so row i of all six tables is
      // plotted in the same pass. The row count comes from qtd_pontos_coordenograma, and every
      // table read here must hold at least that many rows; an IndexOutOfRangeException is not
      // caught by the handlers below and would stop the method before the chart is shown.
      for (int i = 0; i < qtd_pontos_coordenograma; i++) {
        // Each curve has its own try block, so an overflow on one table reports only that table's
        // error code and the other curves of the same row are still plotted.
        try {
          // A row is plotted unchanged only when both X and Y differ from zero. For example, row
          // (120, 0.45) is added as is, while (0, 0.45) or (120, 0) is replaced by the point
          // (0.01, 0.01).
          if (tab_concessionaria_rele_fase[i, 0] != 0 && tab_concessionaria_rele_fase[i, 1] != 0) {
            // The series is looked up with the key held in coord_rele_fase, and AddXY appends at
            // the end, so the series grows by one point per row.
            chart_coordenograma_correntes.Series[coord_rele_fase].Points.AddXY(tab_concessionaria_rele_fase[i, 0],
                                                                               tab_concessionaria_rele_fase[i, 1]);
            // Row 3 carries curve number 1. Points[3] is the point just added only when the series
            // held no points before this method ran, because rows 0 to 2 each appended one point,
            // zero row or not. If older points remain in the series, the label lands on one of
            // them instead.
            if (i == 3) { // Numeração do relé das Curvas de Fase
              // The label text takes the series colour, so the number reads as belonging to this
              // curve.
              chart_coordenograma_correntes.Series[coord_rele_fase].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_rele_fase].Color;
              // The leading spaces offset the visible number from the point's position; the other
              // curve labels use the same padding.
              chart_coordenograma_correntes.Series[coord_rele_fase].Points[i].Label = "     1";
            }
          } else {
            // The placeholder keeps the one-point-per-row count, so later rows keep matching point
            // indexes. With rows (0, 0), (50, 2), (0, 0), (80, 1), the series gets four points and
            // Points[3] is (80, 1), as the label step expects.
            chart_coordenograma_correntes.Series[coord_rele_fase].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00002 - " + (char)34 + "Coordenograma - Curva de Fase do Relé da Concessionária" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Utility relay neutral curve. It follows the same zero test, placeholder and label
        // pattern as the phase curve, with its own table and series and error code 00003.
        try {
          // Both coordinates of this neutral row must be non-zero for the real point to be used.
          if (tab_concessionaria_rele_neutro[i, 0] != 0 && tab_concessionaria_rele_neutro[i, 1] != 0) {
            // The point is appended to the neutral series named by coord_rele_neutro.
            chart_coordenograma_correntes.Series[coord_rele_neutro].Points.AddXY(tab_concessionaria_rele_neutro[i, 0],
                                                                                 tab_concessionaria_rele_neutro[i, 1]);
            // The neutral curve is labelled at row 10, not row 3, so number 2 appears only when
            // qtd_pontos_coordenograma is at least 11. With 10 or fewer rows, i never reaches 10
            // and the curve stays unnumbered.
            if (i == 10) { // Numeração do relé das Curvas de Neutro
              // Points[10] matches row 10 under the same empty-series condition as the phase
              // label.
              chart_coordenograma_correntes.Series[coord_rele_neutro].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_rele_neutro].Color;
              // Number 2 marks the utility neutral curve.
              chart_coordenograma_correntes.Series[coord_rele_neutro].Points[i].Label = "     2";
            }
          } else {
            // A placeholder for a zero neutral row keeps row 10 aligned with Points[10].
            chart_coordenograma_correntes.Series[coord_rele_neutro].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00003 - " + (char)34 + "Coordenograma - Curva de Neutro do Relé da Concessionária" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Utility relay GS curve, reported as error code 00004 on overflow.
        try {
          // The same non-zero test applies to both GS coordinates.
          if (tab_concessionaria_rele_gs[i, 0] != 0 && tab_concessionaria_rele_gs[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_rele_gs].Points.AddXY(tab_concessionaria_rele_gs[i, 0],
                                                                             tab_concessionaria_rele_gs[i, 1]);
            // The GS curve is numbered at row 2, the earliest label row among the relay curves, so
            // it needs at least three rows.
            if (i == 2) { // Numeração do relé das Curvas de GS
              // The colour is copied from the GS series so the number matches its line.
              chart_coordenograma_correntes.Series[coord_rele_gs].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_rele_gs].Color;
              // Number 3 marks the utility GS curve.
              chart_coordenograma_correntes.Series[coord_rele_gs].Points[i].Label = "     3";
            }
          } else {
            // Zero rows in the GS table still add one point each, keeping Points[2] aligned with
            // row 2.
            chart_coordenograma_correntes.Series[coord_rele_gs].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00004 - " + (char)34 + "Coordenograma - Curva de GS do Relé da Concessionária" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Primary cabin relay phase curve. It uses the same row 3 label position as the utility
        // phase curve, with number 4 and error code 00005.
        try {
          // Both coordinates of the cabin phase row must be non-zero.
          if (tab_primaria_fase[i, 0] != 0 && tab_primaria_fase[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_fase].Points.AddXY(tab_primaria_fase[i, 0],
                                                                          tab_primaria_fase[i, 1]);
            // Because row 3 is shared with the utility phase curve, numbers 1 and 4 sit on the
            // same row of their two tables; where those points fall depends on each table's
            // values.
            if (i == 3) { // Numeração do relé das Curvas de Fase
              chart_coordenograma_correntes.Series[coord_fase].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_fase].Color;
              // Number 4 marks the cabin phase curve.
              chart_coordenograma_correntes.Series[coord_fase].Points[i].Label = "     4";
            }
          } else {
            // The placeholder keeps the cabin phase series at one point per row.
            chart_coordenograma_correntes.Series[coord_fase].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00005 - " + (char)34 + "Coordenograma - Curva de Fase do Relé da Cabine Primária" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Primary cabin relay neutral curve, numbered 5 at row 10 like the utility neutral curve,
        // with error code 00006.
        try {
          if (tab_primaria_neutro[i, 0] != 0 && tab_primaria_neutro[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_neutro].Points.AddXY(tab_primaria_neutro[i, 0],
                                                                            tab_primaria_neutro[i, 1]);
            // As with number 2, this label needs qtd_pontos_coordenograma of at least 11.
            if (i == 10) { // Numeração do relé das Curvas de Neutro
              chart_coordenograma_correntes.Series[coord_neutro].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_neutro].Color;
              // Number 5 marks the cabin neutral curve.
              chart_coordenograma_correntes.Series[coord_neutro].Points[i].Label = "     5";
            }
          } else {
            // A zero row becomes a placeholder point, so Points[10] still matches row 10.
            chart_coordenograma_correntes.Series[coord_neutro].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00006 - " + (char)34 + "Coordenograma - Curva de Neutro do Relé da Cabine Primária" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Primary cabin relay GS curve, numbered 6 at row 2, with error code 000007.
        try {
          if (tab_primaria_gs[i, 0] != 0 && tab_primaria_gs[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_gs].Points.AddXY(tab_primaria_gs[i, 0],
                                                                        tab_primaria_gs[i, 1]);
            // Row 2 is the label row here, as for the utility GS curve.
            if (i == 2) { // Numeração do relé das Curvas de GS
              chart_coordenograma_correntes.Series[coord_gs].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_gs].Color;
              // Number 6 marks the cabin GS curve.
              chart_coordenograma_correntes.Series[coord_gs].Points[i].Label = "     6";
            }
          } else {
            // The placeholder keeps the cabin GS series aligned with its table rows.
            chart_coordenograma_correntes.Series[coord_gs].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 000007 - " + (char)34 + "Coordenograma - Curva de GS do Relé da Cabine Primária" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
      }
      // The fuse link minimum and maximum curves use a fixed 48 rows, independent of
      // qtd_pontos_coordenograma, so both tables need at least 48 rows. No labels are set on these
      // curves.
      for (int i = 0; i < 48; i++) {
        // Minimum fuse curve; an overflow here reports error code 00008.
        try {
          // A row with a zero X or Y becomes the placeholder, as for the relay curves.
          if (tab_concessionaria_elo_fusivel_min[i, 0] != 0 && tab_concessionaria_elo_fusivel_min[i, 1] != 0) {
            // The min and max curves go into two separate series, coord_ansi_elo_fusivel_min and
            // coord_ansi_elo_fusivel_max.
            chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_min].Points.AddXY(tab_concessionaria_elo_fusivel_min[i, 0],
                                                                                          tab_concessionaria_elo_fusivel_min[i, 1]);
          } else {
            // No label index depends on this series, but the placeholder still gives it 48 points
            // in all.
            chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_min].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00008 - " + (char)34 + "Coordenograma - Curva do Elo-Fusível (Curva Míninma)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Maximum fuse curve, handled separately so an overflow here (code 00009) does not skip
        // the minimum curve of the same row.
        try {
          // Both coordinates of the maximum-curve row must be non-zero.
          if (tab_concessionaria_elo_fusivel_max[i, 0] != 0 && tab_concessionaria_elo_fusivel_max[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_max].Points.AddXY(tab_concessionaria_elo_fusivel_max[i, 0],
                                                                                          tab_concessionaria_elo_fusivel_max[i, 1]);
          } else {
            // The placeholder keeps the maximum series at 48 points.
            chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_max].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00009 - " + (char)34 + "Coordenograma - Curva do Elo-Fusível (Curva Máxima)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
      }
      // Besides the inrush line, this two-row loop also draws the ANSI phase and neutral points of
      // 30 transformers, because each of those tables is also read for rows 0 and 1 only.
      for (int i = 0; i < 2; i++) { // Somente 2 pontos são necessários para desenhar uma linha vertical
        try {
          // The inrush line is drawn whatever the check boxes say; only the zero test applies.
          if (tab_concessionaria_primaria_inrush[i, 0] != 0 && tab_concessionaria_primaria_inrush[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_inrush].Points.AddXY(tab_concessionaria_primaria_inrush[i, 0],
                                                                            tab_concessionaria_primaria_inrush[i, 1]);
            // The inrush number goes on row 0, the first of its two points, unlike the three-row
            // markers further down, which use their middle row.
            if (i == 0) { // Numeração da linha vertical correspondente ao inrush
              chart_coordenograma_correntes.Series[coord_inrush].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_inrush].Color;
              // Label "8" has no leading spaces, unlike the other curve numbers.
              chart_coordenograma_correntes.Series[coord_inrush].Points[i].Label = "8";
            }
          } else {
            // If either inrush row has a zero coordinate, that row becomes (0.01, 0.01) and the
            // line runs from or to that point.
            chart_coordenograma_correntes.Series[coord_inrush].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00010 - " + (char)34 + "Coordenograma - Corrente de InRush" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // ANSI phase point of transformer 01. Unlike the curves above, plotting also needs
        // checkBox_coord_config_trafo_ansi_1 to be checked. When it is not checked, both rows
        // become (0.01, 0.01), so the series still gets its two points, but at the placeholder
        // position.
        try {
          // The && operands are evaluated left to right, so the table values are read even when
          // the box is unchecked; the check box is tested last.
          if (tab_concessionaria_primaria_ansi_fase_01[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_01[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_1.Checked) {
            // The two rows of this table give the two points of transformer 01's phase series.
            chart_coordenograma_correntes.Series[coord_ansi_fase_01].Points.AddXY(tab_concessionaria_primaria_ansi_fase_01[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_01[i, 1]);
          } else {
            // This branch is taken for a zero coordinate and for an unchecked box alike.
            chart_coordenograma_correntes.Series[coord_ansi_fase_01].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00011 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 01)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // ANSI neutral point of transformer 01. It is gated by the same check box as the phase
        // point, so one box switches both on or off.
        try {
          // A zero in either coordinate or an unchecked box sends the row to the placeholder
          // branch.
          if (tab_concessionaria_primaria_ansi_neutro_01[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_01[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_1.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_01].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_01[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_01[i, 1]);
          } else {
            // An unchecked box still adds two placeholder points, keeping this series at two
            // points.
            chart_coordenograma_correntes.Series[coord_ansi_neutro_01].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00012 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 01)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 02 phase point, gated by checkBox_coord_config_trafo_ansi_2. Error codes
        // follow 00009 + 2n for the phase point and 00010 + 2n for the neutral point of
        // transformer n; here n = 2 gives 00013.
        try {
          if (tab_concessionaria_primaria_ansi_fase_02[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_02[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_2.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_02].Points.AddXY(tab_concessionaria_primaria_ansi_fase_02[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_02[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_02].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00013 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 02)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 02 neutral point, gated by the same check box as its phase point, with code
        // 00014.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_02[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_02[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_2.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_02].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_02[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_02[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_02].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00014 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 02)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 03 phase point, gated by checkBox_coord_config_trafo_ansi_3, with code
        // 00015.
        try {
          if (tab_concessionaria_primaria_ansi_fase_03[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_03[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_3.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_03].Points.AddXY(tab_concessionaria_primaria_ansi_fase_03[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_03[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_03].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00015 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 03)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 03 neutral point, gated by the same box, with code 00016.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_03[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_03[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_3.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_03].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_03[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_03[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_03].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00016 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 03)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 04 phase point, gated by checkBox_coord_config_trafo_ansi_4, with code
        // 00017.
        try {
          if (tab_concessionaria_primaria_ansi_fase_04[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_04[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_4.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_04].Points.AddXY(tab_concessionaria_primaria_ansi_fase_04[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_04[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_04].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00017 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 04)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 04 neutral point, same box, with code 00018.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_04[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_04[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_4.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_04].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_04[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_04[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_04].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00018 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 04)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 05 phase point, gated by checkBox_coord_config_trafo_ansi_5, with code
        // 00019.
        try {
          if (tab_concessionaria_primaria_ansi_fase_05[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_05[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_5.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_05].Points.AddXY(tab_concessionaria_primaria_ansi_fase_05[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_05[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_05].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00019 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 05)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 05 neutral point, same box, with code 00020.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_05[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_05[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_5.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_05].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_05[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_05[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_05].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00020 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 05)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 06 phase point, gated by checkBox_coord_config_trafo_ansi_6, with code
        // 00021.
        try {
          if (tab_concessionaria_primaria_ansi_fase_06[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_06[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_6.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_06].Points.AddXY(tab_concessionaria_primaria_ansi_fase_06[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_06[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_06].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00021 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 06)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 06 neutral point, same box, with code 00022.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_06[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_06[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_6.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_06].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_06[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_06[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_06].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00022 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 06)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 07 phase point, gated by checkBox_coord_config_trafo_ansi_7, with code
        // 00023.
        try {
          if (tab_concessionaria_primaria_ansi_fase_07[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_07[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_7.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_07].Points.AddXY(tab_concessionaria_primaria_ansi_fase_07[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_07[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_07].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00023 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 07)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 07 neutral point, same box, with code 00024.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_07[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_07[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_7.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_07].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_07[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_07[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_07].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00024 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 07)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 08 phase point, gated by checkBox_coord_config_trafo_ansi_8, with code
        // 00025.
        try {
          if (tab_concessionaria_primaria_ansi_fase_08[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_08[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_8.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_08].Points.AddXY(tab_concessionaria_primaria_ansi_fase_08[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_08[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_08].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00025 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 08)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 08 neutral point, same box, with code 00026.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_08[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_08[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_8.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_08].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_08[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_08[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_08].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00026 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 08)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 09 phase point, gated by checkBox_coord_config_trafo_ansi_9, with code
        // 00027.
        try {
          if (tab_concessionaria_primaria_ansi_fase_09[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_09[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_9.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_09].Points.AddXY(tab_concessionaria_primaria_ansi_fase_09[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_09[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_09].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00027 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 09)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 09 neutral point, same box, with code 00028.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_09[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_09[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_9.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_09].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_09[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_09[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_09].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00028 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 09)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 10 phase point, gated by checkBox_coord_config_trafo_ansi_10, with code
        // 00029.
        try {
          if (tab_concessionaria_primaria_ansi_fase_10[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_10[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_10.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_10].Points.AddXY(tab_concessionaria_primaria_ansi_fase_10[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_10[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_10].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00029 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 10)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 10 neutral point, same box, with code 00030.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_10[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_10[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_10.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_10].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_10[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_10[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_10].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00030 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 10)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 11 phase point, gated by checkBox_coord_config_trafo_ansi_11, with code
        // 00031.
        try {
          if (tab_concessionaria_primaria_ansi_fase_11[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_11[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_11.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_11].Points.AddXY(tab_concessionaria_primaria_ansi_fase_11[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_11[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_11].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00031 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 11)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 11 neutral point, same box, with code 00032.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_11[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_11[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_11.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_11].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_11[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_11[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_11].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00032 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 11)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 12 phase point, gated by checkBox_coord_config_trafo_ansi_12, with code
        // 00033.
        try {
          if (tab_concessionaria_primaria_ansi_fase_12[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_12[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_12.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_12].Points.AddXY(tab_concessionaria_primaria_ansi_fase_12[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_12[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_12].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00033 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 12)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 12 neutral point, same box, with code 00034.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_12[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_12[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_12.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_12].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_12[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_12[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_12].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00034 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 12)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 13 phase point, gated by checkBox_coord_config_trafo_ansi_13, with code
        // 00035.
        try {
          if (tab_concessionaria_primaria_ansi_fase_13[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_13[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_13.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_13].Points.AddXY(tab_concessionaria_primaria_ansi_fase_13[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_13[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_13].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00035 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 13)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 13 neutral point, same box, with code 00036.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_13[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_13[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_13.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_13].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_13[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_13[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_13].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00036 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 13)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 14 phase point, gated by checkBox_coord_config_trafo_ansi_14, with code
        // 00037.
        try {
          if (tab_concessionaria_primaria_ansi_fase_14[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_14[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_14.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_14].Points.AddXY(tab_concessionaria_primaria_ansi_fase_14[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_14[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_14].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00037 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 14)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 14 neutral point, same box, with code 00038.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_14[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_14[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_14.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_14].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_14[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_14[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_14].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00038 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 14)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 15 phase point, gated by checkBox_coord_config_trafo_ansi_15, with code
        // 00039.
        try {
          if (tab_concessionaria_primaria_ansi_fase_15[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_15[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_15.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_15].Points.AddXY(tab_concessionaria_primaria_ansi_fase_15[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_15[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_15].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00039 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 15)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 15 neutral point, same box, with code 00040.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_15[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_15[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_15.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_15].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_15[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_15[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_15].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00040 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 15)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 16 phase point, gated by checkBox_coord_config_trafo_ansi_16, with code
        // 00041.
        try {
          if (tab_concessionaria_primaria_ansi_fase_16[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_16[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_16.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_16].Points.AddXY(tab_concessionaria_primaria_ansi_fase_16[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_16[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_16].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00041 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 16)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 16 neutral point, same box, with code 00042.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_16[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_16[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_16.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_16].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_16[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_16[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_16].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00042 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 16)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 17 phase point, gated by checkBox_coord_config_trafo_ansi_17, with code
        // 00043.
        try {
          if (tab_concessionaria_primaria_ansi_fase_17[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_17[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_17.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_17].Points.AddXY(tab_concessionaria_primaria_ansi_fase_17[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_17[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_17].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00043 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 17)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 17 neutral point, same box, with code 00044.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_17[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_17[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_17.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_17].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_17[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_17[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_17].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00044 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 17)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 18 phase point, gated by checkBox_coord_config_trafo_ansi_18, with code
        // 00045.
        try {
          if (tab_concessionaria_primaria_ansi_fase_18[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_18[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_18.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_18].Points.AddXY(tab_concessionaria_primaria_ansi_fase_18[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_18[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_18].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00045 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 18)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 18 neutral point, same box, with code 00046.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_18[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_18[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_18.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_18].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_18[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_18[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_18].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00046 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 18)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 19 phase point, gated by checkBox_coord_config_trafo_ansi_19, with code
        // 00047.
        try {
          if (tab_concessionaria_primaria_ansi_fase_19[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_19[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_19.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_19].Points.AddXY(tab_concessionaria_primaria_ansi_fase_19[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_19[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_19].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00047 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 19)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 19 neutral point, same box, with code 00048.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_19[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_19[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_19.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_19].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_19[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_19[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_19].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00048 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 19)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 20 phase point, gated by checkBox_coord_config_trafo_ansi_20, with code
        // 00049.
        try {
          if (tab_concessionaria_primaria_ansi_fase_20[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_20[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_20.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_20].Points.AddXY(tab_concessionaria_primaria_ansi_fase_20[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_20[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_20].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00049 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 20)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 20 neutral point, same box, with code 00050.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_20[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_20[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_20.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_20].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_20[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_20[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_20].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00050 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 20)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 21 phase point, gated by checkBox_coord_config_trafo_ansi_21, with code
        // 00051.
        try {
          if (tab_concessionaria_primaria_ansi_fase_21[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_21[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_21.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_21].Points.AddXY(tab_concessionaria_primaria_ansi_fase_21[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_21[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_21].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00051 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 21)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 21 neutral point, same box, with code 00052.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_21[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_21[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_21.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_21].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_21[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_21[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_21].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00052 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 21)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 22 phase point, gated by checkBox_coord_config_trafo_ansi_22, with code
        // 00053.
        try {
          if (tab_concessionaria_primaria_ansi_fase_22[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_22[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_22.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_22].Points.AddXY(tab_concessionaria_primaria_ansi_fase_22[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_22[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_22].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00053 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 22)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 22 neutral point, same box, with code 00054.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_22[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_22[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_22.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_22].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_22[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_22[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_22].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00054 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 22)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 23 phase point, gated by checkBox_coord_config_trafo_ansi_23, with code
        // 00055.
        try {
          if (tab_concessionaria_primaria_ansi_fase_23[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_23[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_23.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_23].Points.AddXY(tab_concessionaria_primaria_ansi_fase_23[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_23[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_23].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00055 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 23)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 23 neutral point, same box, with code 00056.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_23[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_23[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_23.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_23].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_23[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_23[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_23].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00056 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 23)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 24 phase point, gated by checkBox_coord_config_trafo_ansi_24, with code
        // 00057.
        try {
          if (tab_concessionaria_primaria_ansi_fase_24[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_24[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_24.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_24].Points.AddXY(tab_concessionaria_primaria_ansi_fase_24[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_24[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_24].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00057 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 24)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 24 neutral point, same box, with code 00058.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_24[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_24[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_24.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_24].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_24[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_24[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_24].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00058 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 24)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 25 phase point, gated by checkBox_coord_config_trafo_ansi_25, with code
        // 00059.
        try {
          if (tab_concessionaria_primaria_ansi_fase_25[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_25[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_25.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_25].Points.AddXY(tab_concessionaria_primaria_ansi_fase_25[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_25[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_25].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00059 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 25)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 25 neutral point, same box, with code 00060.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_25[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_25[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_25.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_25].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_25[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_25[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_25].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00060 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 25)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 26 phase point, gated by checkBox_coord_config_trafo_ansi_26, with code
        // 00061.
        try {
          if (tab_concessionaria_primaria_ansi_fase_26[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_26[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_26.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_26].Points.AddXY(tab_concessionaria_primaria_ansi_fase_26[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_26[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_26].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00061 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 26)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 26 neutral point, same box, with code 00062.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_26[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_26[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_26.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_26].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_26[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_26[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_26].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00062 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 26)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 27 phase point, gated by checkBox_coord_config_trafo_ansi_27, with code
        // 00063.
        try {
          if (tab_concessionaria_primaria_ansi_fase_27[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_27[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_27.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_27].Points.AddXY(tab_concessionaria_primaria_ansi_fase_27[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_27[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_27].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00063 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 27)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 27 neutral point, same box, with code 00064.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_27[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_27[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_27.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_27].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_27[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_27[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_27].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00064 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 27)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 28 phase point, gated by checkBox_coord_config_trafo_ansi_28, with code
        // 00065.
        try {
          if (tab_concessionaria_primaria_ansi_fase_28[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_28[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_28.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_28].Points.AddXY(tab_concessionaria_primaria_ansi_fase_28[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_28[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_28].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00065 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 28)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 28 neutral point, same box, with code 00066.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_28[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_28[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_28.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_28].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_28[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_28[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_28].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00066 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 28)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 29 phase point, gated by checkBox_coord_config_trafo_ansi_29, with code
        // 00067.
        try {
          if (tab_concessionaria_primaria_ansi_fase_29[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_29[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_29.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_29].Points.AddXY(tab_concessionaria_primaria_ansi_fase_29[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_29[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_29].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00067 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 29)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 29 neutral point, same box, with code 00068.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_29[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_29[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_29.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_29].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_29[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_29[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_29].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00068 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 29)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 30 phase point, gated by checkBox_coord_config_trafo_ansi_30; with n = 30,
        // the formula 00009 + 2n gives 00069.
        try {
          if (tab_concessionaria_primaria_ansi_fase_30[i, 0] != 0 && tab_concessionaria_primaria_ansi_fase_30[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_30.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_fase_30].Points.AddXY(tab_concessionaria_primaria_ansi_fase_30[i, 0],
                                                                                  tab_concessionaria_primaria_ansi_fase_30[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_fase_30].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00069 - " + (char)34 + "Coordenograma - Ponto ANSI de Fase (Trafo 30)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // Transformer 30 neutral point, the last of the 60 ANSI series in this loop; 00010 + 2n
        // gives 00070.
        try {
          if (tab_concessionaria_primaria_ansi_neutro_30[i, 0] != 0 && tab_concessionaria_primaria_ansi_neutro_30[i, 1] != 0 &&
              checkBox_coord_config_trafo_ansi_30.Checked) {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_30].Points.AddXY(tab_concessionaria_primaria_ansi_neutro_30[i, 0],
                                                                                    tab_concessionaria_primaria_ansi_neutro_30[i, 1]);
          } else {
            chart_coordenograma_correntes.Series[coord_ansi_neutro_30].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00070 - " + (char)34 + "Coordenograma - Ponto ANSI de Neutro (Trafo 30)" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
      }
      // Three-row markers: maximum short-circuit current, the optional minimum, and the utility
      // nominal current. Each is labelled on its middle row, index 1, so every table here needs at
      // least three rows.
      for (int i = 0; i < 3; i++) {
        // The Icc maximum marker is always drawn; only the zero test decides between real and
        // placeholder points, and an overflow reports code 00071.
        try {
          // A zero coordinate in any of the three Icc maximum rows becomes (0.01, 0.01).
          if (tab_concessionaria_icc_maximo[i, 0] != 0 && tab_concessionaria_icc_maximo[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_icc_maximo].Points.AddXY(tab_concessionaria_icc_maximo[i, 0],
                                                                                tab_concessionaria_icc_maximo[i, 1]);
            // Because rows 0 and 1 each append one point, Points[1] is the middle point just
            // added, provided the series started empty.
            if (i == 1) { // Numeração da linha vertical correspondente ao Icc Máximo
              chart_coordenograma_correntes.Series[coord_icc_maximo].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_icc_maximo].Color;
              // Number 9 marks the maximum short-circuit line.
              chart_coordenograma_correntes.Series[coord_icc_maximo].Points[i].Label = "     9";
            }
          } else {
            // The placeholder keeps the Icc maximum series at three points, so index 1 stays the
            // middle one.
            chart_coordenograma_correntes.Series[coord_icc_maximo].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00071 - " + (char)34 + "Coordenograma - Icc Máximo" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        // The Icc minimum is drawn only while checkBox_icc_minimo is checked. When unchecked, this
        // method adds no points to that series at all, not even placeholders, unlike the unchecked
        // ANSI points above.
        if (checkBox_icc_minimo.Checked) {
          try {
            // When the box is checked, the usual non-zero test picks between the real row and the
            // placeholder.
            if (tab_concessionaria_icc_minimo[i, 0] != 0 && tab_concessionaria_icc_minimo[i, 1] != 0) {
              chart_coordenograma_correntes.Series[coord_icc_minimo].Points.AddXY(tab_concessionaria_icc_minimo[i, 0],
                                                                                  tab_concessionaria_icc_minimo[i, 1]);
              // Its number sits on row 1, the same position as the Icc maximum label.
              if (i == 1) { // Numeração da linha vertical correspondente ao Icc Mínimo
                chart_coordenograma_correntes.Series[coord_icc_minimo].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_icc_minimo].Color;
                // Number 14 marks the minimum short-circuit line; an overflow reports code 00135.
                chart_coordenograma_correntes.Series[coord_icc_minimo].Points[i].Label = "     14";
              }
            } else {
              // Placeholders are added only inside the checked branch, so an unchecked box leaves
              // this series untouched.
              chart_coordenograma_correntes.Series[coord_icc_minimo].Points.AddXY(0.01, 0.01);
            }
          } catch (OverflowException) { MessageBox.Show("Erro: 00135 - " + (char)34 + "Coordenograma - Icc Mínimo" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        // The utility nominal current marker is drawn unconditionally in each of the three passes;
        // an overflow reports code 00072.
        try {
          if (tab_concessionaria_in[i, 0] != 0 && tab_concessionaria_in[i, 1] != 0) {
            chart_coordenograma_correntes.Series[coord_inominal].Points.AddXY(tab_concessionaria_in[i, 0],
                                                                              tab_concessionaria_in[i, 1]);
            // Its number goes on row 1, like the other three-row markers.
            if (i == 1) { // Numeração da linha vertical correspondente ao In da Concessionária
              chart_coordenograma_correntes.Series[coord_inominal].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_inominal].Color;
              // Number 7 marks the nominal current line.
              chart_coordenograma_correntes.Series[coord_inominal].Points[i].Label = "     7";
            }
          } else {
            // A zero row becomes a placeholder, keeping Points[1] on the middle row.
            chart_coordenograma_correntes.Series[coord_inominal].Points.AddXY(0.01, 0.01);
          }
        } catch (OverflowException) { MessageBox.Show("Erro: 00072 - " + (char)34 + "Coordenograma - Corrente Nominal" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
      }

      // The motor curve is drawn only when checkBox_motor is checked; otherwise its series gets no
      // points from this method. It reads 4 rows of tab_motor.
      if (checkBox_motor.Checked) {
        // The fixed count of 4 means tab_motor needs at least four rows whenever the box is
        // checked.
        for (int i = 0; i < 4; i++) {
          try {
            // The zero test and placeholder follow the same rule as the other curves; an overflow
            // reports code 00134.
            if (tab_motor[i, 0] != 0 && tab_motor[i, 1] != 0) {
              chart_coordenograma_correntes.Series[coord_motor].Points.AddXY(tab_motor[i, 0],
                                                                             tab_motor[i, 1]);
              // The motor number sits on row 1, the second of its four points.
              if (i == 1) { // Numeração da curva do motor
                chart_coordenograma_correntes.Series[coord_motor].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_motor].Color;
                // Number 13 marks the motor curve.
                chart_coordenograma_correntes.Series[coord_motor].Points[i].Label = "     13";
              }
            } else {
              // The placeholder keeps Points[1] aligned with motor row 1.
              chart_coordenograma_correntes.Series[coord_motor].Points.AddXY(0.01, 0.01);
            }
          } catch (OverflowException) { MessageBox.Show("Erro: 00134 - " + (char)34 + "Coordenograma - Motor" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
      }

      if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked) { // Desenha o Coordenograma com o paralelismo do Gerador
        // The directional curves use the same qtd_pontos_coordenograma row count as the relay
        // curves, so their tables need at least that many rows.
        for (int i = 0; i < qtd_pontos_coordenograma; i++) {
          try {
            // Directional phase curve, with error code 00126.
            if (tab_paralelismo_dir_fase[i, 0] != 0 && tab_paralelismo_dir_fase[i, 1] != 0) {
              chart_coordenograma_correntes.Series[coord_dir_fase].Points.AddXY(tab_paralelismo_dir_fase[i, 0],
                                                                                tab_paralelismo_dir_fase[i, 1]);
              // Numbered at row 2. The index is written as the literal 2 instead of i, which is
              // the same value inside this branch.
              if (i == 2) { // Numeração do direcional das Curvas de Fase
                chart_coordenograma_correntes.Series[coord_dir_fase].Points[2].LabelForeColor = chart_coordenograma_correntes.Series[coord_dir_fase].Color;
                // Number 10 marks the directional phase curve.
                chart_coordenograma_correntes.Series[coord_dir_fase].Points[2].Label = "      10";
              }
            } else {
              // The placeholder keeps row 2 aligned with Points[2].
              chart_coordenograma_correntes.Series[coord_dir_fase].Points.AddXY(0.01, 0.01);
            }
          } catch (OverflowException) { MessageBox.Show("Erro: 00126 - " + (char)34 + "Coordenograma - Curva de Fase do Direcional" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }

          // Directional neutral curve, with error code 00127; a separate try block keeps an
          // overflow here from skipping the next row's phase point.
          try {
            if (tab_paralelismo_dir_neutro[i, 0] != 0 && tab_paralelismo_dir_neutro[i, 1] != 0) {
              chart_coordenograma_correntes.Series[coord_dir_neutro].Points.AddXY(tab_paralelismo_dir_neutro[i, 0],
                                                                                  tab_paralelismo_dir_neutro[i, 1]);
              // Also numbered at row 2, unlike the relay neutral curves, which use row 10.
              if (i == 2) { // Numeração do direcional das Curvas de Neutro
                chart_coordenograma_correntes.Series[coord_dir_neutro].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_dir_neutro].Color;
                // Number 11 marks the directional neutral curve.
                chart_coordenograma_correntes.Series[coord_dir_neutro].Points[i].Label = "      11";
              }
            } else {
              // A zero directional neutral row adds the placeholder point.
              chart_coordenograma_correntes.Series[coord_dir_neutro].Points.AddXY(0.01, 0.01);
            }
          } catch (OverflowException) { MessageBox.Show("Erro: 00127 - " + (char)34 + "Coordenograma - Curva de Neutro do Direcional" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        // The generation nominal current marker uses three rows and is labelled on the middle one,
        // like the other vertical markers; an overflow reports code 00128.
        for (int i = 0; i < 3; i++) {
          try {
            // Both coordinates must be non-zero for a real point.
            if (tab_paralelismo_in_geracao[i, 0] != 0 && tab_paralelismo_in_geracao[i, 1] != 0) {
              chart_coordenograma_correntes.Series[coord_dir_in].Points.AddXY(tab_paralelismo_in_geracao[i, 0],
                                                                              tab_paralelismo_in_geracao[i, 1]);
              // Row 1 carries the label, matching Points[1] when the series started empty.
              if (i == 1) { // Numeração da linha vertical correspondente ao In da cabine
                chart_coordenograma_correntes.Series[coord_dir_in].Points[i].LabelForeColor = chart_coordenograma_correntes.Series[coord_dir_in].Color;
                // Number 12 marks the generation nominal current line.
                chart_coordenograma_correntes.Series[coord_dir_in].Points[i].Label = "      12";
              }
            } else {
              // The placeholder keeps this marker at three points.
              chart_coordenograma_correntes.Series[coord_dir_in].Points.AddXY(0.01, 0.01);
            }
          } catch (OverflowException) { MessageBox.Show("Erro: 00128 - " + (char)34 + "Coordenograma - Corrente Nominal de Geração" + (char)34, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
      }
      // The chart is made visible only at the end, after all series above have their points. An
      // exception not caught above, such as an index beyond a table's rows, leaves this line
      // unreached.
      chart_coordenograma_correntes.Visible = true;
    }
  }
}
