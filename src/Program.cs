using System;

namespace DsFinVKTextWandler
{
    /// <summary>
    /// Start: converts the export folder given as the one argument into reports.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Aufruf: Wandler <Exportverzeichnis>");
                return;
            }
            IWandler wandler = new Wandler();
            wandler.Wandle(args[0]);
        }
    }
}
