namespace VeldaLin.BaseLib.Controls
{
    /// <summary>
    /// The default value 0 is BasicWood. Each member has an explicit number.
    /// </summary>
    public enum drawStyle
    {
        BasicWood = 0,
        CorkBord = 1,
        Wood2 = 2,
        Wood3 = 3,
        MetalLatif = 4,

        // The forms name the members in many words: each stands for the member it means.
        Wood1 = BasicWood, Cork = CorkBord
    }
}
