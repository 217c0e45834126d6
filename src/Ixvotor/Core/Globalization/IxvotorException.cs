using System;
using System.Resources;

namespace Ixvotor.Core.Globalization
{
    /// <summary>
    /// A fault with a message code; the message is the code's text in IxvotorException.resx,
    /// formatted with the arguments.
    /// </summary>
    public class IxvotorException : Exception
    {
        private static readonly ResourceManager Messages = new ResourceManager(typeof(IxvotorException));

        public IxvotorException(Level level, Module module, string code, Exception innerException, params object[] args)
            : base(string.Format(Messages.GetString(code) ?? code, args), innerException)
        {
            this.Level = level;
            this.Module = module;
            this.Code = code;
        }

        public Level Level { get; }

        public Module Module { get; }

        public string Code { get; }
    }
}
