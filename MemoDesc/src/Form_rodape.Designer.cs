namespace MemoDesc
{
    partial class Form_rodape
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
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox_esquerdo = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_titulo = new System.Windows.Forms.Button();
            this.button_total_paginas = new System.Windows.Forms.Button();
            this.button_numero_pagina = new System.Windows.Forms.Button();
            this.button_hora_completa = new System.Windows.Forms.Button();
            this.button_hora_regional = new System.Windows.Forms.Button();
            this.button_data_extenso = new System.Windows.Forms.Button();
            this.button_data_abreviada = new System.Windows.Forms.Button();
            this.textBox_centro = new System.Windows.Forms.TextBox();
            this.textBox_direito = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Lado esquerdo da folha";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(201, 138);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Aplicar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(327, 138);
            this.button2.Name = "button2";
            this.button2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Cancelar";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox_esquerdo
            // 
            this.textBox_esquerdo.Location = new System.Drawing.Point(5, 90);
            this.textBox_esquerdo.Name = "textBox_esquerdo";
            this.textBox_esquerdo.Size = new System.Drawing.Size(190, 20);
            this.textBox_esquerdo.TabIndex = 1;
            this.textBox_esquerdo.Click += new System.EventHandler(this.textBox_esquerdo_Click);
            this.textBox_esquerdo.CursorChanged += textBox_esquerdo_Click;
            this.textBox_esquerdo.Enter += new System.EventHandler(this.textBox_esquerdo_Enter);
            // 
            // button_titulo
            // 
            this.button_titulo.BackgroundImage = global::MemoDesc.Properties.Resources._1491598614_free_16;
            this.button_titulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_titulo.Location = new System.Drawing.Point(47, 12);
            this.button_titulo.Name = "button_titulo";
            this.button_titulo.Size = new System.Drawing.Size(64, 64);
            this.button_titulo.TabIndex = 21;
            this.button_titulo.TabStop = false;
            this.toolTip1.SetToolTip(this.button_titulo, "Título do projeto/documento (titulo)");
            this.button_titulo.UseVisualStyleBackColor = true;
            this.button_titulo.Click += new System.EventHandler(this.button_titulo_Click);
            // 
            // button_total_paginas
            // 
            this.button_total_paginas.BackgroundImage = global::MemoDesc.Properties.Resources._1491599789_icon_66_document_file_numbers;
            this.button_total_paginas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_total_paginas.Location = new System.Drawing.Point(467, 12);
            this.button_total_paginas.Name = "button_total_paginas";
            this.button_total_paginas.Size = new System.Drawing.Size(64, 64);
            this.button_total_paginas.TabIndex = 20;
            this.button_total_paginas.TabStop = false;
            this.toolTip1.SetToolTip(this.button_total_paginas, "Número total de páginas (pag_total)");
            this.button_total_paginas.UseVisualStyleBackColor = true;
            this.button_total_paginas.Click += new System.EventHandler(this.button_total_paginas_Click);
            // 
            // button_numero_pagina
            // 
            this.button_numero_pagina.BackgroundImage = global::MemoDesc.Properties.Resources._1491599733_number_123_1;
            this.button_numero_pagina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_numero_pagina.Location = new System.Drawing.Point(397, 12);
            this.button_numero_pagina.Name = "button_numero_pagina";
            this.button_numero_pagina.Size = new System.Drawing.Size(64, 64);
            this.button_numero_pagina.TabIndex = 19;
            this.button_numero_pagina.TabStop = false;
            this.toolTip1.SetToolTip(this.button_numero_pagina, "Número da página (num_pag)");
            this.button_numero_pagina.UseVisualStyleBackColor = true;
            this.button_numero_pagina.Click += new System.EventHandler(this.button_numero_pagina_Click);
            // 
            // button_hora_completa
            // 
            this.button_hora_completa.BackgroundImage = global::MemoDesc.Properties.Resources._1491599113_contact_xa_overlay;
            this.button_hora_completa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_hora_completa.Location = new System.Drawing.Point(327, 12);
            this.button_hora_completa.Name = "button_hora_completa";
            this.button_hora_completa.Size = new System.Drawing.Size(64, 64);
            this.button_hora_completa.TabIndex = 18;
            this.button_hora_completa.TabStop = false;
            this.toolTip1.SetToolTip(this.button_hora_completa, "Hora atual - formato 24 horas (hora_24)");
            this.button_hora_completa.UseVisualStyleBackColor = true;
            this.button_hora_completa.Click += new System.EventHandler(this.button_hora_completa_Click);
            // 
            // button_hora_regional
            // 
            this.button_hora_regional.BackgroundImage = global::MemoDesc.Properties.Resources._1491598795_kworldclock;
            this.button_hora_regional.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_hora_regional.Location = new System.Drawing.Point(257, 12);
            this.button_hora_regional.Name = "button_hora_regional";
            this.button_hora_regional.Size = new System.Drawing.Size(64, 64);
            this.button_hora_regional.TabIndex = 17;
            this.button_hora_regional.TabStop = false;
            this.toolTip1.SetToolTip(this.button_hora_regional, "Hora atual - formato regional (hora_reg)");
            this.button_hora_regional.UseVisualStyleBackColor = true;
            this.button_hora_regional.Click += new System.EventHandler(this.button_hora_regional_Click);
            // 
            // button_data_extenso
            // 
            this.button_data_extenso.BackgroundImage = global::MemoDesc.Properties.Resources._1491598895_calendar;
            this.button_data_extenso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_data_extenso.Location = new System.Drawing.Point(187, 12);
            this.button_data_extenso.Name = "button_data_extenso";
            this.button_data_extenso.Size = new System.Drawing.Size(64, 64);
            this.button_data_extenso.TabIndex = 16;
            this.button_data_extenso.TabStop = false;
            this.toolTip1.SetToolTip(this.button_data_extenso, "Data atual por extenso (data_ext)");
            this.button_data_extenso.UseVisualStyleBackColor = true;
            this.button_data_extenso.Click += new System.EventHandler(this.button_data_extenso_Click);
            // 
            // button_data_abreviada
            // 
            this.button_data_abreviada.BackgroundImage = global::MemoDesc.Properties.Resources._1491598231_calendar;
            this.button_data_abreviada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_data_abreviada.FlatAppearance.BorderSize = 0;
            this.button_data_abreviada.Location = new System.Drawing.Point(117, 12);
            this.button_data_abreviada.Name = "button_data_abreviada";
            this.button_data_abreviada.Size = new System.Drawing.Size(64, 64);
            this.button_data_abreviada.TabIndex = 13;
            this.button_data_abreviada.TabStop = false;
            this.toolTip1.SetToolTip(this.button_data_abreviada, "Data atual - formato abreviado (data_abrev)");
            this.button_data_abreviada.UseVisualStyleBackColor = true;
            this.button_data_abreviada.Click += new System.EventHandler(this.button_data_abreviada_Click);
            // 
            // textBox_centro
            // 
            this.textBox_centro.Location = new System.Drawing.Point(201, 90);
            this.textBox_centro.Name = "textBox_centro";
            this.textBox_centro.Size = new System.Drawing.Size(190, 20);
            this.textBox_centro.TabIndex = 2;
            this.textBox_centro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_centro.Click += new System.EventHandler(this.textBox_centro_Click);
            this.textBox_centro.CursorChanged += new System.EventHandler(this.textBox_centro_Click);
            this.textBox_centro.Enter += new System.EventHandler(this.textBox_centro_Enter);
            // 
            // textBox_direito
            // 
            this.textBox_direito.Location = new System.Drawing.Point(397, 90);
            this.textBox_direito.Name = "textBox_direito";
            this.textBox_direito.Size = new System.Drawing.Size(190, 20);
            this.textBox_direito.TabIndex = 3;
            this.textBox_direito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_direito.Click += new System.EventHandler(this.textBox_direito_Click);
            this.textBox_direito.CursorChanged += new System.EventHandler(this.textBox_direito_Click);
            this.textBox_direito.Enter += new System.EventHandler(this.textBox_direito_Enter);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(201, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(190, 16);
            this.label5.TabIndex = 22;
            this.label5.Text = "Centro da folha";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(397, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(190, 16);
            this.label6.TabIndex = 23;
            this.label6.Text = "Lado direito da folha";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form_rodape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 169);
            this.ControlBox = false;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button_titulo);
            this.Controls.Add(this.button_total_paginas);
            this.Controls.Add(this.button_numero_pagina);
            this.Controls.Add(this.button_hora_completa);
            this.Controls.Add(this.button_hora_regional);
            this.Controls.Add(this.button_data_extenso);
            this.Controls.Add(this.textBox_direito);
            this.Controls.Add(this.textBox_centro);
            this.Controls.Add(this.button_data_abreviada);
            this.Controls.Add(this.textBox_esquerdo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_rodape";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração do Rodapé do Relatório";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_rodape_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox_esquerdo;
        private System.Windows.Forms.Button button_data_abreviada;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox_centro;
        private System.Windows.Forms.TextBox textBox_direito;
        private System.Windows.Forms.Button button_data_extenso;
        private System.Windows.Forms.Button button_hora_regional;
        private System.Windows.Forms.Button button_hora_completa;
        private System.Windows.Forms.Button button_numero_pagina;
        private System.Windows.Forms.Button button_total_paginas;
        private System.Windows.Forms.Button button_titulo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
