/*
 * Sets which series of the current-coordination chart get an entry in its legend, based on four
 * flags passed in and the state of several form controls. A single method assigns
 * IsVisibleInLegend for a fixed set of series keys. A few entries are always listed. The rest
 * depend on the phase, neutral and two parallelism flags, on the transformer count chosen in
 * comboBox_trafo_qtd together with one checkbox per transformer, and on checkBox_motor. Each
 * series it touches is written exactly once per call, so the result depends only on the current
 * arguments and control state, not on earlier calls.
 */
using System.Management;
using System.Data.SQLite;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.Rendering;
using PdfSharp.Pdf;
using System.Windows.Forms.DataVisualization.Charting;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        #region Setup
        /// <summary>
        /// Callers pick the curve groups to list with the four flags, and any combination is
        /// accepted. With all four false, only the four fixed entries remain, plus the motor entry
        /// if checkBox_motor is checked. The method reads checkbox and combo-box state directly, so
        /// call it after those controls hold their final values, and from the UI thread as with any
        /// WinForms control access. Every lookup goes through the Series indexer, so a key that
        /// names no series in chart_coordenograma_correntes throws rather than being skipped.
        /// </summary>
        public void abrir_grafico(bool fase, bool neutro, bool paralelismo_fase, bool paralelismo_neutro)
        {
            //Visível no gráfico o primeiro elo e o segundo elo e o icc max
            chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_min].IsVisibleInLegend = true;
            // This entry, the one above and the next two are assigned true on every call. No flag
            // combination can remove them from the legend.
            chart_coordenograma_correntes.Series[coord_ansi_elo_fusivel_max].IsVisibleInLegend = true;
            chart_coordenograma_correntes.Series[coord_icc_maximo].IsVisibleInLegend = true;
            // IsVisibleInLegend only controls the legend entry. A series left out of the legend is
            // still drawn if it has points and is enabled, so nothing in this method removes a
            // curve from the plot itself.
            chart_coordenograma_correntes.Series[coord_inominal].IsVisibleInLegend = true;

            // The inrush entry follows the two protection flags: it is listed when fase or neutro
            // is true. The parallelism flags alone never list it; for example, fase=false,
            // neutro=false, paralelismo_fase=true gives false here.
            if (fase == true || neutro == true)
                chart_coordenograma_correntes.Series[coord_inrush].IsVisibleInLegend = true;
            else
                chart_coordenograma_correntes.Series[coord_inrush].IsVisibleInLegend = false;

            // The phase relay entry is shared by the plain phase view and the phase-parallelism
            // view, so it is listed if either flag is true. It is decided here, outside the fase
            // branch below, which is why that branch's else part leaves it alone.
            if (fase == true || paralelismo_fase == true)
                chart_coordenograma_correntes.Series[coord_rele_fase].IsVisibleInLegend = true;
            else
                chart_coordenograma_correntes.Series[coord_rele_fase].IsVisibleInLegend = false;

            // With fase true, the phase curve entry and up to 30 per-transformer ANSI phase
            // entries are evaluated. With fase false, the else branch clears all of them at once,
            // so no true value left from an earlier call survives.
            if (fase == true)
            {
                // The phase curve entry is listed whenever fase is true, independent of
                // transformer count and checkboxes.
                chart_coordenograma_correntes.Series[coord_fase].IsVisibleInLegend = true;

                // Transformer 1 needs only its checkbox, since it has no SelectedIndex test. It
                // can therefore be listed even when comboBox_trafo_qtd has no selection
                // (SelectedIndex -1), while entries 2 to 30 are then all hidden.
                if (checkBox_coord_config_trafo_ansi_1.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_01].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_01].IsVisibleInLegend = false;

                // From here on, entry k is listed only when SelectedIndex > k - 2 and checkbox k
                // is checked, so SelectedIndex i makes entries 1 to i + 1 eligible. Example: with
                // SelectedIndex 0 this test is 0 > 0, which is false, so entry 2 is hidden even if
                // its checkbox is checked.
                if (comboBox_trafo_qtd.SelectedIndex > 0 && checkBox_coord_config_trafo_ansi_2.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_02].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_02].IsVisibleInLegend = false;

                // Example: SelectedIndex 2 gives 2 > 1, true, so entry 3 depends on checkbox 3
                // alone. With SelectedIndex 1 the test is 1 > 1, false, and the entry is hidden
                // whatever the checkbox says.
                if (comboBox_trafo_qtd.SelectedIndex > 1 && checkBox_coord_config_trafo_ansi_3.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_03].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_03].IsVisibleInLegend = false;

                // Both parts of the && must hold. A checked box beyond the selected count has no
                // effect, and an unchecked box hides its entry even when the count covers it.
                if (comboBox_trafo_qtd.SelectedIndex > 2 && checkBox_coord_config_trafo_ansi_4.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_04].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_04].IsVisibleInLegend = false;

                // The threshold rises by one per entry: entry 5 requires SelectedIndex 4 or more.
                if (comboBox_trafo_qtd.SelectedIndex > 3 && checkBox_coord_config_trafo_ansi_5.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_05].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_05].IsVisibleInLegend = false;

                // Checkbox numbers and series numbers must stay paired, as with checkbox 6 and
                // coord_ansi_fase_06. Every step of this ladder is written out separately, so
                // adding a transformer means adding a checkbox, a series key and one block here
                // and another in the neutral ladder.
                if (comboBox_trafo_qtd.SelectedIndex > 4 && checkBox_coord_config_trafo_ansi_6.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_06].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_06].IsVisibleInLegend = false;

                // Entry 7 needs SelectedIndex 6 or more. Example: SelectedIndex 6 with checkbox 7
                // unchecked gives false, so the entry is hidden although the count covers it.
                if (comboBox_trafo_qtd.SelectedIndex > 5 && checkBox_coord_config_trafo_ansi_7.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_07].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_07].IsVisibleInLegend = false;

                // Entry 8 becomes eligible from SelectedIndex 7 upward.
                if (comboBox_trafo_qtd.SelectedIndex > 6 && checkBox_coord_config_trafo_ansi_8.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_08].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_08].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 7 && checkBox_coord_config_trafo_ansi_9.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_09].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_09].IsVisibleInLegend = false;

                // Entry 10 needs SelectedIndex 9 or more. With SelectedIndex 12, entries 1 to 13
                // are eligible and this one is decided by checkbox 10.
                if (comboBox_trafo_qtd.SelectedIndex > 8 && checkBox_coord_config_trafo_ansi_10.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_10].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_10].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 9 && checkBox_coord_config_trafo_ansi_11.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_11].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_11].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 10 && checkBox_coord_config_trafo_ansi_12.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_12].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_12].IsVisibleInLegend = false;

                // Entry 13 needs SelectedIndex 12 or more.
                if (comboBox_trafo_qtd.SelectedIndex > 11 && checkBox_coord_config_trafo_ansi_13.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_13].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_13].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 12 && checkBox_coord_config_trafo_ansi_14.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_14].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_14].IsVisibleInLegend = false;

                // Entry 15 uses SelectedIndex > 13. The index is read only when this method runs,
                // so a later change of selection is reflected only on the next call.
                if (comboBox_trafo_qtd.SelectedIndex > 13 && checkBox_coord_config_trafo_ansi_15.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_15].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_15].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 14 && checkBox_coord_config_trafo_ansi_16.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_16].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_16].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 15 && checkBox_coord_config_trafo_ansi_17.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_17].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_17].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 16 && checkBox_coord_config_trafo_ansi_18.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_18].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_18].IsVisibleInLegend = false;

                // For entry 19, an index of 17 is not enough because 17 > 17 is false; 18 is the
                // first index that passes.
                if (comboBox_trafo_qtd.SelectedIndex > 17 && checkBox_coord_config_trafo_ansi_19.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_19].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_19].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 18 && checkBox_coord_config_trafo_ansi_20.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_20].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_20].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 19 && checkBox_coord_config_trafo_ansi_21.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_21].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_21].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 20 && checkBox_coord_config_trafo_ansi_22.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_22].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_22].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 21 && checkBox_coord_config_trafo_ansi_23.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_23].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_23].IsVisibleInLegend = false;

                // Entry 24 passes from SelectedIndex 23.
                if (comboBox_trafo_qtd.SelectedIndex > 22 && checkBox_coord_config_trafo_ansi_24.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_24].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_24].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 23 && checkBox_coord_config_trafo_ansi_25.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_25].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_25].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 24 && checkBox_coord_config_trafo_ansi_26.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_26].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_26].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 25 && checkBox_coord_config_trafo_ansi_27.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_27].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_27].IsVisibleInLegend = false;

                // Entry 28 passes from SelectedIndex 27. Every block reads SelectedIndex
                // separately, and all of them see the same value because nothing in this method
                // changes the combo box.
                if (comboBox_trafo_qtd.SelectedIndex > 26 && checkBox_coord_config_trafo_ansi_28.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_28].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_28].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 27 && checkBox_coord_config_trafo_ansi_29.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_29].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_29].IsVisibleInLegend = false;

                // Entry 30 is the last and needs SelectedIndex 29 or more. A combo box with fewer
                // than 30 items can never list it, and any index of 29 or above makes all 30
                // entries eligible, subject to their checkboxes.
                if (comboBox_trafo_qtd.SelectedIndex > 28 && checkBox_coord_config_trafo_ansi_30.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_fase_30].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_fase_30].IsVisibleInLegend = false;

            }
            else
            {
                // Without fase, the phase curve entry is hidden along with every ANSI phase entry.
                // coord_rele_fase is not in this list, so paralelismo_fase can still keep it
                // listed.
                chart_coordenograma_correntes.Series[coord_fase].IsVisibleInLegend = false;

                // All 30 entries are cleared without consulting comboBox_trafo_qtd or the
                // checkboxes, so their state has no effect while fase is false.
                chart_coordenograma_correntes.Series[coord_ansi_fase_01].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_02].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_03].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_04].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_05].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_06].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_07].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_08].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_09].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_10].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_11].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_12].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_13].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_14].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_15].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_16].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_17].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_18].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_19].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_20].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_21].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_22].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_23].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_24].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_25].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_26].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_27].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_28].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_29].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_fase_30].IsVisibleInLegend = false;
            }

            // The neutral relay and GS relay entries are listed together for the neutral view or
            // for neutral parallelism. They sit outside the neutro branch below for the same
            // reason as the phase relay entry.
            if (neutro == true || paralelismo_neutro == true)
            {
                chart_coordenograma_correntes.Series[coord_rele_neutro].IsVisibleInLegend = true;
                chart_coordenograma_correntes.Series[coord_rele_gs].IsVisibleInLegend = true;
            }
            else
            {
                chart_coordenograma_correntes.Series[coord_rele_neutro].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_rele_gs].IsVisibleInLegend = false;
            }

            // The neutral branch mirrors the phase branch, with the GS curve entry added next to
            // the neutral curve entry.
            if (neutro == true)
            {
                // The neutral view lists both the neutral curve entry and the GS entry, and the
                // else branch clears both together.
                chart_coordenograma_correntes.Series[coord_neutro].IsVisibleInLegend = true;
                chart_coordenograma_correntes.Series[coord_gs].IsVisibleInLegend = true;

                // The ANSI neutral entries reuse the per-transformer checkboxes of the phase
                // ladder. When both fase and neutro are true, one checkbox lists or hides both the
                // phase and the neutral ANSI entry of its transformer.
                if (checkBox_coord_config_trafo_ansi_1.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_01].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_01].IsVisibleInLegend = false;

                // The threshold rule matches the phase ladder: entry k needs SelectedIndex > k -
                // 2. Example: with SelectedIndex 3, entries 2, 3 and 4 pass the index test, and
                // here 3 > 0 is true.
                if (comboBox_trafo_qtd.SelectedIndex > 0 && checkBox_coord_config_trafo_ansi_2.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_02].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_02].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 1 && checkBox_coord_config_trafo_ansi_3.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_03].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_03].IsVisibleInLegend = false;

                // Entry 4 needs SelectedIndex 3 or more, plus checkbox 4. The neutral entry is
                // decided separately from the phase entry, even though both read the same two
                // controls.
                if (comboBox_trafo_qtd.SelectedIndex > 2 && checkBox_coord_config_trafo_ansi_4.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_04].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_04].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 3 && checkBox_coord_config_trafo_ansi_5.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_05].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_05].IsVisibleInLegend = false;

                // Entry 6 needs SelectedIndex 5 or more.
                if (comboBox_trafo_qtd.SelectedIndex > 4 && checkBox_coord_config_trafo_ansi_6.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_06].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_06].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 5 && checkBox_coord_config_trafo_ansi_7.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_07].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_07].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 6 && checkBox_coord_config_trafo_ansi_8.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_08].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_08].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 7 && checkBox_coord_config_trafo_ansi_9.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_09].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_09].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 8 && checkBox_coord_config_trafo_ansi_10.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_10].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_10].IsVisibleInLegend = false;

                // Entry 11 passes from SelectedIndex 10.
                if (comboBox_trafo_qtd.SelectedIndex > 9 && checkBox_coord_config_trafo_ansi_11.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_11].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_11].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 10 && checkBox_coord_config_trafo_ansi_12.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_12].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_12].IsVisibleInLegend = false;

                // Entry 13 uses SelectedIndex > 11. Changing a threshold in only one ladder would
                // make the phase and neutral ANSI entries disagree for the same transformer.
                if (comboBox_trafo_qtd.SelectedIndex > 11 && checkBox_coord_config_trafo_ansi_13.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_13].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_13].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 12 && checkBox_coord_config_trafo_ansi_14.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_14].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_14].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 13 && checkBox_coord_config_trafo_ansi_15.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_15].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_15].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 14 && checkBox_coord_config_trafo_ansi_16.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_16].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_16].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 15 && checkBox_coord_config_trafo_ansi_17.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_17].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_17].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 16 && checkBox_coord_config_trafo_ansi_18.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_18].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_18].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 17 && checkBox_coord_config_trafo_ansi_19.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_19].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_19].IsVisibleInLegend = false;

                // Entry 20 of the neutral ladder matches entry 20 of the phase ladder:
                // SelectedIndex 19 or more and checkbox 20.
                if (comboBox_trafo_qtd.SelectedIndex > 18 && checkBox_coord_config_trafo_ansi_20.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_20].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_20].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 19 && checkBox_coord_config_trafo_ansi_21.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_21].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_21].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 20 && checkBox_coord_config_trafo_ansi_22.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_22].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_22].IsVisibleInLegend = false;

                // Entry 23 needs SelectedIndex 22 or more. A SelectedIndex of -1 fails this and
                // every other index test, leaving entry 1 as the only one that can be listed.
                if (comboBox_trafo_qtd.SelectedIndex > 21 && checkBox_coord_config_trafo_ansi_23.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_23].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_23].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 22 && checkBox_coord_config_trafo_ansi_24.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_24].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_24].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 23 && checkBox_coord_config_trafo_ansi_25.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_25].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_25].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 24 && checkBox_coord_config_trafo_ansi_26.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_26].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_26].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 25 && checkBox_coord_config_trafo_ansi_27.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_27].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_27].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 26 && checkBox_coord_config_trafo_ansi_28.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_28].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_28].IsVisibleInLegend = false;

                if (comboBox_trafo_qtd.SelectedIndex > 27 && checkBox_coord_config_trafo_ansi_29.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_29].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_29].IsVisibleInLegend = false;

                // As in the phase ladder, entry 30 needs SelectedIndex 29 or more.
                if (comboBox_trafo_qtd.SelectedIndex > 28 && checkBox_coord_config_trafo_ansi_30.Checked == true)
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_30].IsVisibleInLegend = true;
                else
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_30].IsVisibleInLegend = false;

            }
            else
            {
                // Like the phase branch, this leaves the utility's relay entries (neutral and GS)
                // as the block above set them, so paralelismo_neutro keeps them listed.
                chart_coordenograma_correntes.Series[coord_neutro].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_gs].IsVisibleInLegend = false;

                // Every ANSI neutral entry is hidden here regardless of count or checkbox,
                // matching the phase else branch.
                chart_coordenograma_correntes.Series[coord_ansi_neutro_01].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_02].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_03].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_04].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_05].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_06].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_07].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_08].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_09].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_10].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_11].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_12].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_13].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_14].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_15].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_16].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_17].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_18].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_19].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_20].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_21].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_22].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_23].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_24].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_25].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_26].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_27].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_28].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_29].IsVisibleInLegend = false;
                chart_coordenograma_correntes.Series[coord_ansi_neutro_30].IsVisibleInLegend = false;
            }

            // The coord_dir_in entry is common to both parallelism modes and is listed when either
            // parallelism flag is true. fase and neutro alone never list it.
            if (paralelismo_fase == true || paralelismo_neutro == true)
                chart_coordenograma_correntes.Series[coord_dir_in].IsVisibleInLegend = true;
            else
                chart_coordenograma_correntes.Series[coord_dir_in].IsVisibleInLegend = false;

            // The directional phase entry follows only paralelismo_fase and is independent of
            // fase.
            if (paralelismo_fase == true)
                chart_coordenograma_correntes.Series[coord_dir_fase].IsVisibleInLegend = true;
            else
                chart_coordenograma_correntes.Series[coord_dir_fase].IsVisibleInLegend = false;

            // Likewise, the directional neutral entry follows only paralelismo_neutro and is
            // independent of neutro.
            if (paralelismo_neutro == true)
                chart_coordenograma_correntes.Series[coord_dir_neutro].IsVisibleInLegend = true;
            else
                chart_coordenograma_correntes.Series[coord_dir_neutro].IsVisibleInLegend = false;

            // The motor entry ignores all four arguments and follows only checkBox_motor, so it
            // can be listed even when every flag is false.
            if (checkBox_motor.Checked == true)
                chart_coordenograma_correntes.Series[coord_motor].IsVisibleInLegend = true;
            else
                chart_coordenograma_correntes.Series[coord_motor].IsVisibleInLegend = false;
        }

        #endregion
    }
}
