/*
 * Collects slope settings from masked text boxes, check boxes, four image radio buttons and the
 * nested SlopePanel. Outside code calls initTab to restore earlier values and choose edit mode.
 * Each action button runs getValues, which validates the inputs and packs them into a string
 * dictionary. The button then wraps that dictionary in a RoutedCommand, stores it in the public
 * command field and raises editorEvent. Listeners must read command while handling that event,
 * because the next click or SlopePanel event overwrites it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteVel.Models;

namespace BriteVel.UserControls
{
    public partial class KUTab : UserControl
    {
        private bool editMode { get; set; }
        /// <summary>
        /// Starts true and is set to false only by initTab in edit mode; nothing in this class sets
        /// it back to true. It decides whether change_Click sends "CHANGE" or "NOCALC".
        /// </summary>
        private bool demo { get; set; } = true;

        /// <summary>
        /// Holds the command from the most recent button click or forwarded SlopePanel event. It is
        /// not cleared after use.
        /// </summary>
        public RoutedCommand command;

        public event EventHandler editorEvent;

        public KUTab()
        {
            InitializeComponent();
            // The panel is loaded before its events are wired, so anything it raises during
            // LoadControl does not reach the handlers below.
            slopePanel1.LoadControl(true);
            this.slopePanel1.editorEvent += SlopePanel1_editorEvent;
            this.slopePanel1.asOuToggleEvent += SlopePanel1_asOuToggleEvent;
        }

        /// <summary>
        /// Matches the sender by its Name string alone and switches between the add/change buttons
        /// and the area/contour buttons. Any other name leaves visibility unchanged. A sender that
        /// is not a RadioButton makes the cast throw InvalidCastException. In edit mode this can
        /// show the buttons again that initTab hid.
        /// </summary>
        private void SlopePanel1_asOuToggleEvent(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Name == "radioButton1")
            {
                selectArea.Visible = false;
                selectContr.Visible = false;
                change.Visible = true;
                add.Visible = true;
            }

            if (((RadioButton)sender).Name == "radioButton2")
            {
                selectArea.Visible = true;
                selectContr.Visible = true;
                change.Visible = false;
                add.Visible = false;
            }
        }

        private void SlopePanel1_editorEvent(object sender, EventArgs e)
        {
            // The panel's command is copied first, so listeners that read KUTab.command during the
            // forwarded event see the panel's value.
            command = this.slopePanel1.command;

            if (editorEvent != null)
            {
                editorEvent.Invoke(sender, e);
            }
        }

        /// <summary>
        /// The text values pass through each box's mask, so input that does not fit the mask may be
        /// trimmed.
        /// </summary>
        public void initTab(int last_ku, string last_krat_ku, string last_height_ku, string last_koef, string last_proc, int last_kut, int last_tab_ku, bool last_oti, bool last_chain, bool last_rem_ou, bool last_offset, bool last_ru, bool last_all, bool editMode)
        {
            this.m_oti.Text = last_height_ku;
            this.m_krat.Text = last_krat_ku;
            this.m_ratio.Text = last_koef;
            this.m_ou_proc.Text = last_proc;
            this.m_check_oti.Checked = last_oti;
            this.m_chain.Checked = last_chain;
            this.m_rem_ou.Checked = last_rem_ou;
            this.m_sm.Checked = last_offset;
            this.slopePanel1.setRuPopular(last_ru, last_all, last_ku, editMode);
            this.editMode = editMode;
            if (!editMode)
            {
                this.slopePanel1.setKuTip(last_tab_ku);
            }
            else
            {
                this.slopePanel1.disableKuTip();
            }

            // A last_kut outside 0–3 leaves the current radio selection as it is.
            switch (last_kut)
            {
                case 0:
                    this.radioButton1.Checked=true;
                    break;
                case 1:
                    this.radioButton2.Checked = true;
                    break;
                case 2:
                    this.radioButton3.Checked = true;
                    break;
                case 3:
                    this.radioButton4.Checked = true;
                    break;

            }
            if (editMode)
            {
                selectArea.Visible = false;
                selectContr.Visible = false;
                add.Visible = false;
                this.change.Text = "Изменить";
                demo = false;
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure throws an Exception whose message the click
        /// handlers show. Nothing is built until every check passes. Boolean entries are stored as
        /// "True" or "False".
        /// </summary>
        private Dictionary<string, string> getValues()
        {
            if(this.slopePanel1.getSlab()==null)
            {
                throw (new Exception("Не выбран тип уклона"));
            }
            // A thickness that is neither blank nor "0" requires m_check_oti to be checked. For
            // example, "12" with the box unchecked throws, while "0" with it unchecked passes.
            if (!((string.IsNullOrEmpty(this.m_oti.Text.Trim()) || this.m_oti.Text.Trim() == "0") || this.m_check_oti.Checked))
            {
                throw (new Exception("Поставьте чекбокс ОТИ"));
            }
            if (string.IsNullOrEmpty(this.m_krat.Text.Trim()) || this.m_krat.Text.Trim()==".")
            {
                throw (new Exception("Не выбрана кратность"));
            }
            // m_krat's mask allows one digit, so only 0 falls outside the accepted 0.1–10.0 range.
            // Double.Parse uses the current culture, and a FormatException it throws is caught by
            // the callers like the checks above.
            if (Double.Parse(this.m_krat.Text) < 0.1 || Double.Parse(this.m_krat.Text) > 10.0)
            {
                throw (new Exception("Соотношение сторон не может быть меньше 0.1 и больше 10.0"));
            }
            Dictionary<string, string> ans_for_edit = new Dictionary<string, string>();
            ans_for_edit.Add("ISKU", true.ToString());
            ans_for_edit.Add("M_KU_RADIO", slopePanel1.getSlab().type.ToString());
            ans_for_edit.Add("ASOU", slopePanel1.getAsOu().ToString());
            ans_for_edit.Add("M_OU_PROC", this.m_ou_proc.Text);
            ans_for_edit.Add("M_RATIO", this.m_ratio.Text);
            ans_for_edit.Add("M_KRAT", this.m_krat.Text);
            ans_for_edit.Add("M_OTI", this.m_oti.Text);
            ans_for_edit.Add("M_SM", this.m_sm.Checked.ToString());
            ans_for_edit.Add("M_CHECK_OTI", this.m_check_oti.Checked.ToString());
            ans_for_edit.Add("M_REM_OU", this.m_rem_ou.Checked.ToString());
            ans_for_edit.Add("M_CHAIN", this.m_chain.Checked.ToString());
            // The four radio buttons share one container, so at most one is checked and Add never
            // sees a duplicate key. If none is checked, M_KUT_RADIO is missing from the result.
            if (this.radioButton1.Checked)
            {
                ans_for_edit.Add("M_KUT_RADIO", "0");
            }
            if (this.radioButton2.Checked)
            {
                ans_for_edit.Add("M_KUT_RADIO", "1");
            }
            if (this.radioButton3.Checked)
            {
                ans_for_edit.Add("M_KUT_RADIO", "2");
            }
            if (this.radioButton4.Checked)
            {
                ans_for_edit.Add("M_KUT_RADIO", "3");
            }
            ans_for_edit.Add("DEMO",demo.ToString());
            ans_for_edit.Add("EDITMODE", editMode.ToString());
            // Index 0 of getRuPopular goes under "all" and index 1 under "ru".
            ans_for_edit.Add("all", this.slopePanel1.getRuPopular()[0].ToString());
            ans_for_edit.Add("ru", this.slopePanel1.getRuPopular()[1].ToString());

            return ans_for_edit;
        }
        
        private void change_Click(object sender, EventArgs e)
        {
            // If getValues throws, the previous command stays in place and editorEvent is not
            // raised.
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
                
                editorEvent?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void selectContr_Click(object sender, EventArgs e)
        {
            try
            {
                this.command = new RoutedCommand("CONTR", getValues());
                editorEvent?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void selectArea_Click(object sender, EventArgs e)
        {
            try
            {
                this.command = new RoutedCommand("AREA", getValues());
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
                this.command = new RoutedCommand("ADD", getValues());
                editorEvent?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Chain mode disables the first two types and forces the third one. Unchecking re-enables
        /// them but keeps the current selection.
        /// </summary>
        private void m_chain_CheckedChanged(object sender, EventArgs e)
        {
            this.radioButton1.Enabled = !this.m_chain.Checked;
            this.radioButton2.Enabled = !this.m_chain.Checked;
            if (this.m_chain.Checked)
            {
                this.radioButton3.Checked = true;
            }
        }

        private void m_sm_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the offset on forces radioButton1 even when m_chain has disabled it, swaps
            // in the offset images and disables the fourth type. Turning it off restores the
            // images but keeps the selection.
            if (this.m_sm.Checked)
            {
                this.radioButton1.Checked = true;
                this.radioButton1.Image = Properties.Resources._1КУ_sm_1;
                this.radioButton2.Image = Properties.Resources._2КУ_sm_1;
                this.radioButton3.Image = Properties.Resources._2КУpe_sm_1;
                this.radioButton4.Enabled = false;
            }
            else
            {
                this.radioButton1.Image = Properties.Resources._1КУ;
                this.radioButton2.Image = Properties.Resources._2КУ;
                this.radioButton3.Image = Properties.Resources._2КУpe;
                this.radioButton4.Enabled = true;
            }
        }

        /// <summary>
        /// Selecting all text on click lets a new value replace the masked content in one go.
        /// </summary>
        private void m_krat_Click(object sender, EventArgs e)
        {
            this.m_krat.SelectAll();
        }

        private void m_oti_Click(object sender, EventArgs e)
        {
            this.m_oti.SelectAll();
        }

        private void m_ratio_Click(object sender, EventArgs e)
        {
            this.m_ratio.SelectAll();
        }

        private void m_ou_proc_Click(object sender, EventArgs e)
        {
            this.m_ou_proc.SelectAll();
        }

        /// <summary>
        /// Refills m_ratio from the percentage after each key release. If the text without '%' does
        /// not parse, m_ratio is left unchanged.
        /// </summary>
        private void m_ou_proc_KeyUp(object sender, KeyEventArgs e)
        {
            String clear = this.m_ou_proc.Text.Replace("%", string.Empty);
            double proc;
            if (!Double.TryParse(clear, out proc))
                return;

            // The table is rebuilt on every key press and has a key for each tenth from 1.5 to
            // 3.7. Because the mask allows only one decimal digit, the parsed value matches a key
            // exactly; for example, "2.3%" gives 2.3, which maps to "3.5".
            Dictionary<double, String> dictionary = new Dictionary<double, string>()
                {
                    {1.5,"2.0"},{1.6,"2.0"},
                    {1.7,"2.5"},{1.8,"2.5"},
                    {1.9,"3.0"},{2.0,"3.0"},{2.1,"3.0"},
                    {2.2,"3.5"},{2.3,"3.5"},{2.4,"3.5"},
                    {2.5,"4.0"},{2.6,"4.0"},{2.7,"4.0"},
                    {2.8,"4.5"},{2.9,"4.5"},{3.0,"4.5"},
                    {3.1,"5.0"},{3.2,"5.0"},{3.3,"5.0"},
                    {3.4,"5.5"},{3.5,"5.5"},{3.6,"5.5"},
                    {3.7,"6.0"},
                };
            string koef = "0.0";
            // Values below the table give "0.0" and values above it give "6.0"; for example, 4.0
            // maps to "6.0".
            if (proc < 1.5)
                koef = "0.0";

            if (proc > 3.7)
                koef = "6.0";

            if (dictionary.ContainsKey(proc))
                koef = dictionary[proc];

            this.m_ratio.Text = koef;

        }
    }
}
