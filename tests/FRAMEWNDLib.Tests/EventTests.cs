/*
 * Tests the event providers for the event-handler and main-window interfaces. Each test casts a
 * host object to an event interface through ComRuntime.Cast, which creates a provider. It then
 * subscribes delegates, raises events on the host's connection point, and checks the order of the
 * entries recorded in calls. Every provider made through Events is kept in providers so that
 * Dispose can disconnect it at the end of the test.
 */
namespace FRAMEWNDLib.Tests
{
	using System;
	using System.Collections.Generic;
	using FrameWnd;
	using Xunit;

	public class EventTests : IDisposable
	{
		readonly FrameWindow host = new FrameWindow();
		readonly List<string> calls = new List<string>();
		readonly List<IDisposable> providers = new List<IDisposable>();

		// Every provider is disposed: under Mono, the garbage collector may finalize a provider's
		// connection point before the provider, and its finalizer then crashes the process.
		public void Dispose() => providers.ForEach(provider => provider.Dispose());

		/// <summary>
		/// Use this rather than calling ComRuntime.Cast directly, so that the provider is recorded
		/// for disposal.
		/// </summary>
		T Events<T>(object component)
		{
			T events = ComRuntime.Cast<T>(component);
			providers.Add((IDisposable)events);
			return events;
		}

		DIAEEventHandlerEvents_Event HandlerEvents() => Events<DIAEEventHandlerEvents_Event>(host.GetEventHandlers());

		/// <summary>
		/// Raises OnInit on every sink currently advised on the event-handler component's
		/// connection point.
		/// </summary>
		void RaiseInit() => host.EventHandlers.Events.Raise<DIAEEventHandlerEvents>(sink => sink.OnInit());

		[Fact]
		public void HandlerEventsReachTheirHandlersAndOnSaveReplacesTheData()
		{
			var events = HandlerEvents();
			events.OnPreInit += () => calls.Add("PreInit");
			events.OnInit += () => calls.Add("Init");
			events.OnUnInit += () => calls.Add("UnInit");
			// The assignment to data is returned through ref, which is why saved reads "replaced"
			// afterwards.
			events.OnSave += (ref object data) => { calls.Add("Save " + data); data = "replaced"; };
			events.OnExecuteUndo += data => calls.Add("Undo " + data);
			events.OnEvent += (id, type, data) => calls.Add("Event " + id + " " + type + " " + data);

			object saved = "original";
			host.EventHandlers.Events.Raise<DIAEEventHandlerEvents>(sink =>
			{
				sink.OnPreInit();
				sink.OnInit();
				sink.OnUnInit();
				sink.OnSave(ref saved);
				sink.OnExecuteUndo(7);
				sink.OnEvent("id1", "type1", 3.5);
			});

			Assert.Equal("replaced", saved);
			// Six subscriptions are six connections, so each event reaches all six helpers, and each
			// helper runs only its own handler.
			Assert.Equal(new[] { "PreInit", "Init", "UnInit", "Save original", "Undo 7", "Event id1 type1 3.5" }, calls);
		}

		[Fact]
		public void RemovingAHandlerUnadvisesOnlyItsOwnConnection()
		{
			var events = HandlerEvents();
			DIAEEventHandlerEvents_OnInitEventHandler first = () => calls.Add("first");
			DIAEEventHandlerEvents_OnInitEventHandler second = () => calls.Add("second");
			events.OnInit += first;
			events.OnInit += second;
			// Three subscriptions make three connections, in the order first, second, first.
			events.OnInit += first;

			events.OnInit -= first;
			RaiseInit();

			// If the last "first" had been removed, the calls would read first, second. Reading
			// second, first means the earliest matching connection was removed, and the rest are
			// raised in the order they were connected.
			Assert.Equal(new[] { "second", "first" }, calls);
		}

		[Fact]
		public void RemovingTheLastHandlerReleasesThePointAndTheNextLooksItUpAgain()
		{
			var events = HandlerEvents();
			DIAEEventHandlerEvents_OnInitEventHandler handler = () => calls.Add("init");
			events.OnInit += handler;
			events.OnInit -= handler;
			// Subscribing and then unsubscribing leaves no connection, so this raise records
			// nothing. Subscribing again connects anew, so only the second raise records "init".
			RaiseInit();
			events.OnInit += handler;
			RaiseInit();

			Assert.Equal(new[] { "init" }, calls);
		}

		[Fact]
		public void RemovingAHandlerThatIsNotSubscribedDoesNothing()
		{
			var events = HandlerEvents();
			DIAEEventHandlerEvents_OnInitEventHandler subscribed = () => calls.Add("subscribed");
			DIAEEventHandlerEvents_OnInitEventHandler other = () => calls.Add("other");

			// Removing a delegate before anything is subscribed must not throw.
			events.OnInit -= other;
			events.OnInit += subscribed;
			// Removing a delegate that was never subscribed must leave the subscribed one
			// connected.
			events.OnInit -= other;
			// This is a new lambda on an event that has no subscribers, so there is nothing to
			// remove.
			events.OnPreInit -= () => { };
			RaiseInit();

			Assert.Equal(new[] { "subscribed" }, calls);
		}

		[Fact]
		public void DisposeDisconnectsEverySubscriptionLeft()
		{
			var events = HandlerEvents();
			events.OnInit += () => calls.Add("init");
			events.OnInit += () => calls.Add("init again");
			events.OnSave += (ref object data) => calls.Add("save");

			((IDisposable)events).Dispose();
			object saved = null;
			// Dispose has removed all three connections, so neither event reaches a handler. The
			// next line checks that disposing a fresh provider with no subscriptions also
			// succeeds.
			host.EventHandlers.Events.Raise<DIAEEventHandlerEvents>(sink => { sink.OnInit(); sink.OnSave(ref saved); });
			((IDisposable)HandlerEvents()).Dispose();

			Assert.Empty(calls);
		}

		[Fact]
		public void MainWindowEventsReachTheirHandlersUntilUnsubscribed()
		{
			var events = Events<DIAEMainWindowEvents_Event>(host.GetMainWindow());
			DIAEMainWindowEvents_OnLoadEventHandler onLoad = () => calls.Add("Load");
			// Unsubscribing before subscribing does nothing, so the next line adds the only OnLoad
			// connection.
			events.OnLoad -= onLoad;
			events.OnLoad += onLoad;
			events.OnPreActivate += () => calls.Add("PreActivate");
			events.OnActivate += () => calls.Add("Activate");
			events.OnEvent += (id, type, data) => calls.Add("Event " + id + " " + type + " " + data);
			events.OnClose += () => calls.Add("Close");
			events.OnUnload += () => calls.Add("Unload");
			// Fires all six main-window events, in a fixed order, on every connected sink.
			Action raise = () => host.MainWindow.Events.Raise<DIAEMainWindowEvents>(sink =>
			{
				sink.OnLoad();
				sink.OnPreActivate();
				sink.OnActivate();
				sink.OnEvent("id", "type", 1);
				sink.OnClose();
				sink.OnUnload();
			});

			raise();
			events.OnLoad -= onLoad;
			raise();
			((IDisposable)events).Dispose();
			raise();

			// The first raise records all six events. After OnLoad is removed, the second raise
			// records the other five. After Dispose, the third raise records none, for eleven
			// entries in all.
			Assert.Equal(new[] { "Load", "PreActivate", "Activate", "Event id type 1", "Close", "Unload",
				"PreActivate", "Activate", "Event id type 1", "Close", "Unload" }, calls);
		}
	}
}
