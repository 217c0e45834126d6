using System.Collections.Generic;

namespace Ixvotor.Core.Model.Pattern
{
    /// <summary>
    /// The cycle index of a pattern: the lines where cycles and rows stop moving in step.
    /// </summary>
    public class PatternCycleIndex
    {
        public string PatternName { get; set; }

        public List<CycleInfo> CycleTumple { get; set; } = new List<CycleInfo>();
    }
}
