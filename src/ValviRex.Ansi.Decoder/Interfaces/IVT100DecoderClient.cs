using System.Drawing;

namespace ValviRex.Ansi.Decoder.Interfaces
{
	/// <summary>
	/// Answers the VT100 requests of an IVT100Decoder.
	/// </summary>
	public interface IVT100DecoderClient : IAnsiDecoderClient
	{
		string OnDeviceStatus(IVT100Decoder decoder);
		DeviceStatus OnDecodeDeviceAttribute(IVT100Decoder decoder);
		void OnSetWindowSize(IVT100Decoder decoder, Size windowSize);
		void OnSetWindowPosition(IVT100Decoder decoder, Point topLeft);
	}
}
