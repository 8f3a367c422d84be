using System;
using System.Windows.Forms;
using System.Resources;

namespace MemoDesc
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main( string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // PDFsharp finds no system fonts by itself on every platform: fall back to its own resolver.
            PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();

            // The splash form runs modally, so the main window is only built after the splash
            // closes.
            Form splash = new Form_splash_screen();
            splash.ShowDialog();
            splash = null;


            if (args.Length > 0)
            {
                // Only the first argument is used as the file to open; any further arguments are
                // ignored.
                Form principal = new Form_principal(args[0]);
                principal.ShowDialog();
            }
            else
            {
                Form principal = new Form_principal();
                principal.ShowDialog();
            }
            
        }
    }
}
