namespace BriteVel.Forms
{
    partial class MainForm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ouTab1 = new BriteVel.UserControls.OUTab();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.kuTab1 = new BriteVel.UserControls.KUTab();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.zapas = new System.Windows.Forms.NumericUpDown();
            this.zapas2 = new System.Windows.Forms.NumericUpDown();
            this.zapas3 = new System.Windows.Forms.NumericUpDown();
            this.excel2 = new System.Windows.Forms.CheckBox();
            this.excel = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.spec3 = new System.Windows.Forms.Button();
            this.spec2 = new System.Windows.Forms.Button();
            this.spec1 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.plot_all = new System.Windows.Forms.Button();
            this.k_ou = new System.Windows.Forms.CheckBox();
            this.k_ku = new System.Windows.Forms.CheckBox();
            this.dims_ku = new System.Windows.Forms.CheckBox();
            this.p_ou = new System.Windows.Forms.CheckBox();
            this.p_ku = new System.Windows.Forms.CheckBox();
            this.k_o_k = new System.Windows.Forms.CheckBox();
            this.t_p_k = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zapas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zapas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zapas3)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(378, 465);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ouTab1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(370, 436);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Осн.уклон";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ouTab1
            // 
            this.ouTab1.AutoSize = true;
            this.ouTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ouTab1.Location = new System.Drawing.Point(3, 3);
            this.ouTab1.Margin = new System.Windows.Forms.Padding(0);
            this.ouTab1.Name = "ouTab1";
            this.ouTab1.Size = new System.Drawing.Size(364, 430);
            this.ouTab1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.kuTab1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(360, 426);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "КонтрУклон";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // kuTab1
            // 
            this.kuTab1.AutoSize = true;
            this.kuTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kuTab1.Location = new System.Drawing.Point(3, 3);
            this.kuTab1.Name = "kuTab1";
            this.kuTab1.Size = new System.Drawing.Size(354, 420);
            this.kuTab1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.zapas);
            this.tabPage3.Controls.Add(this.zapas2);
            this.tabPage3.Controls.Add(this.zapas3);
            this.tabPage3.Controls.Add(this.excel2);
            this.tabPage3.Controls.Add(this.excel);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.spec3);
            this.tabPage3.Controls.Add(this.spec2);
            this.tabPage3.Controls.Add(this.spec1);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(360, 426);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Документы";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // zapas
            // 
            this.zapas.Location = new System.Drawing.Point(299, 126);
            this.zapas.Name = "zapas";
            this.zapas.Size = new System.Drawing.Size(58, 20);
            this.zapas.TabIndex = 13;
            this.zapas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // zapas2
            // 
            this.zapas2.Location = new System.Drawing.Point(299, 151);
            this.zapas2.Name = "zapas2";
            this.zapas2.Size = new System.Drawing.Size(58, 20);
            this.zapas2.TabIndex = 12;
            this.zapas2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // zapas3
            // 
            this.zapas3.Location = new System.Drawing.Point(299, 177);
            this.zapas3.Name = "zapas3";
            this.zapas3.Size = new System.Drawing.Size(58, 20);
            this.zapas3.TabIndex = 11;
            this.zapas3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // excel2
            // 
            this.excel2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.excel2.Location = new System.Drawing.Point(176, 225);
            this.excel2.Name = "excel2";
            this.excel2.Size = new System.Drawing.Size(138, 17);
            this.excel2.TabIndex = 10;
            this.excel2.Text = "Экспорт в ПК";
            this.excel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.excel2.UseVisualStyleBackColor = true;
            this.excel2.Visible = false;
            // 
            // excel
            // 
            this.excel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.excel.Location = new System.Drawing.Point(176, 203);
            this.excel.Name = "excel";
            this.excel.Size = new System.Drawing.Size(138, 16);
            this.excel.TabIndex = 9;
            this.excel.Text = "Экспорт в Excel";
            this.excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.excel.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(173, 179);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Запас осн. плит KУ, %";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Запас доб. KУ, %";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Запас доб. ОУ,%";
            // 
            // spec3
            // 
            this.spec3.Location = new System.Drawing.Point(3, 85);
            this.spec3.Name = "spec3";
            this.spec3.Size = new System.Drawing.Size(354, 35);
            this.spec3.TabIndex = 2;
            this.spec3.Text = "По участкам (Материалы, Крепеж)";
            this.spec3.UseVisualStyleBackColor = true;
            this.spec3.Click += new System.EventHandler(this.spec3_Click);
            // 
            // spec2
            // 
            this.spec2.Location = new System.Drawing.Point(3, 44);
            this.spec2.Name = "spec2";
            this.spec2.Size = new System.Drawing.Size(354, 35);
            this.spec2.TabIndex = 1;
            this.spec2.Text = "Подробная спецификация (Материалы, Крепеж)";
            this.spec2.UseVisualStyleBackColor = true;
            this.spec2.Click += new System.EventHandler(this.spec2_Click);
            // 
            // spec1
            // 
            this.spec1.Location = new System.Drawing.Point(3, 3);
            this.spec1.Name = "spec1";
            this.spec1.Size = new System.Drawing.Size(354, 35);
            this.spec1.TabIndex = 0;
            this.spec1.Text = "Общая спецификация (Материалы,Крепеж,Кол-во ОУ и КУ)";
            this.spec1.UseVisualStyleBackColor = true;
            this.spec1.Click += new System.EventHandler(this.spec1_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.plot_all);
            this.tabPage4.Controls.Add(this.k_ou);
            this.tabPage4.Controls.Add(this.k_ku);
            this.tabPage4.Controls.Add(this.dims_ku);
            this.tabPage4.Controls.Add(this.p_ou);
            this.tabPage4.Controls.Add(this.p_ku);
            this.tabPage4.Controls.Add(this.k_o_k);
            this.tabPage4.Controls.Add(this.t_p_k);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(360, 426);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Печать";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // plot_all
            // 
            this.plot_all.Location = new System.Drawing.Point(183, 167);
            this.plot_all.Name = "plot_all";
            this.plot_all.Size = new System.Drawing.Size(174, 48);
            this.plot_all.TabIndex = 8;
            this.plot_all.Text = "Пакетная печать";
            this.plot_all.UseVisualStyleBackColor = true;
            this.plot_all.Click += new System.EventHandler(this.plot_all_Click);
            // 
            // k_ou
            // 
            this.k_ou.Appearance = System.Windows.Forms.Appearance.Button;
            this.k_ou.Location = new System.Drawing.Point(183, 5);
            this.k_ou.Name = "k_ou";
            this.k_ou.Size = new System.Drawing.Size(174, 48);
            this.k_ou.TabIndex = 7;
            this.k_ou.Text = "Крепеж ОУ";
            this.k_ou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.k_ou.UseVisualStyleBackColor = true;
            // 
            // k_ku
            // 
            this.k_ku.Appearance = System.Windows.Forms.Appearance.Button;
            this.k_ku.Location = new System.Drawing.Point(183, 59);
            this.k_ku.Name = "k_ku";
            this.k_ku.Size = new System.Drawing.Size(174, 48);
            this.k_ku.TabIndex = 6;
            this.k_ku.Text = "Крепеж КУ";
            this.k_ku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.k_ku.UseVisualStyleBackColor = true;
            // 
            // dims_ku
            // 
            this.dims_ku.Appearance = System.Windows.Forms.Appearance.Button;
            this.dims_ku.Location = new System.Drawing.Point(183, 113);
            this.dims_ku.Name = "dims_ku";
            this.dims_ku.Size = new System.Drawing.Size(174, 48);
            this.dims_ku.TabIndex = 5;
            this.dims_ku.Text = "Размеры КУ";
            this.dims_ku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dims_ku.UseVisualStyleBackColor = true;
            // 
            // p_ou
            // 
            this.p_ou.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_ou.Location = new System.Drawing.Point(3, 5);
            this.p_ou.Name = "p_ou";
            this.p_ou.Size = new System.Drawing.Size(174, 48);
            this.p_ou.TabIndex = 3;
            this.p_ou.Text = "Плиты ОУ";
            this.p_ou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_ou.UseVisualStyleBackColor = true;
            // 
            // p_ku
            // 
            this.p_ku.Appearance = System.Windows.Forms.Appearance.Button;
            this.p_ku.Location = new System.Drawing.Point(3, 59);
            this.p_ku.Name = "p_ku";
            this.p_ku.Size = new System.Drawing.Size(174, 48);
            this.p_ku.TabIndex = 2;
            this.p_ku.Text = "Плиты КУ";
            this.p_ku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.p_ku.UseVisualStyleBackColor = true;
            // 
            // k_o_k
            // 
            this.k_o_k.Appearance = System.Windows.Forms.Appearance.Button;
            this.k_o_k.Location = new System.Drawing.Point(3, 113);
            this.k_o_k.Name = "k_o_k";
            this.k_o_k.Size = new System.Drawing.Size(174, 48);
            this.k_o_k.TabIndex = 1;
            this.k_o_k.Text = "Крепеж ОУ и КУ";
            this.k_o_k.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.k_o_k.UseVisualStyleBackColor = true;
            // 
            // t_p_k
            // 
            this.t_p_k.Appearance = System.Windows.Forms.Appearance.Button;
            this.t_p_k.Location = new System.Drawing.Point(3, 167);
            this.t_p_k.Name = "t_p_k";
            this.t_p_k.Size = new System.Drawing.Size(174, 48);
            this.t_p_k.TabIndex = 0;
            this.t_p_k.Text = "Таблица подбора крепежа";
            this.t_p_k.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.t_p_k.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(384, 471);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "АвтоКЛИН";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zapas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zapas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zapas3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private UserControls.OUTab ouTab1;
        private UserControls.KUTab kuTab1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button spec1;
        private System.Windows.Forms.Button spec3;
        private System.Windows.Forms.Button spec2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox excel;
        private System.Windows.Forms.CheckBox excel2;
        private System.Windows.Forms.NumericUpDown zapas;
        private System.Windows.Forms.NumericUpDown zapas2;
        private System.Windows.Forms.NumericUpDown zapas3;
        private System.Windows.Forms.CheckBox t_p_k;
        private System.Windows.Forms.CheckBox k_ou;
        private System.Windows.Forms.CheckBox k_ku;
        private System.Windows.Forms.CheckBox dims_ku;
        private System.Windows.Forms.CheckBox p_ou;
        private System.Windows.Forms.CheckBox p_ku;
        private System.Windows.Forms.CheckBox k_o_k;
        private System.Windows.Forms.Button plot_all;
    }
}
