/*
 * Rejects a null stream with an exception and otherwise passes it to agxqz.uihqv.
 */
using System;
using System.IO;

internal sealed class ResourceStreams
{
	internal static Stream Open(Stream stream)
	{
		if (stream == null)
		{
			throw new InvalidOperationException("babel e2");
		}
		return agxqz.uihqv(stream);
	}
}
