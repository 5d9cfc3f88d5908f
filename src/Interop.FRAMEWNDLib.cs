/*
 * Bridges two COM dispatch event sources, one for handler events and one for main-window events,
 * into .NET events, and declares a creatable COM collection class for handler items. For each
 * source, subscribing to an event on a provider makes AddSink find the source's connection point
 * on first use, create a fresh sink helper, Advise it and store the handler in that helper. The
 * COM object then calls the helper, which forwards the call to the stored delegate. Unsubscribing
 * finds the first helper holding an equal delegate, Unadvises its cookie and, once the last helper
 * is gone, releases the connection point so the next subscription runs Init again. Every add and
 * remove locks the provider, so one thread at a time changes the helper list and the connection
 * point.
 */
namespace FRAMEWNDLib
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Because this is an IDispatch-only interface, the source calls through IDispatch::Invoke, and
	/// the DispId values, not the declaration order, pick the method that runs in a sink.
	/// </summary>
	[ComImport, Guid("AC78E081-B5E3-11D0-9D2E-00A024E648AE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface DIAEEventHandlerEvents
	{
		[DispId(1)]
		void OnUnInit();
		[DispId(2)]
		void OnInit();
		[DispId(3)]
		void OnPreInit();
		/// <summary>
		/// The ref parameter lets a handler replace the value, and the change flows back to the COM
		/// caller through the sink helper's ref forwarding.
		/// </summary>
		[DispId(4)]
		void OnSave(ref object data);
		[DispId(5)]
		void OnExecuteUndo(object data);
		/// <summary>
		/// The two strings are marshalled as BSTRs, and data arrives as a VARIANT boxed into
		/// object.
		/// </summary>
		[DispId(6)]
		void OnEvent([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.BStr)] string type, object data);
	}

	/// <summary>
	/// There is one delegate type per event method, and each signature matches its dispinterface
	/// method so the sink helper can pass the arguments on unchanged.
	/// </summary>
	public delegate void DIAEEventHandlerEvents_OnUnInitEventHandler();
	public delegate void DIAEEventHandlerEvents_OnInitEventHandler();
	public delegate void DIAEEventHandlerEvents_OnPreInitEventHandler();
	public delegate void DIAEEventHandlerEvents_OnSaveEventHandler(ref object data);
	public delegate void DIAEEventHandlerEvents_OnExecuteUndoEventHandler(object data);
	public delegate void DIAEEventHandlerEvents_OnEventEventHandler(string id, string type, object data);

	/// <summary>
	/// Casting the component to this interface makes the runtime create the provider named here.
	/// </summary>
	[ComEventInterface(typeof(DIAEEventHandlerEvents), typeof(DIAEEventHandlerEvents_EventProvider)), ComVisible(false)]
	public interface DIAEEventHandlerEvents_Event
	{
		event DIAEEventHandlerEvents_OnUnInitEventHandler OnUnInit;
		event DIAEEventHandlerEvents_OnInitEventHandler OnInit;
		event DIAEEventHandlerEvents_OnPreInitEventHandler OnPreInit;
		event DIAEEventHandlerEvents_OnSaveEventHandler OnSave;
		event DIAEEventHandlerEvents_OnExecuteUndoEventHandler OnExecuteUndo;
		event DIAEEventHandlerEvents_OnEventEventHandler OnEvent;
	}

	/// <summary>
	/// ClassInterfaceType.None keeps the runtime from generating a class interface, so COM reaches
	/// this object only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DIAEEventHandlerEvents_SinkHelper : DIAEEventHandlerEvents
	{
		/// <summary>
		/// Each delegate field stays null unless AddSink's attach callback sets it, and each helper
		/// gets only the one field for the event it was created for.
		/// </summary>
		public DIAEEventHandlerEvents_OnUnInitEventHandler m_OnUnInitDelegate;
		public DIAEEventHandlerEvents_OnInitEventHandler m_OnInitDelegate;
		public DIAEEventHandlerEvents_OnPreInitEventHandler m_OnPreInitDelegate;
		public DIAEEventHandlerEvents_OnSaveEventHandler m_OnSaveDelegate;
		public DIAEEventHandlerEvents_OnExecuteUndoEventHandler m_OnExecuteUndoDelegate;
		public DIAEEventHandlerEvents_OnEventEventHandler m_OnEventDelegate;
		/// <summary>
		/// This is a public field so Advise can write the connection cookie straight into it
		/// through its out parameter; RemoveSink later reads it back for Unadvise.
		/// </summary>
		public int m_dwCookie;

		internal DIAEEventHandlerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnUnInitDelegate = null;
			m_OnInitDelegate = null;
			m_OnPreInitDelegate = null;
			m_OnSaveDelegate = null;
			m_OnExecuteUndoDelegate = null;
			m_OnEventDelegate = null;
		}

		/// <summary>
		/// Each callback checks its delegate for null, so events that have no handler on this
		/// helper return without doing anything.
		/// </summary>
		public void OnUnInit()
		{
			if (m_OnUnInitDelegate != null)
				m_OnUnInitDelegate();
		}

		public void OnInit()
		{
			if (m_OnInitDelegate != null)
				m_OnInitDelegate();
		}

		public void OnPreInit()
		{
			if (m_OnPreInitDelegate != null)
				m_OnPreInitDelegate();
		}

		public void OnSave(ref object data)
		{
			if (m_OnSaveDelegate != null)
				m_OnSaveDelegate(ref data);
		}

		public void OnExecuteUndo(object data)
		{
			if (m_OnExecuteUndoDelegate != null)
				m_OnExecuteUndoDelegate(data);
		}

		public void OnEvent(string id, string type, object data)
		{
			if (m_OnEventDelegate != null)
				m_OnEventDelegate(id, type, data);
		}
	}

	internal sealed partial class DIAEEventHandlerEvents_EventProvider : DIAEEventHandlerEvents_Event, IDisposable
	{
		/// <summary>
		/// This is set once by the constructor and used only in Init to look up the connection
		/// point.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// The helper list and the connection point are null together before the first subscription
		/// and again after the last one is removed; Init creates both, and RemoveSink clears both.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		public DIAEEventHandlerEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException if the object passed in does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs only when there is no connection point yet. The lookup uses this interface's GUID,
		/// so the source returns the connection point for exactly this event set.
		/// </summary>
		private void Init()
		{
			Guid eventsId = typeof(DIAEEventHandlerEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The attach callback runs only after Advise returns. If Advise throws, no delegate is
		/// stored and the helper is never added to the list.
		/// </summary>
		private void AddSink(Action<DIAEEventHandlerEvents_SinkHelper> attach)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				DIAEEventHandlerEvents_SinkHelper helper = new DIAEEventHandlerEvents_SinkHelper();
				// Each subscription gets its own helper and its own Advise cookie. Two handlers on
				// the same event mean two separate COM connections. The cookie is stored on the
				// helper because Unadvise needs this exact value to break the connection later.
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				// Until this line sets the delegate, the helper is already connected, and any
				// event that reaches it is dropped by its null check.
				attach(helper);
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// handler is compared with Equals against the delegate that getDelegate reads from each
		/// helper, so only a helper created for the same event with an equal delegate matches. If
		/// nothing matches, or nothing was ever subscribed, the method does nothing.
		/// </summary>
		private void RemoveSink(Func<DIAEEventHandlerEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
		{
			lock (this)
			{
				// If nothing was ever added, or the last helper was already removed, the list is
				// null and count is 0, so the loop is skipped.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DIAEEventHandlerEvents_SinkHelper helper = (DIAEEventHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
					Delegate current = getDelegate(helper);
					if (current != null && current.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// count was taken before RemoveAt, so count <= 1 means the list is now
						// empty. For example, with two helpers count is 2 and the connection stays
						// open; with one helper count is 1 and the connection point is released.
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Breaking after the first match means that when the same handler was
						// added twice, each remove takes away only one of the two connections.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Each accessor hands AddSink and RemoveSink a lambda that selects this event's field on a
		/// helper, so the shared helpers serve all six events.
		/// </summary>
		public event DIAEEventHandlerEvents_OnUnInitEventHandler OnUnInit
		{
			add { AddSink(helper => helper.m_OnUnInitDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnUnInitDelegate, value); }
		}

		public event DIAEEventHandlerEvents_OnInitEventHandler OnInit
		{
			add { AddSink(helper => helper.m_OnInitDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnInitDelegate, value); }
		}

		public event DIAEEventHandlerEvents_OnPreInitEventHandler OnPreInit
		{
			add { AddSink(helper => helper.m_OnPreInitDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnPreInitDelegate, value); }
		}

		public event DIAEEventHandlerEvents_OnSaveEventHandler OnSave
		{
			add { AddSink(helper => helper.m_OnSaveDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnSaveDelegate, value); }
		}

		public event DIAEEventHandlerEvents_OnExecuteUndoEventHandler OnExecuteUndo
		{
			add { AddSink(helper => helper.m_OnExecuteUndoDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnExecuteUndoDelegate, value); }
		}

		public event DIAEEventHandlerEvents_OnEventEventHandler OnEvent
		{
			add { AddSink(helper => helper.m_OnEventDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnEventDelegate, value); }
		}

		public void Dispose()
		{
			// Invokes object's Finalize method through reflection on this instance, then
			// SuppressFinalize keeps the garbage collector from running finalization for it again.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// This is the main-window counterpart of the handler-events dispinterface. Dispatch is by
	/// DispId in the same way, and OnEvent has the same id, type and data shape.
	/// </summary>
	[ComImport, Guid("AC78E080-B5E3-11D0-9D2E-00A024E648AE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface DIAEMainWindowEvents
	{
		[DispId(1)]
		void OnPreActivate();
		[DispId(2)]
		void OnEvent([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.BStr)] string type, object data);
		[DispId(3)]
		void OnActivate();
		[DispId(4)]
		void OnUnload();
		[DispId(5)]
		void OnClose();
		[DispId(6)]
		void OnLoad();
	}

	public delegate void DIAEMainWindowEvents_OnPreActivateEventHandler();
	public delegate void DIAEMainWindowEvents_OnEventEventHandler(string id, string type, object data);
	public delegate void DIAEMainWindowEvents_OnActivateEventHandler();
	public delegate void DIAEMainWindowEvents_OnUnloadEventHandler();
	public delegate void DIAEMainWindowEvents_OnCloseEventHandler();
	public delegate void DIAEMainWindowEvents_OnLoadEventHandler();

	/// <summary>
	/// Casting the main window to this interface makes the runtime create the provider named here.
	/// </summary>
	[ComEventInterface(typeof(DIAEMainWindowEvents), typeof(DIAEMainWindowEvents_EventProvider)), ComVisible(false)]
	public interface DIAEMainWindowEvents_Event
	{
		event DIAEMainWindowEvents_OnPreActivateEventHandler OnPreActivate;
		event DIAEMainWindowEvents_OnEventEventHandler OnEvent;
		event DIAEMainWindowEvents_OnActivateEventHandler OnActivate;
		event DIAEMainWindowEvents_OnUnloadEventHandler OnUnload;
		event DIAEMainWindowEvents_OnCloseEventHandler OnClose;
		event DIAEMainWindowEvents_OnLoadEventHandler OnLoad;
	}

	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DIAEMainWindowEvents_SinkHelper : DIAEMainWindowEvents
	{
		/// <summary>
		/// These fields play the same roles as in the handler-events helper: at most the one field
		/// for this helper's event is set, and the rest stay null.
		/// </summary>
		public DIAEMainWindowEvents_OnPreActivateEventHandler m_OnPreActivateDelegate;
		public DIAEMainWindowEvents_OnEventEventHandler m_OnEventDelegate;
		public DIAEMainWindowEvents_OnActivateEventHandler m_OnActivateDelegate;
		public DIAEMainWindowEvents_OnUnloadEventHandler m_OnUnloadDelegate;
		public DIAEMainWindowEvents_OnCloseEventHandler m_OnCloseDelegate;
		public DIAEMainWindowEvents_OnLoadEventHandler m_OnLoadDelegate;
		/// <summary>
		/// Advise writes this cookie, and Unadvise reads it back when the handler is removed.
		/// </summary>
		public int m_dwCookie;

		internal DIAEMainWindowEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnPreActivateDelegate = null;
			m_OnEventDelegate = null;
			m_OnActivateDelegate = null;
			m_OnUnloadDelegate = null;
			m_OnCloseDelegate = null;
			m_OnLoadDelegate = null;
		}

		public void OnPreActivate()
		{
			if (m_OnPreActivateDelegate != null)
				m_OnPreActivateDelegate();
		}

		public void OnEvent(string id, string type, object data)
		{
			if (m_OnEventDelegate != null)
				m_OnEventDelegate(id, type, data);
		}

		public void OnActivate()
		{
			if (m_OnActivateDelegate != null)
				m_OnActivateDelegate();
		}

		public void OnUnload()
		{
			if (m_OnUnloadDelegate != null)
				m_OnUnloadDelegate();
		}

		public void OnClose()
		{
			if (m_OnCloseDelegate != null)
				m_OnCloseDelegate();
		}

		public void OnLoad()
		{
			if (m_OnLoadDelegate != null)
				m_OnLoadDelegate();
		}
	}

	internal sealed partial class DIAEMainWindowEvents_EventProvider : DIAEMainWindowEvents_Event, IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		public DIAEMainWindowEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		/// <summary>
		/// The lookup uses the main-window events GUID, so this provider connects to a different
		/// connection point on the same kind of container.
		/// </summary>
		private void Init()
		{
			Guid eventsId = typeof(DIAEMainWindowEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		private void AddSink(Action<DIAEMainWindowEvents_SinkHelper> attach)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				DIAEMainWindowEvents_SinkHelper helper = new DIAEMainWindowEvents_SinkHelper();
				// One helper and one Advise cookie are used per subscription here as well, so a
				// window with three handlers holds three connections.
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				attach(helper);
				m_aEventSinkHelpers.Add(helper);
			}
		}

		private void RemoveSink(Func<DIAEMainWindowEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
		{
			lock (this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DIAEMainWindowEvents_SinkHelper helper = (DIAEMainWindowEvents_SinkHelper)m_aEventSinkHelpers[i];
					Delegate current = getDelegate(helper);
					if (current != null && current.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// The condition uses the count taken before RemoveAt, so the connection
						// point is released only when the removed helper was the last one.
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		public event DIAEMainWindowEvents_OnPreActivateEventHandler OnPreActivate
		{
			add { AddSink(helper => helper.m_OnPreActivateDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnPreActivateDelegate, value); }
		}

		public event DIAEMainWindowEvents_OnEventEventHandler OnEvent
		{
			add { AddSink(helper => helper.m_OnEventDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnEventDelegate, value); }
		}

		public event DIAEMainWindowEvents_OnActivateEventHandler OnActivate
		{
			add { AddSink(helper => helper.m_OnActivateDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnActivateDelegate, value); }
		}

		public event DIAEMainWindowEvents_OnUnloadEventHandler OnUnload
		{
			add { AddSink(helper => helper.m_OnUnloadDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnUnloadDelegate, value); }
		}

		public event DIAEMainWindowEvents_OnCloseEventHandler OnClose
		{
			add { AddSink(helper => helper.m_OnCloseDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnCloseDelegate, value); }
		}

		public event DIAEMainWindowEvents_OnLoadEventHandler OnLoad
		{
			add { AddSink(helper => helper.m_OnLoadDelegate = value); }
			remove { RemoveSink(helper => helper.m_OnLoadDelegate, value); }
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Declares no members, so Item and Add return references of this type that expose no methods
	/// through it.
	/// </summary>
	[ComImport, Guid("15C83D79-5F8A-4DF8-998B-2D4BB8E26425"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface AEEventHandlerAutoItem
	{
	}

	[ComImport, Guid("75DCD8C1-4D51-44C5-807F-D944C950A9E6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IAEEventHandlerAuto
	{
		/// <summary>
		/// DispId 0 is the dispatch default value member, which matches the DefaultMember("Item")
		/// attribute on the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AEEventHandlerAutoItem Item([In, MarshalAs(UnmanagedType.BStr)] string bstrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AEEventHandlerAutoItem Add([In, MarshalAs(UnmanagedType.BStr)] string bstrId, [In] bool bDisabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Remove([In, MarshalAs(UnmanagedType.BStr)] string bstrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void RemoveAll();
	}

	/// <summary>
	/// The CoClass attribute lets C# code write new AEEventHandlerAuto(), which creates an
	/// AEEventHandlerAutoClass instance and returns it typed as this interface.
	/// </summary>
	[ComImport, Guid("75DCD8C1-4D51-44C5-807F-D944C950A9E6"), CoClass(typeof(AEEventHandlerAutoClass))]
	public interface AEEventHandlerAuto : IAEEventHandlerAuto
	{
	}

	/// <summary>
	/// FCanCreate marks the class as creatable. Each extern InternalCall method is carried out by
	/// the COM object, so the DispIds must match the ones on IAEEventHandlerAuto.
	/// </summary>
	[ComImport,
	DefaultMember("Item"),
	Guid("E9EFC254-CBBB-11D0-9D41-00A024E648AE"),
	TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden),
	ClassInterface(ClassInterfaceType.None)
	]
	public class AEEventHandlerAutoClass : IAEEventHandlerAuto, AEEventHandlerAuto
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AEEventHandlerAutoItem Item([In, MarshalAs(UnmanagedType.BStr)] string bstrId);

		/// <summary>
		/// The returned item is tied to the id passed in, and bDisabled is sent to the COM object
		/// as a boolean flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AEEventHandlerAutoItem Add([In, MarshalAs(UnmanagedType.BStr)] string bstrId, [In] bool bDisabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string bstrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void RemoveAll();
	}
}
