/*
 * Chooses Ferien, Feiertage or Beides, numbered 0 to 2.
 */
namespace VeldaLin.BaseLib.Helpers.Feiertage
{
    public enum FeiertageType
    {
        Ferien = 0,
        Feiertage = 1,
        Beides = 2
    }
}
