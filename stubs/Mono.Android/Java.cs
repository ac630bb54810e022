// Stand-in for Java.IO, Java.Lang and Java.Util (not the real Mono.Android): the members that
// the app calls.
using System;
using System.Text;

namespace Java.IO
{
    public class IOException : Exception
    {
        public IOException(string message) : base(message)
        {
        }
    }
}

namespace Java.Lang
{
    public sealed class String
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public byte[] GetBytes() => Encoding.UTF8.GetBytes(value);
    }
}

namespace Java.Util
{
    public sealed class UUID
    {
        readonly Guid value;

        UUID(Guid value)
        {
            this.value = value;
        }

        public static UUID FromString(string name) => new UUID(Guid.Parse(name));

        public override string ToString() => value.ToString();
    }
}
