/*
 * Same members as the other DiffType (None 0, Inserted 1, Deleted 2), in the FileDiff namespace.
 */
using System;

namespace SSEScript.Tools.FileDiff.DiffMergeStuffs {
    [Flags]
    public enum DiffType {
        None,
        Inserted,
        Deleted
    }
}
