namespace Ixvotor.Core.Model.Pattern
{
    /// <summary>
    /// One entry of a cycle index: the cycle of a line, its row and its repeat.
    /// </summary>
    public class CycleInfo
    {
        public CycleInfo(int cycle, int rowIndex, int repeat)
        {
            this.Cycle = cycle;
            this.RowIndex = rowIndex;
            this.Repeat = repeat;
        }

        public int Cycle { get; }

        public int RowIndex { get; }

        public int Repeat { get; }
    }
}
