// Stand-in for the SRP login library's SecureRemotePassword (namespace Cryptography): SRP-6a with SHA-1
// over the 1024-bit group of RFC 5054 (g = 2), numbers as big-endian bytes:
//   k = H(N | PAD(g)), x = H(s | H(I ":" P)), v = g^x, A = g^a, B = k*v + g^b, u = H(PAD(A) | PAD(B)),
//   S = (B - k*g^x)^(a + u*x) = (A*v^u)^b, K = H(S), M = H(H(N) xor H(g) | H(I) | s | A | B | K), M2 = H(A | M | K).
// The client is made with the user name and password; a server side with ForServer (it knows the password).
using System.Security.Cryptography;
using System.Text;
using Num = System.Numerics.BigInteger;

namespace Cryptography
{
	public class SecureRemotePassword
	{
		private static readonly Num N = Num.Parse("0EEAF0AB9ADB38DD69C33F80AFA8FC5E86072618775FF3C0B9EA2314C9C256576D674DF7496EA81D3383B4813D692C6E0E0D5D8E250B98BE48E495C1D6089DAD15DC7D7B46154D6B6CE8EF4AD69B15D4982559B297BCF1885C529F566660E57EC68EDBC3C05726CC02FD4CBF4976EAA9AFD5138FE8376435B9FC61D2FC0EB06E3", System.Globalization.NumberStyles.HexNumber);
		private static readonly Num G = 2;
		private static readonly int PadLength = N.ToByteArray(true, true).Length;
		private static readonly Num K = Hash(Pad(N), Pad(G));

		private readonly string _mUser;
		private readonly string _mPassword;
		private readonly bool _mIsServer;
		private readonly Num _mSecret;
		private BigInteger _mA, _mB, _mKey, _mProof, _mServerProof;

		public SecureRemotePassword(string username, string password)
		{
			_mUser = username;
			_mPassword = password;
			_mSecret = Random();
			_mA = new BigInteger(Num.ModPow(G, _mSecret, N));
		}

		private SecureRemotePassword(string username, string password, BigInteger salt)
		{
			_mUser = username;
			_mPassword = password;
			_mIsServer = true;
			_mSecret = Random();
			Salt = salt;
			_mB = new BigInteger((K * Num.ModPow(G, X(), N) + Num.ModPow(G, _mSecret, N)) % N);
		}

		// The server's side: salt is random, B is ready; set PublicEphemeralValueA from the client, then compare
		// the client's M with ClientSessionKeyProof_M and answer ServerProof.
		public static SecureRemotePassword ForServer(string username, string password)
		{
			return new SecureRemotePassword(username, password, new BigInteger(Random()));
		}

		public BigInteger Salt { get; set; }

		public BigInteger PublicEphemeralValueA
		{
			get { return _mA; }
			set { _mA = value; _mKey = _mProof = null; }
		}

		public BigInteger PublicEphemeralValueB
		{
			get { return _mB; }
			set { _mB = value; _mKey = _mProof = null; }
		}

		// K = H(S), S computed on this side.
		public BigInteger SessionKeyRaw
		{
			get
			{
				if (_mKey == null)
				{
					Num u = Hash(Pad(_mA.Value), Pad(_mB.Value));
					Num x = X();
					Num S;
					if (_mIsServer)
					{
						S = Num.ModPow(_mA.Value * Num.ModPow(G, x * u, N), _mSecret, N);
					}
					else
					{
						Num baseValue = ((_mB.Value - K * Num.ModPow(G, x, N)) % N + N) % N;
						S = Num.ModPow(baseValue, _mSecret + u * x, N);
					}
					_mKey = new BigInteger(Hash(Bytes(S)));
				}
				return _mKey;
			}
		}

		public BigInteger ClientSessionKeyProof_M
		{
			get
			{
				if (_mProof == null)
				{
					byte[] hn = SHA1.HashData(Bytes(N));
					byte[] hg = SHA1.HashData(Bytes(G));
					for (int i = 0; i < hn.Length; i++)
					{
						hn[i] ^= hg[i];
					}
					_mProof = new BigInteger(Hash(hn, SHA1.HashData(Encoding.UTF8.GetBytes(_mUser)), Salt.getBytes(),
						_mA.getBytes(), _mB.getBytes(), SessionKeyRaw.getBytes()));
				}
				return _mProof;
			}
		}

		// Set on the client from the server's answer; otherwise H(A | M | K) of this side.
		public BigInteger ServerProof
		{
			get { return _mServerProof ?? new BigInteger(Hash(_mA.getBytes(), ClientSessionKeyProof_M.getBytes(), SessionKeyRaw.getBytes())); }
			set { _mServerProof = value; }
		}

		private Num X()
		{
			byte[] inner = SHA1.HashData(Encoding.UTF8.GetBytes(_mUser + ":" + _mPassword));
			return Hash(Salt.getBytes(), inner);
		}

		private static Num Random()
		{
			return new Num(RandomNumberGenerator.GetBytes(32), true, true);
		}

		private static byte[] Bytes(Num value)
		{
			return new BigInteger(value).getBytes();
		}

		private static byte[] Pad(Num value)
		{
			byte[] bytes = Bytes(value);
			byte[] padded = new byte[PadLength];
			bytes.CopyTo(padded, PadLength - bytes.Length);
			return padded;
		}

		private static Num Hash(params byte[][] parts)
		{
			using (IncrementalHash sha = IncrementalHash.CreateHash(HashAlgorithmName.SHA1))
			{
				foreach (byte[] part in parts)
				{
					sha.AppendData(part);
				}
				return new Num(sha.GetHashAndReset(), true, true);
			}
		}
	}
}
