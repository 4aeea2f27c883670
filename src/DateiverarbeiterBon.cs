/*
 * Base for the per-receipt processors. A subclass sets the CSV file name and the writer in its
 * constructor. Schreibe then reads that file from the source folder, keeps rows whose register,
 * closing and receipt columns match, and appends them through the writer.
 */
using System.Collections.Generic;
using System.IO;
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DateiverarbeiterBon : IDateiverarbeiterBon
    {
        string _KassenId;
        string _AbschlussId;
        string _BonId;
        string _Pfad;
        string _Zieldatei;

        /// <summary>
        /// Column positions of the register, closing and receipt ids. The register index stays at
        /// its default of 0, so 0, 2 and 3 line up with KASSE_ID, NR and BON_ID in the writers'
        /// label lists.
        /// </summary>
        int _IndexKassenId;
        int _IndexAbschlussId = 2;
        int _IndexBonId = 3;

        protected string _CsvDateiname;

        protected Schreiber _Schreiber;

        public void Schreibe(string kassenId, string abschlussId, string BonId, string pfad, string zieldatei)
        {
            _KassenId = kassenId;
            _AbschlussId = abschlussId;
            _BonId = BonId;
            _Pfad = pfad;
            _Zieldatei = zieldatei;

            List<string> zeilen = LiesBonZeilen();
            // Initialisiere must come before writing because it loads the labels and the target
            // path. With no matching rows, the target is only opened for append and nothing is
            // written.
            _Schreiber.Initialisiere(_Zieldatei, _CsvDateiname);
            _Schreiber.Schreibe(zeilen);
        }

        private List<string> LiesBonZeilen()
        {
            string dateiname = Path.Combine(_Pfad, _CsvDateiname);
            FileInfo datei = new FileInfo(dateiname);
            if( datei.Exists == false ) return new List<string>();

            using StreamReader reader = new StreamReader(dateiname);
            var zeilen = new List<string>();
            string zeile;
            while ((zeile = reader.ReadLine()) != null)
            {
                string[] felder = zeile.Split(';');
                // Quotes are stripped before comparing, so a quoted K1 matches K1. A line with
                // fewer than four fields throws IndexOutOfRangeException.
                if (felder[_IndexKassenId].EntferneDoubleQuotes() == _KassenId &&
                    felder[_IndexAbschlussId].EntferneDoubleQuotes() == _AbschlussId &&
                    felder[_IndexBonId].EntferneDoubleQuotes() == _BonId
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
