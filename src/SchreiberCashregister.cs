/*
 * Supplies the ten column labels for register description rows.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberCashregister : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // A row with eleven fields prints its last value after a blank 25-character label,
            // because only positions 0 to 9 have names.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "KASSE_BRAND",
                              "KASSE_MODELL",
                              "KASSE_SERIENNR",
                              "KASSE_SW_BRAND",
                              "KASSE_SW_VERSION",
                              "KASSE_BASISWAEH_CODE",
                              "KEINE_UST_ZUORDNUNG"
                            };
        }
    }
}
