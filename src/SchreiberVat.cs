/*
 * Supplies the column labels for vat.csv rows of a closing.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberVat : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Six labels. In a six-field row each value gets its own named line, preceded by the
            // dash separator that names vat.csv.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "UST_SCHLUESSEL",
                              "UST_SATZ",
                              "UST_BESCHR",
                         };
         }
     }
}
