/*
 * Hosts two tab controls plus document and print tabs, and reports every user action the same way:
 * it first stores a RoutedCommand in the public command field, then raises editorEvent. A
 * subscriber must read command inside its handler. loadDialog restores saved settings into both
 * child tabs and the spare-percentage fields. In edit mode it locks every tab except the saved
 * one, and TabControl1_Selecting enforces that lock. KeyPreview is set in the designer, so Escape
 * reaches MainForm_KeyDown even when a child control has focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteVel.Models;

namespace BriteVel.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds only the latest action. Every click or child event overwrites it just before
        /// editorEvent fires.
        /// </summary>
        public RoutedCommand command;

        public event EventHandler editorEvent;

        public MainForm()
        {
            InitializeComponent();
            ouTab1.editorEvent += OuTab1_editorEvent;
            kuTab1.editorEvent += KuTab1_editorEvent;
            // Disabling a TabPage does not by itself stop the tab strip from switching to it. This
            // handler is what blocks selection of the pages loadDialog disables.
            tabControl1.Selecting += TabControl1_Selecting;
        }

        private void TabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = e.TabPage != null && !e.TabPage.Enabled;
        }

        private void KuTab1_editorEvent(object sender, EventArgs e)
        {
            // The child tab stores its own command before raising its event. Copying it here lets
            // listeners of the form read the child's action, and the original sender is passed
            // through unchanged.
            command = kuTab1.command;
            editorEvent?.Invoke(sender, e);
        }

        private void OuTab1_editorEvent(object sender, EventArgs e)
        {
            command = ouTab1.command;
            editorEvent?.Invoke(sender, e);
        }

        public void loadDialog(string last_koef, string last_height_ku, string last_height_ou, string last_krat_ku, string last_krat_ou, string last_proc, string last_z1, string last_z2, string last_z3, string zapas_z1, string zapas_z2, string zapas_z3, int last_kut, int last_ku, int last_ou, int last_tab, int last_tab_ku, bool last_oti, bool last_chain, bool last_rem_ou, bool last_offset, bool last_ru, bool last_all, bool editMode)
        {
            ouTab1.initTab(last_ou, last_krat_ou, last_height_ou, last_ru, last_all, editMode);
            kuTab1.initTab(last_ku, last_krat_ku, last_height_ku,last_koef,last_proc, last_kut,  last_tab_ku,last_oti,  last_chain,  last_rem_ou,last_offset,  last_ru, last_all,  editMode);
            // int.Parse throws on empty or non-integer text such as "12.5". The designer sets no
            // Minimum or Maximum, so the default 0–100 range applies, and a value such as "150"
            // makes the Value setter throw.
            zapas.Value = int.Parse(zapas_z1);
            zapas2.Value = int.Parse(zapas_z2);
            zapas3.Value = int.Parse(zapas_z3);
            tabControl1.SelectedIndex = last_tab;
            if (editMode)
            {
                // Example: editMode true with last_tab 2 disables pages 0, 1 and 3, so only
                // Документы can be shown.
                for (int i = 0; i < tabControl1.TabCount; i++)
                {
                    if (i != last_tab)
                    {
                        tabControl1.TabPages[i].Enabled = false;
                    }
                }
            }
        }

        private void spec1_Click(object sender, EventArgs e)
        {
            // Values are decimal strings and "True"/"False". excel2 is hidden in the designer, so
            // the user cannot change its state.
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("zapas", zapas.Value.ToString());
            data.Add("zapas2", zapas2.Value.ToString());
            data.Add("zapas3", zapas3.Value.ToString());
            data.Add("excel1", excel.Checked.ToString());
            data.Add("excel2", excel2.Checked.ToString());
            command = new RoutedCommand("SPEC1",data);
            editorEvent?.Invoke(sender, e);
        }

        private void spec2_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("zapas", zapas.Value.ToString());
            data.Add("zapas2", zapas2.Value.ToString());
            data.Add("zapas3", zapas3.Value.ToString());
            data.Add("excel1", excel.Checked.ToString());
            data.Add("excel2", excel2.Checked.ToString());
            command = new RoutedCommand("SPEC2", data);
            editorEvent?.Invoke(sender, e);
        }

        private void spec3_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("zapas", zapas.Value.ToString());
            data.Add("zapas2", zapas2.Value.ToString());
            data.Add("zapas3", zapas3.Value.ToString());
            data.Add("excel1", excel.Checked.ToString());
            data.Add("excel2", excel2.Checked.ToString());
            command = new RoutedCommand("SPEC3", data);
            editorEvent?.Invoke(sender, e);
        }

        private void plot_all_Click(object sender, EventArgs e)
        {
            // Each flag comes from a checkbox drawn as a toggle button and is stored under that
            // control's name as "True" or "False".
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("p_ou", p_ou.Checked.ToString());
            data.Add("p_ku", p_ku.Checked.ToString());
            data.Add("k_ou", k_ou.Checked.ToString());
            data.Add("k_ku", k_ku.Checked.ToString());
            data.Add("k_o_k", k_o_k.Checked.ToString());
            data.Add("dims_ku", dims_ku.Checked.ToString());
            data.Add("t_p_k", t_p_k.Checked.ToString());
            command = new RoutedCommand("PLOT_ALL", data);
            editorEvent?.Invoke(sender, e);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
