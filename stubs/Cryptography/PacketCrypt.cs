// Stand-in for the SRP login library's PacketCrypt (namespace Cryptography): encrypts packet bytes in
// place with the session key; each side keeps its own running state for sending and receiving, so the
// other end's Decrypt undoes Encrypt when both see the same bytes in the same order.
namespace Cryptography
{
	public class PacketCrypt
	{
		private readonly byte[] _mKey;
		private int _mSendIndex, _mRecvIndex;
		private byte _mSendPrev, _mRecvPrev;

		public PacketCrypt(byte[] sessionKey)
		{
			_mKey = sessionKey;
		}

		public void Encrypt(byte[] data)
		{
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = (byte)((data[i] ^ _mKey[_mSendIndex]) + _mSendPrev);
				_mSendIndex = (_mSendIndex + 1) % _mKey.Length;
				_mSendPrev = data[i];
			}
		}

		public void Decrypt(byte[] data)
		{
			for (int i = 0; i < data.Length; i++)
			{
				byte x = data[i];
				data[i] = (byte)((byte)(x - _mRecvPrev) ^ _mKey[_mRecvIndex]);
				_mRecvIndex = (_mRecvIndex + 1) % _mKey.Length;
				_mRecvPrev = x;
			}
		}
	}
}
