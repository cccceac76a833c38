using System;
using System.Windows.Forms;
using BranerexBase;

namespace Suppliers
{
    static class Program
    {
        /// <summary>
        /// Opens the suppliers list; with the argument lookup, the supplier picker, and writes the chosen key and name.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length > 0 && args[0] == "lookup")
            {
                using (LookupGrid picker = new LookupGrid(typeof(Suppliers)))
                {
                    if (picker.ShowDialog() == DialogResult.OK)
                    {
                        Console.WriteLine(picker.Key + " " + picker.Display);
                    }
                }
                return;
            }
            Application.Run(new ViewGrid(typeof(Suppliers)));
        }
    }
}
