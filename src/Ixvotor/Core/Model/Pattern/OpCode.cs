namespace Ixvotor.Core.Model.Pattern
{
    /// <summary>
    /// The instruction of a vector line; a line with no opcode keeps Run.
    /// </summary>
    public enum OpCode
    {
        Run,
        CAP,
        REPEAT,
        MATCH,
        FREQ,
        HALT,
        SEND1,
        SEND2,
        SEND3,
        SEND4,
        SEND5,
        SEND6
    }
}
