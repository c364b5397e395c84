/*
 * Tags diff entries as None (0), Inserted (1) or Deleted (2), usable as flags.
 */
using System;

namespace SSEScript.Class.DiffMergeStuffs {
    [Flags]
    public enum DiffType {
        None,
        Inserted,
        Deleted
    }
}
