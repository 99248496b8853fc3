namespace ValviRex.Ansi.Decoder.Interfaces
{
	/// <summary>
	/// A decoder that takes the bytes of a terminal stream.
	/// </summary>
	public interface IAnsiDecoder
	{
		void Input(byte[] data);
	}
}
