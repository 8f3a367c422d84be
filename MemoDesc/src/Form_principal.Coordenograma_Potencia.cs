/*
 * Builds the power coordination chart from four three-row tables of (power, time) points: the
 * primary ANSI 32-1 and 32-2 settings, the utility's contracted demand and the total generator
 * power. calcula_coordenograma_potencia fills the tables from form fields and shared values, and
 * desenha_coordenograma_potencia later reads them row by row into four chart series and shows the
 * chart. The tables must be filled before drawing, since drawing only reads them. A table whose
 * rows hold zeros is drawn as points at (0.01, 0.01) instead. Two small event handlers for an
 * update timer and the transformer count combo box sit alongside.
 */
using System;
using System.Windows.Forms;

namespace MemoDesc
{
public partial class Form_principal:Form
{
private void desenha_coordenograma_potencia()
{
int i;

i = 0;
// Row i of each of the four tables goes to its own series in turn, so each series receives three
// points, one per row, in row order.
while (i < 3)
{    
//ajusta coordenograma - primário - ansi_32_1
try
{
// A row is plotted only when both power and time are non-zero; cleared tables, or ones the calcula
// methods could not fill, fall to the else branch.
if( tab_primaria_ansi_32_1[i,0] != 0 && tab_primaria_ansi_32_1[i,1] != 0)
{
chart_coordenograma_potencia.Series[coord_ansi32_1].Points.AddXY(tab_primaria_ansi_32_1[i,0],tab_primaria_ansi_32_1[i,1]);
// Marks the series' second point with a number, padded with leading spaces, so each curve can be
// told apart on the chart.
if(i == 1) chart_coordenograma_potencia.Series[coord_ansi32_1].Points[1].Label = "     1";
}
else
{
chart_coordenograma_potencia.Series[coord_ansi32_1].Points.AddXY(0.01,0.01);
}
}
catch (OverflowException)
{
// An overflow while adding a point shows the error and moves on to the next series; the loop
// itself keeps running.
MessageBox.Show("Erro: 00130 - \"Coordenograma de Potência - 32_1\"", "Erro", MessageBoxButtons.OK, 
  MessageBoxIcon.Error);
}


//ajusta coordenograma - concessionária - demanda_contratada
try
{
if( tab_concessionaria_demanda_contratada[i,0] != 0 && tab_concessionaria_demanda_contratada[i,1] != 0)
{
chart_coordenograma_potencia.Series[coord_demanda_contratada].Points.AddXY(tab_concessionaria_demanda_contratada[i,0],tab_concessionaria_demanda_contratada[i,1]);
if(i == 1) chart_coordenograma_potencia.Series[coord_demanda_contratada].Points[1].Label = "     2";
}
else
{
chart_coordenograma_potencia.Series[coord_demanda_contratada].Points.AddXY(0.01,0.01);
}
}
catch (OverflowException)
{
MessageBox.Show("Erro: 00132 - \"Coordenograma de Potência - Demanda Contratada\"", "Erro", MessageBoxButtons.OK, 
  MessageBoxIcon.Error);
}


//ajusta coordenograma - geradores - potencia_geradores
try
{
if( tab_geradores_potencia_total[i,0] != 0 && tab_geradores_potencia_total[i,1] != 0)
{
chart_coordenograma_potencia.Series[coord_potencia_geradores].Points.AddXY(tab_geradores_potencia_total[i,0],tab_geradores_potencia_total[i,1]);
if(i == 1) chart_coordenograma_potencia.Series[coord_potencia_geradores].Points[1].Label = "     3";
}
else
{
chart_coordenograma_potencia.Series[coord_potencia_geradores].Points.AddXY(0.01,0.01);
}
}
catch (OverflowException)
{
MessageBox.Show("Erro: 00133 - \"Coordenograma de Potência - Potência dos Geradores\"", "Erro", MessageBoxButtons.OK, 
  MessageBoxIcon.Error);
}


//ajusta coordenograma - primário - ansi_32_2
try
{
if( tab_primaria_ansi_32_2[i,0] != 0 && tab_primaria_ansi_32_2[i,1] != 0)
{
chart_coordenograma_potencia.Series[coord_ansi32_2].Points.AddXY(tab_primaria_ansi_32_2[i,0],tab_primaria_ansi_32_2[i,1]);
if(i == 1) chart_coordenograma_potencia.Series[coord_ansi32_2].Points[1].Label = "     4";
}
else
{
chart_coordenograma_potencia.Series[coord_ansi32_2].Points.AddXY(0.01,0.01);
}
}
catch (OverflowException)
{
MessageBox.Show("Erro: 00131 - \"Coordenograma de Potência - 32_2\"", "Erro", MessageBoxButtons.OK, 
  MessageBoxIcon.Error);
}

i++;
}

// The chart is shown only after all four series have their points.
chart_coordenograma_potencia.Visible = true;	
}

/// <summary>
/// The four calls each write only their own table.
/// </summary>
private void calcula_coordenograma_potencia()
{
calcula_coordenograma_ansi_32_1();
calcula_coordenograma_demanda_contratada();
calcula_coordenograma_potencia_total();
calcula_coordenograma_ansi_32_2();
}

private void calcula_coordenograma_ansi_32_1()
{
double wp,retardo;

// The 32-1 table is filled only when the paralleling mode is not the no-paralleling option and the
// 32-1 function is ticked; otherwise it is zeroed.
if(radioButton_Paralelismo_Geral_SemParalelismo.Checked == false && checkBox_Paralelismo_ANSI_32_1.Checked == true)
{
try
{
wp  = Convert.ToDouble(textBox_resultados_protecoes_paralelismo_32_1_wp.Text);
retardo = Convert.ToDouble(textBox_resultados_protecoes_paralelismo_32_1_retardo.Text);

// Keeps the delay positive, so the last row passes the non-zero test in the drawing method instead
// of becoming a (0.01, 0.01) point.
if(retardo < 0.001) retardo = 0.001;

// The three rows form a vertical line at the trip power. For example, with wp = 50 and a maximum
// chart time of 1000, the rows are (50, 1000), (50, 10) and (50, retardo).
tab_primaria_ansi_32_1[0,0] = wp;
tab_primaria_ansi_32_1[0,1] = tempo_maximo_coordenograma;
tab_primaria_ansi_32_1[1,0] = wp;
tab_primaria_ansi_32_1[1,1] = tempo_maximo_coordenograma / 100;
tab_primaria_ansi_32_1[2,0] = wp;
tab_primaria_ansi_32_1[2,1] = retardo;
}
catch
{
// Text that does not convert to a number leaves the whole table at zero, so the drawing method
// shows only (0.01, 0.01) points for it.
retardo = 0;
wp = 0;

tab_primaria_ansi_32_1[0,0] = wp;
tab_primaria_ansi_32_1[0,1] = retardo;
tab_primaria_ansi_32_1[1,0] = wp;
tab_primaria_ansi_32_1[1,1] = retardo;
tab_primaria_ansi_32_1[2,0] = wp;
tab_primaria_ansi_32_1[2,1] = retardo;
}
}
else
{
retardo = 0;
wp = 0;

tab_primaria_ansi_32_1[0,0] = wp;
tab_primaria_ansi_32_1[0,1] = retardo;
tab_primaria_ansi_32_1[1,0] = wp;
tab_primaria_ansi_32_1[1,1] = retardo;
tab_primaria_ansi_32_1[2,0] = wp;
tab_primaria_ansi_32_1[2,1] = retardo;	
}
}

private void calcula_coordenograma_demanda_contratada()
{
double dc,retardo;

try
{
// Contracted demand is always used, whatever the paralleling setting; only its bottom point uses
// the fixed time of 0.01.
dc  = Convert.ToDouble(textBox_fornecimento_demanda_contratada.Text);
retardo = 0.01;

tab_concessionaria_demanda_contratada[0,0] = dc;
tab_concessionaria_demanda_contratada[0,1] = tempo_maximo_coordenograma;
tab_concessionaria_demanda_contratada[1,0] = dc;
tab_concessionaria_demanda_contratada[1,1] = tempo_maximo_coordenograma / 100;
tab_concessionaria_demanda_contratada[2,0] = dc;
tab_concessionaria_demanda_contratada[2,1] = retardo;
}
catch
{
retardo = 0;
dc = 0;

tab_concessionaria_demanda_contratada[0,0] = dc;
tab_concessionaria_demanda_contratada[0,1] = retardo;
tab_concessionaria_demanda_contratada[1,0] = dc;
tab_concessionaria_demanda_contratada[1,1] = retardo;
tab_concessionaria_demanda_contratada[2,0] = dc;
tab_concessionaria_demanda_contratada[2,1] = retardo;
}
}

private void calcula_coordenograma_potencia_total()
{
double pot,retardo;

// The generator line is drawn only when some form of paralleling is selected. Its power comes from
// the shared total, not from a text box.
if(radioButton_Paralelismo_Geral_SemParalelismo.Checked == false)
{
try
{
pot = potencia_geradores_total;
retardo = 0.01;

tab_geradores_potencia_total[0,0] = pot;
tab_geradores_potencia_total[0,1] = tempo_maximo_coordenograma;
tab_geradores_potencia_total[1,0] = pot;
tab_geradores_potencia_total[1,1] = tempo_maximo_coordenograma / 100;
tab_geradores_potencia_total[2,0] = pot;
tab_geradores_potencia_total[2,1] = retardo;
}
catch
{
retardo = 0;
pot = 0;

tab_geradores_potencia_total[0,0] = pot;
tab_geradores_potencia_total[0,1] = retardo;
tab_geradores_potencia_total[1,0] = pot;
tab_geradores_potencia_total[1,1] = retardo;
tab_geradores_potencia_total[2,0] = pot;
tab_geradores_potencia_total[2,1] = retardo;
}
}
else
{
retardo = 0;
pot = 0;

tab_geradores_potencia_total[0,0] = pot;
tab_geradores_potencia_total[0,1] = retardo;
tab_geradores_potencia_total[1,0] = pot;
tab_geradores_potencia_total[1,1] = retardo;
tab_geradores_potencia_total[2,0] = pot;
tab_geradores_potencia_total[2,1] = retardo;	
}
}

private void calcula_coordenograma_ansi_32_2()
{
double wp,retardo;

// Same rules as for 32-1, but reading the 32-2 check box and the 32-2 text boxes.
if(radioButton_Paralelismo_Geral_SemParalelismo.Checked == false && checkBox_Paralelismo_ANSI_32_2.Checked == true)
{
try
{
wp  = Convert.ToDouble(textBox_resultados_protecoes_paralelismo_32_2_wp.Text);
retardo = Convert.ToDouble(textBox_resultados_protecoes_paralelismo_32_2_retardo.Text);

// Same lower limit as for 32-1, so a zero delay still gives a point that is drawn.
if(retardo < 0.001) retardo = 0.001;
	
tab_primaria_ansi_32_2[0,0] = wp;
tab_primaria_ansi_32_2[0,1] = tempo_maximo_coordenograma;
tab_primaria_ansi_32_2[1,0] = wp;
tab_primaria_ansi_32_2[1,1] = tempo_maximo_coordenograma / 100;
tab_primaria_ansi_32_2[2,0] = wp;
tab_primaria_ansi_32_2[2,1] = retardo;
}
catch
{
retardo = 0;
wp = 0;

tab_primaria_ansi_32_2[0,0] = wp;
tab_primaria_ansi_32_2[0,1] = retardo;
tab_primaria_ansi_32_2[1,0] = wp;
tab_primaria_ansi_32_2[1,1] = retardo;
tab_primaria_ansi_32_2[2,0] = wp;
tab_primaria_ansi_32_2[2,1] = retardo;
}
}
else
{
retardo = 0;
wp = 0;

tab_primaria_ansi_32_2[0,0] = wp;
tab_primaria_ansi_32_2[0,1] = retardo;
tab_primaria_ansi_32_2[1,0] = wp;
tab_primaria_ansi_32_2[1,1] = retardo;
tab_primaria_ansi_32_2[2,0] = wp;
tab_primaria_ansi_32_2[2,1] = retardo;	
}
}



private void timer_demo_Tick(object sender, EventArgs e)
{
// Turns off timer_atualizacao before calling busca_atualizacao.
timer_atualizacao.Enabled = false;
busca_atualizacao();
}

private void comboBox_trafo_qtd_SelectedIndexChanged(object sender, EventArgs e)
{
// The transformer tabs are rebuilt only while the tab control is visible.
if(tabControl.Visible == true)
{
controle_tabControl_transformadores();	
}
}

}
}
