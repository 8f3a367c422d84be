namespace MemoDesc
{
    partial class Form_revisoes
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_revisoes = new System.Windows.Forms.TextBox();
            this.button_fechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_revisoes
            // 
            this.textBox_revisoes.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_revisoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_revisoes.Location = new System.Drawing.Point(12, 12);
            this.textBox_revisoes.Multiline = true;
            this.textBox_revisoes.Name = "textBox_revisoes";
            this.textBox_revisoes.ReadOnly = true;
            this.textBox_revisoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_revisoes.Size = new System.Drawing.Size(460, 200);
            this.textBox_revisoes.TabIndex = 1;
            this.textBox_revisoes.TabStop = false;
            // 
            // button_fechar
            // 
            this.button_fechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_fechar.Location = new System.Drawing.Point(397, 222);
            this.button_fechar.Name = "button_fechar";
            this.button_fechar.Size = new System.Drawing.Size(75, 23);
            this.button_fechar.TabIndex = 0;
            this.button_fechar.Text = "Fechar";
            this.button_fechar.UseVisualStyleBackColor = true;
            this.button_fechar.Click += new System.EventHandler(this.button_fechar_Click);
            // 
            // Form_revisoes
            // 
            this.AcceptButton = this.button_fechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_fechar;
            this.ClientSize = new System.Drawing.Size(484, 257);
            this.Controls.Add(this.button_fechar);
            this.Controls.Add(this.textBox_revisoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_revisoes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Revisões do MemoDesc";
            this.Load += new System.EventHandler(this.Form_revisoes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox textBox_revisoes;
        private System.Windows.Forms.Button button_fechar;
    }
}
