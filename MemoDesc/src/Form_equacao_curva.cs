using System;
using System.Windows.Forms;

namespace MemoDesc
{
    /// <summary>
    /// Mostra a equação da curva de tempo inverso usada nos cálculos e nos coordenogramas
    /// (por exemplo Form_principal.Coordenograma_Primaria_Fase_Neutro_ANSI_01_04.cs,
    /// Form_principal.Coordenograma_Calculo_Concessionaria.cs e
    /// Form_principal.Coordenograma_ANSI_22_30_Elo_Icc_Motor.cs):
    /// t = k·DT / (M^alfa − beta) + delta·DT, com M = I / Ip.
    /// </summary>
    public partial class Form_equacao_curva : Form
    {
        public Form_equacao_curva()
        {
            InitializeComponent();
        }

        private void button_fechar_Click(object sender, EventArgs e)
        {
            // A janela é aberta com Show (não modal), então o botão fecha explicitamente.
            Close();
        }
    }
}
