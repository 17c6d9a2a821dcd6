/*
 * Declares a Flags-marked enum, so its values can be combined bitwise.
 */
using System;

namespace IXVANOR.Mapping.Tool.DataContracts
{
    [Flags]
    public enum ToolListEntryTypeFlags
    {
    }
}
