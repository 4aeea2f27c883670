/*
 * Pairs the per-receipt row filter with transactions_tse.csv and its labelling writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class DvTrasactionsTse : DateiverarbeiterBon
    {
        public DvTrasactionsTse()
        {
            _CsvDateiname = "transactions_tse.csv";
            _Schreiber = new SchreiberTransactionsTse();
        }
    }
}
