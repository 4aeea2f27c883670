/*
 * Walks transactions.csv for one register and closing. For each matching row it appends that
 * transaction, followed by all sections of its receipt, to the target file. Both writers are
 * recreated on each Verarbeite call, and a missing file is reported on the console and skipped.
 */
using System;
using System.IO;
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class VerarbeiterBons
    {
        string _TrennZeile = string.Empty.PadRight(60, '=');

        /// <summary>
        /// Column positions of the register and closing ids; the register index stays at its
        /// default of 0.
        /// </summary>
        int _IndexKassenId;
        int _IndexAbschlussId = 2;
        string _Zieldatei;
        SchreiberTransactions _TransactionsSchreiber;
        BonSchreiber _BonSchreiber;

        private string _CsvDateiname = "transactions.csv";

        public void Verarbeite(string kassenId, string abschlussId, string pfad, string zieldatei)
        {
            _TransactionsSchreiber = new SchreiberTransactions();
            _BonSchreiber = new BonSchreiber();

            _Zieldatei = zieldatei;

            string dateiname = Path.Combine(pfad, _CsvDateiname);

            FileInfo datei = new FileInfo(dateiname);
            if (datei.Exists == false)
            {
                Console.WriteLine("Keine Transactions-Datei vorhanden!");
                Console.WriteLine(_TrennZeile);
                return;
            }
            _WandleBons(kassenId, abschlussId, pfad, dateiname);
        }

        void _WandleBons(string kassenId, string abschlussId, string pfad, string dateiname)
        {
            using StreamReader reader = new StreamReader(dateiname);
            string zeile;
            while ((zeile = reader.ReadLine()) != null)
            {
                _WandleBon(kassenId, abschlussId, pfad, zeile);
            }
            reader.Close();
        }

        void _WandleBon(string kassenId, string abschlussId, string pfad, string zeile)
        {
            string[] felder = zeile.Split(';');
            
            // Rows from other registers or closings are skipped, and the comparison uses unquoted
            // values.
            if ((felder[_IndexKassenId].EntferneDoubleQuotes() != kassenId) ||
                (felder[_IndexAbschlussId].EntferneDoubleQuotes() != abschlussId))
            {
                return;
            }
            // Field 3 is the receipt id, the same column the per-receipt processors and the
            // transactions separator read.
            string bonId = felder[3].EntferneDoubleQuotes();

            // Initialisiere runs for every receipt so the labels and target are set before the row
            // is written. This order places each transaction block directly before its receipt
            // sections.
            _TransactionsSchreiber.Initialisiere(_Zieldatei, _CsvDateiname);
            _TransactionsSchreiber.Schreibe(zeile);

            _BonSchreiber.Schreibe(kassenId, abschlussId, bonId, pfad, _Zieldatei);
        }
    }
}
