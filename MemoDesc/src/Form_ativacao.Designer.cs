namespace MemoDesc
{
    partial class Form_ativacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ativacao));
            this.textBox_serial = new System.Windows.Forms.TextBox();
            this.button_ativar_full = new System.Windows.Forms.Button();
            this.button_cancelar = new System.Windows.Forms.Button();
            this.textBox_cod_ativacao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_codigo_aquisicao = new System.Windows.Forms.TextBox();
            this.button_enviar_email = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox_licenca = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.button_gerar_licenca = new System.Windows.Forms.Button();
            this.groupBox_ativacao = new System.Windows.Forms.GroupBox();
            this.label_conexao = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_ativar_demo = new System.Windows.Forms.Button();
            this.timer_demo = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox_licenca.SuspendLayout();
            this.groupBox_ativacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_serial
            // 
            this.textBox_serial.Location = new System.Drawing.Point(6, 19);
            this.textBox_serial.Name = "textBox_serial";
            this.textBox_serial.ReadOnly = true;
            this.textBox_serial.Size = new System.Drawing.Size(388, 20);
            this.textBox_serial.TabIndex = 1;
            this.textBox_serial.TabStop = false;
            this.toolTip1.SetToolTip(this.textBox_serial, "Serial gerada da sua unidade de compra");
            // 
            // button_ativar_full
            // 
            this.button_ativar_full.Location = new System.Drawing.Point(12, 280);
            this.button_ativar_full.Name = "button_ativar_full";
            this.button_ativar_full.Size = new System.Drawing.Size(130, 23);
            this.button_ativar_full.TabIndex = 4;
            this.button_ativar_full.Text = "Ativar Versão Completa";
            this.button_ativar_full.UseVisualStyleBackColor = true;
            this.button_ativar_full.Visible = false;
            this.button_ativar_full.Click += new System.EventHandler(this.button_ativar_full_Click);
            // 
            // button_cancelar
            // 
            this.button_cancelar.Location = new System.Drawing.Point(280, 280);
            this.button_cancelar.Name = "button_cancelar";
            this.button_cancelar.Size = new System.Drawing.Size(130, 23);
            this.button_cancelar.TabIndex = 6;
            this.button_cancelar.Text = "Cancelar / Sair";
            this.button_cancelar.UseVisualStyleBackColor = true;
            this.button_cancelar.Click += new System.EventHandler(this.button_cancelar_Click);
            // 
            // textBox_cod_ativacao
            // 
            this.textBox_cod_ativacao.Location = new System.Drawing.Point(6, 19);
            this.textBox_cod_ativacao.Name = "textBox_cod_ativacao";
            this.textBox_cod_ativacao.Size = new System.Drawing.Size(388, 20);
            this.textBox_cod_ativacao.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_cod_ativacao, "Insira aqui o código de ativação recebido em seu e-mail.");
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(385, 68);
            this.label1.TabIndex = 10;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Código de Aquisição:";
            // 
            // textBox_codigo_aquisicao
            // 
            this.textBox_codigo_aquisicao.Location = new System.Drawing.Point(119, 13);
            this.textBox_codigo_aquisicao.Name = "textBox_codigo_aquisicao";
            this.textBox_codigo_aquisicao.Size = new System.Drawing.Size(145, 20);
            this.textBox_codigo_aquisicao.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_codigo_aquisicao, "Insira aqui o código gerado pelo site da compra");
            // 
            // button_enviar_email
            // 
            this.button_enviar_email.Location = new System.Drawing.Point(9, 66);
            this.button_enviar_email.Name = "button_enviar_email";
            this.button_enviar_email.Size = new System.Drawing.Size(169, 23);
            this.button_enviar_email.TabIndex = 3;
            this.button_enviar_email.Text = "Solicitar Ativação";
            this.button_enviar_email.UseVisualStyleBackColor = true;
            this.button_enviar_email.Click += new System.EventHandler(this.button_enviar_email_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(190, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "ou";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_serial);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 47);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial do Produto";
            // 
            // groupBox_licenca
            // 
            this.groupBox_licenca.Controls.Add(this.label2);
            this.groupBox_licenca.Controls.Add(this.textBox_email);
            this.groupBox_licenca.Controls.Add(this.button_gerar_licenca);
            this.groupBox_licenca.Controls.Add(this.button_enviar_email);
            this.groupBox_licenca.Controls.Add(this.textBox_codigo_aquisicao);
            this.groupBox_licenca.Controls.Add(this.label1);
            this.groupBox_licenca.Controls.Add(this.label4);
            this.groupBox_licenca.Controls.Add(this.label3);
            this.groupBox_licenca.Location = new System.Drawing.Point(12, 56);
            this.groupBox_licenca.Name = "groupBox_licenca";
            this.groupBox_licenca.Size = new System.Drawing.Size(400, 165);
            this.groupBox_licenca.TabIndex = 2;
            this.groupBox_licenca.TabStop = false;
            this.groupBox_licenca.Text = "Licença";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Email do Cadastro:";
            // 
            // textBox_email
            // 
            this.textBox_email.Location = new System.Drawing.Point(119, 40);
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.Size = new System.Drawing.Size(275, 20);
            this.textBox_email.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBox_email, "Insira aqui o e-mail utilizado no cadastro da compra do software.");
            // 
            // button_gerar_licenca
            // 
            this.button_gerar_licenca.Location = new System.Drawing.Point(225, 66);
            this.button_gerar_licenca.Name = "button_gerar_licenca";
            this.button_gerar_licenca.Size = new System.Drawing.Size(169, 23);
            this.button_gerar_licenca.TabIndex = 4;
            this.button_gerar_licenca.Text = "Gerar arquivo de licença";
            this.button_gerar_licenca.UseVisualStyleBackColor = true;
            this.button_gerar_licenca.Click += new System.EventHandler(this.button_gerar_licenca_Click);
            // 
            // groupBox_ativacao
            // 
            this.groupBox_ativacao.Controls.Add(this.textBox_cod_ativacao);
            this.groupBox_ativacao.Location = new System.Drawing.Point(12, 227);
            this.groupBox_ativacao.Name = "groupBox_ativacao";
            this.groupBox_ativacao.Size = new System.Drawing.Size(400, 47);
            this.groupBox_ativacao.TabIndex = 3;
            this.groupBox_ativacao.TabStop = false;
            this.groupBox_ativacao.Text = "Código de Ativação";
            this.groupBox_ativacao.Visible = false;
            // 
            // label_conexao
            // 
            this.label_conexao.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label_conexao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_conexao.ForeColor = System.Drawing.Color.Yellow;
            this.label_conexao.Location = new System.Drawing.Point(12, 306);
            this.label_conexao.Name = "label_conexao";
            this.label_conexao.Size = new System.Drawing.Size(400, 21);
            this.label_conexao.TabIndex = 18;
            this.label_conexao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_ativar_demo
            // 
            this.button_ativar_demo.Location = new System.Drawing.Point(146, 280);
            this.button_ativar_demo.Name = "button_ativar_demo";
            this.button_ativar_demo.Size = new System.Drawing.Size(130, 23);
            this.button_ativar_demo.TabIndex = 19;
            this.button_ativar_demo.Text = "Liberar Demonstração";
            this.button_ativar_demo.UseVisualStyleBackColor = true;
            this.button_ativar_demo.Click += new System.EventHandler(this.button_ativar_demo_Click);
            // 
            // timer_demo
            // 
            this.timer_demo.Tick += new System.EventHandler(this.timer_demo_Tick);
            // 
            // Form_ativacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(422, 333);
            this.ControlBox = false;
            this.Controls.Add(this.button_ativar_demo);
            this.Controls.Add(this.label_conexao);
            this.Controls.Add(this.groupBox_ativacao);
            this.Controls.Add(this.groupBox_licenca);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_cancelar);
            this.Controls.Add(this.button_ativar_full);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_ativacao";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ativação do Software";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_ativacao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_licenca.ResumeLayout(false);
            this.groupBox_licenca.PerformLayout();
            this.groupBox_ativacao.ResumeLayout(false);
            this.groupBox_ativacao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_serial;
        private System.Windows.Forms.Button button_ativar_full;
        private System.Windows.Forms.Button button_cancelar;
        private System.Windows.Forms.TextBox textBox_cod_ativacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_codigo_aquisicao;
        private System.Windows.Forms.Button button_enviar_email;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox_licenca;
        private System.Windows.Forms.Button button_gerar_licenca;
        private System.Windows.Forms.GroupBox groupBox_ativacao;
        private System.Windows.Forms.Label label_conexao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_ativar_demo;
        private System.Windows.Forms.Timer timer_demo;
    }
}
