using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ixvotor.Core.Model.Pattern
{
    /// <summary>
    /// A compiled pattern: its pins, its lines, its cycle index and the child patterns cut from its
    /// labelled ranges.
    /// </summary>
    public class PatternPreHandleInfo : ICloneable
    {
        public PatternPreHandleInfo(string patternName)
        {
            this.PatternName = patternName;
            this.PatternCycleIndex = new PatternCycleIndex() { PatternName = patternName };
        }

        public string PatternName { get; set; }

        public List<string> PinNames { get; set; } = new List<string>();

        public ObservableCollection<PatternLineMsg> PatternLineMsgs { get; set; } = new ObservableCollection<PatternLineMsg>();

        public bool HasLoop { get; set; }

        public bool ShouldChangeCap { get; set; }

        public PatternCycleIndex PatternCycleIndex { get; set; }

        public List<string> StartLabel { get; set; } = new List<string>();

        public List<string> NormalLabel { get; set; } = new List<string>();

        public List<PatternPreHandleInfo> Childs { get; set; } = new List<PatternPreHandleInfo>();

        public bool Visiable { get; set; } = true;

        public bool IsChild { get; set; }

        public string PatternType { get; set; }

        /// <summary>
        /// A copy with its own lines and cycle index, so that renumbering the copy leaves this
        /// pattern as it is.
        /// </summary>
        public object Clone()
        {
            var temp = (PatternPreHandleInfo)this.MemberwiseClone();
            temp.PatternLineMsgs = new ObservableCollection<PatternLineMsg>(this.PatternLineMsgs.Select(x => (PatternLineMsg)x.Clone()));
            if (this.PatternCycleIndex != null)
            {
                temp.PatternCycleIndex = new PatternCycleIndex()
                {
                    PatternName = this.PatternCycleIndex.PatternName,
                    CycleTumple = new List<CycleInfo>(this.PatternCycleIndex.CycleTumple)
                };
            }
            return temp;
        }
    }
}
