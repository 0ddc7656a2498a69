// Stand-in for the SRP login library's HashUtilities (namespace Cryptography): hex strings and MD5.
using System.Security.Cryptography;
using System.Text;

namespace Cryptography
{
	public static class HashUtilities
	{
		// Puts a zero byte before big-endian bytes so BigInteger reads them as positive.
		public static byte[] AddZeroFirst(byte[] data)
		{
			byte[] result = new byte[data.Length + 1];
			data.CopyTo(result, 1);
			return result;
		}

		public static string ArrayToString(byte[] data)
		{
			StringBuilder buff = new StringBuilder();
			foreach (byte b in data)
			{
				buff.Append(b.ToString("X2"));
			}
			return buff.ToString();
		}

		public static string CalculateMD5Hash(string input)
		{
			return ArrayToString(MD5.HashData(Encoding.UTF8.GetBytes(input)));
		}
	}
}
