using System;
using System.Windows.Forms;

namespace MemoDesc
{
    /// <summary>
    /// Tela de abertura. Program.Main a mostra com ShowDialog antes de criar a janela principal;
    /// ela se fecha sozinha quando o timer dispara (cerca de 2 segundos).
    /// </summary>
    public partial class Form_splash_screen : Form
    {
        public Form_splash_screen()
        {
            InitializeComponent();

            pictureBox_logo.Image = MemoDesc.Properties.Resources.logo_md_evreren;
        }

        private void Form_splash_screen_Load(object sender, EventArgs e)
        {
            timer_fechar.Start();
        }

        private void timer_fechar_Tick(object sender, EventArgs e)
        {
            // Para o timer antes de fechar, para que não dispare de novo.
            timer_fechar.Stop();
            Close();
        }
    }
}
