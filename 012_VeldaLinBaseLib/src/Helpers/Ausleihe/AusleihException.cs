using System;

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    /// <summary>
    /// A lending, return or renewal that the state of the medium does not allow.
    /// </summary>
    [Serializable]
    public class AusleihException : Exception
    {
        public AusleihException(string message)
            : base(message)
        {
        }
    }
}
