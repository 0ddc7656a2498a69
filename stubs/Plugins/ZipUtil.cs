// Stand-in for the zip plug-in's ZipUtil: LZMA ("LZMA alone" layout: 5 property bytes, 8-byte little-endian
// unpacked size, then the stream) unpacked to a file by SharpCompress.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

public static class ZipUtil
{
	public static void DecompressByteLZMA(byte[] data, string outPath)
	{
		using (MemoryStream input = new MemoryStream(data))
		{
			Decompress(input, outPath);
		}
	}

	public static void DecompressFileLZMA(string inPath, string outPath)
	{
		using (FileStream input = File.OpenRead(inPath))
		{
			Decompress(input, outPath);
		}
	}

	private static void Decompress(Stream input, string outPath)
	{
		byte[] header = new byte[13];
		input.ReadExactly(header, 0, header.Length);
		byte[] properties = new byte[5];
		Array.Copy(header, properties, 5);
		long outSize = BitConverter.ToInt64(header, 5);
		using (LzmaStream lzma = new LzmaStream(properties, input, input.Length - header.Length, outSize))
		using (FileStream output = File.Create(outPath))
		{
			lzma.CopyTo(output);
		}
	}
}
