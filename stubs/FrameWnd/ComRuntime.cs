// Stand-in for the native frame-window component's COM plumbing and for what Windows' COM runtime
// does with it; neither exists here (see README). It hands objects out as real COM objects.
namespace FrameWnd
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The class of the COM objects that the stand-in hands out for objects with no coclass of
	/// their own.
	/// </summary>
	[ComImport, Guid("6C302BBE-E79D-4E2C-A986-8E8C67DC7615")]
	public class ComObject
	{
	}

	public static class ComRuntime
	{
		/// <summary>
		/// Hands a managed object out as a COM object of the ComImport class given: its interface
		/// calls go through the COM vtable, and Marshal.ReleaseComObject works on it.
		/// </summary>
		public static object Wrap(object obj, Type comClass)
		{
			IntPtr unknown = Marshal.GetIUnknownForObject(obj);
			try
			{
				return Marshal.GetTypedObjectForIUnknown(unknown, comClass);
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		/// <summary>
		/// What Windows' runtime does when a COM object is cast to an event interface: it creates
		/// the provider named by the interface's ComEventInterface attribute over the object's
		/// connection point container.
		/// </summary>
		public static T Cast<T>(object component)
		{
			if (Marshal.IsComObject(component))
			{
				IntPtr unknown = Marshal.GetIUnknownForObject(component);
				component = Marshal.GetObjectForIUnknown(unknown);
				Marshal.Release(unknown);
			}
			var events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
			return (T)Activator.CreateInstance(events.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { component }, null);
		}
	}

	public class ConnectionPoint : UCOMIConnectionPoint
	{
		internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
		int lastCookie;

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!sinks.Remove(dwCookie))
				throw new COMException("No connection with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
		}

		/// <summary>
		/// Raises an event: calls it on every advised sink.
		/// </summary>
		public void Raise<TSink>(Action<TSink> call)
		{
			foreach (object sink in new List<object>(sinks.Values))
				call((TSink)sink);
		}

		public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
		public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => throw new NotImplementedException();
		public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotImplementedException();
	}

	/// <summary>
	/// A component with one connection point, for the event interface given.
	/// </summary>
	public class ConnectionPointContainer : UCOMIConnectionPointContainer
	{
		readonly Guid eventsId;
		public readonly ConnectionPoint Events = new ConnectionPoint();

		public ConnectionPointContainer(Type eventInterface)
		{
			eventsId = eventInterface.GUID;
		}

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != eventsId)
				throw new COMException("No connection point for " + riid, ConnectionPoint.CONNECT_E_NOCONNECTION);
			ppCP = (UCOMIConnectionPoint)ComRuntime.Wrap(Events, typeof(ComObject));
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
	}
}
