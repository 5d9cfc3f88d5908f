/*
 * Tests the host's event-handler collection, its toolbar collection and module loading through the
 * COM objects that the FrameWindow hands out. xUnit creates a new class instance for each test, so
 * each test starts with a fresh host.
 */
namespace FRAMEWNDLib.Tests
{
	using System.Runtime.InteropServices;
	using FrameWnd;
	using Xunit;

	public class ComponentTests
	{
		readonly FrameWindow host = new FrameWindow();

		[Fact]
		public void HandlerCollectionAddsGetsAndRemovesEntriesById()
		{
			AEEventHandlerAutoClass handlers = host.GetEventHandlers();
			AEEventHandlerAuto coclass = handlers;

			var undo = (HandlerEntry)handlers.Add("undo", true);
			var redo = (HandlerEntry)coclass.Add("redo", false);

			Assert.Same(undo, handlers.Item("undo"));
			Assert.Same(redo, coclass.Item("redo"));
			Assert.True(undo.Disabled);
			Assert.False(redo.Disabled);
			handlers.Remove("undo");
			// After Remove, the id is gone and Item throws, but the other entry is kept.
			Assert.Throws<COMException>(() => handlers.Item("undo"));
			Assert.Same(redo, handlers.Item("redo"));
			coclass.RemoveAll();
			Assert.Throws<COMException>(() => handlers.Item("redo"));
			// Under Mono, a wrapper left to the finalizer when the test domain unloads may crash the
			// test host.
			Marshal.ReleaseComObject(handlers);
		}

		[Fact]
		public void ToolbarItemsAreFoundByIdAndWorkedByKind()
		{
			INRToolbarCollection toolbars = host.GetToolbars();
			toolbars.CreateToolbar("First");
			toolbars.CreateToolbar("Second");
			// Item is zero-based, so index 1 is the toolbar named "Second".
			var second = (Toolbar)toolbars.Item(1);
			second.Items.Add(new Separator { Id = "sep", Tooltip = "between" });
			second.Items.Add(new ComboBox { Id = "zoom" });
			second.Items.Add(new CheckButton { Id = "grid" });
			toolbars.CreateToolbarWindow();

			var separator = (INRStdToolbarSeperator)toolbars.FindItem("sep");
			var combo = (INRStdToolbarComboBox)toolbars.FindItem("zoom");
			combo.Sort = true;
			combo.AddString("Width");
			combo.AddString("Page");
			combo.AddString("Fit");
			combo.DeleteString("Width");
			combo.CurrentString = "Page";
			combo.Width = 80;
			var check = (INRStdToolbarCheckButton)toolbars.FindItem("grid");
			check.Icon = "grid.ico";
			check.Label = "Grid";
			check.Checked = true;

			Assert.Equal("Second", second.Name);
			Assert.Equal(new[] { "Separator", "between" }, new[] { separator.Type, separator.Tooltip });
			// Sort is on before the adds, so the list is sorted after each one. Deleting Width
			// from Fit, Page, Width leaves Fit, Page.
			Assert.Equal(new[] { "Fit", "Page" }, ((ComboBox)combo).Strings);
			Assert.Equal(new object[] { "ComboBox", "Page", 80, true }, new object[] { combo.Type, combo.CurrentString, combo.Width, combo.Sort });
			Assert.Equal(new object[] { "CheckButton", "grid.ico", "Grid", true, false }, new object[] { check.Type, check.Icon, check.Label, check.Checked, check.Indeterminate });
			// An unknown id gives null here, whereas the handler collection's Item throws for one.
			Assert.Null(toolbars.FindItem("missing"));
			Assert.True(host.Toolbars.HasWindow);
			toolbars.DestroyToolbarWindow();
			Assert.False(host.Toolbars.HasWindow);
		}

		/// <summary>
		/// Stores whatever Init receives, so the test can compare identities afterwards.
		/// </summary>
		class Module : IVbMod
		{
			public object Forms, MainForm;

			public void Init(object lpDispForms, object varMainForm)
			{
				Forms = lpDispForms;
				MainForm = varMainForm;
			}
		}

		[Fact]
		public void VbModuleIsInitialisedWithTheFormsAndTheMainForm()
		{
			var module = new Module();

			host.LoadModule(module);

			// Assert.Same checks that the arguments arrive as the host's own instances even though
			// Init is called through COM.
			Assert.Same(host.Forms, module.Forms);
			Assert.Same(host.MainWindow, module.MainForm);
		}
	}
}
