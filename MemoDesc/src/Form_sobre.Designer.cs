namespace MemoDesc
{
    partial class Form_sobre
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
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.label_nome = new System.Windows.Forms.Label();
            this.label_versao = new System.Windows.Forms.Label();
            this.label_partes = new System.Windows.Forms.Label();
            this.label_compilacao = new System.Windows.Forms.Label();
            this.button_fechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(96, 96);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // label_nome
            // 
            this.label_nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nome.Location = new System.Drawing.Point(120, 12);
            this.label_nome.Name = "label_nome";
            this.label_nome.Size = new System.Drawing.Size(252, 30);
            this.label_nome.TabIndex = 1;
            this.label_nome.Text = "MemoDesc";
            this.label_nome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_versao
            // 
            this.label_versao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_versao.Location = new System.Drawing.Point(120, 46);
            this.label_versao.Name = "label_versao";
            this.label_versao.Size = new System.Drawing.Size(252, 20);
            this.label_versao.TabIndex = 2;
            this.label_versao.Text = "Versão:";
            this.label_versao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_partes
            // 
            this.label_partes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_partes.Location = new System.Drawing.Point(120, 68);
            this.label_partes.Name = "label_partes";
            this.label_partes.Size = new System.Drawing.Size(252, 18);
            this.label_partes.TabIndex = 3;
            this.label_partes.Text = "Principal:   Revisão:   Build:";
            this.label_partes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_compilacao
            // 
            this.label_compilacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_compilacao.Location = new System.Drawing.Point(120, 88);
            this.label_compilacao.Name = "label_compilacao";
            this.label_compilacao.Size = new System.Drawing.Size(252, 18);
            this.label_compilacao.TabIndex = 4;
            this.label_compilacao.Text = "Compilação:";
            this.label_compilacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_fechar
            // 
            this.button_fechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_fechar.Location = new System.Drawing.Point(297, 118);
            this.button_fechar.Name = "button_fechar";
            this.button_fechar.Size = new System.Drawing.Size(75, 23);
            this.button_fechar.TabIndex = 0;
            this.button_fechar.Text = "Fechar";
            this.button_fechar.UseVisualStyleBackColor = true;
            this.button_fechar.Click += new System.EventHandler(this.button_fechar_Click);
            // 
            // Form_sobre
            // 
            this.AcceptButton = this.button_fechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_fechar;
            this.ClientSize = new System.Drawing.Size(384, 153);
            this.Controls.Add(this.button_fechar);
            this.Controls.Add(this.label_compilacao);
            this.Controls.Add(this.label_partes);
            this.Controls.Add(this.label_versao);
            this.Controls.Add(this.label_nome);
            this.Controls.Add(this.pictureBox_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_sobre";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sobre o MemoDesc";
            this.Load += new System.EventHandler(this.Form_sobre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label_nome;
        private System.Windows.Forms.Label label_versao;
        private System.Windows.Forms.Label label_partes;
        private System.Windows.Forms.Label label_compilacao;
        private System.Windows.Forms.Button button_fechar;
    }
}
