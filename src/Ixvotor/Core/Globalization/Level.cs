namespace Ixvotor.Core.Globalization
{
    /// <summary>
    /// How grave a reported fault is.
    /// </summary>
    public enum Level
    {
        Error
    }
}
