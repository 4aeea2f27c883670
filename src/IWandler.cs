/*
 * Contract for a converter that works on a folder of CSV files.
 */
namespace DsFinVKTextWandler
{
    public interface IWandler
    {
        void Wandle(string pfad);
    }
}
