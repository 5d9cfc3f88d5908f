/*
 * Finalizers for the two event providers disconnect every sink helper still advised on the
 * component's connection point, then release that point and drop the helper list.
 */
namespace FRAMEWNDLib
{
	using System.Runtime.InteropServices;

	internal sealed partial class DIAEEventHandlerEvents_EventProvider
	{
		/// <summary>
		/// Breaks every connection left and releases the connection point; Dispose runs this too.
		/// </summary>
		~DIAEEventHandlerEvents_EventProvider()
		{
			lock (this)
			{
				// This body sets the point to null, so a second run, such as the finalizer after
				// Dispose, returns here with nothing left to break.
				if (m_ConnectionPoint == null)
					return;
				foreach (DIAEEventHandlerEvents_SinkHelper helper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	internal sealed partial class DIAEMainWindowEvents_EventProvider
	{
		/// <summary>
		/// Does the same teardown as the finalizer above, for the main window's event provider.
		/// </summary>
		~DIAEMainWindowEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					return;
				foreach (DIAEMainWindowEvents_SinkHelper helper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
