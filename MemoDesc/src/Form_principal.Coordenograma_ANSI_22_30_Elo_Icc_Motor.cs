/*
 * Fills the form's chart point tables, each a two-column array with a current in column 0 and a
 * time in column 1, and clears the voltage chart. Values come from stored fields, form text boxes
 * and a SQLite database of elo_fusivel curves. The numbered 22 to 30 methods copy one stored point
 * into two identical rows. The icc, generation-current and motor methods build vertical or stepped
 * lines from a few fixed times, and the two directional methods generate a multi-point
 * inverse-time curve whose current multiple grows in steps. The paralelismo methods run
 * calcula_coordenograma_in_geracao before the matching directional method. Most methods catch
 * parse errors and write zeros instead of throwing, while the elo_fusivel loader lets its errors
 * propagate.
 */
using System;
using System.IO.Compression;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using Microsoft.Win32;
using MigraDoc.Rendering;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.IO.Ports;
//Banco de dados
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Security.Cryptography;


namespace MemoDesc
{
    public partial class Form_principal : Form
    {
        /// <summary>
        /// Writes the point (ponto_ansi_neutro_in_22, ponto_ansi_tempo_22) into both rows of
        /// tab_concessionaria_primaria_ansi_neutro_22, so the two-row table holds a single point;
        /// the catch writes (0, 0) into both rows instead.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_22()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_22;
                ponto_tempo = ponto_ansi_tempo_22;

                // Rows 0 and 1 get the same pair, and every numbered method below follows this
                // pattern.
                tab_concessionaria_primaria_ansi_neutro_22[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_22[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_22[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_22[1, 1] = ponto_tempo;
            }
            catch
            {
                // The fallback zeroes both rows so the table does not keep a point from an earlier
                // call.
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_22[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_22[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_22[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_22[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Copies the phase point for setting 23 into both rows. The time comes from
        /// ponto_ansi_tempo_23, the same field the neutro 23 method reads, so the phase and neutro
        /// points of one setting share a time when both are computed from the same field value.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_23()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_23;
                ponto_tempo = ponto_ansi_tempo_23;

                tab_concessionaria_primaria_ansi_fase_23[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_23[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_23[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_23[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_23[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_23[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_23[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_23[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Neutro counterpart of setting 23: only the current source differs from the phase method,
        /// ponto_ansi_neutro_in_23 instead of ponto_ansi_fase_in_23.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_23()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_23;
                ponto_tempo = ponto_ansi_tempo_23;

                tab_concessionaria_primaria_ansi_neutro_23[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_23[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_23[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_23[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_23[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_23[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_23[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_23[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 24 phase point, duplicated into both rows from ponto_ansi_fase_in_24 and
        /// ponto_ansi_tempo_24; with a current of 300 and a time of 0.5, both rows read (300, 0.5).
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_24()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_24;
                ponto_tempo = ponto_ansi_tempo_24;

                tab_concessionaria_primaria_ansi_fase_24[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_24[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_24[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_24[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_24[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_24[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_24[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_24[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 24 neutro point; it reuses ponto_ansi_tempo_24 from the phase pair and writes to
        /// tab_concessionaria_primaria_ansi_neutro_24.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_24()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_24;
                ponto_tempo = ponto_ansi_tempo_24;

                tab_concessionaria_primaria_ansi_neutro_24[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_24[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_24[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_24[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_24[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_24[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_24[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_24[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 25 phase point. Nothing is parsed here, so the table receives whatever values
        /// the fields held before this call.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_25()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_25;
                ponto_tempo = ponto_ansi_tempo_25;

                tab_concessionaria_primaria_ansi_fase_25[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_25[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_25[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_25[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_25[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_25[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_25[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_25[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 25 neutro point from ponto_ansi_neutro_in_25 and the shared ponto_ansi_tempo_25.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_25()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_25;
                ponto_tempo = ponto_ansi_tempo_25;

                tab_concessionaria_primaria_ansi_neutro_25[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_25[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_25[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_25[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_25[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_25[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_25[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_25[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 26 phase point; both rows of tab_concessionaria_primaria_ansi_fase_26 get
        /// (ponto_ansi_fase_in_26, ponto_ansi_tempo_26), or (0, 0) on failure.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_26()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_26;
                ponto_tempo = ponto_ansi_tempo_26;

                tab_concessionaria_primaria_ansi_fase_26[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_26[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_26[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_26[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_26[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_26[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_26[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_26[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 26 neutro point, using the same time field as the phase 26 method.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_26()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_26;
                ponto_tempo = ponto_ansi_tempo_26;

                tab_concessionaria_primaria_ansi_neutro_26[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_26[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_26[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_26[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_26[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_26[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_26[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_26[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 27 phase point, stored twice in tab_concessionaria_primaria_ansi_fase_27.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_27()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_27;
                ponto_tempo = ponto_ansi_tempo_27;

                tab_concessionaria_primaria_ansi_fase_27[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_27[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_27[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_27[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_27[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_27[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_27[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_27[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 27 neutro point; changing ponto_ansi_tempo_27 moves this point and the phase 27
        /// point to the same new time.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_27()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_27;
                ponto_tempo = ponto_ansi_tempo_27;

                tab_concessionaria_primaria_ansi_neutro_27[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_27[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_27[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_27[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_27[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_27[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_27[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_27[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 28 phase point, from ponto_ansi_fase_in_28 and ponto_ansi_tempo_28.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_28()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_28;
                ponto_tempo = ponto_ansi_tempo_28;

                tab_concessionaria_primaria_ansi_fase_28[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_28[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_28[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_28[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_28[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_28[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_28[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_28[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 28 neutro point, written to both rows of
        /// tab_concessionaria_primaria_ansi_neutro_28.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_28()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_28;
                ponto_tempo = ponto_ansi_tempo_28;

                tab_concessionaria_primaria_ansi_neutro_28[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_28[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_28[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_28[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_28[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_28[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_28[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_28[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 29 phase point; the table keeps its two-row shape even though both rows are
        /// equal.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_29()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_29;
                ponto_tempo = ponto_ansi_tempo_29;

                tab_concessionaria_primaria_ansi_fase_29[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_29[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_29[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_29[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_29[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_29[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_29[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_29[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 29 neutro point from ponto_ansi_neutro_in_29 and the shared ponto_ansi_tempo_29.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_29()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_29;
                ponto_tempo = ponto_ansi_tempo_29;

                tab_concessionaria_primaria_ansi_neutro_29[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_29[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_29[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_29[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_29[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_29[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_29[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_29[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 30 phase point, stored twice in tab_concessionaria_primaria_ansi_fase_30.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_fase_30()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_fase_in_30;
                ponto_tempo = ponto_ansi_tempo_30;

                tab_concessionaria_primaria_ansi_fase_30[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_30[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_30[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_30[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_fase_30[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_30[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_fase_30[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_fase_30[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// Setting 30 neutro point; it pairs ponto_ansi_neutro_in_30 with the same
        /// ponto_ansi_tempo_30 used by the phase 30 method.
        /// </summary>
        private void calcula_coordenograma_primaria_ansi_neutro_30()
        {
            double ponto_in, ponto_tempo;

            try
            {
                ponto_in = ponto_ansi_neutro_in_30;
                ponto_tempo = ponto_ansi_tempo_30;

                tab_concessionaria_primaria_ansi_neutro_30[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_30[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_30[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_30[1, 1] = ponto_tempo;
            }
            catch
            {
                ponto_tempo = 0;
                ponto_in = 0;

                tab_concessionaria_primaria_ansi_neutro_30[0, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_30[0, 1] = ponto_tempo;
                tab_concessionaria_primaria_ansi_neutro_30[1, 0] = ponto_in;
                tab_concessionaria_primaria_ansi_neutro_30[1, 1] = ponto_tempo;
            }
        }
        /// <summary>
        /// When checkBox_elo_fusivel_possui is checked, loads the minimum and maximum elo_fusivel
        /// curves row by row from a SQLite table named by the selected combo-box text. Otherwise it
        /// fills 48 rows of both tables with 0.01.
        /// </summary>
        private void calcula_coordenograma_elo_fusivel()
        {
            // A single row index is shared by the min and max tables, so row n of each comes from
            // the same database record.
            int n_coordenada = 0;

            if (checkBox_elo_fusivel_possui.Checked)
            {
                // The connection string joins program_files_folder and path_elos directly, with
                // nothing inserted between them.
                using (SQLiteConnection con = new SQLiteConnection("Data Source=" + program_files_folder + path_elos))
                {
                    con.Open();

                    using (SQLiteCommand cmd = new SQLiteCommand(con))
                    {
                        // The combo-box text is wrapped in double quotes as an SQLite identifier,
                        // so table names containing spaces still resolve. No ORDER BY is given, so
                        // the arrays take whatever row order SQLite returns.
                        cmd.CommandText = "select * from \"" + comboBox_elo_fusivel_tipo.Text + "\"";

                        using (SQLiteDataReader dr = cmd.ExecuteReader())
                        {
                            // Each record fills one row of both tables. The record count must not
                            // exceed either array's first dimension, and rows past the last record
                            // read keep their previous values.
                            while (dr.Read())
                            {
                                tab_concessionaria_elo_fusivel_min[n_coordenada, 0] = Convert.ToDouble(dr["Corrente_Min"]);
                                tab_concessionaria_elo_fusivel_min[n_coordenada, 1] = Convert.ToDouble(dr["Tempo_Min"]);
                                tab_concessionaria_elo_fusivel_max[n_coordenada, 0] = Convert.ToDouble(dr["Corrente_Max"]);
                                tab_concessionaria_elo_fusivel_max[n_coordenada, 1] = Convert.ToDouble(dr["Tempo_Max"]);
                                n_coordenada++;
                            }
                        }

                        // The enclosing using block disposes this same connection after this
                        // explicit close.
                        con.Close();
                    }
                }       
            }
            else
            {
                // The 48 placeholder rows get 0.01 for both current and time, a small positive
                // value rather than zero.
                for (int n = 0; n < 48; n++)
                {
                    tab_concessionaria_elo_fusivel_min[n, 0] = 0.01;
                    tab_concessionaria_elo_fusivel_min[n, 1] = 0.01;
                    tab_concessionaria_elo_fusivel_max[n, 0] = 0.01;
                    tab_concessionaria_elo_fusivel_max[n, 1] = 0.01;
                }
            }
        }
        /// <summary>
        /// Builds a three-point vertical line at the current typed in textBox_icc_maximo, running
        /// from tempo_maximo_coordenograma down through 0.1 s to 0.001 s. For example, the text
        /// 5000 gives (5000, tempo_maximo_coordenograma), (5000, 0.1) and (5000, 0.001).
        /// </summary>
        private void calcula_coordenograma_icc_maximo()
        {
            double in_aux, tempo_corrente;

            try
            {
                in_aux = Convert.ToDouble(textBox_icc_maximo.Text);
                tempo_corrente = 0.001;

                tab_concessionaria_icc_maximo[0, 0] = in_aux;
                tab_concessionaria_icc_maximo[0, 1] = tempo_maximo_coordenograma;
                tab_concessionaria_icc_maximo[1, 0] = in_aux;
                tab_concessionaria_icc_maximo[1, 1] = 0.1;
                tab_concessionaria_icc_maximo[2, 0] = in_aux;
                tab_concessionaria_icc_maximo[2, 1] = tempo_corrente;
            }
            catch
            {
                // On failure all three points become (0, 0), which collapses the line onto the
                // origin.
                tempo_corrente = 0;
                in_aux = 0;

                tab_concessionaria_icc_maximo[0, 0] = in_aux;
                tab_concessionaria_icc_maximo[0, 1] = tempo_corrente;
                tab_concessionaria_icc_maximo[1, 0] = in_aux;
                tab_concessionaria_icc_maximo[1, 1] = tempo_corrente;
                tab_concessionaria_icc_maximo[2, 0] = in_aux;
                tab_concessionaria_icc_maximo[2, 1] = tempo_corrente;
            }
        }
        /// <summary>
        /// Builds the same three-point vertical line as the maximum method, read from
        /// textBox_icc_minimo, but only when checkBox_icc_minimo is checked. When the box is
        /// unchecked, the table keeps whatever the last call wrote.
        /// </summary>
        private void calcula_coordenograma_icc_minimo()
        {
            double in_aux, tempo_corrente;

            if (checkBox_icc_minimo.Checked)
            {
                try
                {
                    in_aux = Convert.ToDouble(textBox_icc_minimo.Text);
                    tempo_corrente = 0.001;

                    tab_concessionaria_icc_minimo[0, 0] = in_aux;
                    tab_concessionaria_icc_minimo[0, 1] = tempo_maximo_coordenograma;
                    tab_concessionaria_icc_minimo[1, 0] = in_aux;
                    tab_concessionaria_icc_minimo[1, 1] = 0.1;
                    tab_concessionaria_icc_minimo[2, 0] = in_aux;
                    tab_concessionaria_icc_minimo[2, 1] = tempo_corrente;
                }
                catch
                {
                    // A parse failure zeroes all three points, as in the maximum method.
                    tempo_corrente = 0;
                    in_aux = 0;

                    tab_concessionaria_icc_minimo[0, 0] = in_aux;
                    tab_concessionaria_icc_minimo[0, 1] = tempo_corrente;
                    tab_concessionaria_icc_minimo[1, 0] = in_aux;
                    tab_concessionaria_icc_minimo[1, 1] = tempo_corrente;
                    tab_concessionaria_icc_minimo[2, 0] = in_aux;
                    tab_concessionaria_icc_minimo[2, 1] = tempo_corrente;
                }
            }
        }
        /// <summary>
        /// Builds a vertical line at the total generator current taken from the paralelismo results
        /// text box, using the same three times as the icc methods. No checkbox gates it, so it is
        /// rebuilt on every call and zeroed whenever that box does not hold a number.
        /// </summary>
        private void calcula_coordenograma_in_geracao()
        {
            double in_aux, tempo_corrente;

            try
            {
                in_aux = Convert.ToDouble(textBox_resultados_paralelismo_geradores_CorrenteTotal.Text);
                tempo_corrente = 0.001;

                tab_paralelismo_in_geracao[0, 0] = in_aux;
                tab_paralelismo_in_geracao[0, 1] = tempo_maximo_coordenograma;
                tab_paralelismo_in_geracao[1, 0] = in_aux;
                tab_paralelismo_in_geracao[1, 1] = 0.1;
                tab_paralelismo_in_geracao[2, 0] = in_aux;
                tab_paralelismo_in_geracao[2, 1] = tempo_corrente;
            }
            catch
            {
                tempo_corrente = 0;
                in_aux = 0;

                tab_paralelismo_in_geracao[0, 0] = in_aux;
                tab_paralelismo_in_geracao[0, 1] = tempo_corrente;
                tab_paralelismo_in_geracao[1, 0] = in_aux;
                tab_paralelismo_in_geracao[1, 1] = tempo_corrente;
                tab_paralelismo_in_geracao[2, 0] = in_aux;
                tab_paralelismo_in_geracao[2, 1] = tempo_corrente;
            }
        }
        /// <summary>
        /// Rebuilds the generation-current line and then the directional phase curve, in that
        /// order. Both callees catch their own parse errors, and the empty catch here discards
        /// anything else they throw, so no exception reaches the caller from this path.
        /// </summary>
        private void calcula_coordenograma_paralelismo_fase()
        {
            try
            {
                calcula_coordenograma_in_geracao();
                calcula_coordenograma_dir_fase();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Neutral counterpart: it rebuilds the same generation-current line first and then
        /// tab_paralelismo_dir_neutro. Calling both paralelismo methods builds the generation line
        /// twice from the same text box.
        /// </summary>
        private void calcula_coordenograma_paralelismo_neutro()
        {
            try
            {
                calcula_coordenograma_in_geracao();
                calcula_coordenograma_dir_neutro();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Generates qtd_pontos_coordenograma (current, time) points for the 67_2 phase settings
        /// into tab_paralelismo_dir_fase. Point 0 marks the pickup at tempo_maximo_coordenograma.
        /// Later points follow the inverse-time formula at growing multiples of Ip, are capped by
        /// the definite-time stage and are floored at 0.01 s.
        /// </summary>
        private void calcula_coordenograma_dir_fase()
        {
            double indice_logaritmico;
            double corrente_i, tempo_t;

            // Multiple of Ip for the first curve point. It starts just above 1 because at exactly
            // 1 the term m^alfa − beta is 0 when beta equals 1, which would give an infinite time.
            indice_logaritmico = 1.001;
            corrente_i = 0;
            tempo_t = 0;

            try
            {
                //variaveis da curva
                double Ip = 0;
                // These defaults apply when the curve box is unchecked. The 99999 given to Tdef
                // and Tdef_retardo keeps the cap comparison below from changing any point unless
                // the definite-time box is checked.
                double DT = 0;
                double k_curva = 1;
                double alfa_curva = 0;
                double beta_curva = 0;
                double delta_curva = 0;
                //variaveis do Tdef
                double Tdef = 99999;
                double Tdef_retardo = 99999;
                //variaveis da salvaguarda I>>
                double I_salvaguarda = 99999;
                double I_salvaguarda_retardo = 99999;
                //Temporização para atuação 50 de subcorrente que se opoem a mesma
                double tempo_atuacao_opostas = tempo_atuacao_50;//1 = Ip;2 = Tdef;3 = Tsalvaguarda
                
                //ANSI 67 1º
                if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
                {
                    // Non-numeric text in any of these six boxes throws here, before the loop
                    // starts, and the catch then zeroes every point of the table.
                    Ip = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_ip.Text);
                    DT = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_dt.Text);
                    k_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_curva_k.Text);
                    alfa_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_curva_alfa.Text);
                    beta_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_curva_beta.Text);
                    delta_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_curva_delta.Text);
                }
                if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)
                {
                    // Tdef is compared below against the point current, so it acts as a current
                    // threshold, and Tdef_retardo is the time applied above that threshold.
                    Tdef = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_tdef.Text);
                    Tdef_retardo = Convert.ToDouble(textBox_Paralelismo_ANSI_67_2_tdef_retardo.Text);
                }

                for (int n = 0; n < qtd_pontos_coordenograma; n++)
                {
                    // Point 0 is the top of the curve: the pickup current (Ip, or Tdef when the
                    // curve box is unchecked) at the chart's maximum time.
                    if (n == 0)
                    {
                        if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
                        {
                            corrente_i = Ip;
                            tempo_t = tempo_maximo_coordenograma;
                        }
                        else
                        {
                            corrente_i = Tdef;
                            tempo_t = tempo_maximo_coordenograma;
                        }
                    }
                    else
                    {
                        if (checkBox_Paralelismo_ANSI_67_2_curva.Checked)
                        {
                            // Example with k = 0.14, alfa = 0.02, beta = 1, delta = 0, DT = 0.1
                            // and Ip = 100. A multiple of 2 gives current 200 and time 0.014 /
                            // (2^0.02 − 1) ≈ 0.014 / 0.01396 ≈ 1.003 s. At the first multiple,
                            // 1.001, the same settings give about 700 s.
                            corrente_i = Ip * indice_logaritmico;
                            tempo_t = (((k_curva * DT) / (Math.Pow((indice_logaritmico), alfa_curva) - beta_curva)) + (delta_curva * DT));
                        }
                        else if (checkBox_Paralelismo_ANSI_67_2_tdef.Checked)//Quando nao tem curva habilita o isca != 999 temporização de atuação direta tempo definido
                        {
                            // Without a curve, every point after the first repeats (Tdef,
                            // Tdef_retardo). With neither box checked, corrente_i and tempo_t keep
                            // their point 0 values, so every point is (99999,
                            // tempo_maximo_coordenograma).
                            corrente_i = Tdef;
                            tempo_t = Tdef_retardo;
                        }

                        //verifica ajuste I>> = I_salvaguarda
                        if (corrente_i > Tdef)
                        {
                            // Only points above the Tdef current have their time cut to
                            // Tdef_retardo. For example, Tdef = 500 and Tdef_retardo = 0.2 turn a
                            // curve point (600, 0.8) into (600, 0.2), while (450, 0.8) is kept.
                            if (tempo_t > Tdef_retardo)
                            {
                                tempo_t = Tdef_retardo;
                            }
                        }
                    }

                    //nao pode ser menor que 0,01s
                    if (tempo_t <= 0.01)
                        tempo_t = 0.01;

                    // The 0.01 s floor just above also catches negative times, which the formula
                    // yields when m^alfa is below beta, and zero times when DT is 0.
                    tab_paralelismo_dir_fase[n, 0] = corrente_i;
                    tab_paralelismo_dir_fase[n, 1] = tempo_t;

                    // The multiple advances after the point is stored, and only from n = 1. Point
                    // 1 therefore uses 1.001, and point n uses 1.001 + 0.01·(n − 1) while n is
                    // below 100; for example, point 99 uses 1.981.
                    if (n >= 1)
                    {
                        // The step depends on the current just stored. Below 1 A it stays 0.01 at
                        // every index. In the higher bands it stays 0.01 for the first 100 points
                        // and then becomes 0.02, 0.03, 0.05 or 0.5, spacing the points more widely
                        // at larger currents.
                        if (corrente_i < 1)
                        {
                            indice_logaritmico = indice_logaritmico + 0.01;
                        }
                        else if (corrente_i < 10)
                        {
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.02;
                        }
                        else if (corrente_i < 100)
                        {
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.03;
                        }
                        else if (corrente_i < 1000)
                        {
                            // With Ip = 100, point 100 uses multiple 1.991 and current 199.1,
                            // which falls in this band, so the next multiple is 2.041.
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.05;
                        }
                        else
                        {
                            // Above 1000 A the step stays at 0.01 for the first 100 points, then
                            // 0.5, as in the neutro method.
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.5;
                        }
                    }
                }
            }
            catch
            {
                // Any exception in the try, including a parse failure before the loop, overwrites
                // every point with (0, 0) and discards points already written.
                for (int n = 0; n < qtd_pontos_coordenograma; n++)
                {
                    tempo_t = 0;
                    corrente_i = 0;

                    tab_paralelismo_dir_fase[n, 0] = corrente_i;
                    tab_paralelismo_dir_fase[n, 1] = tempo_t;
                }
            }
        }
        /// <summary>
        /// Uses the same point generation as calcula_coordenograma_dir_fase, but reads the 67N_2
        /// checkboxes and text boxes and writes to tab_paralelismo_dir_neutro. The step bands, the
        /// Tdef cap and the 0.01 s floor are copies, so a change to the curve logic in one method
        /// is not shared with the other.
        /// </summary>
        private void calcula_coordenograma_dir_neutro()
        {
            double indice_logaritmico;
            double corrente_i, tempo_t;

            // Starts at 1.001 as in the phase method, so point 1 sits just above the 67N pickup.
            indice_logaritmico = 1.001;
            corrente_i = 0;
            tempo_t = 0;

            try
            {
                //variaveis da curva
                double Ip = 0;
                double DT = 0;
                double k_curva = 1;
                double alfa_curva = 0;
                double beta_curva = 0;
                double delta_curva = 0;
                //variaveis do Tdef
                double Tdef = 99999;
                double Tdef_retardo = 99999;
                //variaveis da salvaguarda I>>
                double I_salvaguarda = 99999;
                double I_salvaguarda_retardo = 99999;
                //Temporização para atuação 50 de subcorrente que se opoem a mesma
                double tempo_atuacao_opostas = tempo_atuacao_50;//1 = Ip;2 = Tdef;3 = Tsalvaguarda
                
                //curva1
                if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
                {
                    // A non-numeric entry in any of these boxes aborts before the loop and leaves
                    // an all-zero table.
                    Ip = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_ip.Text);
                    DT = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_dt.Text);
                    k_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_curva_k.Text);
                    alfa_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_curva_alfa.Text);
                    beta_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_curva_beta.Text);
                    delta_curva = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_curva_delta.Text);
                }
                if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)
                {
                    Tdef = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_tdef.Text);
                    Tdef_retardo = Convert.ToDouble(textBox_Paralelismo_ANSI_67N_2_tdef_retardo.Text);
                }
                
                for (int n = 0; n < qtd_pontos_coordenograma; n++)
                {
                    if (n == 0)
                    {
                        // With only the definite-time box checked, point 0 and every later point
                        // share the Tdef current, giving a vertical segment from
                        // tempo_maximo_coordenograma down to Tdef_retardo.
                        if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
                        {
                            corrente_i = Ip;
                            tempo_t = tempo_maximo_coordenograma;
                        }
                        else
                        {
                            corrente_i = Tdef;
                            tempo_t = tempo_maximo_coordenograma;
                        }
                    }
                    else
                    {
                        if (checkBox_Paralelismo_ANSI_67N_2_curva.Checked)
                        {
                            corrente_i = Ip * indice_logaritmico;
                            // Example with Ip = 20, DT = 0.5, k = 13.5, alfa = 1, beta = 1, delta
                            // = 0 and multiple 3: the point is (60, 6.75 / 2 = 3.375 s).
                            tempo_t = (((k_curva * DT) / (Math.Pow((indice_logaritmico), alfa_curva) - beta_curva)) + (delta_curva * DT));
                        }
                        else if (checkBox_Paralelismo_ANSI_67N_2_tdef.Checked)//Quando nao tem curva habilita o isca != 999 temporização de atuação direta tempo definido
                        {
                            corrente_i = Tdef;
                            tempo_t = Tdef_retardo;
                        }

                        //verifica ajuste I>> = I_salvaguarda
                        if (corrente_i > Tdef)
                        {
                            // Caps the time at Tdef_retardo for currents above Tdef, as in the
                            // phase method.
                            if (tempo_t > Tdef_retardo)
                            {
                                tempo_t = Tdef_retardo;
                            }
                        }
                    }

                    //nao pode ser menor que 0,01s
                    if (tempo_t <= 0.01)
                        tempo_t = 0.01;

                    tab_paralelismo_dir_neutro[n, 0] = corrente_i;
                    tab_paralelismo_dir_neutro[n, 1] = tempo_t;

                    // The step grows after the point is stored; for example, a current of 40 A at
                    // n = 150 advances the multiple by 0.03.
                    if (n >= 1)
                    {
                        if (corrente_i < 1)
                        {
                            indice_logaritmico = indice_logaritmico + 0.01;
                        }
                        else if (corrente_i < 10)
                        {
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.02;
                        }
                        else if (corrente_i < 100)
                        {
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.03;
                        }
                        else if (corrente_i < 1000)
                        {
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.05;
                        }
                        else
                        {
                            // Here the step stays at 0.01 for the first 100 points even above 1000
                            // A, as in the phase method.
                            if (n < 100)
                                indice_logaritmico = indice_logaritmico + 0.01;
                            else
                                indice_logaritmico = indice_logaritmico + 0.5;
                        }
                    }
                }
            }
            catch
            {
                // A failure zeroes all qtd_pontos_coordenograma rows, including those already
                // computed.
                for (int n = 0; n < qtd_pontos_coordenograma; n++)
                {
                    tempo_t = 0;
                    corrente_i = 0;

                    tab_paralelismo_dir_neutro[n, 0] = corrente_i;
                    tab_paralelismo_dir_neutro[n, 1] = tempo_t;
                }
            }
        }
        /// <summary>
        /// When checkBox_motor is checked, writes a four-point stepped profile from the motor text
        /// boxes: (ip, 9999), (ip, ip_tempo), (in, ip_tempo − ip_duracao) and (in, 0.001). For
        /// example, ip 600, ip_tempo 10, ip_duracao 4 and in 100 give (600, 9999), (600, 10), (100,
        /// 6) and (100, 0.001).
        /// </summary>
        private void calcula_coordenograma_motor()
        {
            double in_aux, tempo_corrente;

            if (checkBox_motor.Checked)
            {
                try
                {
                    // textBox_motor_ip and textBox_motor_ip_tempo are parsed more than once. A
                    // failed parse jumps to the catch after some rows may already hold new values,
                    // and the catch then overwrites all four rows.
                    tab_motor[0, 0] = Convert.ToDouble(textBox_motor_ip.Text);
                    tab_motor[0, 1] = 9999;
                    tab_motor[1, 0] = Convert.ToDouble(textBox_motor_ip.Text);
                    tab_motor[1, 1] = Convert.ToDouble(textBox_motor_ip_tempo.Text);
                    tab_motor[2, 0] = Convert.ToDouble(textBox_motor_in.Text);
                    // The third time is a difference and is not floored, so an ip_duracao larger
                    // than ip_tempo gives a negative time.
                    tab_motor[2, 1] = (Convert.ToDouble(textBox_motor_ip_tempo.Text) - Convert.ToDouble(textBox_motor_ip_duracao.Text));
                    tab_motor[3, 0] = Convert.ToDouble(textBox_motor_in.Text);
                    tab_motor[3, 1] = 0.001;
                }
                catch
                {
                    // A parse failure writes (0, 0) to all four rows.
                    tempo_corrente = 0;
                    in_aux = 0;

                    tab_motor[0, 0] = in_aux;
                    tab_motor[0, 1] = tempo_corrente;
                    tab_motor[1, 0] = in_aux;
                    tab_motor[1, 1] = tempo_corrente;
                    tab_motor[2, 0] = in_aux;
                    tab_motor[2, 1] = tempo_corrente;
                    tab_motor[3, 0] = in_aux;
                    tab_motor[3, 1] = tempo_corrente;
                }
            }
            else
            {
                // With the motor box unchecked, all four rows become (0.001, 0.001), a small
                // positive value rather than zero.
                tempo_corrente = 0.001;
                in_aux = 0.001;

                tab_motor[0, 0] = in_aux;
                tab_motor[0, 1] = tempo_corrente;
                tab_motor[1, 0] = in_aux;
                tab_motor[1, 1] = tempo_corrente;
                tab_motor[2, 0] = in_aux;
                tab_motor[2, 1] = tempo_corrente;
                tab_motor[3, 0] = in_aux;
                tab_motor[3, 1] = tempo_corrente;
            }
        }
        /// <summary>
        /// Hides chart_coordenograma_tensoes, resets the zoom on both axes of its first chart area,
        /// and removes the points of series 0 through coord_sobretensao inclusive.
        /// </summary>
        private void limpa_coordenograma_tensoes()
        {
            try
            {
                chart_coordenograma_tensoes.Visible = false;

                chart_coordenograma_tensoes.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                chart_coordenograma_tensoes.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
                

                // The bound is inclusive, so the chart must have more than coord_sobretensao
                // series. Series past that index keep their points.
                for (int n = 0; n <= coord_sobretensao; n++)
                {
                    chart_coordenograma_tensoes.Series[n].Points.Clear();
                }
            }
            catch (OverflowException)
            {
                // Only OverflowException is caught and reported with error code 00080. An
                // ArgumentOutOfRangeException from the series index, or any other exception,
                // propagates to the caller with the chart still hidden.
                MessageBox.Show("Erro: 00080 - \"Coordenograma de Tensão - Limpeza de área do gráfico\"", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
