/*
 * Display quality levels; the second group of names gives the same four values, with eddNoSet
 * standing for -1.
 */
namespace ARunGame
{
    public enum eDisplayDuality
    {
        eDisplayDuality_None = -1,
        eDisplayDuality_Low = 0,
        eDisplayDuality_Mid = 1,
        eDisplayDuality_High = 2,

        eddNoSet = eDisplayDuality_None,
        Low = eDisplayDuality_Low,
        Middle = eDisplayDuality_Mid,
        High = eDisplayDuality_High,
    }
}
