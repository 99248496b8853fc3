/*
 * Feeds ASCII bytes to VT100Decoder and checks what RecordingClient hears, or, through
 * AnswerCapturingDecoder, which answer the decoder sends back. Each test builds its own decoder,
 * since an open sequence stays in the decoder between Input calls.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValviRex.Ansi.Decoder;
using ValviRex.Ansi.Decoder.Interfaces;
using ValviRex.Ansi.Decoder.VT100;
using Xunit;

public class VT100DecoderTests
{
	private class RecordingClient : IVT100DecoderClient
	{
		/// <summary>
		/// Status and DeviceStatusAnswer answer the two question callbacks; every other callback is
		/// logged in Calls as text.
		/// </summary>
		public DeviceStatus Status = DeviceStatus.Ok;
		public string DeviceStatusAnswer = "0";
		public readonly List<string> Calls = new List<string>();

		public string OnDeviceStatus(IVT100Decoder decoder) => DeviceStatusAnswer;
		public DeviceStatus OnDecodeDeviceAttribute(IVT100Decoder decoder) => Status;
		public void OnAnswerBack(IAnsiDecoder decoder, byte[] answer) => Calls.Add("answer " + Encoding.ASCII.GetString(answer).Replace("\x1B", "ESC"));
		public void OnSetWindowSize(IVT100Decoder decoder, Size windowSize) => Calls.Add("size " + windowSize);
		public void OnSetWindowPosition(IVT100Decoder decoder, Point topLeft) => Calls.Add("position " + topLeft);
		public void OnTerminalReset(IAnsiDecoder decoder) => Calls.Add("reset");
	}

	private class AnswerCapturingDecoder : VT100Decoder
	{
		public string Answer;
		/// <summary>
		/// Replacing OnAnswerBack skips the loop over clients, so the answer is seen even with none
		/// subscribed.
		/// </summary>
		protected override void OnAnswerBack(byte[] answer) => Answer = Encoding.ASCII.GetString(answer).Replace("\x1B", "ESC");
	}

	private static IVT100Decoder Subscribed(params RecordingClient[] clients)
	{
		IVT100Decoder decoder = new VT100Decoder();
		foreach (var client in clients)
			decoder.Subscribe(client);
		return decoder;
	}

	private static byte[] Bytes(string text) => Encoding.ASCII.GetBytes(text);

	[Fact]
	public void DeviceStatusRequestIsAnsweredWithTheFirstClientsDeviceStatus()
	{
		// The answer carries this client's "0", not its Failure status nor the second client's
		// "3".
		var first = new RecordingClient { Status = DeviceStatus.Failure, DeviceStatusAnswer = "0" };
		var second = new RecordingClient { DeviceStatusAnswer = "3" };
		Subscribed(first, second).Input(Bytes("\x1B[5n"));
		Assert.Equal(new[] { "answer ESC[0n" }, first.Calls);
	}

	[Fact]
	public void DeviceStatusRequestWithoutSubscribersIsAnsweredOk()
	{
		var decoder = new AnswerCapturingDecoder();
		decoder.Input(Bytes("\x1B[5n"));
		Assert.Equal("ESC[0n", decoder.Answer);
	}

	[Fact]
	public void WindowRequestsGiveSizeAndPositionAndIncompleteOnesNothing()
	{
		var client = new RecordingClient();
		// 14;480;640 t gives a 640 by 480 size, height first, and 13;10;20 t gives position
		// (10,20). The last sequence ends at the letter a with parameters 13; so its t is never
		// reached.
		Subscribed(client).Input(Bytes("\x1B[14;480;640t\x1B[13;10;20t\x1B[14;480t\x1B[13;a;bt"));
		Assert.Equal(new[] { "size " + new Size(640, 480), "position " + new Point(10, 20) }, client.Calls);
	}

	[Fact]
	public void EscCResetsTheTerminal()
	{
		var client = new RecordingClient();
		// ESC and c are split because \x reads up to four hex digits and would swallow the c.
		Subscribed(client).Input(Bytes("\x1B" + "c"));
		Assert.Equal(new[] { "reset" }, client.Calls);
	}

	[Fact]
	public void UnsubscribedClientHearsNothing()
	{
		var client = new RecordingClient();
		var decoder = Subscribed(client);
		decoder.UnSubscribe(client);
		decoder.Input(Bytes("\x1B[5n\x1B[14;480;640t\x1B" + "c"));
		Assert.Empty(client.Calls);
	}

	[Fact]
	public void SequenceSplitOverTwoInputsDecodesOnce()
	{
		var client = new RecordingClient();
		var decoder = Subscribed(client);
		// This leaves the sequence open with 14;4 held, and the second Input completes it before
		// t.
		decoder.Input(Bytes("\x1B[14;4"));
		decoder.Input(Bytes("80;640t"));
		Assert.Equal(new[] { "size " + new Size(640, 480) }, client.Calls);
	}
}
