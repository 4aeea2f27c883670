/*
 * Supplies the column labels for business-case rows to the shared row writer.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberBusinessCases : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Ten labels in CSV column order. Positions 0 and 2 are the register and closing
            // columns the processors filter on.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "GV_TYP",
                              "GV_NAME",
                              "AGENTUR_ID",
                              "UST_SCHLUESSEL",
                              "Z_UMS_BRUTTO",
                              "Z_UMS_NETTO",
                              "Z_UST"
                            };
        }
    }
}
