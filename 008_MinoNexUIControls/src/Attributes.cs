/*
 * Declares two enums, one for a parameter's value kind and one for where its value is placed.
 */
using System;

namespace MinoNex.UI.Controls
{
    [Flags()]
    public enum ParameterKind
    {
        None = 0,
        Undefined,
        String,
        Integer,
        Boolean,
    }

    public enum ParameterPosition
    {
        None = 0,
        Concatenated,
        ColonSeparated,
        NextArgument,
        NextOrColon,
        Anywhere,
    }
}
