// Stand-in for the SRP login library's BigInteger (namespace Cryptography): a non-negative big number
// read from and written as big-endian bytes, over System.Numerics.BigInteger.
using Num = System.Numerics.BigInteger;

namespace Cryptography
{
	public class BigInteger
	{
		internal readonly Num Value;

		internal BigInteger(Num value)
		{
			Value = value;
		}

		// Big-endian bytes, a leading zero (HashUtilities.AddZeroFirst) keeps the top bit from a sign.
		public BigInteger(byte[] data)
		{
			Value = new Num(data, true, true);
		}

		// Big-endian bytes without leading zeros.
		public byte[] getBytes()
		{
			return Value.IsZero ? new byte[1] : Value.ToByteArray(true, true);
		}

		public override bool Equals(object obj)
		{
			BigInteger other = obj as BigInteger;
			return other != null && other.Value == Value;
		}

		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		public override string ToString()
		{
			return Value.ToString("X");
		}
	}
}
