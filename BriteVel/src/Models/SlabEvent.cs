using System;

namespace BriteVel.Models
{
    /*
     * Используется для передачи объекта между коллбеком и формой
     */
    public class SlabEvent : EventArgs
    {
        //Тип плиты
        public SlabType slabType;
    }
}
