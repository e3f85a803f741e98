namespace BriteVel.UserControls
{
    partial class OUTab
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
            this.m_krat = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_height = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.change.UseVisualStyleBackColor = true;
            this.change.Click += new System.EventHandler(this.change_Click);
            // 
            // m_krat
            // 
            this.m_krat.Location = new System.Drawing.Point(138, 194);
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
            this.label3.Location = new System.Drawing.Point(69, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Кратность:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_height
            // 
            this.m_height.Location = new System.Drawing.Point(138, 220);
            this.m_height.Mask = "9990";
            this.m_height.Name = "m_height";
            this.m_height.PromptChar = ' ';
            this.m_height.Size = new System.Drawing.Size(32, 20);
            this.m_height.TabIndex = 18;
            this.m_height.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_height.Click += new System.EventHandler(this.m_height_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 223);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Высота:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // OUTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.add);
            this.Controls.Add(this.m_height);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_krat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.change);
            this.Controls.Add(this.slopePanel1);
            this.Name = "OUTab";
            this.Size = new System.Drawing.Size(363, 422);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SlopePanel slopePanel1;
        private System.Windows.Forms.Button change;
        private System.Windows.Forms.MaskedTextBox m_krat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox m_height;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button add;
    }
}
