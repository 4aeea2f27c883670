/*
 * Pairs the per-receipt row filter with transactions_vat.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvTransactionsVat : DateiverarbeiterBon
    {
        public DvTransactionsVat()
        {
            _CsvDateiname = "transactions_vat.csv";
            _Schreiber = new SchreiberTransactionsVat();
        }
    }
}
