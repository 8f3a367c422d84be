/*
 * Lets the user edit a report footer in three parts (left, centre and right) and keeps it as a
 * three-line text file under the ProgramData folder. In the boxes each field is shown as a
 * readable token such as "(num_pag)", and in the file it is stored as an ampersand code such as
 * "&p". On load, monta_rodape's inverse, desmonta_rodape, turns the file's codes back into tokens;
 * Aplicar encodes the boxes with monta_rodape, overwrites the file and closes. The token buttons
 * write into whichever box was last clicked or entered, as tracked in box_selecionado.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MemoDesc
{
    public partial class Form_rodape : Form
    {
        /// <summary>
        /// Base folder taken from the ProgramData environment variable and joined to path by plain
        /// concatenation, so the leading slash in path acts as the separator; if the variable is
        /// unset, the null concatenates as empty and path is used alone.
        /// </summary>
        private string program_files_folder = Environment.GetEnvironmentVariable("ProgramData");
        /// <summary>
        /// Relative location of the footer file, which holds plain text lines written by
        /// StreamWriter, one per footer section.
        /// </summary>
        private string path = @"/Treineinsite/Treine Tools/footer.dll"; //ficheiro de configurações do rodapé
        /// <summary>
        /// Names the box the token buttons write into; it starts on the left box so the buttons
        /// work before any box is touched, and only the exact values "esquerdo", "centro" and
        /// "direito" match a branch, so any other value makes the buttons do nothing.
        /// </summary>
        private string box_selecionado = "esquerdo";

        public Form_rodape()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing returns without saving anything.
            this.Close();
        }

        private void Form_rodape_Load(object sender, EventArgs e)
        {
            // The file must hold at least three lines, in the order left, centre, right, matching
            // the order button1_Click writes them. ReadLine returns null when a line is missing,
            // and desmonta_rodape calls Replace on its argument, so a short file stops the load
            // with an exception. Before the first apply there is no file and the boxes stay empty.
            if (File.Exists(program_files_folder + path))
            using (StreamReader file_reader = File.OpenText(program_files_folder + path))
            {
                // Lines are read by position (first left, then centre, then right), each decoded
                // from codes back into tokens.
                textBox_esquerdo.Text = desmonta_rodape(file_reader.ReadLine());
                textBox_centro.Text = desmonta_rodape(file_reader.ReadLine());
                textBox_direito.Text = desmonta_rodape(file_reader.ReadLine());

                file_reader.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // CreateDirectory builds every missing folder in the chain and does nothing for
            // folders that exist, so the first apply works when nothing has been saved yet.
            Directory.CreateDirectory(Path.GetDirectoryName(program_files_folder + path));
            // CreateText replaces any existing file, so each apply rewrites all three lines rather
            // than appending.
            using (StreamWriter file_writer = File.CreateText(program_files_folder + path))
            {
                // The write order must match the read order in Form_rodape_Load; an empty box
                // still writes an empty line, which keeps the later sections in their positions.
                file_writer.WriteLine(monta_rodape(textBox_esquerdo.Text));
                file_writer.WriteLine(monta_rodape(textBox_centro.Text));
                file_writer.WriteLine(monta_rodape(textBox_direito.Text));
                
                file_writer.Close();
            }

            // Reached only after the file is written; if writing throws, the form stays open with
            // the user's text intact.
            this.Close();
        }

        /// <summary>
        /// Appends the token at the end of the selected box, not at the caret; for example, a left
        /// box holding "Projeto: " becomes "Projeto: (titulo)", which Aplicar saves as "Projeto:
        /// &amp;w".
        /// </summary>
        private void button_titulo_Click(object sender, EventArgs e)
        {
            if(box_selecionado=="esquerdo")
            {
                textBox_esquerdo.Text += "(titulo)";
                // Moving focus raises Enter on that box, whose handler sets box_selecionado to the
                // value it already has, so the selection does not change.
                textBox_esquerdo.Focus();
                // A zero-length selection at Text.Length puts the caret after the new token, so
                // typing continues after it.
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if(box_selecionado == "centro")
            {
                textBox_centro.Text += "(titulo)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if(box_selecionado == "direito")
            {
                textBox_direito.Text += "(titulo)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
            
        }

        /// <summary>
        /// Same pattern as the title button; this token is saved as "&amp;d".
        /// </summary>
        private void button_data_abreviada_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text += "(data_abrev)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text += "(data_abrev)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text += "(data_abrev)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Same pattern; this token is saved as "&amp;D", which differs from "&amp;d" only in case.
        /// </summary>
        private void button_data_extenso_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text += "(data_ext)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text += "(data_ext)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text += "(data_ext)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Same pattern; this token is saved as "&amp;t".
        /// </summary>
        private void button_hora_regional_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text += "(hora_reg)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text += "(hora_reg)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text += "(hora_reg)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Same pattern; this token is saved as "&amp;T".
        /// </summary>
        private void button_hora_completa_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text += "(hora_24)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text += "(hora_24)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text += "(hora_24)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Same pattern; this token is saved as "&amp;p".
        /// </summary>
        private void button_numero_pagina_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text += "(num_pag)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text += "(num_pag)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text += "(num_pag)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Same pattern; this token is saved as "&amp;P".
        /// </summary>
        private void button_total_paginas_Click(object sender, EventArgs e)
        {
            if (box_selecionado == "esquerdo")
            {
                textBox_esquerdo.Text += "(pag_total)";
                textBox_esquerdo.Focus();
                textBox_esquerdo.Select(textBox_esquerdo.Text.Length, 0);
            }
            else if (box_selecionado == "centro")
            {
                textBox_centro.Text += "(pag_total)";
                textBox_centro.Focus();
                textBox_centro.Select(textBox_centro.Text.Length, 0);
            }
            else if (box_selecionado == "direito")
            {
                textBox_direito.Text += "(pag_total)";
                textBox_direito.Focus();
                textBox_direito.Select(textBox_direito.Text.Length, 0);
            }
        }

        /// <summary>
        /// Also wired to the box's CursorChanged event, while Enter covers focus reached with Tab,
        /// so any way of reaching the box selects it.
        /// </summary>
        private void textBox_esquerdo_Click(object sender, EventArgs e)
        {
            box_selecionado = "esquerdo";
        }

        private void textBox_esquerdo_Enter(object sender, EventArgs e)
        {
            box_selecionado = "esquerdo";
        }

        private void textBox_centro_Click(object sender, EventArgs e)
        {
            box_selecionado = "centro";
        }

        private void textBox_centro_Enter(object sender, EventArgs e)
        {
            box_selecionado = "centro";
        }

        private void textBox_direito_Click(object sender, EventArgs e)
        {
            box_selecionado = "direito";
        }

        private void textBox_direito_Enter(object sender, EventArgs e)
        {
            box_selecionado = "direito";
        }

        /// <summary>
        /// Turns each readable token into its two-character code using case-sensitive replacement;
        /// for example, "Página (num_pag) de (pag_total)" becomes "Página &amp;p de &amp;P". Text
        /// that does not match a token exactly, such as "(Titulo)", is saved as typed.
        /// </summary>
        private string monta_rodape (string texto)
        {
            // A ordem pode ser importante, evitar a substituição dupla
            // Títulos
            texto = texto.Replace("(titulo)", "&w");
            // Datas
            texto = texto.Replace("(data_abrev)", "&d");
            // Must stay distinct from the "&d" code above, because the two differ only in letter
            // case.
            texto = texto.Replace("(data_ext)", "&D");
            // Hora
            texto = texto.Replace("(hora_reg)", "&t");
            texto = texto.Replace("(hora_24)", "&T");
            // Números de página
            texto = texto.Replace("(num_pag)", "&p");
            // After all replacements, a code the user typed directly, such as "&p", is also saved
            // unchanged, and on the next load it comes back as "(num_pag)".
            texto = texto.Replace("(pag_total)", "&P");
            
            return texto;
        }

        /// <summary>
        /// Reverses monta_rodape by turning each code back into its token; for example, "&amp;w -
        /// &amp;d" becomes "(titulo) - (data_abrev)". Because replacement is case-sensitive,
        /// "&amp;d" and "&amp;D" map to different tokens.
        /// </summary>
        private string desmonta_rodape(string texto)
        {
            // A ordem importa, evitar a substituição dupla
            // Títulos
            texto = texto.Replace("&w", "(titulo)");
            // Datas
            texto = texto.Replace("&d", "(data_abrev)");
            texto = texto.Replace("&D", "(data_ext)");
            // Hora
            texto = texto.Replace("&t", "(hora_reg)");
            texto = texto.Replace("&T", "(hora_24)");
            // Números de página
            texto = texto.Replace("&p", "(num_pag)");
            // Each code maps to exactly one token, so a line encoded by monta_rodape comes back as
            // the same text the user saw in the box.
            texto = texto.Replace("&P", "(pag_total)");

            return texto;
        }
    }
}
