/*
 * Entry point: returns without showing a window unless exactly five arguments arrive, copies them
 * in order into Params.path, then runs Form1, whose Load handler does all the work.
 */
using System;
using System.Windows.Forms;

namespace ocr_cs
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length != 5)
            {
                return;
            }
            for (int i = 0; i < Params.path.Length && i < args.Length; i++)
            {
                Params.path[i] = args[i];
            }
            Application.Run(new Form1());
            
        }
    }
}
