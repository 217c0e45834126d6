/*
 * Supplies the pattern texts the tests parse, together with helpers that wrap a body in a two-pin
 * header, run it under the name "P" with a fresh cycle index, or write it to a temporary file for
 * the path-based calls.
 */
using System.IO;
using Ixvotor.Core.Gramar;
using Ixvotor.Core.Model.Pattern;

namespace Ixvotor.Core.Tests
{
    /// <summary>
    /// Pattern texts for the tests; a body starts on row 3, under the header and the opening brace.
    /// </summary>
    internal static class Patterns
    {
        /// <summary>
        /// Rows 3 to 10 cover a start label, a repeat, a loop, a cap word, a stop label and a halt
        /// over three pins.
        /// </summary>
        public const string Sample =
            "vector ($tset, A, B, C)\n" +
            "{\n" +
            "start_label main: > t 0 0 0;\n" +
            "repeat 3 > t 1 0 X;\n" +
            "lp: loop 2 > t 0 1 H;\n" +
            "> t 1 1 L;\n" +
            "end_loop lp > t 0 0 0;\n" +
            "capA > t 0 1 0;\n" +
            "stop_label mid: > t 1 0 0;\n" +
            "halt > t 0 0 0;\n" +
            "}\n";

        public static string Wrap(string body)
        {
            // The header and the brace take rows 1 and 2.
            return "vector ($tset, A, B)\n{\n" + body + "\n}\n";
        }

        public static PatternPreHandleInfo Run(string text)
        {
            // "P" is the name the _10132 message is checked to contain.
            return GrammarTest.Run("P", new StringReader(text), new PatternCycleIndex());
        }

        public static string WriteFile(string text)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }
    }
}
