/*
 * Fills two-row coordinate tables, each holding a single fixed point for a phase or neutral
 * setting with a numbered suffix from 05 to 22. Each method copies its suffix's
 * ponto_ansi_fase_in_NN or ponto_ansi_neutro_in_NN value into column 0 and the shared
 * ponto_ansi_tempo_NN value into column 1, writing that pair to both rows of the matching
 * tab_concessionaria_primaria_ansi_* array. Suffixes 05 to 21 each have a phase and a neutral
 * method sharing one time field; 22 has a phase method. The methods are independent and overwrite
 * only their own table; a throw inside a try stores 0 in all four cells.
 */
using MemoDesc;
using System.Management;
using PdfSharp.Drawing;
using System.IO.Ports;
using System.Data.SQLite;
using PdfSharp;
using PdfSharp.Pdf;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.Rendering;

namespace MemoDesc
{
    public partial class Form_principal : Form
    {
		//*************************************CAIXA-P1-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_05()
		{		
			// Phase table for suffix 05, under the header marked P1. Each later header's P number
			// is the suffix minus 4, so P18 goes with 22. The locals x and y start at 0.0 through
			// default(double) and only stage the values copied into the table.
			double x = default(double),y=default(double);
			
			// Every read of a source field and every table write sits inside the try, so a throw
			// at any step sends control to the catch, which rewrites the same four cells with
			// zeros.
			try{
					// Column 0 source for this table. Example: with ponto_ansi_fase_in_05 = 150
					// and ponto_ansi_tempo_05 = 0.3, both rows end as {150, 0.3}.
					x = this.ponto_ansi_fase_in_05;
					// The neutral method for suffix 05 reads this same time value, so both
					// suffix-05 tables get the same column 1 whenever each method runs.
					y = ponto_ansi_tempo_05;

					// Row 0 takes the point with x in column 0 and y in column 1, the layout that
					// every method here keeps.
					this.tab_concessionaria_primaria_ansi_fase_05[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_05[0,1] = y;
         
					// Row 1 repeats row 0 exactly, so the table holds one point twice; code
					// reading row 0 as a start and row 1 as an end sees a zero-length segment at
					// (x, y).
					this.tab_concessionaria_primaria_ansi_fase_05[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_05[1,1] = y;
				}
				catch {
					// The fallback point is the origin. The locals are reset first so the catch
					// stores 0 in every cell even if x or y had already been loaded in the try.
					y = 0;
					x = 0;
					
					// All four cells are rewritten, not just those the try may have missed, so no
					// row keeps a value from before the throw next to a zero.
					this.tab_concessionaria_primaria_ansi_fase_05[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_05[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_05[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_05[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral counterpart of the suffix-05 phase method: same steps and same time field, but
		/// column 0 comes from ponto_ansi_neutro_in_05 and the result goes to
		/// tab_concessionaria_primaria_ansi_neutro_05. Example: neutral value 40 with time 0.3
		/// yields rows {40, 0.3} and {40, 0.3}.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_05()
		{		
			double x = default(double),y=default(double);
			
			try{
					// Only this line differs in source from the phase method; everything else
					// matches its layout and fallback.
					x = this.ponto_ansi_neutro_in_05;
					y = ponto_ansi_tempo_05;

					// Both rows get the same pair; nothing here checks or orders the values, so
					// zero or negative inputs are stored as they are.
					this.tab_concessionaria_primaria_ansi_neutro_05[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_05[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_05[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_05[1,1] = y;
				}
				catch {
					// On a throw this table falls back to {0, 0} in both rows, independently of
					// what the phase table for 05 holds.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_05[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_05[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_05[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_05[1,1] = y;				
				}
		}
		//*************************************CAIXA-P1-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		
		
		//*************************************CAIXA-P2-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_06()
		{		
			// Phase table for suffix 06, under the header marked P2. Calling the method again
			// simply overwrites the four cells with the fields' current values; it returns
			// nothing.
			double x = default(double),y=default(double);
			
			try{
					// Example: ponto_ansi_fase_in_06 = 200 and ponto_ansi_tempo_06 = 1.5 give
					// {200, 1.5} in row 0 and in row 1.
					x = this.ponto_ansi_fase_in_06;
					y = ponto_ansi_tempo_06;

					this.tab_concessionaria_primaria_ansi_fase_06[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_06[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_06[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_06[1,1] = y;
				}
				catch {
					// Any throw in the try leaves this table at the origin in both rows.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_06[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_06[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_06[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_06[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Reads the same ponto_ansi_tempo_06 as the phase method above, so both suffix-06 tables
		/// share column 1 and differ only in column 0, taken here from ponto_ansi_neutro_in_06.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_06()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_06;
					y = ponto_ansi_tempo_06;

					// Row 0 and row 1 receive identical pairs, so either row alone gives the whole
					// point.
					this.tab_concessionaria_primaria_ansi_neutro_06[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_06[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_06[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_06[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_06[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_06[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_06[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_06[1,1] = y;				
				}
		}
		//*************************************CAIXA-P2-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P3-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_07()
		{		
			// Phase table for suffix 07, under the header marked P3. Its only result is
			// tab_concessionaria_primaria_ansi_fase_07, with the phase value in column 0 and the
			// time value in column 1 on both rows.
			double x = default(double),y=default(double);
			
			try{
					// Example: ponto_ansi_fase_in_07 = 80 and ponto_ansi_tempo_07 = 2 make the
					// table {80, 2} in row 0 and in row 1.
					x = this.ponto_ansi_fase_in_07;
					y = ponto_ansi_tempo_07;

					this.tab_concessionaria_primaria_ansi_fase_07[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_07[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_07[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_07[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_07[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_07[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_07[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_07[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 07, same layout and fallback as the phase version, with column
		/// 0 from ponto_ansi_neutro_in_07 and column 1 from the shared ponto_ansi_tempo_07.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_07()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_07;
					y = ponto_ansi_tempo_07;

					this.tab_concessionaria_primaria_ansi_neutro_07[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_07[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_07[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_07[1,1] = y;
				}
				catch {
					// On a throw the locals are zeroed and all four cells are written with 0.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_07[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_07[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_07[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_07[1,1] = y;				
				}
		}
		//*************************************CAIXA-P3-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P4-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_08()
		{		
			// Phase table for suffix 08, under the header marked P4: both rows of
			// tab_concessionaria_primaria_ansi_fase_08 get the pair (ponto_ansi_fase_in_08,
			// ponto_ansi_tempo_08).
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_fase_in_08;
					y = ponto_ansi_tempo_08;

					// Row 0 is written before row 1; both carry the same pair, so a reader sees
					// one point whichever row it picks.
					this.tab_concessionaria_primaria_ansi_fase_08[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_08[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_08[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_08[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_08[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_08[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_08[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_08[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 08, filled from ponto_ansi_neutro_in_08 and
		/// ponto_ansi_tempo_08. Example: 25 and 0.1 give {25, 0.1} in both rows.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_08()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_08;
					y = ponto_ansi_tempo_08;

					this.tab_concessionaria_primaria_ansi_neutro_08[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_08[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_08[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_08[1,1] = y;
				}
				catch {
					// Same origin fallback as every other method in this group.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_08[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_08[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_08[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_08[1,1] = y;				
				}
		}
		//*************************************CAIXA-P4-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P5-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_09()
		{		
			// Phase table for suffix 09, under the header marked P5: the point
			// (ponto_ansi_fase_in_09, ponto_ansi_tempo_09) is stored in both rows.
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_fase_in_09;
					y = ponto_ansi_tempo_09;

					this.tab_concessionaria_primaria_ansi_fase_09[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_09[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_09[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_09[1,1] = y;
				}
				catch {
					// Falls back to the origin when anything in the try throws.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_09[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_09[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_09[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_09[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 09. It reads ponto_ansi_tempo_09 just as the phase table does,
		/// so one value of that field feeds both tables once each method has run.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_09()
		{		
			double x = default(double),y=default(double);
			
			try{
					// Example: neutral 60 and time 0.8 give rows {60, 0.8} and {60, 0.8}.
					x = this.ponto_ansi_neutro_in_09;
					y = ponto_ansi_tempo_09;

					this.tab_concessionaria_primaria_ansi_neutro_09[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_09[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_09[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_09[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_09[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_09[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_09[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_09[1,1] = y;				
				}
		}
		//*************************************CAIXA-P5-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P6-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_10()
		{		
			// Phase table for suffix 10, under the header marked P6, filled with the pair from
			// ponto_ansi_fase_in_10 and ponto_ansi_tempo_10 in row 0 and again in row 1.
			double x = default(double),y=default(double);
			
			try{
					// Example: 300 and 0.05 produce {300, 0.05} in both rows.
					x = this.ponto_ansi_fase_in_10;
					y = ponto_ansi_tempo_10;

					this.tab_concessionaria_primaria_ansi_fase_10[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_10[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_10[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_10[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_10[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_10[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_10[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_10[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 10, built like the phase table but with ponto_ansi_neutro_in_10
		/// in column 0.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_10()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_10;
					y = ponto_ansi_tempo_10;

					this.tab_concessionaria_primaria_ansi_neutro_10[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_10[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_10[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_10[1,1] = y;
				}
				catch {
					// All four cells become 0 if the try throws.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_10[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_10[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_10[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_10[1,1] = y;				
				}
		}
		//*************************************CAIXA-P6-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P7-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_11()
		{		
			// Phase table for suffix 11, under the header marked P7; column 0 from
			// ponto_ansi_fase_in_11, column 1 from ponto_ansi_tempo_11, the same pair in both
			// rows.
			double x = default(double),y=default(double);
			
			try{
					// Example: phase 500 and time 0.2 give {500, 0.2} twice.
					x = this.ponto_ansi_fase_in_11;
					y = ponto_ansi_tempo_11;

					this.tab_concessionaria_primaria_ansi_fase_11[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_11[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_11[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_11[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_11[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_11[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_11[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_11[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 11, sharing ponto_ansi_tempo_11 with the phase method above, so
		/// only column 0 can differ between the two suffix-11 tables.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_11()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_11;
					y = ponto_ansi_tempo_11;

					this.tab_concessionaria_primaria_ansi_neutro_11[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_11[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_11[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_11[1,1] = y;
				}
				catch {
					// Origin fallback for this table only; the phase table for 11 is unaffected.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_11[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_11[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_11[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_11[1,1] = y;				
				}
		}
		//*************************************CAIXA-P7-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P8-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_12()
		{		
			// Phase table for suffix 12, under the header marked P8, holding one point
			// (ponto_ansi_fase_in_12, ponto_ansi_tempo_12) in both rows.
			double x = default(double),y=default(double);
			
			try{
					// Example: 90 and 0.4 give rows {90, 0.4} and {90, 0.4}.
					x = this.ponto_ansi_fase_in_12;
					y = ponto_ansi_tempo_12;

					this.tab_concessionaria_primaria_ansi_fase_12[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_12[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_12[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_12[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_12[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_12[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_12[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_12[1,1] = y;
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 12, same steps with ponto_ansi_neutro_in_12 in column 0 and the
		/// shared ponto_ansi_tempo_12 in column 1.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_12()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_12;
					y = ponto_ansi_tempo_12;

					this.tab_concessionaria_primaria_ansi_neutro_12[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_12[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_12[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_12[1,1] = y;
				}
				catch {
					// On a throw both rows are set to {0, 0}.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_12[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_12[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_12[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_12[1,1] = y;
				}
		}
		//*************************************CAIXA-P8-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		
		
		//*************************************CAIXA-P9-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_13()
		{		
			// Phase table for suffix 13, under the header marked P9. Rerunning it overwrites the
			// previous point; nothing is accumulated across calls.
			double x = default(double),y=default(double);
			
			try{
					// Example: ponto_ansi_fase_in_13 = 120 and ponto_ansi_tempo_13 = 0.6 give
					// {120, 0.6} in both rows.
					x = this.ponto_ansi_fase_in_13;
					y = ponto_ansi_tempo_13;

					this.tab_concessionaria_primaria_ansi_fase_13[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_13[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_13[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_13[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_13[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_13[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_13[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_13[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 13, reading ponto_ansi_neutro_in_13 and the shared
		/// ponto_ansi_tempo_13.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_13()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_13;
					y = ponto_ansi_tempo_13;

					this.tab_concessionaria_primaria_ansi_neutro_13[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_13[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_13[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_13[1,1] = y;
				}
				catch {
					// Any throw leaves this table at the origin in both rows.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_13[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_13[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_13[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_13[1,1] = y;				
				}
		}
		//*************************************CAIXA-P9-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P10-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_14()
		{		
			// Phase table for suffix 14, under the header marked P10; row 0 and row 1 both get
			// (ponto_ansi_fase_in_14, ponto_ansi_tempo_14).
			double x = default(double),y=default(double);
			
			try{
					// Example: 45 and 3 give {45, 3} twice.
					x = this.ponto_ansi_fase_in_14;
					y = ponto_ansi_tempo_14;

					this.tab_concessionaria_primaria_ansi_fase_14[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_14[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_14[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_14[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_14[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_14[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_14[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_14[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 14, identical in shape to the phase table, with column 0 from
		/// ponto_ansi_neutro_in_14.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_14()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_14;
					y = ponto_ansi_tempo_14;

					this.tab_concessionaria_primaria_ansi_neutro_14[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_14[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_14[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_14[1,1] = y;
				}
				catch {
					// Zero fallback on any throw in the try.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_14[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_14[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_14[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_14[1,1] = y;				
				}
		}
		//*************************************CAIXA-P10-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P11-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_15()
		{		
			// Phase table for suffix 15, under the header marked P11, storing one point twice from
			// ponto_ansi_fase_in_15 and ponto_ansi_tempo_15.
			double x = default(double),y=default(double);
			
			try{
					// Example: 250 and 0.15 give {250, 0.15} in both rows.
					x = this.ponto_ansi_fase_in_15;
					y = ponto_ansi_tempo_15;

					this.tab_concessionaria_primaria_ansi_fase_15[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_15[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_15[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_15[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_15[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_15[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_15[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_15[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 15; its column 1 always matches the phase table's column 1 when
		/// both run with the same ponto_ansi_tempo_15.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_15()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_15;
					y = ponto_ansi_tempo_15;

					this.tab_concessionaria_primaria_ansi_neutro_15[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_15[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_15[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_15[1,1] = y;
				}
				catch {
					// Both rows fall back to {0, 0}.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_15[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_15[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_15[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_15[1,1] = y;				
				}
		}
		//*************************************CAIXA-P11-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P12-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_16()
		{		
			// Phase table for suffix 16, under the header marked P12, filled from
			// ponto_ansi_fase_in_16 and ponto_ansi_tempo_16 into both rows.
			double x = default(double),y=default(double);
			
			try{
					// Example: 180 and 1 give {180, 1} twice.
					x = this.ponto_ansi_fase_in_16;
					y = ponto_ansi_tempo_16;

					this.tab_concessionaria_primaria_ansi_fase_16[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_16[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_16[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_16[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_16[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_16[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_16[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_16[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 16, using ponto_ansi_neutro_in_16 in column 0 and the shared
		/// time value in column 1.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_16()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_16;
					y = ponto_ansi_tempo_16;

					this.tab_concessionaria_primaria_ansi_neutro_16[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_16[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_16[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_16[1,1] = y;
				}
				catch {
					// The origin replaces the point if the try throws.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_16[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_16[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_16[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_16[1,1] = y;				
				}
		}
		//*************************************CAIXA-P12-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P13-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_17()
		{		
			// Phase table for suffix 17, under the header marked P13; one point, two identical
			// rows.
			double x = default(double),y=default(double);
			
			try{
					// Example: ponto_ansi_fase_in_17 = 70 and ponto_ansi_tempo_17 = 0.25 give {70,
					// 0.25} in both rows.
					x = this.ponto_ansi_fase_in_17;
					y = ponto_ansi_tempo_17;

					this.tab_concessionaria_primaria_ansi_fase_17[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_17[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_17[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_17[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_17[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_17[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_17[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_17[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 17, built from ponto_ansi_neutro_in_17 and ponto_ansi_tempo_17.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_17()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_17;
					y = ponto_ansi_tempo_17;

					this.tab_concessionaria_primaria_ansi_neutro_17[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_17[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_17[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_17[1,1] = y;
				}
				catch {
					// Zero fallback for all four cells.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_17[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_17[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_17[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_17[1,1] = y;				
				}
		}
		//*************************************CAIXA-P13-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P14-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_18()
		{		
			// Phase table for suffix 18, under the header marked P14, copying
			// (ponto_ansi_fase_in_18, ponto_ansi_tempo_18) into both rows.
			double x = default(double),y=default(double);
			
			try{
					// Example: 400 and 0.07 give {400, 0.07} twice.
					x = this.ponto_ansi_fase_in_18;
					y = ponto_ansi_tempo_18;

					this.tab_concessionaria_primaria_ansi_fase_18[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_18[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_18[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_18[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_18[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_18[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_18[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_18[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 18, sharing ponto_ansi_tempo_18 with the phase method above.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_18()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_18;
					y = ponto_ansi_tempo_18;

					this.tab_concessionaria_primaria_ansi_neutro_18[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_18[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_18[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_18[1,1] = y;
				}
				catch {
					// On a throw both rows become {0, 0}.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_18[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_18[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_18[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_18[1,1] = y;				
				}
		}
		//*************************************CAIXA-P14-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P15-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_19()
		{		
			// Phase table for suffix 19, under the header marked P15, holding the point
			// (ponto_ansi_fase_in_19, ponto_ansi_tempo_19) in both rows.
			double x = default(double),y=default(double);
			
			try{
					// Example: 130 and 0.9 give {130, 0.9} in row 0 and row 1.
					x = this.ponto_ansi_fase_in_19;
					y = ponto_ansi_tempo_19;

					this.tab_concessionaria_primaria_ansi_fase_19[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_19[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_19[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_19[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_19[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_19[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_19[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_19[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 19, with ponto_ansi_neutro_in_19 in column 0.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_19()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_19;
					y = ponto_ansi_tempo_19;

					this.tab_concessionaria_primaria_ansi_neutro_19[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_19[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_19[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_19[1,1] = y;
				}
				catch {
					// Falls back to the origin on any throw.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_19[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_19[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_19[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_19[1,1] = y;				
				}
		}
		//*************************************CAIXA-P15-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P16-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_20()
		{		
			// Phase table for suffix 20, under the header marked P16; both rows get
			// (ponto_ansi_fase_in_20, ponto_ansi_tempo_20).
			double x = default(double),y=default(double);
			
			try{
					// Example: 220 and 0.35 give {220, 0.35} twice.
					x = this.ponto_ansi_fase_in_20;
					y = ponto_ansi_tempo_20;

					this.tab_concessionaria_primaria_ansi_fase_20[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_20[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_20[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_20[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_20[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_20[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_20[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_20[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 20, same time field as the phase table, column 0 from
		/// ponto_ansi_neutro_in_20.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_20()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_20;
					y = ponto_ansi_tempo_20;

					this.tab_concessionaria_primaria_ansi_neutro_20[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_20[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_20[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_20[1,1] = y;
				}
				catch {
					// Both rows reset to {0, 0} if the try throws.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_20[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_20[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_20[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_20[1,1] = y;				
				}
		}
		//*************************************CAIXA-P16-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P17-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_21()
		{		
			// Phase table for suffix 21, under the header marked P17, storing one point in both
			// rows from ponto_ansi_fase_in_21 and ponto_ansi_tempo_21.
			double x = default(double),y=default(double);
			
			try{
					// Example: 55 and 1.2 give {55, 1.2} twice.
					x = this.ponto_ansi_fase_in_21;
					y = ponto_ansi_tempo_21;

					this.tab_concessionaria_primaria_ansi_fase_21[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_21[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_21[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_21[1,1] = y;
				}
				catch {
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_21[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_21[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_21[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_21[1,1] = y;				
				}
		}
		
		/// <summary>
		/// Neutral table for suffix 21, reading ponto_ansi_neutro_in_21 and the shared
		/// ponto_ansi_tempo_21.
		/// </summary>
		private void calcula_coordenograma_primaria_ansi_neutro_21()
		{		
			double x = default(double),y=default(double);
			
			try{
					x = this.ponto_ansi_neutro_in_21;
					y = ponto_ansi_tempo_21;

					this.tab_concessionaria_primaria_ansi_neutro_21[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_21[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_21[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_21[1,1] = y;
				}
				catch {
					// Zero fallback for this table.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_neutro_21[0,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_21[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_neutro_21[1,0] = x;
					this.tab_concessionaria_primaria_ansi_neutro_21[1,1] = y;				
				}
		}
		//*************************************CAIXA-P17-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		

		//*************************************CAIXA-P18-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************
		private void calcula_coordenograma_primaria_ansi_fase_22()
		{		
			// Phase table for suffix 22, under the header marked P18, the last one in this file;
			// like the others it writes (ponto_ansi_fase_in_22, ponto_ansi_tempo_22) to both rows
			// of tab_concessionaria_primaria_ansi_fase_22.
			double x = default(double),y=default(double);
			
			try{
					// Example: 600 and 0.02 give {600, 0.02} in row 0 and row 1.
					x = this.ponto_ansi_fase_in_22;
					y = ponto_ansi_tempo_22;

					this.tab_concessionaria_primaria_ansi_fase_22[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_22[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_22[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_22[1,1] = y;
				}
				catch {
					// On a throw all four cells of this table are set to 0.
					y = 0;
					x = 0;
					
					this.tab_concessionaria_primaria_ansi_fase_22[0,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_22[0,1] = y;
         
					this.tab_concessionaria_primaria_ansi_fase_22[1,0] = x;
					this.tab_concessionaria_primaria_ansi_fase_22[1,1] = y;				
				}
		}
		//*************************************CAIXA-P18-ANSI_TEMPO_INDEFINIDO-FASE-********************************************************		
	}
}
