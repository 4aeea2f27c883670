/*
 * Supplies the column labels for per-line tax rows of a receipt.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberLinesVat : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Nine labels in CSV column order. The list is rebuilt on every Initialisiere call,
            // since _SetzeFelder runs there.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "POS_ZEILE",
                              "UST_SCHLUESSEL",
                              "POS_BRUTTO",
                              "POS_NETTO",
                              "POS_UST"
                        };
        }
    }
}
