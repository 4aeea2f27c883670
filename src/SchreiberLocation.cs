/*
 * Supplies the column labels for the location rows of a closing.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberLocation : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Nine labels in CSV column order. Positions 0 and 2 line up with the register and
            // closing columns used for filtering.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "LOC_NAME",
                              "LOC_STRASSE",
                              "LOC_PLZ",
                              "LOC_ORT",
                              "LOC_LAND",
                              "LOC_USTID",
                             };
        }
    }
}
