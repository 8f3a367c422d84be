namespace MemoDesc
{
    partial class Form_relatorio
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_relatorio));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Button_visualizar_impressao = new System.Windows.Forms.ToolStripButton();
            this.Button_imprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Salvar_PDF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Button_export_DOC = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox_export_RTF = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Button_export_HTML = new System.Windows.Forms.ToolStripButton();
            this.Button_export_Copiar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Button_visualizar_impressao,
            this.Button_imprimir,
            this.toolStripSeparator1,
            this.toolStripButton_Salvar_PDF,
            this.toolStripSeparator2,
            this.Button_export_DOC,
            this.toolStripComboBox_export_RTF,
            this.toolStripSeparator3,
            this.Button_export_HTML,
            this.Button_export_Copiar,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(624, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // Button_visualizar_impressao
            // 
            this.Button_visualizar_impressao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_visualizar_impressao.Image = global::MemoDesc.Properties.Resources._1478632056_document_print_preview;
            this.Button_visualizar_impressao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_visualizar_impressao.Name = "Button_visualizar_impressao";
            this.Button_visualizar_impressao.Size = new System.Drawing.Size(36, 36);
            this.Button_visualizar_impressao.Text = "Visualizar Impressão";
            this.Button_visualizar_impressao.Visible = false;
            this.Button_visualizar_impressao.Click += new System.EventHandler(this.Button_visualizar_impressao_Click);
            // 
            // Button_imprimir
            // 
            this.Button_imprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_imprimir.Image = global::MemoDesc.Properties.Resources._1478631322_printer;
            this.Button_imprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_imprimir.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.Button_imprimir.Name = "Button_imprimir";
            this.Button_imprimir.Size = new System.Drawing.Size(36, 36);
            this.Button_imprimir.Text = "Imprimir Relatório Completo (incluindo ANEXOS)";
            this.Button_imprimir.Click += new System.EventHandler(this.Button_imprimir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_Salvar_PDF
            // 
            this.toolStripButton_Salvar_PDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Salvar_PDF.Image = global::MemoDesc.Properties.Resources._1478631557_disks;
            this.toolStripButton_Salvar_PDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Salvar_PDF.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton_Salvar_PDF.Name = "toolStripButton_Salvar_PDF";
            this.toolStripButton_Salvar_PDF.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_Salvar_PDF.Text = "Salvar em PDF o relatório completo (incluindo ANEXOS)";
            this.toolStripButton_Salvar_PDF.Click += new System.EventHandler(this.toolStripButton_Salvar_PDF_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // Button_export_DOC
            // 
            this.Button_export_DOC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_export_DOC.Image = global::MemoDesc.Properties.Resources.word;
            this.Button_export_DOC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_export_DOC.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.Button_export_DOC.Name = "Button_export_DOC";
            this.Button_export_DOC.Size = new System.Drawing.Size(36, 36);
            this.Button_export_DOC.Text = "Exportar DOC";
            this.Button_export_DOC.ToolTipText = resources.GetString("Button_export_DOC.ToolTipText");
            this.Button_export_DOC.Click += new System.EventHandler(this.Button_export_DOC_Click);
            // 
            // toolStripComboBox_export_RTF
            // 
            this.toolStripComboBox_export_RTF.Items.AddRange(new object[] {
            "Tudo",
            "Memorial Descritivo"});
            this.toolStripComboBox_export_RTF.Name = "toolStripComboBox_export_RTF";
            this.toolStripComboBox_export_RTF.Size = new System.Drawing.Size(300, 39);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator3.Visible = false;
            // 
            // Button_export_HTML
            // 
            this.Button_export_HTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_export_HTML.Image = global::MemoDesc.Properties.Resources.html;
            this.Button_export_HTML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_export_HTML.Name = "Button_export_HTML";
            this.Button_export_HTML.Size = new System.Drawing.Size(36, 36);
            this.Button_export_HTML.Text = "Exportar HTML";
            this.Button_export_HTML.ToolTipText = "Exportar relatório em formato HTML";
            this.Button_export_HTML.Visible = false;
            this.Button_export_HTML.Click += new System.EventHandler(this.Button_export_HTML_Click);
            // 
            // Button_export_Copiar
            // 
            this.Button_export_Copiar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_export_Copiar.Image = global::MemoDesc.Properties.Resources.copy;
            this.Button_export_Copiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_export_Copiar.Name = "Button_export_Copiar";
            this.Button_export_Copiar.Size = new System.Drawing.Size(36, 36);
            this.Button_export_Copiar.Text = "Copiar";
            this.Button_export_Copiar.Visible = false;
            this.Button_export_Copiar.Click += new System.EventHandler(this.Button_export_Copiar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::MemoDesc.Properties.Resources._1478640857_gtk_cancel;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "Fechar Tela";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 39);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(624, 362);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // Form_relatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 401);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_relatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visualização do Relatório";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_relatorio_FormClosed);
            this.Load += new System.EventHandler(this.Form_relatorio_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripButton Button_visualizar_impressao;
        private System.Windows.Forms.ToolStripButton Button_imprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Button_export_DOC;
        private System.Windows.Forms.ToolStripButton Button_export_HTML;
        private System.Windows.Forms.ToolStripButton Button_export_Copiar;
        private System.Windows.Forms.ToolStripButton toolStripButton_Salvar_PDF;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_export_RTF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
