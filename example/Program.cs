/*
 * Buffers all of standard input, then decodes it in a single Input call; the client is subscribed
 * first so that it hears every command in the buffer. PrintingClient answers the two question
 * callbacks with fixed values and prints the rest.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using ValviRex.Ansi.Decoder;
using ValviRex.Ansi.Decoder.Interfaces;
using ValviRex.Ansi.Decoder.VT100;

// Feeds standard input to a VT100Decoder and prints a line for each callback its client gets.
var input = new MemoryStream();
Console.OpenStandardInput().CopyTo(input);
IVT100Decoder decoder = new VT100Decoder();
decoder.Subscribe(new PrintingClient());
decoder.Input(input.ToArray());

internal class PrintingClient : IVT100DecoderClient
{
	public string OnDeviceStatus(IVT100Decoder decoder) => "0";

	public DeviceStatus OnDecodeDeviceAttribute(IVT100Decoder decoder) => DeviceStatus.Ok;

	/// <summary>
	/// Each byte is shown as a character and the escape byte as ESC, joined by spaces, e.g. ESC [ 0
	/// n.
	/// </summary>
	public void OnAnswerBack(IAnsiDecoder decoder, byte[] answer) =>
		Console.WriteLine("answer back: " + string.Join(" ", answer.Select(b => b == 0x1B ? "ESC" : ((char)b).ToString())));

	public void OnSetWindowSize(IVT100Decoder decoder, Size windowSize) =>
		Console.WriteLine($"window size: {windowSize.Width}x{windowSize.Height}");

	public void OnSetWindowPosition(IVT100Decoder decoder, Point topLeft) =>
		Console.WriteLine($"window position: {topLeft.X},{topLeft.Y}");

	public void OnTerminalReset(IAnsiDecoder decoder) => Console.WriteLine("terminal reset");
}
