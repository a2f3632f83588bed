/*
 * Declares a public interface for an executable macro that raises start and finish events.
 */
using System;

namespace VeldaLin.Database.Macros
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface Macro
    {
        void Execute();

        event EventHandler MacroStarted;

        event EventHandler MacroFinished;
    }
}
