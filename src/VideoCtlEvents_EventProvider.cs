/*
 * Connects a .NET object to COM video control events: Init finds the container's connection point
 * for one event interface and starts an empty sink helper list, and teardown unadvises every
 * helper's cookie on that point. Dispose and the finalizer share one teardown body.
 */
using System;
namespace InlineMultimedia
{
	internal sealed partial class VideoCtlEvents_EventProvider : VideoCtlEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid interfaceId = new Guid(new byte[]
			{
				230,
				218,
				34,
				132,
				41,
				153,
				207,
				17,
				184,
				211,
				0,
				64,
				51,
				55,
				61,
				168
			});
			// The finalizer only unadvises once this lookup has set m_ConnectionPoint.
			m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public VideoCtlEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		public void Dispose()
		{
			// Invokes the finalizer body by reflection and then suppresses finalization, so
			// teardown does not run again later from the garbage collector.
			typeof(VideoCtlEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

		~VideoCtlEvents_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						foreach (VideoCtlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						// With the point cleared, a second teardown skips the unadvise loop.
						m_ConnectionPoint = null;
					}
				}
				catch (System.Exception)
				{
					// This also runs on the finalizer thread, where an escaping exception ends the process.
				}
			}
		}
	}
}
