using System.Text;

namespace JalvoNor.Cryptography
{
    /// <summary>
    /// Writes a number in base 36: the digits 0-9, then A-Z, without padding.
    /// </summary>
    public static class EncoderBase36
    {
        private const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public static string Encode(ulong input)
        {
            StringBuilder result = new StringBuilder();

            do
            {
                result.Insert(0, Digits[(int)(input % 36)]);
                input /= 36;
            }
            while (input > 0);

            return result.ToString();
        }
    }
}
