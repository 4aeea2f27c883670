/*
 * Pairs the per-closing row filter with transactions.csv and the receipt-headed transactions
 * writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvTransactions : DateiverarbeiterKast
    {
        public DvTransactions()
        {
            _CsvDateiname = "transactions.csv";
            _Schreiber = new SchreiberTransactions();
        }
    }
}
