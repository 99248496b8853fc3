using System.Collections.Generic;
using System.Text;
using ValviRex.Ansi.Decoder.Interfaces;

namespace ValviRex.Ansi.Decoder
{
	/// <summary>
	/// Splits the input into escape commands and hands each to DecodeEscapeCommand. The state is kept
	/// between calls, so a sequence split over two Input calls still decodes.
	/// </summary>
	public abstract class AnsiDecoder : IAnsiDecoder
	{
		protected List<IAnsiDecoderClient> _listeners = new List<IAnsiDecoderClient>();
		private bool _escape;
		// The parameters of the open sequence; null when no sequence is open.
		private StringBuilder _sequence;

		public void Input(byte[] data)
		{
			foreach (var b in data)
			{
				var c = (char)b;
				if (_sequence != null)
				{
					if ((c >= '0' && c <= '9') || c == ';' || IsSequenceStart(c))
					{
						_sequence.Append(c);
					}
					else
					{
						var cmdParams = _sequence.ToString();
						_sequence = null;
						DecodeEscapeCommand(b, cmdParams);
					}
				}
				else if (_escape)
				{
					_escape = false;
					if (IsSequenceStart(c))
						_sequence = new StringBuilder();
					else
						DecodeEscapeCommand(b, "");
				}
				else if (b == 0x1B)
				{
					_escape = true;
				}
			}
		}
		protected virtual bool IsSequenceStart(char c)
		{
			return c == '[';
		}
		/// <summary>
		/// The base decoder knows no command of its own and leaves them.
		/// </summary>
		protected virtual void DecodeEscapeCommand(byte cmd, string cmdParams)
		{
		}
		protected virtual void OnTerminalReset()
		{
			foreach (var listener in _listeners)
			{
				listener.OnTerminalReset(this);
			}
		}
		protected virtual void OnAnswerBack(byte[] answer)
		{
			foreach (var listener in _listeners)
			{
				listener.OnAnswerBack(this, answer);
			}
		}
	}
}
