using System;
using System.Collections.Generic;
using System.Drawing;
using ValviRex.Ansi.Decoder.Interfaces;

namespace ValviRex.Ansi.Decoder.VT100
{
	/// <inheritdoc cref="Ansi.Decoder.Interfaces.IVT100Decoder"/>
	/// <summary>
	/// Interface for a simple VT100-AnsiDecoder
	/// </summary>
	/// <remarks>If you want to handle special VT100-requests like 'Device Status', you have to subscribe an MVT100-instance to this object.</remarks>
	internal class VT100Decoder : Ansi.Decoder.AnsiDecoder, IVT100Decoder
	{
		private readonly List<IVT100DecoderClient> _subscribers = new List<IVT100DecoderClient>();
		void IVT100Decoder.Subscribe(IVT100DecoderClient vt100Client)
		{
			// The client goes into both the base listener list and this list; UnSubscribe removes
			// it from both. Subscribing twice adds it twice, and each Remove drops one entry.
			_listeners.Add(vt100Client);
			_subscribers.Add(vt100Client);
		}
		void IVT100Decoder.UnSubscribe(IVT100DecoderClient vt100Client)
		{
			_subscribers.Remove(vt100Client);
			_listeners.Remove(vt100Client);
		}
		/// <summary>
		/// ' ' and '=' also open a sequence here so that requests like ESC[=3h are recognised.
		/// </summary>
		protected override bool IsSequenceStart(char c)
		{
			// OpenVMS sends as terminal-request '<ESC>[=3h', but 'ESC =' alone will never work again...
			return c == ' ' || c == '=' || base.IsSequenceStart(c);
		}
		protected override void DecodeEscapeCommand(byte cmd, string cmdParams)
		{
			switch ((char)cmd)
			{
				case 'c':
					// Reset zur Initialisierung (meisten Terminals) ('ESC c')
					OnTerminalReset();
					break;
				case 'n': // Answerback
					// Any 'n' request other than parameter 5 goes to the base decoder.
					if (cmdParams == "5")
					{
						// Device-Status: ESC[5n
						var deviceStatus = OnDeviceStatus();
						// The reply is ESC, '[', the decimal digits and 'n', so a status of 0
						// needs four bytes: ESC [ 0 n.
						var status = new byte[2 + deviceStatus.Length + 1];
						var i = 0;
						status[i++] = (byte)'\x1B';
						status[i++] = (byte)'[';
						foreach (var digit in deviceStatus)
							status[i++] = (byte)digit;
						status[i] = (byte)'n';
						OnAnswerBack(status);
					}
					else
					{
						base.DecodeEscapeCommand(cmd, cmdParams);
					}
					break;
				// ReSharper disable RedundantCaseLabel
				case '(':
				case ')': // Set-up-Character; e.g. 'ESC(B' US-ASCII
				case '!':
				case 'r': // Scroll level
					// ignore + sure it can be handled here
					break;
				// ReSharper restore RedundantCaseLabel
				case 't': // Window size in pixels-command
					var commands = cmdParams.Split(';');
					// Split always returns at least one element, so commands[0] exists; empty
					// parameters give "" and match neither branch.
					if (commands[0] == "13")
					{
						// Requests with fewer than three fields or non-numeric values are dropped
						// silently.
						if (commands.Length >= 3 && int.TryParse(commands[1], out int x) && int.TryParse(commands[2], out int y))
						{
							// 'topLeft'
							OnSetWindowPosition(new Point(x, y));
						}
					}
					else if (commands[0] == "14")
					{
						// Parameters arrive as height then width, so "14;480;640" gives Size(640,
						// 480) with width taken from the third field.
						if (commands.Length >= 3 && int.TryParse(commands[1], out int height) && int.TryParse(commands[2], out int width))
						{
							// 'Size'
							OnSetWindowSize(new Size(width, height));
						}
					}
					break;
				default:
					base.DecodeEscapeCommand(cmd, cmdParams);
					break;
			}
		}
		/// <summary>
		/// Returns the reponse of a VT100-DeviceStatus-call (default 'OK'='0'='EscapeChar[0n')
		/// </summary>
		protected virtual string OnDeviceStatus()
		{
			// Only the first subscriber answers; with no subscribers the reply is "0".
			foreach (var client in _subscribers)
			{
				return client.OnDeviceStatus(this);
			}
			return "0";
		}
		/// <summary>
		/// Returns the reponse of a VT100-DeviceAttributes-call (default 'OK'='Failure'=EscapeChar[?3c')
		/// </summary>
		protected virtual DeviceStatus OnDecodeDeviceAttribute()
		{
			// The first subscriber returning something other than Unknown decides; if none does,
			// Failure is reported.
			foreach (var client in _subscribers)
			{
				var newVal = client.OnDecodeDeviceAttribute(this);
				if (newVal != DeviceStatus.Unknown)
					return newVal;
			}
			return DeviceStatus.Failure;
		}
		/// <summary>
		/// A request to set the size of the displayed window. This size is the default-size for any further terminal-emulation-requests.
		/// </summary>
		protected virtual void OnSetWindowSize(Size windowSize)
		{
			foreach (var client in _subscribers)
			{
				client.OnSetWindowSize(this, windowSize);
			}
		}
		/// <summary>
		/// A request to move the displayed window. This position is the default position for any further terminal-emulation-requests.
		/// </summary>
		protected virtual void OnSetWindowPosition(Point topLeft)
		{
			foreach (var client in _subscribers)
			{
				client.OnSetWindowPosition(this, topLeft);
			}
		}
	}
}
