namespace MemoDesc
{
    partial class Form_cabecalho
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_titulo = new System.Windows.Forms.Button();
            this.button_total_paginas = new System.Windows.Forms.Button();
            this.button_numero_pagina = new System.Windows.Forms.Button();
            this.button_hora_completa = new System.Windows.Forms.Button();
            this.button_hora_regional = new System.Windows.Forms.Button();
            this.button_data_extenso = new System.Windows.Forms.Button();
            this.button_data_abreviada = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_direito_imagem_nome = new System.Windows.Forms.TextBox();
            this.textBox_centro_imagem_nome = new System.Windows.Forms.TextBox();
            this.textBox_esquerdo_imagem_nome = new System.Windows.Forms.TextBox();
            this.pictureBox_direito = new System.Windows.Forms.PictureBox();
            this.button_imagem_direito = new System.Windows.Forms.Button();
            this.checkBox_imagem_direito = new System.Windows.Forms.CheckBox();
            this.pictureBox_centro = new System.Windows.Forms.PictureBox();
            this.pictureBox_esquerdo = new System.Windows.Forms.PictureBox();
            this.button_imagem_centro = new System.Windows.Forms.Button();
            this.checkBox_imagem_centro = new System.Windows.Forms.CheckBox();
            this.button_imagem_esquerdo = new System.Windows.Forms.Button();
            this.checkBox_imagem_esquerdo = new System.Windows.Forms.CheckBox();
            this.groupBox_direito = new System.Windows.Forms.GroupBox();
            this.checkBox_direito_sublinhado = new System.Windows.Forms.CheckBox();
            this.checkBox_direito_italico = new System.Windows.Forms.CheckBox();
            this.checkBox_direito_negrito = new System.Windows.Forms.CheckBox();
            this.radioButton_direito_alin_dir = new System.Windows.Forms.RadioButton();
            this.radioButton_direito_alin_central = new System.Windows.Forms.RadioButton();
            this.radioButton_direito_alin_esq = new System.Windows.Forms.RadioButton();
            this.groupBox_centro = new System.Windows.Forms.GroupBox();
            this.checkBox_centro_sublinhado = new System.Windows.Forms.CheckBox();
            this.checkBox_centro_italico = new System.Windows.Forms.CheckBox();
            this.checkBox_centro_negrito = new System.Windows.Forms.CheckBox();
            this.radioButton_centro_alin_dir = new System.Windows.Forms.RadioButton();
            this.radioButton_centro_alin_central = new System.Windows.Forms.RadioButton();
            this.radioButton_centro_alin_esq = new System.Windows.Forms.RadioButton();
            this.groupBox_esquerdo = new System.Windows.Forms.GroupBox();
            this.checkBox_esquerdo_sublinhado = new System.Windows.Forms.CheckBox();
            this.checkBox_esquerdo_italico = new System.Windows.Forms.CheckBox();
            this.checkBox_esquerdo_negrito = new System.Windows.Forms.CheckBox();
            this.radioButton_esquerdo_alin_dir = new System.Windows.Forms.RadioButton();
            this.radioButton_esquerdo_alin_central = new System.Windows.Forms.RadioButton();
            this.radioButton_esquerdo_alin_esq = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label_tamanho_centro_cm = new System.Windows.Forms.Label();
            this.label_tamanho_direito_cm = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_tamanho_direito = new System.Windows.Forms.Label();
            this.label_tamanho_centro = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextBox_lado_esq = new System.Windows.Forms.RichTextBox();
            this.richTextBox_centro = new System.Windows.Forms.RichTextBox();
            this.checkBox_mesclar_2 = new System.Windows.Forms.CheckBox();
            this.checkBox_mesclar_1 = new System.Windows.Forms.CheckBox();
            this.richTextBox_lado_dir = new System.Windows.Forms.RichTextBox();
            this.textBox_direito = new System.Windows.Forms.TextBox();
            this.textBox_centro = new System.Windows.Forms.TextBox();
            this.textBox_esquerdo = new System.Windows.Forms.TextBox();
            this.button_imagem_esquerdo_apagar = new System.Windows.Forms.Button();
            this.button_imagem_centro_apagar = new System.Windows.Forms.Button();
            this.button_imagem_direito_apagar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_direito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_centro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_esquerdo)).BeginInit();
            this.groupBox_direito.SuspendLayout();
            this.groupBox_centro.SuspendLayout();
            this.groupBox_esquerdo.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(669, 350);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 64);
            this.button1.TabIndex = 4;
            this.button1.Text = "Aplicar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(795, 350);
            this.button2.Name = "button2";
            this.button2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button2.Size = new System.Drawing.Size(64, 64);
            this.button2.TabIndex = 5;
            this.button2.Text = "Cancelar";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button_titulo
            // 
            this.button_titulo.BackgroundImage = global::MemoDesc.Properties.Resources._1491598614_free_16;
            this.button_titulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_titulo.Location = new System.Drawing.Point(12, 350);
            this.button_titulo.Name = "button_titulo";
            this.button_titulo.Size = new System.Drawing.Size(64, 64);
            this.button_titulo.TabIndex = 21;
            this.button_titulo.TabStop = false;
            this.toolTip1.SetToolTip(this.button_titulo, "Título do projeto/documento (titulo)");
            this.button_titulo.UseVisualStyleBackColor = true;
            this.button_titulo.Visible = false;
            this.button_titulo.Click += new System.EventHandler(this.button_titulo_Click);
            // 
            // button_total_paginas
            // 
            this.button_total_paginas.BackgroundImage = global::MemoDesc.Properties.Resources._1491599789_icon_66_document_file_numbers;
            this.button_total_paginas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_total_paginas.Location = new System.Drawing.Point(432, 350);
            this.button_total_paginas.Name = "button_total_paginas";
            this.button_total_paginas.Size = new System.Drawing.Size(64, 64);
            this.button_total_paginas.TabIndex = 20;
            this.button_total_paginas.TabStop = false;
            this.toolTip1.SetToolTip(this.button_total_paginas, "Número total de páginas (pag_total)");
            this.button_total_paginas.UseVisualStyleBackColor = true;
            this.button_total_paginas.Visible = false;
            this.button_total_paginas.Click += new System.EventHandler(this.button_total_paginas_Click);
            // 
            // button_numero_pagina
            // 
            this.button_numero_pagina.BackgroundImage = global::MemoDesc.Properties.Resources._1491599733_number_123_1;
            this.button_numero_pagina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_numero_pagina.Location = new System.Drawing.Point(362, 350);
            this.button_numero_pagina.Name = "button_numero_pagina";
            this.button_numero_pagina.Size = new System.Drawing.Size(64, 64);
            this.button_numero_pagina.TabIndex = 19;
            this.button_numero_pagina.TabStop = false;
            this.toolTip1.SetToolTip(this.button_numero_pagina, "Número da página (num_pag)");
            this.button_numero_pagina.UseVisualStyleBackColor = true;
            this.button_numero_pagina.Visible = false;
            this.button_numero_pagina.Click += new System.EventHandler(this.button_numero_pagina_Click);
            // 
            // button_hora_completa
            // 
            this.button_hora_completa.BackgroundImage = global::MemoDesc.Properties.Resources._1491599113_contact_xa_overlay;
            this.button_hora_completa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_hora_completa.Location = new System.Drawing.Point(292, 350);
            this.button_hora_completa.Name = "button_hora_completa";
            this.button_hora_completa.Size = new System.Drawing.Size(64, 64);
            this.button_hora_completa.TabIndex = 18;
            this.button_hora_completa.TabStop = false;
            this.toolTip1.SetToolTip(this.button_hora_completa, "Hora atual - formato 24 horas (hora_24)");
            this.button_hora_completa.UseVisualStyleBackColor = true;
            this.button_hora_completa.Visible = false;
            this.button_hora_completa.Click += new System.EventHandler(this.button_hora_completa_Click);
            // 
            // button_hora_regional
            // 
            this.button_hora_regional.BackgroundImage = global::MemoDesc.Properties.Resources._1491598795_kworldclock;
            this.button_hora_regional.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_hora_regional.Location = new System.Drawing.Point(222, 350);
            this.button_hora_regional.Name = "button_hora_regional";
            this.button_hora_regional.Size = new System.Drawing.Size(64, 64);
            this.button_hora_regional.TabIndex = 17;
            this.button_hora_regional.TabStop = false;
            this.toolTip1.SetToolTip(this.button_hora_regional, "Hora atual - formato regional (hora_reg)");
            this.button_hora_regional.UseVisualStyleBackColor = true;
            this.button_hora_regional.Visible = false;
            this.button_hora_regional.Click += new System.EventHandler(this.button_hora_regional_Click);
            // 
            // button_data_extenso
            // 
            this.button_data_extenso.BackgroundImage = global::MemoDesc.Properties.Resources._1491598895_calendar;
            this.button_data_extenso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_data_extenso.Location = new System.Drawing.Point(152, 350);
            this.button_data_extenso.Name = "button_data_extenso";
            this.button_data_extenso.Size = new System.Drawing.Size(64, 64);
            this.button_data_extenso.TabIndex = 16;
            this.button_data_extenso.TabStop = false;
            this.toolTip1.SetToolTip(this.button_data_extenso, "Data atual por extenso (data_ext)");
            this.button_data_extenso.UseVisualStyleBackColor = true;
            this.button_data_extenso.Visible = false;
            this.button_data_extenso.Click += new System.EventHandler(this.button_data_extenso_Click);
            // 
            // button_data_abreviada
            // 
            this.button_data_abreviada.BackgroundImage = global::MemoDesc.Properties.Resources._1491598231_calendar;
            this.button_data_abreviada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_data_abreviada.FlatAppearance.BorderSize = 0;
            this.button_data_abreviada.Location = new System.Drawing.Point(82, 350);
            this.button_data_abreviada.Name = "button_data_abreviada";
            this.button_data_abreviada.Size = new System.Drawing.Size(64, 64);
            this.button_data_abreviada.TabIndex = 13;
            this.button_data_abreviada.TabStop = false;
            this.toolTip1.SetToolTip(this.button_data_abreviada, "Data atual - formato abreviado (data_abrev)");
            this.button_data_abreviada.UseVisualStyleBackColor = true;
            this.button_data_abreviada.Visible = false;
            this.button_data_abreviada.Click += new System.EventHandler(this.button_data_abreviada_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.button_imagem_direito_apagar);
            this.panel1.Controls.Add(this.button_imagem_centro_apagar);
            this.panel1.Controls.Add(this.button_imagem_esquerdo_apagar);
            this.panel1.Controls.Add(this.textBox_direito_imagem_nome);
            this.panel1.Controls.Add(this.textBox_centro_imagem_nome);
            this.panel1.Controls.Add(this.textBox_esquerdo_imagem_nome);
            this.panel1.Controls.Add(this.pictureBox_direito);
            this.panel1.Controls.Add(this.button_imagem_direito);
            this.panel1.Controls.Add(this.checkBox_imagem_direito);
            this.panel1.Controls.Add(this.pictureBox_centro);
            this.panel1.Controls.Add(this.pictureBox_esquerdo);
            this.panel1.Controls.Add(this.button_imagem_centro);
            this.panel1.Controls.Add(this.checkBox_imagem_centro);
            this.panel1.Controls.Add(this.button_imagem_esquerdo);
            this.panel1.Controls.Add(this.checkBox_imagem_esquerdo);
            this.panel1.Controls.Add(this.groupBox_direito);
            this.panel1.Controls.Add(this.groupBox_centro);
            this.panel1.Controls.Add(this.groupBox_esquerdo);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label_tamanho_centro_cm);
            this.panel1.Controls.Add(this.label_tamanho_direito_cm);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label_tamanho_direito);
            this.panel1.Controls.Add(this.label_tamanho_centro);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.richTextBox_lado_esq);
            this.panel1.Controls.Add(this.richTextBox_centro);
            this.panel1.Controls.Add(this.checkBox_mesclar_2);
            this.panel1.Controls.Add(this.checkBox_mesclar_1);
            this.panel1.Controls.Add(this.richTextBox_lado_dir);
            this.panel1.Controls.Add(this.textBox_direito);
            this.panel1.Controls.Add(this.textBox_centro);
            this.panel1.Controls.Add(this.textBox_esquerdo);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 332);
            this.panel1.TabIndex = 50;
            // 
            // textBox_direito_imagem_nome
            // 
            this.textBox_direito_imagem_nome.Enabled = false;
            this.textBox_direito_imagem_nome.Location = new System.Drawing.Point(684, 211);
            this.textBox_direito_imagem_nome.Name = "textBox_direito_imagem_nome";
            this.textBox_direito_imagem_nome.ReadOnly = true;
            this.textBox_direito_imagem_nome.Size = new System.Drawing.Size(150, 20);
            this.textBox_direito_imagem_nome.TabIndex = 71;
            this.textBox_direito_imagem_nome.TextChanged += new System.EventHandler(this.textBox_direito_imagem_nome_TextChanged);
            // 
            // textBox_centro_imagem_nome
            // 
            this.textBox_centro_imagem_nome.Enabled = false;
            this.textBox_centro_imagem_nome.Location = new System.Drawing.Point(378, 211);
            this.textBox_centro_imagem_nome.Name = "textBox_centro_imagem_nome";
            this.textBox_centro_imagem_nome.ReadOnly = true;
            this.textBox_centro_imagem_nome.Size = new System.Drawing.Size(150, 20);
            this.textBox_centro_imagem_nome.TabIndex = 70;
            this.textBox_centro_imagem_nome.TextChanged += new System.EventHandler(this.textBox_centro_imagem_nome_TextChanged);
            // 
            // textBox_esquerdo_imagem_nome
            // 
            this.textBox_esquerdo_imagem_nome.Enabled = false;
            this.textBox_esquerdo_imagem_nome.Location = new System.Drawing.Point(72, 211);
            this.textBox_esquerdo_imagem_nome.Name = "textBox_esquerdo_imagem_nome";
            this.textBox_esquerdo_imagem_nome.ReadOnly = true;
            this.textBox_esquerdo_imagem_nome.Size = new System.Drawing.Size(150, 20);
            this.textBox_esquerdo_imagem_nome.TabIndex = 69;
            this.textBox_esquerdo_imagem_nome.TextChanged += new System.EventHandler(this.textBox_esquerdo_imagem_nome_TextChanged);
            // 
            // pictureBox_direito
            // 
            this.pictureBox_direito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_direito.Location = new System.Drawing.Point(615, 238);
            this.pictureBox_direito.Name = "pictureBox_direito";
            this.pictureBox_direito.Size = new System.Drawing.Size(300, 55);
            this.pictureBox_direito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_direito.TabIndex = 68;
            this.pictureBox_direito.TabStop = false;
            // 
            // button_imagem_direito
            // 
            this.button_imagem_direito.Enabled = false;
            this.button_imagem_direito.Location = new System.Drawing.Point(840, 209);
            this.button_imagem_direito.Name = "button_imagem_direito";
            this.button_imagem_direito.Size = new System.Drawing.Size(75, 23);
            this.button_imagem_direito.TabIndex = 67;
            this.button_imagem_direito.Text = "Importar";
            this.button_imagem_direito.UseVisualStyleBackColor = true;
            this.button_imagem_direito.Click += new System.EventHandler(this.button_imagem_direito_Click);
            // 
            // checkBox_imagem_direito
            // 
            this.checkBox_imagem_direito.AutoSize = true;
            this.checkBox_imagem_direito.Location = new System.Drawing.Point(615, 213);
            this.checkBox_imagem_direito.Name = "checkBox_imagem_direito";
            this.checkBox_imagem_direito.Size = new System.Drawing.Size(63, 17);
            this.checkBox_imagem_direito.TabIndex = 66;
            this.checkBox_imagem_direito.Text = "Imagem";
            this.checkBox_imagem_direito.UseVisualStyleBackColor = true;
            this.checkBox_imagem_direito.CheckedChanged += new System.EventHandler(this.checkBox_imagem_direito_CheckedChanged);
            // 
            // pictureBox_centro
            // 
            this.pictureBox_centro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_centro.Location = new System.Drawing.Point(309, 238);
            this.pictureBox_centro.Name = "pictureBox_centro";
            this.pictureBox_centro.Size = new System.Drawing.Size(300, 55);
            this.pictureBox_centro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_centro.TabIndex = 65;
            this.pictureBox_centro.TabStop = false;
            // 
            // pictureBox_esquerdo
            // 
            this.pictureBox_esquerdo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_esquerdo.Location = new System.Drawing.Point(3, 238);
            this.pictureBox_esquerdo.Name = "pictureBox_esquerdo";
            this.pictureBox_esquerdo.Size = new System.Drawing.Size(300, 55);
            this.pictureBox_esquerdo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_esquerdo.TabIndex = 64;
            this.pictureBox_esquerdo.TabStop = false;
            // 
            // button_imagem_centro
            // 
            this.button_imagem_centro.Enabled = false;
            this.button_imagem_centro.Location = new System.Drawing.Point(534, 209);
            this.button_imagem_centro.Name = "button_imagem_centro";
            this.button_imagem_centro.Size = new System.Drawing.Size(75, 23);
            this.button_imagem_centro.TabIndex = 63;
            this.button_imagem_centro.Text = "Importar";
            this.button_imagem_centro.UseVisualStyleBackColor = true;
            this.button_imagem_centro.Click += new System.EventHandler(this.button_imagem_centro_Click);
            // 
            // checkBox_imagem_centro
            // 
            this.checkBox_imagem_centro.AutoSize = true;
            this.checkBox_imagem_centro.Location = new System.Drawing.Point(309, 213);
            this.checkBox_imagem_centro.Name = "checkBox_imagem_centro";
            this.checkBox_imagem_centro.Size = new System.Drawing.Size(63, 17);
            this.checkBox_imagem_centro.TabIndex = 62;
            this.checkBox_imagem_centro.Text = "Imagem";
            this.checkBox_imagem_centro.UseVisualStyleBackColor = true;
            this.checkBox_imagem_centro.CheckedChanged += new System.EventHandler(this.checkBox_imagem_centro_CheckedChanged);
            // 
            // button_imagem_esquerdo
            // 
            this.button_imagem_esquerdo.Enabled = false;
            this.button_imagem_esquerdo.Location = new System.Drawing.Point(228, 209);
            this.button_imagem_esquerdo.Name = "button_imagem_esquerdo";
            this.button_imagem_esquerdo.Size = new System.Drawing.Size(75, 23);
            this.button_imagem_esquerdo.TabIndex = 61;
            this.button_imagem_esquerdo.Text = "Importar";
            this.button_imagem_esquerdo.UseVisualStyleBackColor = true;
            this.button_imagem_esquerdo.Click += new System.EventHandler(this.button_imagem_esquerdo_Click);
            // 
            // checkBox_imagem_esquerdo
            // 
            this.checkBox_imagem_esquerdo.AutoSize = true;
            this.checkBox_imagem_esquerdo.Location = new System.Drawing.Point(3, 213);
            this.checkBox_imagem_esquerdo.Name = "checkBox_imagem_esquerdo";
            this.checkBox_imagem_esquerdo.Size = new System.Drawing.Size(63, 17);
            this.checkBox_imagem_esquerdo.TabIndex = 60;
            this.checkBox_imagem_esquerdo.Text = "Imagem";
            this.checkBox_imagem_esquerdo.UseVisualStyleBackColor = true;
            this.checkBox_imagem_esquerdo.CheckedChanged += new System.EventHandler(this.checkBox_imagem_esquerdo_CheckedChanged);
            // 
            // groupBox_direito
            // 
            this.groupBox_direito.Controls.Add(this.checkBox_direito_sublinhado);
            this.groupBox_direito.Controls.Add(this.checkBox_direito_italico);
            this.groupBox_direito.Controls.Add(this.checkBox_direito_negrito);
            this.groupBox_direito.Controls.Add(this.radioButton_direito_alin_dir);
            this.groupBox_direito.Controls.Add(this.radioButton_direito_alin_central);
            this.groupBox_direito.Controls.Add(this.radioButton_direito_alin_esq);
            this.groupBox_direito.Location = new System.Drawing.Point(615, 111);
            this.groupBox_direito.Name = "groupBox_direito";
            this.groupBox_direito.Size = new System.Drawing.Size(300, 92);
            this.groupBox_direito.TabIndex = 59;
            this.groupBox_direito.TabStop = false;
            this.groupBox_direito.Text = "Lado direito";
            // 
            // checkBox_direito_sublinhado
            // 
            this.checkBox_direito_sublinhado.AutoSize = true;
            this.checkBox_direito_sublinhado.Location = new System.Drawing.Point(189, 66);
            this.checkBox_direito_sublinhado.Name = "checkBox_direito_sublinhado";
            this.checkBox_direito_sublinhado.Size = new System.Drawing.Size(79, 17);
            this.checkBox_direito_sublinhado.TabIndex = 11;
            this.checkBox_direito_sublinhado.Text = "Sublinhado";
            this.checkBox_direito_sublinhado.UseVisualStyleBackColor = true;
            this.checkBox_direito_sublinhado.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // checkBox_direito_italico
            // 
            this.checkBox_direito_italico.AutoSize = true;
            this.checkBox_direito_italico.Location = new System.Drawing.Point(189, 43);
            this.checkBox_direito_italico.Name = "checkBox_direito_italico";
            this.checkBox_direito_italico.Size = new System.Drawing.Size(54, 17);
            this.checkBox_direito_italico.TabIndex = 10;
            this.checkBox_direito_italico.Text = "Itálico";
            this.checkBox_direito_italico.UseVisualStyleBackColor = true;
            this.checkBox_direito_italico.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // checkBox_direito_negrito
            // 
            this.checkBox_direito_negrito.AutoSize = true;
            this.checkBox_direito_negrito.Location = new System.Drawing.Point(189, 20);
            this.checkBox_direito_negrito.Name = "checkBox_direito_negrito";
            this.checkBox_direito_negrito.Size = new System.Drawing.Size(60, 17);
            this.checkBox_direito_negrito.TabIndex = 9;
            this.checkBox_direito_negrito.Text = "Negrito";
            this.checkBox_direito_negrito.UseVisualStyleBackColor = true;
            this.checkBox_direito_negrito.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_direito_alin_dir
            // 
            this.radioButton_direito_alin_dir.AutoSize = true;
            this.radioButton_direito_alin_dir.Checked = true;
            this.radioButton_direito_alin_dir.Location = new System.Drawing.Point(6, 65);
            this.radioButton_direito_alin_dir.Name = "radioButton_direito_alin_dir";
            this.radioButton_direito_alin_dir.Size = new System.Drawing.Size(106, 17);
            this.radioButton_direito_alin_dir.TabIndex = 8;
            this.radioButton_direito_alin_dir.TabStop = true;
            this.radioButton_direito_alin_dir.Text = "Alinhado a direita";
            this.radioButton_direito_alin_dir.UseVisualStyleBackColor = true;
            this.radioButton_direito_alin_dir.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_direito_alin_central
            // 
            this.radioButton_direito_alin_central.AutoSize = true;
            this.radioButton_direito_alin_central.Location = new System.Drawing.Point(6, 42);
            this.radioButton_direito_alin_central.Name = "radioButton_direito_alin_central";
            this.radioButton_direito_alin_central.Size = new System.Drawing.Size(114, 17);
            this.radioButton_direito_alin_central.TabIndex = 7;
            this.radioButton_direito_alin_central.TabStop = true;
            this.radioButton_direito_alin_central.Text = "Alinhado no centro";
            this.radioButton_direito_alin_central.UseVisualStyleBackColor = true;
            this.radioButton_direito_alin_central.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_direito_alin_esq
            // 
            this.radioButton_direito_alin_esq.AutoSize = true;
            this.radioButton_direito_alin_esq.Location = new System.Drawing.Point(6, 19);
            this.radioButton_direito_alin_esq.Name = "radioButton_direito_alin_esq";
            this.radioButton_direito_alin_esq.Size = new System.Drawing.Size(122, 17);
            this.radioButton_direito_alin_esq.TabIndex = 6;
            this.radioButton_direito_alin_esq.TabStop = true;
            this.radioButton_direito_alin_esq.Text = "Alinhado a esquerda";
            this.radioButton_direito_alin_esq.UseVisualStyleBackColor = true;
            this.radioButton_direito_alin_esq.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // groupBox_centro
            // 
            this.groupBox_centro.Controls.Add(this.checkBox_centro_sublinhado);
            this.groupBox_centro.Controls.Add(this.checkBox_centro_italico);
            this.groupBox_centro.Controls.Add(this.checkBox_centro_negrito);
            this.groupBox_centro.Controls.Add(this.radioButton_centro_alin_dir);
            this.groupBox_centro.Controls.Add(this.radioButton_centro_alin_central);
            this.groupBox_centro.Controls.Add(this.radioButton_centro_alin_esq);
            this.groupBox_centro.Location = new System.Drawing.Point(309, 111);
            this.groupBox_centro.Name = "groupBox_centro";
            this.groupBox_centro.Size = new System.Drawing.Size(300, 92);
            this.groupBox_centro.TabIndex = 58;
            this.groupBox_centro.TabStop = false;
            this.groupBox_centro.Text = "Centro";
            // 
            // checkBox_centro_sublinhado
            // 
            this.checkBox_centro_sublinhado.AutoSize = true;
            this.checkBox_centro_sublinhado.Location = new System.Drawing.Point(189, 66);
            this.checkBox_centro_sublinhado.Name = "checkBox_centro_sublinhado";
            this.checkBox_centro_sublinhado.Size = new System.Drawing.Size(79, 17);
            this.checkBox_centro_sublinhado.TabIndex = 5;
            this.checkBox_centro_sublinhado.Text = "Sublinhado";
            this.checkBox_centro_sublinhado.UseVisualStyleBackColor = true;
            this.checkBox_centro_sublinhado.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // checkBox_centro_italico
            // 
            this.checkBox_centro_italico.AutoSize = true;
            this.checkBox_centro_italico.Location = new System.Drawing.Point(189, 43);
            this.checkBox_centro_italico.Name = "checkBox_centro_italico";
            this.checkBox_centro_italico.Size = new System.Drawing.Size(54, 17);
            this.checkBox_centro_italico.TabIndex = 4;
            this.checkBox_centro_italico.Text = "Itálico";
            this.checkBox_centro_italico.UseVisualStyleBackColor = true;
            this.checkBox_centro_italico.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // checkBox_centro_negrito
            // 
            this.checkBox_centro_negrito.AutoSize = true;
            this.checkBox_centro_negrito.Location = new System.Drawing.Point(189, 20);
            this.checkBox_centro_negrito.Name = "checkBox_centro_negrito";
            this.checkBox_centro_negrito.Size = new System.Drawing.Size(60, 17);
            this.checkBox_centro_negrito.TabIndex = 3;
            this.checkBox_centro_negrito.Text = "Negrito";
            this.checkBox_centro_negrito.UseVisualStyleBackColor = true;
            this.checkBox_centro_negrito.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_centro_alin_dir
            // 
            this.radioButton_centro_alin_dir.AutoSize = true;
            this.radioButton_centro_alin_dir.Location = new System.Drawing.Point(6, 65);
            this.radioButton_centro_alin_dir.Name = "radioButton_centro_alin_dir";
            this.radioButton_centro_alin_dir.Size = new System.Drawing.Size(106, 17);
            this.radioButton_centro_alin_dir.TabIndex = 2;
            this.radioButton_centro_alin_dir.TabStop = true;
            this.radioButton_centro_alin_dir.Text = "Alinhado a direita";
            this.radioButton_centro_alin_dir.UseVisualStyleBackColor = true;
            this.radioButton_centro_alin_dir.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_centro_alin_central
            // 
            this.radioButton_centro_alin_central.AutoSize = true;
            this.radioButton_centro_alin_central.Checked = true;
            this.radioButton_centro_alin_central.Location = new System.Drawing.Point(6, 42);
            this.radioButton_centro_alin_central.Name = "radioButton_centro_alin_central";
            this.radioButton_centro_alin_central.Size = new System.Drawing.Size(114, 17);
            this.radioButton_centro_alin_central.TabIndex = 1;
            this.radioButton_centro_alin_central.TabStop = true;
            this.radioButton_centro_alin_central.Text = "Alinhado no centro";
            this.radioButton_centro_alin_central.UseVisualStyleBackColor = true;
            this.radioButton_centro_alin_central.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_centro_alin_esq
            // 
            this.radioButton_centro_alin_esq.AutoSize = true;
            this.radioButton_centro_alin_esq.Location = new System.Drawing.Point(6, 19);
            this.radioButton_centro_alin_esq.Name = "radioButton_centro_alin_esq";
            this.radioButton_centro_alin_esq.Size = new System.Drawing.Size(122, 17);
            this.radioButton_centro_alin_esq.TabIndex = 0;
            this.radioButton_centro_alin_esq.TabStop = true;
            this.radioButton_centro_alin_esq.Text = "Alinhado a esquerda";
            this.radioButton_centro_alin_esq.UseVisualStyleBackColor = true;
            this.radioButton_centro_alin_esq.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // groupBox_esquerdo
            // 
            this.groupBox_esquerdo.Controls.Add(this.checkBox_esquerdo_sublinhado);
            this.groupBox_esquerdo.Controls.Add(this.checkBox_esquerdo_italico);
            this.groupBox_esquerdo.Controls.Add(this.checkBox_esquerdo_negrito);
            this.groupBox_esquerdo.Controls.Add(this.radioButton_esquerdo_alin_dir);
            this.groupBox_esquerdo.Controls.Add(this.radioButton_esquerdo_alin_central);
            this.groupBox_esquerdo.Controls.Add(this.radioButton_esquerdo_alin_esq);
            this.groupBox_esquerdo.Location = new System.Drawing.Point(3, 111);
            this.groupBox_esquerdo.Name = "groupBox_esquerdo";
            this.groupBox_esquerdo.Size = new System.Drawing.Size(300, 92);
            this.groupBox_esquerdo.TabIndex = 57;
            this.groupBox_esquerdo.TabStop = false;
            this.groupBox_esquerdo.Text = "Lado esquerdo";
            // 
            // checkBox_esquerdo_sublinhado
            // 
            this.checkBox_esquerdo_sublinhado.AutoSize = true;
            this.checkBox_esquerdo_sublinhado.Location = new System.Drawing.Point(189, 66);
            this.checkBox_esquerdo_sublinhado.Name = "checkBox_esquerdo_sublinhado";
            this.checkBox_esquerdo_sublinhado.Size = new System.Drawing.Size(79, 17);
            this.checkBox_esquerdo_sublinhado.TabIndex = 11;
            this.checkBox_esquerdo_sublinhado.Text = "Sublinhado";
            this.checkBox_esquerdo_sublinhado.UseVisualStyleBackColor = true;
            this.checkBox_esquerdo_sublinhado.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // checkBox_esquerdo_italico
            // 
            this.checkBox_esquerdo_italico.AutoSize = true;
            this.checkBox_esquerdo_italico.Location = new System.Drawing.Point(189, 43);
            this.checkBox_esquerdo_italico.Name = "checkBox_esquerdo_italico";
            this.checkBox_esquerdo_italico.Size = new System.Drawing.Size(54, 17);
            this.checkBox_esquerdo_italico.TabIndex = 10;
            this.checkBox_esquerdo_italico.Text = "Itálico";
            this.checkBox_esquerdo_italico.UseVisualStyleBackColor = true;
            this.checkBox_esquerdo_italico.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // checkBox_esquerdo_negrito
            // 
            this.checkBox_esquerdo_negrito.AutoSize = true;
            this.checkBox_esquerdo_negrito.Location = new System.Drawing.Point(189, 20);
            this.checkBox_esquerdo_negrito.Name = "checkBox_esquerdo_negrito";
            this.checkBox_esquerdo_negrito.Size = new System.Drawing.Size(60, 17);
            this.checkBox_esquerdo_negrito.TabIndex = 9;
            this.checkBox_esquerdo_negrito.Text = "Negrito";
            this.checkBox_esquerdo_negrito.UseVisualStyleBackColor = true;
            this.checkBox_esquerdo_negrito.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_esquerdo_alin_dir
            // 
            this.radioButton_esquerdo_alin_dir.AutoSize = true;
            this.radioButton_esquerdo_alin_dir.Location = new System.Drawing.Point(6, 65);
            this.radioButton_esquerdo_alin_dir.Name = "radioButton_esquerdo_alin_dir";
            this.radioButton_esquerdo_alin_dir.Size = new System.Drawing.Size(106, 17);
            this.radioButton_esquerdo_alin_dir.TabIndex = 8;
            this.radioButton_esquerdo_alin_dir.Text = "Alinhado a direita";
            this.radioButton_esquerdo_alin_dir.UseVisualStyleBackColor = true;
            this.radioButton_esquerdo_alin_dir.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_esquerdo_alin_central
            // 
            this.radioButton_esquerdo_alin_central.AutoSize = true;
            this.radioButton_esquerdo_alin_central.Location = new System.Drawing.Point(6, 42);
            this.radioButton_esquerdo_alin_central.Name = "radioButton_esquerdo_alin_central";
            this.radioButton_esquerdo_alin_central.Size = new System.Drawing.Size(114, 17);
            this.radioButton_esquerdo_alin_central.TabIndex = 7;
            this.radioButton_esquerdo_alin_central.Text = "Alinhado no centro";
            this.radioButton_esquerdo_alin_central.UseVisualStyleBackColor = true;
            this.radioButton_esquerdo_alin_central.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // radioButton_esquerdo_alin_esq
            // 
            this.radioButton_esquerdo_alin_esq.AutoSize = true;
            this.radioButton_esquerdo_alin_esq.Checked = true;
            this.radioButton_esquerdo_alin_esq.Location = new System.Drawing.Point(6, 19);
            this.radioButton_esquerdo_alin_esq.Name = "radioButton_esquerdo_alin_esq";
            this.radioButton_esquerdo_alin_esq.Size = new System.Drawing.Size(122, 17);
            this.radioButton_esquerdo_alin_esq.TabIndex = 6;
            this.radioButton_esquerdo_alin_esq.TabStop = true;
            this.radioButton_esquerdo_alin_esq.Text = "Alinhado a esquerda";
            this.radioButton_esquerdo_alin_esq.UseVisualStyleBackColor = true;
            this.radioButton_esquerdo_alin_esq.CheckedChanged += new System.EventHandler(this.formatacao_campos);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(175, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 56;
            this.label11.Text = "cm";
            // 
            // label_tamanho_centro_cm
            // 
            this.label_tamanho_centro_cm.AutoSize = true;
            this.label_tamanho_centro_cm.Location = new System.Drawing.Point(490, 27);
            this.label_tamanho_centro_cm.Name = "label_tamanho_centro_cm";
            this.label_tamanho_centro_cm.Size = new System.Drawing.Size(21, 13);
            this.label_tamanho_centro_cm.TabIndex = 55;
            this.label_tamanho_centro_cm.Text = "cm";
            // 
            // label_tamanho_direito_cm
            // 
            this.label_tamanho_direito_cm.AutoSize = true;
            this.label_tamanho_direito_cm.Location = new System.Drawing.Point(799, 27);
            this.label_tamanho_direito_cm.Name = "label_tamanho_direito_cm";
            this.label_tamanho_direito_cm.Size = new System.Drawing.Size(21, 13);
            this.label_tamanho_direito_cm.TabIndex = 54;
            this.label_tamanho_direito_cm.Text = "cm";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(589, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 53;
            this.label8.Text = "combinar";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(282, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 52;
            this.label7.Text = "combinar";
            // 
            // label_tamanho_direito
            // 
            this.label_tamanho_direito.AutoSize = true;
            this.label_tamanho_direito.Location = new System.Drawing.Point(721, 8);
            this.label_tamanho_direito.Name = "label_tamanho_direito";
            this.label_tamanho_direito.Size = new System.Drawing.Size(82, 13);
            this.label_tamanho_direito.TabIndex = 51;
            this.label_tamanho_direito.Text = "Largura da área";
            // 
            // label_tamanho_centro
            // 
            this.label_tamanho_centro.AutoSize = true;
            this.label_tamanho_centro.Location = new System.Drawing.Point(412, 8);
            this.label_tamanho_centro.Name = "label_tamanho_centro";
            this.label_tamanho_centro.Size = new System.Drawing.Size(82, 13);
            this.label_tamanho_centro.TabIndex = 50;
            this.label_tamanho_centro.Text = "Largura da área";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Largura da área";
            // 
            // richTextBox_lado_esq
            // 
            this.richTextBox_lado_esq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_lado_esq.Location = new System.Drawing.Point(3, 50);
            this.richTextBox_lado_esq.Name = "richTextBox_lado_esq";
            this.richTextBox_lado_esq.Size = new System.Drawing.Size(300, 55);
            this.richTextBox_lado_esq.TabIndex = 44;
            this.richTextBox_lado_esq.Text = "";
            // 
            // richTextBox_centro
            // 
            this.richTextBox_centro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_centro.Location = new System.Drawing.Point(309, 50);
            this.richTextBox_centro.Name = "richTextBox_centro";
            this.richTextBox_centro.Size = new System.Drawing.Size(300, 55);
            this.richTextBox_centro.TabIndex = 45;
            this.richTextBox_centro.Text = "";
            // 
            // checkBox_mesclar_2
            // 
            this.checkBox_mesclar_2.AutoSize = true;
            this.checkBox_mesclar_2.Location = new System.Drawing.Point(606, 30);
            this.checkBox_mesclar_2.Name = "checkBox_mesclar_2";
            this.checkBox_mesclar_2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_mesclar_2.TabIndex = 48;
            this.checkBox_mesclar_2.UseVisualStyleBackColor = true;
            this.checkBox_mesclar_2.CheckedChanged += new System.EventHandler(this.checkBox_mesclar_2_CheckedChanged);
            // 
            // checkBox_mesclar_1
            // 
            this.checkBox_mesclar_1.AutoSize = true;
            this.checkBox_mesclar_1.Location = new System.Drawing.Point(299, 30);
            this.checkBox_mesclar_1.Name = "checkBox_mesclar_1";
            this.checkBox_mesclar_1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_mesclar_1.TabIndex = 47;
            this.checkBox_mesclar_1.UseVisualStyleBackColor = true;
            this.checkBox_mesclar_1.CheckedChanged += new System.EventHandler(this.checkBox_mesclar_1_CheckedChanged);
            // 
            // richTextBox_lado_dir
            // 
            this.richTextBox_lado_dir.Location = new System.Drawing.Point(615, 50);
            this.richTextBox_lado_dir.Name = "richTextBox_lado_dir";
            this.richTextBox_lado_dir.Size = new System.Drawing.Size(300, 55);
            this.richTextBox_lado_dir.TabIndex = 46;
            this.richTextBox_lado_dir.Text = "";
            // 
            // textBox_direito
            // 
            this.textBox_direito.Location = new System.Drawing.Point(743, 24);
            this.textBox_direito.Name = "textBox_direito";
            this.textBox_direito.ReadOnly = true;
            this.textBox_direito.Size = new System.Drawing.Size(50, 20);
            this.textBox_direito.TabIndex = 43;
            this.textBox_direito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_centro
            // 
            this.textBox_centro.Location = new System.Drawing.Point(434, 24);
            this.textBox_centro.Name = "textBox_centro";
            this.textBox_centro.Size = new System.Drawing.Size(50, 20);
            this.textBox_centro.TabIndex = 42;
            this.textBox_centro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_centro.TextChanged += new System.EventHandler(this.calculo_tamanho_cabecalho);
            // 
            // textBox_esquerdo
            // 
            this.textBox_esquerdo.Location = new System.Drawing.Point(119, 24);
            this.textBox_esquerdo.Name = "textBox_esquerdo";
            this.textBox_esquerdo.Size = new System.Drawing.Size(50, 20);
            this.textBox_esquerdo.TabIndex = 41;
            this.textBox_esquerdo.TextChanged += new System.EventHandler(this.calculo_tamanho_cabecalho);
            // 
            // button_imagem_esquerdo_apagar
            // 
            this.button_imagem_esquerdo_apagar.Enabled = false;
            this.button_imagem_esquerdo_apagar.Location = new System.Drawing.Point(3, 299);
            this.button_imagem_esquerdo_apagar.Name = "button_imagem_esquerdo_apagar";
            this.button_imagem_esquerdo_apagar.Size = new System.Drawing.Size(300, 23);
            this.button_imagem_esquerdo_apagar.TabIndex = 72;
            this.button_imagem_esquerdo_apagar.Text = "Apagar";
            this.button_imagem_esquerdo_apagar.UseVisualStyleBackColor = true;
            this.button_imagem_esquerdo_apagar.Click += new System.EventHandler(this.button_imagem_esquerdo_apagar_Click);
            // 
            // button_imagem_centro_apagar
            // 
            this.button_imagem_centro_apagar.Enabled = false;
            this.button_imagem_centro_apagar.Location = new System.Drawing.Point(309, 299);
            this.button_imagem_centro_apagar.Name = "button_imagem_centro_apagar";
            this.button_imagem_centro_apagar.Size = new System.Drawing.Size(300, 23);
            this.button_imagem_centro_apagar.TabIndex = 73;
            this.button_imagem_centro_apagar.Text = "Apagar";
            this.button_imagem_centro_apagar.UseVisualStyleBackColor = true;
            this.button_imagem_centro_apagar.Click += new System.EventHandler(this.button_imagem_centro_apagar_Click);
            // 
            // button_imagem_direito_apagar
            // 
            this.button_imagem_direito_apagar.Enabled = false;
            this.button_imagem_direito_apagar.Location = new System.Drawing.Point(615, 299);
            this.button_imagem_direito_apagar.Name = "button_imagem_direito_apagar";
            this.button_imagem_direito_apagar.Size = new System.Drawing.Size(300, 23);
            this.button_imagem_direito_apagar.TabIndex = 74;
            this.button_imagem_direito_apagar.Text = "Apagar";
            this.button_imagem_direito_apagar.UseVisualStyleBackColor = true;
            this.button_imagem_direito_apagar.Click += new System.EventHandler(this.button_imagem_direito_apagar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(178, 361);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 40);
            this.label1.TabIndex = 51;
            this.label1.Text = "A altura do cabeçalho é de 1,5cm\r\nNesse espaço é possível utilizar até 3 linhas de texto.";
            // 
            // Form_cabecalho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 421);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_titulo);
            this.Controls.Add(this.button_total_paginas);
            this.Controls.Add(this.button_numero_pagina);
            this.Controls.Add(this.button_hora_completa);
            this.Controls.Add(this.button_hora_regional);
            this.Controls.Add(this.button_data_extenso);
            this.Controls.Add(this.button_data_abreviada);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_cabecalho";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração do Cabeçalho do Relatório";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_cabecalho_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_direito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_centro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_esquerdo)).EndInit();
            this.groupBox_direito.ResumeLayout(false);
            this.groupBox_direito.PerformLayout();
            this.groupBox_centro.ResumeLayout(false);
            this.groupBox_centro.PerformLayout();
            this.groupBox_esquerdo.ResumeLayout(false);
            this.groupBox_esquerdo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button_data_abreviada;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_data_extenso;
        private System.Windows.Forms.Button button_hora_regional;
        private System.Windows.Forms.Button button_hora_completa;
        private System.Windows.Forms.Button button_numero_pagina;
        private System.Windows.Forms.Button button_total_paginas;
        private System.Windows.Forms.Button button_titulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_direito;
        private System.Windows.Forms.Button button_imagem_direito;
        private System.Windows.Forms.CheckBox checkBox_imagem_direito;
        private System.Windows.Forms.PictureBox pictureBox_centro;
        private System.Windows.Forms.PictureBox pictureBox_esquerdo;
        private System.Windows.Forms.Button button_imagem_centro;
        private System.Windows.Forms.CheckBox checkBox_imagem_centro;
        private System.Windows.Forms.Button button_imagem_esquerdo;
        private System.Windows.Forms.CheckBox checkBox_imagem_esquerdo;
        private System.Windows.Forms.GroupBox groupBox_direito;
        private System.Windows.Forms.CheckBox checkBox_direito_sublinhado;
        private System.Windows.Forms.CheckBox checkBox_direito_italico;
        private System.Windows.Forms.CheckBox checkBox_direito_negrito;
        private System.Windows.Forms.RadioButton radioButton_direito_alin_dir;
        private System.Windows.Forms.RadioButton radioButton_direito_alin_central;
        private System.Windows.Forms.RadioButton radioButton_direito_alin_esq;
        private System.Windows.Forms.GroupBox groupBox_centro;
        private System.Windows.Forms.CheckBox checkBox_centro_sublinhado;
        private System.Windows.Forms.CheckBox checkBox_centro_italico;
        private System.Windows.Forms.CheckBox checkBox_centro_negrito;
        private System.Windows.Forms.RadioButton radioButton_centro_alin_dir;
        private System.Windows.Forms.RadioButton radioButton_centro_alin_central;
        private System.Windows.Forms.RadioButton radioButton_centro_alin_esq;
        private System.Windows.Forms.GroupBox groupBox_esquerdo;
        private System.Windows.Forms.CheckBox checkBox_esquerdo_sublinhado;
        private System.Windows.Forms.CheckBox checkBox_esquerdo_italico;
        private System.Windows.Forms.CheckBox checkBox_esquerdo_negrito;
        private System.Windows.Forms.RadioButton radioButton_esquerdo_alin_dir;
        private System.Windows.Forms.RadioButton radioButton_esquerdo_alin_central;
        private System.Windows.Forms.RadioButton radioButton_esquerdo_alin_esq;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_tamanho_centro_cm;
        private System.Windows.Forms.Label label_tamanho_direito_cm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_tamanho_direito;
        private System.Windows.Forms.Label label_tamanho_centro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox richTextBox_lado_esq;
        private System.Windows.Forms.RichTextBox richTextBox_centro;
        private System.Windows.Forms.CheckBox checkBox_mesclar_2;
        private System.Windows.Forms.CheckBox checkBox_mesclar_1;
        private System.Windows.Forms.RichTextBox richTextBox_lado_dir;
        private System.Windows.Forms.TextBox textBox_direito;
        private System.Windows.Forms.TextBox textBox_centro;
        private System.Windows.Forms.TextBox textBox_esquerdo;
        private System.Windows.Forms.TextBox textBox_direito_imagem_nome;
        private System.Windows.Forms.TextBox textBox_centro_imagem_nome;
        private System.Windows.Forms.TextBox textBox_esquerdo_imagem_nome;
        private System.Windows.Forms.Button button_imagem_direito_apagar;
        private System.Windows.Forms.Button button_imagem_centro_apagar;
        private System.Windows.Forms.Button button_imagem_esquerdo_apagar;
        private System.Windows.Forms.Label label1;
    }
}
