/*
 * Runs MainForm as a stand-alone dialog. Default values for every loadDialog parameter can be
 * overridden by name=value arguments, and each command the form raises is printed to standard
 * output as its name followed by key=value lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteVel.Forms;

/*
 * Пример хоста диалога: открывает MainForm через loadDialog и печатает каждую команду.
 * Аргументы: имя=значение с именами параметров loadDialog, например editMode=True last_tab=1.
 */
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // Every key here is the name of a loadDialog parameter; only these keys are accepted on
        // the command line.
        Dictionary<string, string> v = new Dictionary<string, string>
        {
            {"last_koef", "3.0"}, {"last_height_ku", "0"}, {"last_height_ou", "30"}, {"last_krat_ku", "1"},
            {"last_krat_ou", "1"}, {"last_proc", "2.0"}, {"last_z1", "0"}, {"last_z2", "0"}, {"last_z3", "0"},
            {"zapas_z1", "5"}, {"zapas_z2", "5"}, {"zapas_z3", "5"}, {"last_kut", "0"}, {"last_ku", "1"},
            {"last_ou", "1"}, {"last_tab", "0"}, {"last_tab_ku", "0"}, {"last_oti", "False"},
            {"last_chain", "False"}, {"last_rem_ou", "False"}, {"last_offset", "False"}, {"last_ru", "False"},
            {"last_all", "False"}, {"editMode", "False"},
        };
        foreach (string arg in args)
        {
            // Splitting at most once keeps any later '=' in the value; "last_proc=2.0" gives
            // ["last_proc", "2.0"].
            string[] kv = arg.Split(new[] { '=' }, 2);
            // An argument without '=' or with an unknown name ends the program before the form is
            // created.
            if (kv.Length != 2 || !v.ContainsKey(kv[0]))
            {
                Console.Error.WriteLine("unknown argument: " + arg);
                return;
            }
            v[kv[0]] = kv[1];
        }

        MainForm form = new MainForm();
        // int.Parse and bool.Parse throw on a malformed override such as last_tab=x or
        // editMode=yes, which ends the program unhandled.
        form.loadDialog(v["last_koef"], v["last_height_ku"], v["last_height_ou"], v["last_krat_ku"], v["last_krat_ou"],
            v["last_proc"], v["last_z1"], v["last_z2"], v["last_z3"], v["zapas_z1"], v["zapas_z2"], v["zapas_z3"],
            int.Parse(v["last_kut"]), int.Parse(v["last_ku"]), int.Parse(v["last_ou"]), int.Parse(v["last_tab"]),
            int.Parse(v["last_tab_ku"]), bool.Parse(v["last_oti"]), bool.Parse(v["last_chain"]),
            bool.Parse(v["last_rem_ou"]), bool.Parse(v["last_offset"]), bool.Parse(v["last_ru"]),
            bool.Parse(v["last_all"]), bool.Parse(v["editMode"]));
        form.editorEvent += (sender, e) =>
        {
            // form.command is read inside the handler because the form sets it just before raising
            // the event.
            Console.WriteLine(form.command.Command);
            foreach (KeyValuePair<string, string> value in form.command.Values)
            {
                Console.WriteLine(value.Key + "=" + value.Value);
            }
            // Flushing after each command lets a process reading this output over a pipe see it
            // immediately.
            Console.Out.Flush();
        };
        Application.Run(form);
    }
}
