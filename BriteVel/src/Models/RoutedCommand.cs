using System;
using System.Collections.Generic;

/*
 * 
 * Описывает внутреннюю команду: команда, её значения и ответ
 * 
 */
namespace BriteVel.Models
{
    public class RoutedCommand
    {
        // Команда
        public String Command { get; set; }
        // Значения команды <Key,Value>
        public Dictionary<String, String> Values { get; set; }
        // Ответ платформы <Key,Value>
        public Dictionary<String, String> Responce { get; set; }

        /*
         * Дефолтный конструктор
         */
        public RoutedCommand()
        {
            Values = new Dictionary<string, string>();
            // Both start empty, never null, so entries can be added without a check.
            Responce = new Dictionary<string, string>();
        }

        /*
         * Конструктор, где задаётся только команда
         */
        public RoutedCommand(string cmd) : this()
        {
            Command = cmd;
        }

        /*
         * Конструктор, где можно задать и команда, и значения
         */
        public RoutedCommand(string cmd, Dictionary<String, String> vals) : this()
        {
            Command = cmd;
            // The caller's dictionary is stored, not copied, so later changes on either side are
            // shared; a null vals leaves Values null.
            Values = vals;
        }

    }
}
