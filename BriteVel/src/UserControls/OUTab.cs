/*
 * A user control in which a slope type is picked in slopePanel1 and m_krat and m_height are typed
 * in. Each button packs these values into a string dictionary, keeps it as a RoutedCommand in the
 * public command field and raises editorEvent, whose listeners read command during the call.
 * slopePanel1's own commands are copied into command and forwarded the same way. initTab should
 * run first, since only it can switch the control into edit mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteVel.Models;

namespace BriteVel.UserControls
{
    public partial class OUTab : UserControl
    {
        private bool editMode { get; set; }
        /// <summary>
        /// Starts true, so change sends NOCALC unless initTab was called with editMode true.
        /// </summary>
        private bool demo { get; set; } = true;

        public RoutedCommand command;

        public event EventHandler editorEvent;

        public OUTab()
        {
            InitializeComponent();
            slopePanel1.LoadControl(false);
            // slopePanel1 exists only after InitializeComponent, so the subscription has to come
            // after it.
            this.slopePanel1.editorEvent += SlopePanel1_editorEvent;
        }

        private void SlopePanel1_editorEvent(object sender, EventArgs e)
        {
            // Copied before forwarding, so listeners of this control see the panel's command
            // through this.command.
            command = this.slopePanel1.command;

            if (editorEvent != null)
            {
                editorEvent.Invoke(sender, e);
            }
        }

        /// <summary>
        /// A later call with editMode false does not show add again or set demo back.
        /// </summary>
        public void initTab(int last_ou, string last_krat_ou, string last_height_ou, bool last_ru, bool last_all, bool editMode)
        {
            this.m_krat.Text = last_krat_ou;
            this.m_height.Text = last_height_ou;
            this.slopePanel1.setRuPopular(last_ru, last_all, last_ou, editMode);
            this.editMode = editMode;
            // In edit mode only the change button stays, and it now sends CHANGE instead of
            // NOCALC.
            if (editMode)
            {
                add.Visible = false;
                this.change.Text = "Изменить";
                demo = false;
            }
        }

        private Dictionary<string, string> getValues()
        {
            // Both checks throw, and the click handlers catch them, so no command is built and no
            // event is raised.
            if (this.slopePanel1.getSlab() == null)
            {
                throw (new Exception("Не выбран тип уклона"));
            }
            if (string.IsNullOrEmpty(this.m_krat.Text.Trim()))
            {
                throw (new Exception("Не выбрана кратность"));
            }
            Dictionary<string, string> ans_for_edit = new Dictionary<string, string>();
            ans_for_edit.Add("ISKU", false.ToString());
            ans_for_edit.Add("M_OU_RADIO", slopePanel1.getSlab().type.ToString());
            ans_for_edit.Add("M_KRAT", this.m_krat.Text);
            // The height is not checked and can be sent empty.
            ans_for_edit.Add("M_HEIGHT", this.m_height.Text);
            ans_for_edit.Add("DEMO", demo.ToString());
            ans_for_edit.Add("EDITMODE", editMode.ToString());
            // getRuPopular is called twice: index 0 is stored as all and index 1 as ru.
            ans_for_edit.Add("all", this.slopePanel1.getRuPopular()[0].ToString());
            ans_for_edit.Add("ru", this.slopePanel1.getRuPopular()[1].ToString());

            return ans_for_edit;
        }

        private void change_Click(object sender, EventArgs e)
        {
            try
            {
                if (!demo)
                {
                    this.command = new RoutedCommand("CHANGE", getValues());
                }
                else
                {
                    this.command = new RoutedCommand("NOCALC", getValues());
                }

                // If getValues threw, this line is skipped and command keeps its previous value.
                editorEvent?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void add_Click(object sender, EventArgs e)
        {
            try
            {
                // Only reachable outside edit mode, because initTab hides add there.
                this.command = new RoutedCommand("ADD", getValues());
                editorEvent?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void m_krat_Click(object sender, EventArgs e)
        {
            // Selecting all on click makes typing replace the whole value.
            this.m_krat.SelectAll();
        }

        private void m_height_Click(object sender, EventArgs e)
        {
            this.m_height.SelectAll();
        }
    }
}
