namespace BriteVel.UserControls
{
    partial class KUTab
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
            this.change = new System.Windows.Forms.Button();
            this.selectContr = new System.Windows.Forms.Button();
            this.selectArea = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.m_ou_proc = new System.Windows.Forms.MaskedTextBox();
            this.m_ratio = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_krat = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_oti = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_sm = new System.Windows.Forms.CheckBox();
            this.m_check_oti = new System.Windows.Forms.CheckBox();
            this.m_rem_ou = new System.Windows.Forms.CheckBox();
            this.m_chain = new System.Windows.Forms.CheckBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.add = new System.Windows.Forms.Button();
            this.slopePanel1 = new BriteVel.UserControls.SlopePanel();
            this.SuspendLayout();
            // 
            // change
            // 
            this.change.AutoSize = true;
            this.change.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.change.Location = new System.Drawing.Point(271, 396);
            this.change.Margin = new System.Windows.Forms.Padding(1);
            this.change.Name = "change";
            this.change.Size = new System.Drawing.Size(79, 23);
            this.change.TabIndex = 10;
            this.change.Text = "Без расчета";
            this.change.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.change.UseVisualStyleBackColor = true;
            this.change.Click += new System.EventHandler(this.change_Click);
            // 
            // selectContr
            // 
            this.selectContr.AutoSize = true;
            this.selectContr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.selectContr.Location = new System.Drawing.Point(186, 396);
            this.selectContr.Margin = new System.Windows.Forms.Padding(1);
            this.selectContr.Name = "selectContr";
            this.selectContr.Size = new System.Drawing.Size(98, 23);
            this.selectContr.TabIndex = 9;
            this.selectContr.Text = "Выбрать контур";
            this.selectContr.UseVisualStyleBackColor = true;
            this.selectContr.Visible = false;
            this.selectContr.Click += new System.EventHandler(this.selectContr_Click);
            // 
            // selectArea
            // 
            this.selectArea.AutoSize = true;
            this.selectArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.selectArea.Location = new System.Drawing.Point(72, 396);
            this.selectArea.Margin = new System.Windows.Forms.Padding(1);
            this.selectArea.Name = "selectArea";
            this.selectArea.Size = new System.Drawing.Size(105, 23);
            this.selectArea.TabIndex = 8;
            this.selectArea.Text = "Выбрать область";
            this.selectArea.UseVisualStyleBackColor = true;
            this.selectArea.Visible = false;
            this.selectArea.Click += new System.EventHandler(this.selectArea_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Основной уклон:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_ou_proc
            // 
            this.m_ou_proc.Location = new System.Drawing.Point(138, 194);
            this.m_ou_proc.Mask = "0.0%";
            this.m_ou_proc.Name = "m_ou_proc";
            this.m_ou_proc.PromptChar = '0';
            this.m_ou_proc.Size = new System.Drawing.Size(32, 20);
            this.m_ou_proc.TabIndex = 12;
            this.m_ou_proc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_ou_proc.Click += new System.EventHandler(this.m_ou_proc_Click);
            this.m_ou_proc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_ou_proc_KeyUp);
            // 
            // m_ratio
            // 
            this.m_ratio.Location = new System.Drawing.Point(138, 220);
            this.m_ratio.Mask = "0.0";
            this.m_ratio.Name = "m_ratio";
            this.m_ratio.PromptChar = '0';
            this.m_ratio.Size = new System.Drawing.Size(32, 20);
            this.m_ratio.TabIndex = 14;
            this.m_ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_ratio.Click += new System.EventHandler(this.m_ratio_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 223);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Соотношение 1 к:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_krat
            // 
            this.m_krat.Location = new System.Drawing.Point(138, 246);
            this.m_krat.Mask = "0";
            this.m_krat.Name = "m_krat";
            this.m_krat.PromptChar = '0';
            this.m_krat.Size = new System.Drawing.Size(32, 20);
            this.m_krat.TabIndex = 16;
            this.m_krat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_krat.ValidatingType = typeof(int);
            this.m_krat.Click += new System.EventHandler(this.m_krat_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(69, 249);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Кратность:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_oti
            // 
            this.m_oti.Location = new System.Drawing.Point(138, 272);
            this.m_oti.Mask = "9990";
            this.m_oti.Name = "m_oti";
            this.m_oti.PromptChar = ' ';
            this.m_oti.Size = new System.Drawing.Size(32, 20);
            this.m_oti.TabIndex = 18;
            this.m_oti.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_oti.Click += new System.EventHandler(this.m_oti_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 275);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Толщина ОТИ:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_sm
            // 
            this.m_sm.AutoSize = true;
            this.m_sm.Location = new System.Drawing.Point(176, 196);
            this.m_sm.Name = "m_sm";
            this.m_sm.Size = new System.Drawing.Size(103, 17);
            this.m_sm.TabIndex = 19;
            this.m_sm.Text = "Со смещением";
            this.m_sm.UseVisualStyleBackColor = true;
            this.m_sm.CheckedChanged += new System.EventHandler(this.m_sm_CheckedChanged);
            // 
            // m_check_oti
            // 
            this.m_check_oti.AutoSize = true;
            this.m_check_oti.Location = new System.Drawing.Point(176, 222);
            this.m_check_oti.Name = "m_check_oti";
            this.m_check_oti.Size = new System.Drawing.Size(99, 17);
            this.m_check_oti.TabIndex = 20;
            this.m_check_oti.Text = "Вставить ОТИ";
            this.m_check_oti.UseVisualStyleBackColor = true;
            // 
            // m_rem_ou
            // 
            this.m_rem_ou.AutoSize = true;
            this.m_rem_ou.Location = new System.Drawing.Point(176, 248);
            this.m_rem_ou.Name = "m_rem_ou";
            this.m_rem_ou.Size = new System.Drawing.Size(118, 17);
            this.m_rem_ou.TabIndex = 21;
            this.m_rem_ou.Text = "Удалить креп. ОУ";
            this.m_rem_ou.UseVisualStyleBackColor = true;
            // 
            // m_chain
            // 
            this.m_chain.AutoSize = true;
            this.m_chain.Location = new System.Drawing.Point(176, 274);
            this.m_chain.Name = "m_chain";
            this.m_chain.Size = new System.Drawing.Size(122, 17);
            this.m_chain.TabIndex = 22;
            this.m_chain.Text = "Построение цепью";
            this.m_chain.UseVisualStyleBackColor = true;
            this.m_chain.CheckedChanged += new System.EventHandler(this.m_chain_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButton4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.radioButton4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radioButton4.Image = global::BriteVel.Properties.Resources._4КУpe;
            this.radioButton4.Location = new System.Drawing.Point(271, 305);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(80, 80);
            this.radioButton4.TabIndex = 26;
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButton3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.radioButton3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radioButton3.Image = global::BriteVel.Properties.Resources._2КУpe;
            this.radioButton3.Location = new System.Drawing.Point(182, 305);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(80, 80);
            this.radioButton3.TabIndex = 25;
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.radioButton2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radioButton2.Image = global::BriteVel.Properties.Resources._2КУ;
            this.radioButton2.Location = new System.Drawing.Point(93, 305);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(80, 80);
            this.radioButton2.TabIndex = 24;
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.radioButton1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radioButton1.Image = global::BriteVel.Properties.Resources._1КУ;
            this.radioButton1.Location = new System.Drawing.Point(4, 305);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 80);
            this.radioButton1.TabIndex = 23;
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // add
            // 
            this.add.AutoSize = true;
            this.add.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.add.Location = new System.Drawing.Point(4, 396);
            this.add.Margin = new System.Windows.Forms.Padding(1);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(67, 23);
            this.add.TabIndex = 27;
            this.add.Text = "Добавить";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // slopePanel1
            // 
            this.slopePanel1.AutoSize = true;
            this.slopePanel1.Location = new System.Drawing.Point(1, 1);
            this.slopePanel1.Margin = new System.Windows.Forms.Padding(1);
            this.slopePanel1.Name = "slopePanel1";
            this.slopePanel1.Size = new System.Drawing.Size(361, 185);
            this.slopePanel1.TabIndex = 0;
            // 
            // KUTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.add);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.m_chain);
            this.Controls.Add(this.m_rem_ou);
            this.Controls.Add(this.m_check_oti);
            this.Controls.Add(this.m_sm);
            this.Controls.Add(this.m_oti);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_krat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_ratio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_ou_proc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.change);
            this.Controls.Add(this.selectContr);
            this.Controls.Add(this.selectArea);
            this.Controls.Add(this.slopePanel1);
            this.Name = "KUTab";
            this.Size = new System.Drawing.Size(363, 422);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SlopePanel slopePanel1;
        private System.Windows.Forms.Button change;
        private System.Windows.Forms.Button selectContr;
        private System.Windows.Forms.Button selectArea;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox m_ou_proc;
        private System.Windows.Forms.MaskedTextBox m_ratio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox m_krat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox m_oti;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox m_sm;
        private System.Windows.Forms.CheckBox m_check_oti;
        private System.Windows.Forms.CheckBox m_rem_ou;
        private System.Windows.Forms.CheckBox m_chain;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Button add;
    }
}
