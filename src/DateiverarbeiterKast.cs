/*
 * Base for the per-closing processors. A subclass sets the CSV file name and the writer, and
 * Schreibe reads that file from the source folder. It keeps rows whose register and closing
 * columns match and appends them through the writer.
 */
using System.Collections.Generic;
using System.IO;
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DateiverarbeiterKast : IDateiverarbeiterKast
    {
        string _KassenId;
        string _AbschlussId;
        string _Pfad;
        string _Zieldatei;

        int _IndexKassenId;
        int _IndexAbschlussId = 2;

        protected Schreiber _Schreiber;

        protected string _CsvDateiname;

        public void Schreibe(string kassenId, string abschlussId, string pfad, string zieldatei)
        {
            _KassenId = kassenId;
            _AbschlussId = abschlussId;
            _Pfad = pfad;
            _Zieldatei = zieldatei;

            List<string> zeilen = LiesKastZeilen();
            _Schreiber.Initialisiere(_Zieldatei, _CsvDateiname);
            _Schreiber.Schreibe(zeilen);
        }

        private List<string> LiesKastZeilen()
        {
            string dateiname = Path.Combine(_Pfad, _CsvDateiname);
            FileInfo datei = new FileInfo(dateiname);
            // A missing source file yields an empty list, so that section is left out without any
            // message.
            if (datei.Exists == false) return new List<string>();

            using StreamReader reader = new StreamReader(dateiname);
            var zeilen = new List<string>();
            string zeile;
            while ((zeile = reader.ReadLine()) != null)
            {
                string[] felder = zeile.Split(';');
                // Quotes are stripped before comparing. A line with fewer than three fields throws
                // IndexOutOfRangeException.
                if (felder[_IndexKassenId].EntferneDoubleQuotes() == _KassenId &&
                    felder[_IndexAbschlussId].EntferneDoubleQuotes() == _AbschlussId
                    )
                {
                    zeilen.Add(zeile);
                }
            }
            reader.Close();

            return zeilen;
        }
    }
}
