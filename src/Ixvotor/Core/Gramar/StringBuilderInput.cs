/*
 * Serves a StringBuilder to ANTLR as a character stream, reading characters and substrings from it
 * directly by index.
 */
using Antlr4.Runtime;
using System.Text;

namespace Ixvotor.Core.Gramar
{
    public class StringBuilderInput : BaseInputCharStream
    {
        private StringBuilder _stringBuilder;

        public StringBuilderInput(StringBuilder stringBuilder) : base()
        {
            this._stringBuilder = stringBuilder;

            // The length is captured only once, so later changes to the builder's length are not
            // seen.
            this.n = _stringBuilder.Length;
        }

        protected override string ConvertDataToString(int start, int count)
        {
            return _stringBuilder.ToString(start, count);
        }

        protected override int ValueAt(int i)
        {
            return _stringBuilder[i];
        }
    }
}
