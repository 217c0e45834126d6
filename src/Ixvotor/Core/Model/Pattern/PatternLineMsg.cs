using System;
using System.Collections.Generic;

namespace Ixvotor.Core.Model.Pattern
{
    /// <summary>
    /// One compiled vector line: its row in the file, its opcode, one character a pin and its
    /// cycle numbers.
    /// </summary>
    public class PatternLineMsg : ICloneable
    {
        public int RowIndex { get; set; }

        public OpCode PatternKeyWord { get; set; } = OpCode.Run;

        public int KeyWordValue { get; set; }

        /// <summary>
        /// How many cycles the line takes; the cycle count advances by it.
        /// </summary>
        public int Repeat { get; set; } = 1;

        public string CapValue { get; set; }

        public List<char> Msg { get; set; } = new List<char>();

        public int Cycle { get; set; }

        public int ClientCycle { get; set; }

        /// <summary>
        /// A copy that can be renumbered without touching this line.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
