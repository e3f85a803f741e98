/*
 * Builds the slope-selection panel: a SlabPanel of slab types, two image toggle buttons that
 * filter which types are visible, five tool buttons that each emit a fixed command, and two hidden
 * radio buttons for a choice between 0 and 1. A host calls setRuPopular to restore the last slab
 * and flags, then reads getSlab, getRuPopular and getAsOu. Each tool button stores a RoutedCommand
 * in command and then raises editorEvent, so a listener must read command from inside the event.
 * The radio buttons raise asOuToggleEvent instead and change nothing here.
 */
using System;
using System.Collections.Generic;

namespace BriteVel.UserControls
{
    public class SlopePanel : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button endova;
        private System.Windows.Forms.Button area;
        private System.Windows.Forms.Button layers;
        private System.Windows.Forms.Button options;
        private System.Windows.Forms.Button ruler;
        private System.Windows.Forms.CheckBox popularFlag;
        private System.Windows.Forms.CheckBox ruFlag;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Overwritten by each tool-button click just before editorEvent fires, so it holds the
        /// last command sent.
        /// </summary>
        public Models.RoutedCommand command;
        public event System.EventHandler asOuToggleEvent;
        public event System.EventHandler editorEvent;

        private SlabPanel slabPanel1;

        public SlopePanel()
        {
            InitializeComponent();
        }

        protected virtual void OnasOuToggleEvent(object sender, System.EventArgs e)
        {
            asOuToggleEvent?.Invoke(sender, e);
        }
        protected virtual void OneditorEvent(object sender, System.EventArgs e)
        {
            editorEvent?.Invoke(sender, e);
        }
        /// <summary>
        /// With false both radio buttons stay hidden, as the designer already sets them.
        /// </summary>
        public void LoadControl(Boolean isKu)
        {
            this.radioButton1.Visible = isKu;
            this.radioButton2.Visible = isKu;
        }
        public void setRuPopular(Boolean ru, Boolean popular, int last_ku, Boolean editMode)
        {

            // Selects the slab whose id matches last_ku, or clears every choice and yields null
            // when no id matches.
            var slab = this.slabPanel1.setActive(last_ku);
            // The handlers are detached so that setting Checked below does not run ToggleVisible
            // or swap images halfway through; they are attached again once both flags hold their
            // final values.
            this.ruFlag.CheckedChanged -= new System.EventHandler(this.ruFlag_CheckedChanged);
            this.popularFlag.CheckedChanged -= new System.EventHandler(this.popular_CheckedChanged);
            // In edit mode the flags are derived from the stored slab so that it is visible. For
            // example, a slab with ru=true and popular=false gives ruFlag unchecked and
            // popularFlag checked, and then ToggleVisible(true, false) shows every ru type, that
            // slab included.
            if (editMode && slab != null)
            {
              
                this.ruFlag.Checked = !slab.ru;
                this.popularFlag.Checked = !slab.popular;
            }
            else
            {
                this.ruFlag.Checked = ru;
                this.popularFlag.Checked = popular;
            }
            this.ruFlag.CheckedChanged += new System.EventHandler(this.ruFlag_CheckedChanged);
            this.popularFlag.CheckedChanged += new System.EventHandler(this.popular_CheckedChanged);
            // Both flags are passed inverted: a checked ruFlag shows the non-ru types, and a
            // checked popularFlag shows all types rather than only the popular ones.
            this.slabPanel1.ToggleVisible(!this.ruFlag.Checked, !this.popularFlag.Checked);

            // Checks the found slab again after visibility changes; when slab is null, every
            // choice is unchecked.
            this.slabPanel1.setActive(slab);
            // The image shows the set the button switches to: eu while checked (non-ru types
            // shown), ru while unchecked.
            if (this.ruFlag.Checked)
            {
                this.ruFlag.BackgroundImage = global::BriteVel.Properties.Resources.eu;
            }
            else
            {
                this.ruFlag.BackgroundImage = global::BriteVel.Properties.Resources.ru;
            }
        }
        public Boolean[] getRuPopular()
        {
            // The order is popular first and ru second.
            return new[] {this.popularFlag.Checked, this.ruFlag.Checked };
        }
        public void disableKuTip()
        {
            this.radioButton1.Enabled = false;
            this.radioButton2.Enabled = false;
        }
        public void setKuTip(int t)
        {
            // Values other than 0 and 1 leave both buttons as they are. Checking one radio button
            // unchecks the other in the same container, so a switch raises asOuToggleEvent for
            // both.
            if (t == 0) 
            {
                this.radioButton1.Checked = true;
            }
            if (t == 1)
            {
                this.radioButton2.Checked = true;
            }
           
        }
        public Models.SlabType getSlab()
        {
            return this.slabPanel1.active;
        }
        public int getAsOu()
        {
            // Returns 1 whenever radioButton1 is unchecked, including when neither button is
            // checked.
            return this.radioButton1.Checked ? 0 : 1;
        }

        private void popular_CheckedChanged(object sender, System.EventArgs e)
        {
            // Uses the same inverted mapping as setRuPopular; only the ru toggle also changes its
            // image.
            this.slabPanel1.ToggleVisible(!this.ruFlag.Checked, !this.popularFlag.Checked);
        }

        private void ruFlag_CheckedChanged(object sender, System.EventArgs e)
        {
            this.slabPanel1.ToggleVisible(!this.ruFlag.Checked, !this.popularFlag.Checked);
            if (this.ruFlag.Checked)
            {
                this.ruFlag.BackgroundImage = global::BriteVel.Properties.Resources.eu;
            }
            else
            {
                this.ruFlag.BackgroundImage = global::BriteVel.Properties.Resources.ru;
            }
        }
        private void endova_Click(object sender, System.EventArgs e)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Tool commands carry an empty value set; only the command name tells them apart.
            this.command = new Models.RoutedCommand("ENDOVA", param);
            // The sender is always this panel, not the clicked button.
            OneditorEvent(this, new System.EventArgs());
        }

        private void area_Click(object sender, System.EventArgs e)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            this.command = new Models.RoutedCommand("AREAN", param);
            OneditorEvent(this, new System.EventArgs());
        }

        private void layers_Click(object sender, System.EventArgs e)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            this.command = new Models.RoutedCommand("LAYERS", param);
            OneditorEvent(this, new System.EventArgs());
        }

        private void options_Click(object sender, System.EventArgs e)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            this.command = new Models.RoutedCommand("OPTIONS", param);
            OneditorEvent(this, new System.EventArgs());
        }

        private void ruler_Click(object sender, System.EventArgs e)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            this.command = new Models.RoutedCommand("OFFSET", param);
            OneditorEvent(this, new System.EventArgs());
        }

        /// <summary>
        /// Fires on both checking and unchecking, so listeners must read getAsOu rather than infer
        /// the state from the event.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            OnasOuToggleEvent(sender, e);
        }

        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            OnasOuToggleEvent(sender, e);
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ruFlag = new System.Windows.Forms.CheckBox();
            this.popularFlag = new System.Windows.Forms.CheckBox();
            this.ruler = new System.Windows.Forms.Button();
            this.options = new System.Windows.Forms.Button();
            this.layers = new System.Windows.Forms.Button();
            this.area = new System.Windows.Forms.Button();
            this.endova = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.slabPanel1 = new SlabPanel();
            this.SuspendLayout();
            // 
            // ruFlag
            // 
            this.ruFlag.Appearance = System.Windows.Forms.Appearance.Button;
            this.ruFlag.BackgroundImage = global::BriteVel.Properties.Resources.ru;
            this.ruFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ruFlag.Location = new System.Drawing.Point(326, 46);
            this.ruFlag.Name = "ruFlag";
            this.ruFlag.Size = new System.Drawing.Size(32, 32);
            this.ruFlag.TabIndex = 10;
            this.ruFlag.UseVisualStyleBackColor = true;
            this.ruFlag.CheckedChanged += new System.EventHandler(this.ruFlag_CheckedChanged);
            // 
            // popularFlag
            // 
            this.popularFlag.Appearance = System.Windows.Forms.Appearance.Button;
            this.popularFlag.BackgroundImage = global::BriteVel.Properties.Resources.glaz;
            this.popularFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.popularFlag.Location = new System.Drawing.Point(326, 12);
            this.popularFlag.Name = "popularFlag";
            this.popularFlag.Size = new System.Drawing.Size(32, 32);
            this.popularFlag.TabIndex = 9;
            this.popularFlag.UseVisualStyleBackColor = true;
            this.popularFlag.CheckedChanged += new System.EventHandler(this.popular_CheckedChanged);
            // 
            // ruler
            // 
            this.ruler.BackgroundImage = global::BriteVel.Properties.Resources.ruler;
            this.ruler.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ruler.Location = new System.Drawing.Point(3, 148);
            this.ruler.Margin = new System.Windows.Forms.Padding(1);
            this.ruler.Name = "ruler";
            this.ruler.Size = new System.Drawing.Size(32, 32);
            this.ruler.TabIndex = 5;
            this.ruler.UseVisualStyleBackColor = true;
            this.ruler.Click += new System.EventHandler(this.ruler_Click);
            // 
            // options
            // 
            this.options.BackgroundImage = global::BriteVel.Properties.Resources.options;
            this.options.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.options.Location = new System.Drawing.Point(3, 114);
            this.options.Margin = new System.Windows.Forms.Padding(1);
            this.options.Name = "options";
            this.options.Size = new System.Drawing.Size(32, 32);
            this.options.TabIndex = 4;
            this.options.UseVisualStyleBackColor = true;
            this.options.Click += new System.EventHandler(this.options_Click);
            // 
            // layers
            // 
            this.layers.BackgroundImage = global::BriteVel.Properties.Resources.layers;
            this.layers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.layers.Location = new System.Drawing.Point(3, 80);
            this.layers.Margin = new System.Windows.Forms.Padding(1);
            this.layers.Name = "layers";
            this.layers.Size = new System.Drawing.Size(32, 32);
            this.layers.TabIndex = 3;
            this.layers.UseVisualStyleBackColor = true;
            this.layers.Click += new System.EventHandler(this.layers_Click);
            // 
            // area
            // 
            this.area.BackgroundImage = global::BriteVel.Properties.Resources.area;
            this.area.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.area.Location = new System.Drawing.Point(3, 46);
            this.area.Margin = new System.Windows.Forms.Padding(1);
            this.area.Name = "area";
            this.area.Size = new System.Drawing.Size(32, 32);
            this.area.TabIndex = 2;
            this.area.UseVisualStyleBackColor = true;
            this.area.Click += new System.EventHandler(this.area_Click);
            // 
            // endova
            // 
            this.endova.BackgroundImage = global::BriteVel.Properties.Resources.endova;
            this.endova.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.endova.Location = new System.Drawing.Point(3, 12);
            this.endova.Margin = new System.Windows.Forms.Padding(1);
            this.endova.Name = "endova";
            this.endova.Size = new System.Drawing.Size(32, 32);
            this.endova.TabIndex = 1;
            this.endova.UseVisualStyleBackColor = true;
            this.endova.Click += new System.EventHandler(this.endova_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.Location = new System.Drawing.Point(39, 156);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(111, 24);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Типовой";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.Location = new System.Drawing.Point(209, 156);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(111, 24);
            this.radioButton2.TabIndex = 12;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Через ОУ";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // slabPanel1
            // 
            this.slabPanel1.active = null;
            slabPanel1.AutoSize = true;
            this.slabPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.slabPanel1.Location = new System.Drawing.Point(35, 3);            
            this.slabPanel1.MaximumSize = new System.Drawing.Size(285, 150);
            this.slabPanel1.MinimumSize = new System.Drawing.Size(260, 60);
            this.slabPanel1.Name = "slabPanel1";
            this.slabPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.slabPanel1.Size = new System.Drawing.Size(285, 90);
            this.slabPanel1.TabIndex = 8;            
            //
            // SlopePanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.ruFlag);
            this.Controls.Add(this.popularFlag);
            this.Controls.Add(this.slabPanel1);
            this.Controls.Add(this.ruler);
            this.Controls.Add(this.options);
            this.Controls.Add(this.layers);
            this.Controls.Add(this.area);
            this.Controls.Add(this.endova);
            this.Name = "SlopePanel";
            this.Size = new System.Drawing.Size(365, 187);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
