/*
 * Loads a string table from a manifest resource once, on first use, and serves its strings by
 * integer id.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringTable
{
	private sealed class Table
	{
		private static readonly StringDecoder decoder;

		public static readonly Table Instance;

		private Dictionary<int, string> entries;

		static Table()
		{
			// The decoder must be assigned before Instance is built, because the constructor calls
			// it to get the resource name.
			decoder = Decode;
			Instance = new Table();
		}

		private Table()
		{
			Stream stream = agxqz.uihqv(Assembly.GetExecutingAssembly().GetManifestResourceStream(decoder(0)));
			long length = stream.Length;
			BinaryReader reader = new BinaryReader(stream);
			entries = new Dictionary<int, string>();
			while (stream.Position < length)
			{
				// Each id comes from the stream position where the entry's string starts:
				// (position + 97) ^ 20707. For example, the first entry, at position 0, gets id
				// 20610. Get throws for an unknown id.
				entries.Add(((int)stream.Position + 97) ^ 20707, reader.ReadString());
			}
		}

		public string Get(int id)
		{
			return entries[id];
		}
	}

	private delegate string StringDecoder(int key);

	public static string GetString(int id)
	{
		return Table.Instance.Get(id);
	}

	public static string Decode(int key)
	{
		char[] chars = "$>\u0014\u0013".ToCharArray();
		int index = chars.Length;
		// XORs each character with both 113 and the key, walking from the last character to the
		// first.
		while (--index >= 0)
		{
			chars[index] = (char)(chars[index] ^ 113 ^ key);
		}
		return new string(chars);
	}
}
