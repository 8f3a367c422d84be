namespace MemoDesc
{
    public partial class Form_principal
    {
        /// <summary>
        /// Joins the parts of the report in the order the code implies: the document (pdf()),
        /// the annexes (anexos()) and then the report window, which shows the PDF just written.
        /// </summary>
        private void abrir_relatorio()
        {
            pdf();
            anexos();
            Form_relatorio relatorio = new Form_relatorio();
            relatorio.ShowDialog();
        }
    }
}
