// Stand-in for the native frame-window COM component (see README): the host's side of it, which
// hands its objects out through COM as the real component does.
namespace FrameWnd
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using FRAMEWNDLib;

	public class FrameWindow
	{
		public readonly ConnectionPointContainer MainWindow = new ConnectionPointContainer(typeof(DIAEMainWindowEvents));
		public readonly EventHandlerComponent EventHandlers = new EventHandlerComponent();
		public readonly ToolbarCollection Toolbars = new ToolbarCollection();
		public readonly ArrayList Forms = new ArrayList();

		public FrameWindow()
		{
			Forms.Add(MainWindow);
		}

		public object GetMainWindow() => ComRuntime.Wrap(MainWindow, typeof(ComObject));

		public AEEventHandlerAutoClass GetEventHandlers() => (AEEventHandlerAutoClass)ComRuntime.Wrap(EventHandlers, typeof(AEEventHandlerAutoClass));

		public INRToolbarCollection GetToolbars() => (INRToolbarCollection)ComRuntime.Wrap(Toolbars, typeof(ComObject));

		/// <summary>
		/// Loads a VB module: initialises it, through COM, with the forms and the main form.
		/// </summary>
		public void LoadModule(IVbMod module)
		{
			var com = (IVbMod)ComRuntime.Wrap(module, typeof(ComObject));
			com.Init(Forms, MainWindow);
			Marshal.ReleaseComObject(com);
		}
	}

	public class EventHandlerComponent : ConnectionPointContainer, IAEEventHandlerAuto
	{
		const int E_FAIL = unchecked((int)0x80004005);
		readonly Dictionary<string, HandlerEntry> entries = new Dictionary<string, HandlerEntry>();

		public EventHandlerComponent() : base(typeof(DIAEEventHandlerEvents))
		{
		}

		public AEEventHandlerAutoItem Item(string bstrId) => Find(bstrId);

		public AEEventHandlerAutoItem Add(string bstrId, bool bDisabled) => entries[bstrId] = new HandlerEntry(bstrId, bDisabled);

		public void Remove(string bstrId) => entries.Remove(Find(bstrId).Id);

		public void RemoveAll() => entries.Clear();

		HandlerEntry Find(string id)
		{
			HandlerEntry entry;
			if (!entries.TryGetValue(id, out entry))
				throw new COMException("No event handler " + id, E_FAIL);
			return entry;
		}
	}

	public class HandlerEntry : AEEventHandlerAutoItem
	{
		public readonly string Id;
		public readonly bool Disabled;

		public HandlerEntry(string id, bool disabled)
		{
			Id = id;
			Disabled = disabled;
		}
	}

	public class ToolbarCollection : INRToolbarCollection
	{
		public readonly List<Toolbar> Toolbars = new List<Toolbar>();
		public bool HasWindow;

		public INRStdToolbar Item(int lIndex) => Toolbars[lIndex];

		public INRStdToolbarItem FindItem(string bstrId) => Toolbars.SelectMany(t => t.Items).FirstOrDefault(i => i.Id == bstrId);

		public INRStdToolbar CreateToolbar(string bstrToolbarName)
		{
			var toolbar = new Toolbar(bstrToolbarName);
			Toolbars.Add(toolbar);
			return toolbar;
		}

		public void CreateToolbarWindow() => HasWindow = true;

		public void DestroyToolbarWindow() => HasWindow = false;
	}

	public class Toolbar : INRStdToolbar
	{
		public readonly string Name;
		public readonly List<INRStdToolbarItem> Items = new List<INRStdToolbarItem>();

		public Toolbar(string name)
		{
			Name = name;
		}
	}

	public class Separator : INRStdToolbarSeperator
	{
		public string Tooltip { get; set; }
		public string Id { get; set; }
		public string Type => "Separator";
	}

	public class ComboBox : INRStdToolbarComboBox
	{
		public readonly List<string> Strings = new List<string>();
		public string Tooltip { get; set; }
		public string Id { get; set; }
		public string Type => "ComboBox";
		public string CurrentString { get; set; }
		public int Width { get; set; }
		public bool Sort { get; set; }

		public void AddString(string bstrDisplay)
		{
			Strings.Add(bstrDisplay);
			if (Sort)
				Strings.Sort();
		}

		public void DeleteString(string bstrDisplay) => Strings.Remove(bstrDisplay);
	}

	public class CheckButton : INRStdToolbarCheckButton
	{
		public string Tooltip { get; set; }
		public string Id { get; set; }
		public string Type => "CheckButton";
		public string Icon { get; set; }
		public string Label { get; set; }
		public bool Checked { get; set; }
		public bool Indeterminate { get; set; }
	}
}
