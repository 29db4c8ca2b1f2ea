// Stand-in for the inline sound and video controls, which are Windows COM servers: these machines
// have no COM, so the example and tests hand this class where a caller would create the control.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace InlineMultimedia.Stubs
{
	public class StandInControl : HTMLInlineSoundCtl, HTMLInlineVideoCtl, IConnectionPointContainer
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		public bool Playing;

		public void Play()
		{
			Playing = true;
			Console.WriteLine("Play");
		}

		public void Stop()
		{
			Playing = false;
			Console.WriteLine("Stop");
		}

		public bool DisplayUI()
		{
			Console.WriteLine("DisplayUI: UI shown");
			return true;
		}

		// The event interfaces declare no events, so there is no connection point to offer.
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new COMException("No connection points", CONNECT_E_NOCONNECTION);
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
		}
	}
}
