/*
 * Rebuilds the current coordination chart on the main form and refreshes its legend from the
 * form's current settings. A single method calls a fixed chain of curve steps and advances the
 * status-bar progress bar before each one. It then renames fourteen series with numbered legend
 * texts and shows or hides legend entries according to the transformer count, the per-transformer
 * checkboxes, the parallelism options and the motor checkbox. The directional and motor curves are
 * computed only after the bar has been pushed toward full. The progress timer is enabled last.
 * Series are addressed through the coord_* fields on chart_coordenograma_correntes, and those
 * fields must be set before this method runs.
 */
using System.Drawing.Printing;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace MemoDesc
{
    public partial class Form_principal : Form
    {

        #region DECLARAÇÃO FUNÇÕES

        /// <summary>
        /// Builds every curve of the coordination chart in a fixed order, updating the status bar
        /// progress as it goes. Any exception inside the try is shown to the user, and the remaining steps
        /// are skipped and the chart keeps whatever was drawn up to that point. The progress timer
        /// is still started at the end either way.
        /// </summary>
        private void calcula_coordenograma()
        {
            // A single try guards the whole sequence. A throw in any step also skips the later
            // legend renaming and visibility updates, so those series keep whatever names and
            // legend flags they had before this call.
            try
            {

                // Each step adds 2 to the bar before its call, so the bar reflects the step about
                // to start rather than one that has finished. Counting every Increment(2) in the
                // method gives 71 calls, or 142 units in total. ProgressBar.Increment clamps Value
                // at Maximum, so a bar with a smaller Maximum simply stops at full.
                toolStripProgressBar1.Increment(2);
                // The order of these calls is fixed. Because a failure ends the chain, any step
                // placed later is skipped whenever an earlier one throws, while steps placed
                // earlier still run.
                calcula_coordenograma_concessionaria_rele_fase();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_concessionaria_rele_neutro();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_concessionaria_rele_gs();

                toolStripProgressBar1.Increment(2);
                // This step starts the second group of five calls. Together with the three before
                // it, eight steps and 16 progress units run before the numbered pairs begin.
                calcula_coordenograma_primaria_fase();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_neutro();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_gs();

                toolStripProgressBar1.Increment(2);
                // The inrush step runs before the step on the next line. Keep this relative order
                // if a later step depends on what an earlier one leaves on the chart.
                calcula_coordenograma_primaria_inrush();

                toolStripProgressBar1.Increment(2);
                // The identifier contains an accented character, so the call must match the
                // declaration exactly. A plain 'a' in its place would name a different method.
                calcula_coordenograma_primária_in();



                toolStripProgressBar1.Increment(2);
                // Thirty fase/neutro pairs, numbered 01 to 30, run unconditionally from here on,
                // whatever transformer count or per-transformer checkbox is set. Only their legend
                // visibility is gated further down. That adds 60 calls and 120 progress units.
                calcula_coordenograma_primaria_ansi_fase_01();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_01();


                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_02();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_02();


                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_03();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_03();


                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_04();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_04();


                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_05();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_05();


                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_06();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_06();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_07();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_07();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_08();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_08();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_09();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_09();


                // Pair 10 is reached after 8 + 18 = 26 earlier steps, so the bar has been advanced
                // by 54 units by this point.
                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_10();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_10();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_11();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_11();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_12();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_12();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_13();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_13();


                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_14();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_14();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_15();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_15();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_16();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_16();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_17();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_17();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_18();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_18();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_19();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_19();

                toolStripProgressBar1.Increment(2);
                // The pair numbering here matches the checkbox and SelectedIndex gate used for the
                // same pair in the legend section below. Adding or removing a pair means changing
                // both places.
                calcula_coordenograma_primaria_ansi_fase_20();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_20();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_21();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_21();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_22();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_22();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_23();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_23();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_24();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_24();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_25();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_25();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_26();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_26();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_27();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_27();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_28();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_28();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_29();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_neutro_29();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_primaria_ansi_fase_30();

                toolStripProgressBar1.Increment(2);
                // After this call all 68 curve steps before the legend section have run, and the
                // bar has received 136 units.
                calcula_coordenograma_primaria_ansi_neutro_30();


                // The Chart series collection rejects two series with the same name, so the
                // numeric prefix keeps the names distinct even when two legend text boxes hold the
                // same text. For example, "Relé" in boxes 1 and 2 becomes "1 = Relé" and "2 =
                // Relé". An empty box yields just "1 = ".
                chart_coordenograma_correntes.Series[coord_rele_fase].Name = "1 = " + textBox_coord_config_legenda_1.Text;
                chart_coordenograma_correntes.Series[coord_rele_neutro].Name = "2 = " + textBox_coord_config_legenda_2.Text;
                chart_coordenograma_correntes.Series[coord_rele_gs].Name = "3 = " + textBox_coord_config_legenda_3.Text;

                chart_coordenograma_correntes.Series[coord_fase].Name = "4 = " + textBox_coord_config_legenda_4.Text;
                chart_coordenograma_correntes.Series[coord_neutro].Name = "5 = " + textBox_coord_config_legenda_5.Text;
                chart_coordenograma_correntes.Series[coord_gs].Name = "6 = " + textBox_coord_config_legenda_6.Text;

                // Prefixes 7 and 8 continue the same scheme. The numbers only follow the order of
                // the legend text boxes and do not depend on which curves end up drawn.
                chart_coordenograma_correntes.Series[coord_inominal].Name = "7 = " + textBox_coord_config_legenda_7.Text;
                chart_coordenograma_correntes.Series[coord_inrush].Name = "8 = " + textBox_coord_config_legenda_8.Text;

                // Series 9 to 14 are renamed here, before the steps at the bottom of the method
                // that compute the maximum and minimum short-circuit, directional and motor
                // curves. Their names are therefore set even when those later steps are skipped by
                // their conditions.
                chart_coordenograma_correntes.Series[coord_icc_maximo].Name = "9 = " + textBox_coord_config_legenda_9.Text;
                chart_coordenograma_correntes.Series[coord_dir_fase].Name = "10 = " + textBox_coord_config_legenda_10.Text;
                chart_coordenograma_correntes.Series[coord_dir_neutro].Name = "11 = " + textBox_coord_config_legenda_11.Text;
                chart_coordenograma_correntes.Series[coord_dir_in].Name = "12 = " + textBox_coord_config_legenda_12.Text;
                chart_coordenograma_correntes.Series[coord_motor].Name = "13 = " + textBox_coord_config_legenda_13.Text;
                chart_coordenograma_correntes.Series[coord_icc_minimo].Name = "14 = " + textBox_coord_config_legenda_14.Text;

                // Transformer 1 depends only on its checkbox and not on comboBox_trafo_qtd. Its
                // legend pair can therefore appear even with no item selected in the combo, where
                // SelectedIndex is -1.
                if (checkBox_coord_config_trafo_ansi_1.Checked)
                {
                    // IsVisibleInLegend only adds or removes the legend entry. Points already
                    // added to the series are still plotted when the flag is false.
                    chart_coordenograma_correntes.Series[coord_ansi_fase_01].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_01].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_01].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_01].IsVisibleInLegend = false;
                }

                // For transformer k from 2 to 30, the gate is SelectedIndex > k - 2, which means
                // SelectedIndex must be at least k - 1. An index n therefore admits transformers 1
                // through n + 1, and a checkbox ticked for a higher transformer is ignored.
                if (comboBox_trafo_qtd.SelectedIndex > 0 && checkBox_coord_config_trafo_ansi_2.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_02].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_02].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_02].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_02].IsVisibleInLegend = false;
                }

                // Worked case: with SelectedIndex 2, the gates for transformers 2 (2 > 0) and 3 (2
                // > 1) pass, while transformer 4 (2 > 2) fails. Its legend pair stays hidden even
                // if checkBox_coord_config_trafo_ansi_4 is ticked.
                if (comboBox_trafo_qtd.SelectedIndex > 1 && checkBox_coord_config_trafo_ansi_3.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_03].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_03].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_03].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_03].IsVisibleInLegend = false;
                }

                // Each else branch clears both flags explicitly, so lowering the transformer count
                // or unticking a box on a later run hides entries that an earlier run showed.
                if (comboBox_trafo_qtd.SelectedIndex > 2 && checkBox_coord_config_trafo_ansi_4.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_04].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_04].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_04].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_04].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 3 && checkBox_coord_config_trafo_ansi_5.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_05].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_05].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_05].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_05].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 4 && checkBox_coord_config_trafo_ansi_6.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_06].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_06].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_06].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_06].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 5 && checkBox_coord_config_trafo_ansi_7.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_07].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_07].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_07].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_07].IsVisibleInLegend = false;
                }

                // The same gate applies at every step. Transformer 8 needs SelectedIndex 7 or
                // higher, which requires a combo with at least eight items.
                if (comboBox_trafo_qtd.SelectedIndex > 6 && checkBox_coord_config_trafo_ansi_8.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_08].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_08].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_08].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_08].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 7 && checkBox_coord_config_trafo_ansi_9.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_09].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_09].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_09].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_09].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 8 && checkBox_coord_config_trafo_ansi_10.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_10].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_10].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_10].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_10].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 9 && checkBox_coord_config_trafo_ansi_11.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_11].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_11].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_11].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_11].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 10 && checkBox_coord_config_trafo_ansi_12.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_12].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_12].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_12].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_12].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 11 && checkBox_coord_config_trafo_ansi_13.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_13].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_13].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_13].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_13].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 12 && checkBox_coord_config_trafo_ansi_14.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_14].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_14].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_14].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_14].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 13 && checkBox_coord_config_trafo_ansi_15.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_15].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_15].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_15].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_15].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 14 && checkBox_coord_config_trafo_ansi_16.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_16].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_16].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_16].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_16].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 15 && checkBox_coord_config_trafo_ansi_17.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_17].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_17].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_17].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_17].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 16 && checkBox_coord_config_trafo_ansi_18.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_18].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_18].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_18].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_18].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 17 && checkBox_coord_config_trafo_ansi_19.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_19].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_19].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_19].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_19].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 18 && checkBox_coord_config_trafo_ansi_20.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_20].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_20].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_20].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_20].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 19 && checkBox_coord_config_trafo_ansi_21.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_21].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_21].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_21].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_21].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 20 && checkBox_coord_config_trafo_ansi_22.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_22].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_22].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_22].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_22].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 21 && checkBox_coord_config_trafo_ansi_23.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_23].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_23].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_23].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_23].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 22 && checkBox_coord_config_trafo_ansi_24.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_24].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_24].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_24].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_24].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 23 && checkBox_coord_config_trafo_ansi_25.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_25].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_25].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_25].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_25].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 24 && checkBox_coord_config_trafo_ansi_26.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_26].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_26].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_26].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_26].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 25 && checkBox_coord_config_trafo_ansi_27.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_27].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_27].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_27].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_27].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 26 && checkBox_coord_config_trafo_ansi_28.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_28].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_28].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_28].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_28].IsVisibleInLegend = false;
                }

                if (comboBox_trafo_qtd.SelectedIndex > 27 && checkBox_coord_config_trafo_ansi_29.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_29].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_29].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_29].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_29].IsVisibleInLegend = false;
                }

                // The last gate needs SelectedIndex 29 or higher. The combo must therefore hold at
                // least thirty items for transformer 30's legend pair to ever appear.
                if (comboBox_trafo_qtd.SelectedIndex > 28 && checkBox_coord_config_trafo_ansi_30.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_30].IsVisibleInLegend = true;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_30].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_ansi_fase_30].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_ansi_neutro_30].IsVisibleInLegend = false;
                }

                // The progress count resumes after the legend section, which adds no progress of
                // its own. These three steps bring the total to 71 two-unit increments.
                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_elo_fusivel();

                toolStripProgressBar1.Increment(2);
                // Maximum and minimum short-circuit run as separate steps. The legend names for
                // both were already set above, with prefixes 9 and 14.
                calcula_coordenograma_icc_maximo();

                toolStripProgressBar1.Increment(2);
                calcula_coordenograma_icc_minimo();


                // The legend flags for the three directional series are decided here, but their
                // curves are computed only near the end, under the same radio-button test. The two
                // places must stay in sync.
                if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
                {
                    // The legend entry for coord_dir_in is shown in every parallel case. It does
                    // not depend on any of the ANSI 67 checkboxes.
                    chart_coordenograma_correntes.Series[coord_dir_in].IsVisibleInLegend = true;

                    // Either the curve option or the definite-time option for 67_2 is enough to
                    // list the directional phase series. Only when both are unticked is the entry
                    // hidden.
                    if(checkBox_Paralelismo_ANSI_67_2_curva.Checked || checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                    {
                        chart_coordenograma_correntes.Series[coord_dir_fase].IsVisibleInLegend = true;
                    }
                    else
                    {
                        chart_coordenograma_correntes.Series[coord_dir_fase].IsVisibleInLegend = false;
                    }

                    // The neutral counterpart follows the same rule using the two 67N_2
                    // checkboxes. Phase and neutral are decided independently, so any mix of the
                    // two may be listed.
                    if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked || checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                    {
                        chart_coordenograma_correntes.Series[coord_dir_neutro].IsVisibleInLegend = true;
                    }
                    else
                    {
                        chart_coordenograma_correntes.Series[coord_dir_neutro].IsVisibleInLegend = false;
                    }
                }
                else
                {
                    // With the no-parallelism option checked, all three directional entries are
                    // hidden. Points left in those series from an earlier run would still be
                    // drawn, because only the legend flag changes.
                    chart_coordenograma_correntes.Series[coord_dir_in].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_dir_fase].IsVisibleInLegend = false;
                    chart_coordenograma_correntes.Series[coord_dir_neutro].IsVisibleInLegend = false;
                }


                // The legend for the motor series follows the motor checkbox here, while the motor
                // curve itself is computed at the bottom under the same check.
                if (checkBox_motor.Checked)
                {
                    chart_coordenograma_correntes.Series[coord_motor].IsVisibleInLegend = true;
                }
                else
                {
                    chart_coordenograma_correntes.Series[coord_motor].IsVisibleInLegend = false;
                }

                // This jump is clamped at Maximum like every other increment. For example, with a
                // Maximum of 100 the bar is already full after fifty two-unit steps, and this call
                // leaves it at full.
                toolStripProgressBar1.Increment(100);
                // The interval is set in milliseconds before the final steps run. If an exception
                // occurs earlier in the try, this line is skipped and the timer starts with
                // whatever Interval it already had.
                timer_progressbar.Interval = 3000;

                // These steps run after the bar has been pushed toward full. In parallel mode, a
                // slow or failing step here happens while the progress bar already shows the work
                // as done.
                if (!radioButton_Paralelismo_Geral_SemParalelismo.Checked)
                {
                    // All three calls share one gate and run in this order. A throw in the first
                    // one skips the other two, and their legend flags stay as set above.
                    calcula_coordenograma_in_geracao(); 
                    calcula_coordenograma_dir_fase();
                    calcula_coordenograma_dir_neutro();
                }

                // The motor step is the last calculation. It is also reached only if the
                // directional steps above did not throw.
                if (checkBox_motor.Checked)
                {
                    // Running last means any failure here leaves every other curve and the whole
                    // legend already updated.
                    calcula_coordenograma_motor();
                }


            }
            catch (System.Exception ex)
            {
                // Only the exception message is shown, without its type or stack. The method then
                // falls through to enable the timer as if it had finished.
                MessageBox.Show(ex.Message);
            }

            // Runs after the try and its catch, so the progress timer starts whether or not
            // the calculation completed.
            timer_progressbar.Enabled = true;
        }
        #endregion
    }
}
