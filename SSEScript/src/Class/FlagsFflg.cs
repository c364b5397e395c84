using System;
using System.IO;
using AldaLia;

namespace SSEScript.Class
{
    public class FlagsFflg
    {
        public static bool CreateFlag(string fileName)
        {
            var s = new[]
            {
                "/*",
                "\tFormat is as follows (whitespace is completely ignored, index must be between 0 and 31 inclusive):",
                "\t\tFlag <name> <index>\t\t// flag is allowed on all types",
                "\tor:",
                "\t\tFlag <name> <index> { <_list of script, property, variable, or function> }\t// flag is allowed only on the specified types",
                "*/",
                "",
                "// List of flags for TESV - DO NOT EDIT",
                "",
                "// Flag hides the script or property from the game editor",
                "Flag Hidden 0",
                "{",
                "\tScript",
                "\tProperty",
                "}",
                "",
                "// Flag on an object designates it as the script the condition system will look at",
                "// Flag on a variable allows the script variable to be examined by the condition system",
                "Flag Conditional 1",
                "{",
                "\tScript",
                "\tVariable",
                "}"
            };
            try
            {
                if (File.Exists(fileName))
                    return false;
                File.WriteAllLines(fileName, s);
                return true;
            }
            catch (Exception ex)
            {
                MyMessage.Show("Error creating file: " + ex.Message);
                return false;
            }
        }

        public static bool CreateFlagFallout(string fileName)
        {
            var s = new[]
            {
                "/*",
                "\tFormat is as follows (whitespace is completely ignored, index must be between 0 and 31 inclusive):",
                "\t\tFlag <name> <index>\t\t// flag is allowed on all types",
                "\tor:",
                "\t\tFlag <name> <index> { <list of script, property, variable, structvar, function, or group> }\t// flag is allowed only on the specified types",
                "\tor:",
                "\t\tFlag <name> <childName> (& <childName>)+",
                "\t\t// flag made up of a combination of child flags. This flag will NOT appear in the object, only the ones it is made up of",
                "*/",
                "",
                "// List of flags for Institute - DO NOT EDIT",
                "",
                "// Flag hides the script or property from the game editor",
                "Flag Hidden 0",
                "{",
                "\tScript",
                "\tProperty",
                "\tStructVar",
                "}",
                "",
                "// Flag on an object designates it as the script the condition system will look at",
                "// Flag on a variable allows the script variable to be examined by the condition system",
                "Flag Conditional 1",
                "{",
                "\tScript",
                "\tVariable",
                "}",
                "",
                "// Flags the specified script as a default script, for filtering in the editor",
                "Flag Default 2",
                "{",
                "\tScript",
                "}",
                "",
                "// Flags this group as collapsed on the reference in the editor",
                "Flag CollapsedOnRef 3",
                "{",
                "\tGroup",
                "}",
                "",
                "// Flags this group as collapsed on the base object in the editor",
                "Flag CollapsedOnBase 4",
                "{",
                "\tGroup",
                "}",
                "",
                "// Flags this group as collapsed (on both ref and base) in the editor",
                "Flag Collapsed CollapsedOnRef & CollapsedOnBase",
                "",
                "// Flags a property as mandatory - in other words, will spit out a warning in",
                "// the editor if it isn't given a value",
                "Flag Mandatory 5",
                "{",
                "\tProperty",
                "}"
            };
            try
            {
                if (File.Exists(fileName))
                    return false;
                File.WriteAllLines(fileName, s);
                return true;
            }
            catch (Exception ex)
            {
                MyMessage.Show("Error creating file: " + ex.Message);
                return false;
            }
        }
    }
}
