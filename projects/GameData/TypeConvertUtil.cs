using System;

public static class TypeConvertUtil
{
	/// <summary>
	/// The two bytes of a short, low byte first when littleEndian.
	/// </summary>
	public static byte[] shortToBytes(short value, bool littleEndian)
	{
		byte[] bytes = new byte[] { (byte)value, (byte)(value >> 8) };
		if (!littleEndian)
		{
			Array.Reverse(bytes);
		}
		return bytes;
	}
}
