/*
 * Builds up text in a StringBuilder, so repeated += appends to the same buffer instead of making a
 * new string each time. It converts implicitly from and to string.
 */
using System.Text;

namespace TallaTor.Uitity
{
    /// <summary>
    /// 以 += 逐段拼接的字符串，与 string 互相隐式转换。
    /// </summary>
    public class StrJoin
    {
        private readonly StringBuilder _builder = new StringBuilder();

        public StrJoin()
        {
        }

        public StrJoin(string value)
        {
            _builder.Append(value);
        }

        public static StrJoin operator +(StrJoin join, string value)
        {
            (join ?? (join = new StrJoin())).Append(value);
            return join;
        }

        public static implicit operator StrJoin(string value)
        {
            // Allows StrJoin s = "ab"; s += "c"; which appends to a buffer that starts with "ab".
            return new StrJoin(value);
        }

        public static implicit operator string(StrJoin join)
        {
            // A null StrJoin converts to a null string, while an empty one gives an empty string.
            return join == null ? null : join.ToString();
        }

        private void Append(string value)
        {
            _builder.Append(value);
        }

        public override string ToString()
        {
            return _builder.ToString();
        }
    }
}
