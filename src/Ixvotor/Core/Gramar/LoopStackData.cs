/*
 * A pending loop block: its label, the lines gathered inside it, and its repeat count, which
 * defaults to 1.
 */
using System.Collections.Generic;
using Ixvotor.Core.Model.Pattern;

namespace Ixvotor.Core.Gramar
{
   public class LoopStackData
    {

        public string LoopLabel { get; set; }

        public List<PatternLineMsg> Data { get; set; } = new List<PatternLineMsg>();

        public int LoopCount { get; set; } = 1;
    }
}
