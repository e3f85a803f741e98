using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BriteVel.Models;

namespace BriteVel.UserControls
{
    /*
     * Выбор типа плиты: по кнопке на каждый тип из Models/SlabTypes.txt
     */
    public class SlabPanel : FlowLayoutPanel
    {
        private readonly List<RadioButton> choices = new List<RadioButton>();

        /// <summary>
        /// The picked slab type, null when none. Setting it checks the matching choice.
        /// </summary>
        public SlabType active
        {
            get { return choices.Find(c => c.Checked)?.Tag as SlabType; }
            set
            {
                foreach (RadioButton choice in choices)
                {
                    choice.Checked = choice.Tag == value;
                }
            }
        }

        public SlabPanel()
        {
            foreach (SlabType slab in loadSlabTypes())
            {
                RadioButton choice = new RadioButton();
                choice.Appearance = Appearance.Button;
                choice.AutoSize = true;
                choice.Text = slab.name;
                choice.Tag = slab;
                choices.Add(choice);
                Controls.Add(choice);
            }
        }

        /*
         * Строка файла: id;название;популярный;ru
         */
        private static List<SlabType> loadSlabTypes()
        {
            List<SlabType> slabs = new List<SlabType>();
            using (StreamReader reader = new StreamReader(typeof(SlabPanel).Assembly.GetManifestResourceStream("BriteVel.SlabTypes.txt")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim() == "" || line.StartsWith("#"))
                    {
                        continue;
                    }
                    string[] f = line.Split(';');
                    slabs.Add(new SlabType { type = int.Parse(f[0]), name = f[1], popular = bool.Parse(f[2]), ru = bool.Parse(f[3]) });
                }
            }
            return slabs;
        }

        /// <summary>
        /// Picks the slab type with that id and returns it, or null where there is none.
        /// </summary>
        public SlabType setActive(int type)
        {
            active = choices.Find(c => ((SlabType)c.Tag).type == type)?.Tag as SlabType;
            return active;
        }

        public void setActive(SlabType slab)
        {
            active = slab;
        }

        /// <summary>
        /// Shows only the slab types of that ru flag, and of them only the popular ones when popular
        /// is true.
        /// </summary>
        public void ToggleVisible(bool ru, bool popular)
        {
            foreach (RadioButton choice in choices)
            {
                SlabType slab = (SlabType)choice.Tag;
                choice.Visible = slab.ru == ru && (slab.popular || !popular);
            }
        }
    }
}
