namespace MemoDesc
{
    partial class Form_splash_screen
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
            this.components = new System.ComponentModel.Container();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.label_nome = new System.Windows.Forms.Label();
            this.label_carregando = new System.Windows.Forms.Label();
            this.timer_fechar = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(376, 150);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // label_nome
            // 
            this.label_nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nome.Location = new System.Drawing.Point(12, 168);
            this.label_nome.Name = "label_nome";
            this.label_nome.Size = new System.Drawing.Size(376, 40);
            this.label_nome.TabIndex = 1;
            this.label_nome.Text = "MemoDesc";
            this.label_nome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_carregando
            // 
            this.label_carregando.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_carregando.Location = new System.Drawing.Point(12, 212);
            this.label_carregando.Name = "label_carregando";
            this.label_carregando.Size = new System.Drawing.Size(376, 20);
            this.label_carregando.TabIndex = 2;
            this.label_carregando.Text = "Carregando...";
            this.label_carregando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_fechar
            // 
            this.timer_fechar.Interval = 2000;
            this.timer_fechar.Tick += new System.EventHandler(this.timer_fechar_Tick);
            // 
            // Form_splash_screen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 244);
            this.ControlBox = false;
            this.Controls.Add(this.label_carregando);
            this.Controls.Add(this.label_nome);
            this.Controls.Add(this.pictureBox_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_splash_screen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MemoDesc";
            this.Load += new System.EventHandler(this.Form_splash_screen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label_nome;
        private System.Windows.Forms.Label label_carregando;
        private System.Windows.Forms.Timer timer_fechar;
    }
}
