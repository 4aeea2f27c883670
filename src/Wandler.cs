/*
 * Converts the CSV files in a folder into one text file per closing. Each row of
 * cashpointclosing.csv starts a file in the DSFinVK subfolder. That file then gets the closing's
 * register-level sections, followed by every matching transaction with its receipt sections. The
 * target folder is emptied first because every writer appends.
 */
using System;
using System.IO;
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class Wandler : IWandler
    {
        string _Zielpfad;

        SchreiberCashpointClosing _SchreiberCashpointClosing;
        AbschlussSchreiber _AbschlussSchreiber;
        VerarbeiterBons _BonVerarbeiter;

        string _TrennZeile = string.Empty.PadRight(60, '-');


        public Wandler()
        {
            _SchreiberCashpointClosing = new SchreiberCashpointClosing();
            _AbschlussSchreiber = new AbschlussSchreiber();
            _BonVerarbeiter = new VerarbeiterBons();
        }

        public void Wandle(string pfad)
        {
            // Must run before any writing, or leftover files would have new sections appended to
            // them.
            _ErzeugeZielpfad(pfad);

            // If cashpointclosing.csv is missing, the StreamReader constructor throws
            // FileNotFoundException after the target folder has already been reset.
            string dateiname = "cashpointclosing.csv";
            string csvdatei = Path.Combine(pfad, dateiname);
            using StreamReader reader = new StreamReader(csvdatei);
            string zeile;
            while ((zeile = reader.ReadLine()) != null)
            {
                _SchreibeTagesabschluss(pfad, zeile, dateiname);
            }
            reader.Close();
        }

        void _SchreibeTagesabschluss(string pfad, string zeile, string csvDateiname)
        {
            string[] felder = zeile.Split(';');
            // Field 0 is the register id and field 2 the closing id. For K1 and 7, the target is
            // DSFinVK/Abschluss.K1.7.txt.
            string kasse = felder[0].EntferneDoubleQuotes();
            string abschluss = felder[2].EntferneDoubleQuotes();

            string dateiname = Path.Combine(_Zielpfad, "Abschluss." + kasse + "." + abschluss+".txt");

            _SchreiberCashpointClosing.Initialisiere(dateiname, csvDateiname);
            Console.WriteLine("CashpointClosing " + kasse + "." + abschluss);
            Console.WriteLine(_TrennZeile);
            _SchreiberCashpointClosing.Schreibe(zeile);

            // Order sets the file layout: the closing record first, then the register-level
            // sections, then transactions with their receipts, all appended to the same file.
            _AbschlussSchreiber.Schreibe(kasse, abschluss, pfad, dateiname);
            _BonVerarbeiter.Verarbeite(kasse, abschluss, pfad, dateiname);
        }

        void _ErzeugeZielpfad(string pfad)
        {
            _Zielpfad = Path.Combine(pfad, "DSFinVK");
            DirectoryInfo info = new DirectoryInfo(_Zielpfad);
            if (!info.Exists)
            {
                info.Create();
            }

            // Ggf. vorhandene Dateien löschen
            foreach (string file in Directory.GetFiles(_Zielpfad))
            {
                // A file that cannot be deleted is reported and left in place, and the loop moves
                // on to the rest.
                try
                {
                    File.Delete(file);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }
    }
}
