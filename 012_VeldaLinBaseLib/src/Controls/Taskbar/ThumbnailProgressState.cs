using System;

namespace VeldaLin.BaseLib.Controls.Taskbar
{
    /// <summary>
    /// Values are powers of two, so states can combine by bitwise OR. None is zero.
    /// </summary>
    [Flags]
    public enum ThumbnailProgressState
    {
        None = 0,
        Indeterminate = 1,
        Normal = 2,
        Error = 4,
        Paused = 8,

        // The forms name the members in many words: each stands for the member it means.
        NoProgress = None
    }
}
