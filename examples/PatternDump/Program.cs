using System;
using System.IO;
using System.Linq;
using Ixvotor.Core.Globalization;
using Ixvotor.Core.Gramar;
using Ixvotor.Core.Model.Pattern;

namespace PatternDump
{
    /// <summary>
    /// Compiles a pattern file and prints its pins, its lines and its child patterns.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: PatternDump <pattern file>");
                return 2;
            }
            var path = args[0];
            var name = Path.GetFileNameWithoutExtension(path);
            try
            {
                // A file with a loop or a start label needs the full parse; any other is compiled
                // in slices.
                var (_, needsFullParse) = GrammarTest.GetRowSet(path);
                var pattern = needsFullParse
                    ? GrammarTest.Run(name, new StreamReader(path), new PatternCycleIndex())
                    : GrammarTest.RunSimple(name, path);
                Console.WriteLine("pins: " + string.Join(", ", pattern.PinNames));
                Print(pattern);
                foreach (var child in pattern.Childs)
                {
                    Console.WriteLine("child " + child.PatternName + ":");
                    Print(child);
                }
                return 0;
            }
            catch (IxvotorException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            catch (AggregateException e) when (e.InnerException is IxvotorException)
            {
                // RunSimple parses its slices in parallel, which wraps the slice's error.
                Console.Error.WriteLine(e.InnerException.Message);
                return 1;
            }
        }

        private static void Print(PatternPreHandleInfo pattern)
        {
            Console.WriteLine("row\topcode\tvalue\trepeat\tcycle\tvector");
            foreach (var line in pattern.PatternLineMsgs)
            {
                var opcode = line.PatternKeyWord == OpCode.CAP ? line.CapValue : line.PatternKeyWord.ToString();
                Console.WriteLine(string.Join("\t", line.RowIndex, opcode, line.KeyWordValue, line.Repeat, line.Cycle, new string(line.Msg.ToArray())));
            }
        }
    }
}
