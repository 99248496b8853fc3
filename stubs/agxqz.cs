// Stand-in for the product's resource decoder. The product decodes a hidden resource here; hidden
// data stays hidden, so the stream is handed back as it came, undecoded.
using System.IO;

internal static class agxqz
{
	internal static Stream uihqv(Stream stream)
	{
		return stream;
	}
}
