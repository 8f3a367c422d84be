namespace MemoDesc
{
    partial class Form_equacao_curva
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
            this.label_titulo = new System.Windows.Forms.Label();
            this.label_equacao = new System.Windows.Forms.Label();
            this.label_legenda = new System.Windows.Forms.Label();
            this.button_fechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_titulo
            // 
            this.label_titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(12, 9);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(420, 20);
            this.label_titulo.TabIndex = 1;
            this.label_titulo.Text = "Equação da curva de tempo inverso";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_equacao
            // 
            this.label_equacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_equacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_equacao.Location = new System.Drawing.Point(12, 36);
            this.label_equacao.Name = "label_equacao";
            this.label_equacao.Size = new System.Drawing.Size(420, 40);
            this.label_equacao.TabIndex = 2;
            this.label_equacao.Text = "t = k × DT / (M^alfa − beta) + delta × DT";
            this.label_equacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_legenda
            // 
            this.label_legenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_legenda.Location = new System.Drawing.Point(12, 86);
            this.label_legenda.Name = "label_legenda";
            this.label_legenda.Size = new System.Drawing.Size(420, 130);
            this.label_legenda.TabIndex = 3;
            this.label_legenda.Text = "t: tempo de atuação (s)\r\n" +
    "DT: multiplicador de tempo (dial de tempo)\r\n" +
    "M = I / Ip: múltiplo da corrente de partida\r\n" +
    "I: corrente;  Ip: corrente de partida (pick-up)\r\n" +
    "k, alfa, beta, delta: constantes da curva escolhida";
            // 
            // button_fechar
            // 
            this.button_fechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_fechar.Location = new System.Drawing.Point(357, 222);
            this.button_fechar.Name = "button_fechar";
            this.button_fechar.Size = new System.Drawing.Size(75, 23);
            this.button_fechar.TabIndex = 0;
            this.button_fechar.Text = "Fechar";
            this.button_fechar.UseVisualStyleBackColor = true;
            this.button_fechar.Click += new System.EventHandler(this.button_fechar_Click);
            // 
            // Form_equacao_curva
            // 
            this.AcceptButton = this.button_fechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_fechar;
            this.ClientSize = new System.Drawing.Size(444, 257);
            this.Controls.Add(this.button_fechar);
            this.Controls.Add(this.label_legenda);
            this.Controls.Add(this.label_equacao);
            this.Controls.Add(this.label_titulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_equacao_curva";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Equação da Curva";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label_titulo;
        private System.Windows.Forms.Label label_equacao;
        private System.Windows.Forms.Label label_legenda;
        private System.Windows.Forms.Button button_fechar;
    }
}
