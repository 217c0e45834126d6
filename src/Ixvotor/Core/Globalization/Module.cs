namespace Ixvotor.Core.Globalization
{
    /// <summary>
    /// The part of the program that reports a fault.
    /// </summary>
    public enum Module
    {
        Grammar,
        Model
    }
}
