namespace ValviRex.Ansi.Decoder.Interfaces
{
	/// <summary>
	/// An AnsiDecoder that hands VT100 requests to its subscribed clients.
	/// </summary>
	public interface IVT100Decoder : IAnsiDecoder
	{
		void Subscribe(IVT100DecoderClient vt100Client);
		void UnSubscribe(IVT100DecoderClient vt100Client);
	}
}
