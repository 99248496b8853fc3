namespace ValviRex.Ansi.Decoder
{
	/// <summary>
	/// The number is what VT100Decoder sends back in ESC [ number n; Unknown means the client gives no answer.
	/// </summary>
	public enum DeviceStatus
	{
		Unknown = -1,
		Ok = 0,
		Failure = 3
	}
}
