/*
 * Locks or unlocks the ANSI 67V parallelism text box according to the combo box choice, then
 * reruns the calculation and refreshes the text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using System.Media;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using PdfSharp.Drawing;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Fields;



namespace MemoDesc
{
    public partial class Form_principal : Form
    {
       
            void comboBox_Paralelismo_ANSI_67V_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Only index 0 leaves the box editable; any other selection locks it.
                if (comboBox_Paralelismo_ANSI_67V.SelectedIndex != 0)
                {
                    // Control colour, ReadOnly and no TabStop together make the box look locked
                    // and be skipped by Tab.
                    textBox_Paralelismo_ANSI_67V.BackColor = Color.FromKnownColor(KnownColor.Control);
                    textBox_Paralelismo_ANSI_67V.ReadOnly = true;
                    textBox_Paralelismo_ANSI_67V.TabStop = false;
                }
                else
                {
                    textBox_Paralelismo_ANSI_67V.BackColor = Color.White;
                    textBox_Paralelismo_ANSI_67V.ReadOnly = false;
                    textBox_Paralelismo_ANSI_67V.TabStop = true;

                }
                // Runs after either branch, before atualiza_textboxes.
                calcula_tudo();
                atualiza_textboxes();
            }
    }


}
