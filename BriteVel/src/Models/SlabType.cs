namespace BriteVel.Models
{
    /*
     * Описывает тип плиты (id, название, популярность)
     */
    public class SlabType
    {
        /// <summary>
        /// The id; nothing here enforces its range or uniqueness.
        /// </summary>
        public int type { get; set; }
        public string name { get; set; }

        public bool popular { get; set; }
        public bool ru { get; set; }
    }
}
