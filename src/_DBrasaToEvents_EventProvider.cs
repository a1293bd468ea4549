/*
 * Manages event connections for the control. The provider wraps the control as a connection-point
 * container. Init looks up the event interface's connection point by its Guid and starts an empty
 * sink list. Dispose unadvises each listed sink by its cookie, then releases the connection point.
 * Each sink helper holds the cookie for its connection.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace ObleRel
{
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DBrasaToEvents_SinkHelper : _DBrasaToEvents
	{
		public int m_dwCookie;
		internal _DBrasaToEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
	internal sealed class _DBrasaToEvents_EventProvider : _DBrasaToEvents_Event, IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			Guid eventsGuid = new Guid(new byte[]
			{
				195,
				174,
				149,
				249,
				58,
				84,
				174,
				68,
				138,
				170,
				247,
				78,
				27,
				254,
				255,
				69
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}
		public _DBrasaToEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException if the object is not a connection-point
			// container.
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}
		public void Dispose()
		{
			// While the connection point is null, nothing is unadvised or released.
			if (this.m_ConnectionPoint != null)
			{
				foreach (_DBrasaToEvents_SinkHelper sink in this.m_aEventSinkHelpers)
					this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
			}
			GC.SuppressFinalize(this);
		}
	}
}
