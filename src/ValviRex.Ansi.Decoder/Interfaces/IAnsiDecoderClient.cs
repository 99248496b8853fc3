namespace ValviRex.Ansi.Decoder.Interfaces
{
	/// <summary>
	/// Receives the requests an AnsiDecoder decodes.
	/// </summary>
	public interface IAnsiDecoderClient
	{
		void OnTerminalReset(IAnsiDecoder decoder);
		void OnAnswerBack(IAnsiDecoder decoder, byte[] answer);
	}
}
