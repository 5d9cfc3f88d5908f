// The library's example: drives the frame-window component (here the stand-in in stubs/) through
// FRAMEWNDLib and prints what comes back.
namespace Example
{
	using System;
	using FRAMEWNDLib;
	using FrameWnd;

	/// <summary>
	/// The host calls Init through COM, passing its form list and its main window.
	/// </summary>
	class Module : IVbMod
	{
		public void Init(object lpDispForms, object varMainForm)
		{
			// The host's form list holds only the main window, so this prints one form.
			Console.WriteLine("module initialised with " + ((System.Collections.ICollection)lpDispForms).Count + " form(s), main form " + varMainForm.GetType().Name);
		}
	}

	static class Program
	{
		static void Main()
		{
			var host = new FrameWindow();

			// On Windows this is a cast of the component to the event interface.
			var mainEvents = ComRuntime.Cast<DIAEMainWindowEvents_Event>(host.GetMainWindow());
			DIAEMainWindowEvents_OnLoadEventHandler onLoad = () => Console.WriteLine("main window: OnLoad");
			// Each subscription is its own connection on the main window's connection point, and
			// Raise calls every connected sink.
			mainEvents.OnLoad += onLoad;
			mainEvents.OnEvent += (id, type, data) => Console.WriteLine("main window: OnEvent " + id + " " + type + " " + data);
			host.MainWindow.Events.Raise<DIAEMainWindowEvents>(sink => sink.OnLoad());
			host.MainWindow.Events.Raise<DIAEMainWindowEvents>(sink => sink.OnEvent("menu", "click", 42));
			mainEvents.OnLoad -= onLoad;
			// OnLoad was unsubscribed just above, so this raise prints nothing and only the next
			// line shows.
			host.MainWindow.Events.Raise<DIAEMainWindowEvents>(sink => sink.OnLoad());
			Console.WriteLine("main window: OnLoad unsubscribed");
			((IDisposable)mainEvents).Dispose();

			AEEventHandlerAutoClass handlers = host.GetEventHandlers();
			var handlerEvents = ComRuntime.Cast<DIAEEventHandlerEvents_Event>(handlers);
			handlerEvents.OnInit += () => Console.WriteLine("handlers: OnInit");
			// The handler receives data by ref, so its assignment reaches the raiser's variable:
			// "draft" comes back as "draft (saved)".
			handlerEvents.OnSave += (ref object data) => { Console.WriteLine("handlers: OnSave got " + data); data = data + " (saved)"; };
			host.EventHandlers.Events.Raise<DIAEEventHandlerEvents>(sink => sink.OnInit());
			object document = "draft";
			host.EventHandlers.Events.Raise<DIAEEventHandlerEvents>(sink => sink.OnSave(ref document));
			Console.WriteLine("component got back: " + document);
			((IDisposable)handlerEvents).Dispose();

			var added = (HandlerEntry)handlers.Add("undo", true);
			handlers.Add("redo", false);
			var found = (HandlerEntry)handlers.Item("undo");
			// Item returns the entry that Add stored under that id, so ReferenceEquals prints True
			// and Disabled prints True.
			Console.WriteLine("handler " + found.Id + " disabled: " + found.Disabled + ", same entry: " + ReferenceEquals(added, found));
			handlers.Remove("undo");
			try
			{
				handlers.Item("undo");
			}
			catch (System.Runtime.InteropServices.COMException e)
			{
				// E_FAIL is a negative int, and ToString("X") prints its 32-bit pattern, 80004005.
				Console.WriteLine("after Remove, Item fails with 0x" + e.ErrorCode.ToString("X"));
			}
			handlers.RemoveAll();

			INRToolbarCollection toolbars = host.GetToolbars();
			toolbars.CreateToolbar("Standard");
			var toolbar = (Toolbar)toolbars.Item(0);
			toolbar.Items.Add(new ComboBox { Id = "zoom" });
			toolbar.Items.Add(new Separator { Id = "sep1" });
			toolbar.Items.Add(new CheckButton { Id = "grid" });
			toolbars.CreateToolbarWindow();
			var zoom = (INRStdToolbarComboBox)toolbars.FindItem("zoom");
			// Sort is turned on before the adds, so each AddString re-sorts the list. Width gives
			// Width; Page gives Page, Width; Fit gives Fit, Page, Width. Deleting Width leaves
			// Fit, Page.
			zoom.Sort = true;
			zoom.AddString("Width");
			zoom.AddString("Page");
			zoom.AddString("Fit");
			zoom.DeleteString("Width");
			zoom.CurrentString = "Page";
			zoom.Width = 80;
			Console.WriteLine("toolbar " + toolbar.Name + ": " + zoom.Type + " " + zoom.Id + " holds " + string.Join(", ", ((ComboBox)zoom).Strings) + ", current " + zoom.CurrentString + ", width " + zoom.Width);
			var grid = (INRStdToolbarCheckButton)toolbars.FindItem("grid");
			grid.Label = "Grid";
			grid.Icon = "grid.ico";
			grid.Checked = true;
			// Indeterminate is never set, so it prints its default, False.
			Console.WriteLine("toolbar " + toolbar.Name + ": " + grid.Type + " " + grid.Label + " (" + grid.Icon + ") checked " + grid.Checked + ", indeterminate " + grid.Indeterminate);
			// FindItem searches the items of every toolbar and returns the first one whose Id
			// matches.
			Console.WriteLine("separator type: " + toolbars.FindItem("sep1").Type);
			toolbars.DestroyToolbarWindow();

			host.LoadModule(new Module());
		}
	}
}
