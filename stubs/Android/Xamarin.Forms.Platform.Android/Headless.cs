// Stand-in for what the Xamarin.Forms Android platform does on a phone, with no views: a "main"
// thread that runs posted work in order (it carries a SynchronizationContext, so awaits in app code
// come back to it), alerts, action sheets and prompts answered by replaceable responders (by default
// printed and answered through Answer, e.g. from the host's standard input), and the running app's
// modal stack with the pages' Appearing/Disappearing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static class Headless
	{
		static readonly MainLoop Loop = new MainLoop ();
		static bool installed, inputEnded;
		static readonly Queue<Action<string>> Waiting = new Queue<Action<string>> ();
		static readonly Queue<string> Answers = new Queue<string> ();

		/// <summary>When set, answers each alert (true = its Accept button); tests set these.</summary>
		public static Func<AlertArguments, bool> AlertResponder;
		/// <summary>When set, answers each action sheet with the chosen button's text.</summary>
		public static Func<ActionSheetArguments, string> ActionSheetResponder;
		/// <summary>When set, answers each prompt with the text typed (null = cancelled).</summary>
		public static Func<PromptArguments, string> PromptResponder;

		/// <summary>URIs the app asked to open (Device.OpenUri), in order.</summary>
		public static List<Uri> OpenedUris { get; } = new List<Uri> ();
		public static bool QuitRequested { get; internal set; }
		/// <summary>Exceptions that escaped work run on the main thread (also written to standard error).</summary>
		public static List<Exception> Errors { get; } = new List<Exception> ();

		public static bool IsMainThread => Thread.CurrentThread == Loop.Thread;

		/// <summary>Runs action later on the main thread, after the work posted before it.</summary>
		public static void Post (Action action) => Loop.Enqueue (action);

		/// <summary>Runs action on the main thread and waits for it; its exception is thrown here.</summary>
		public static void Invoke (Action action) => Loop.Send (_ => action (), null);

		/// <summary>Waits until the main thread has run everything posted (on the main thread itself: runs it now).
		/// False when it is still busy after timeoutMs.</summary>
		public static bool Drain (int timeoutMs = 10000) => Loop.WaitIdle (timeoutMs);

		/// <summary>Answers the oldest open dialog with this line, or keeps the line for the next dialog.</summary>
		public static void Answer (string line)
		{
			Action<string> dialog = null;
			lock (Waiting)
				if (Waiting.Count > 0) dialog = Waiting.Dequeue (); else Answers.Enqueue (line);
			if (dialog != null)
				Post (() => dialog (line));
		}

		/// <summary>No more input: open dialogs and those to come are cancelled.</summary>
		public static void EndInput ()
		{
			Action<string> [] open;
			lock (Waiting) {
				inputEnded = true;
				open = Waiting.ToArray ();
				Waiting.Clear ();
			}
			foreach (var dialog in open)
				Post (() => dialog (null));
		}

		internal static string DataDirectory {
			get {
				var dir = Environment.GetEnvironmentVariable ("ESSENTIALS_DATA_DIR");
				if (string.IsNullOrEmpty (dir))
					dir = Path.Combine (Path.GetTempPath (), "zalvinia-app-data");
				Directory.CreateDirectory (dir);
				return dir;
			}
		}

		internal static void Report (Exception e)
		{
			lock (Errors)
				Errors.Add (e);
			Console.Error.WriteLine ("unhandled on the main thread: " + e);
		}

		internal static void Install ()
		{
			lock (Waiting) {
				if (installed)
					return;
				installed = true;
			}
			Device.PlatformServices = new PlatformServices ();
			Device.Info = new PhoneInfo ();
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.RegisterSingleton<ISystemResourcesProvider> (new SystemResources ());
			DependencyService.RegisterSingleton<IDeserializer> (new Deserializer ());
			MessagingCenter.Subscribe<Page, AlertArguments> (Loop, Page.AlertSignalName, (page, a) => OnAlert (a));
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (Loop, Page.ActionSheetSignalName, (page, a) => OnActionSheet (a));
			MessagingCenter.Subscribe<Page, PromptArguments> (Loop, Page.PromptSignalName, (page, a) => OnPrompt (a));
		}

		/// <summary>Makes app the running one, then (as the activity's start and first layout would) starts it and shows its pages.</summary>
		internal static void Load (Application app)
		{
			Application.Current = app;
			app.DescendantAdded += (s, e) => Enable (e.Element);
			app.PropertyChanged += (s, e) => {
				if (e.PropertyName == nameof (Application.MainPage))
					SetPage (app, ((ModalNavigation) app.NavigationProxy.Inner).Shown);
			};
			SetPage (app, false);
			Post (app.SendStart);
			Post (((ModalNavigation) app.NavigationProxy.Inner).Show);
		}

		static void SetPage (Application app, bool show)
		{
			var navigation = new ModalNavigation (app);
			Enable (app);
			// Modal pages pushed before this point were kept by the proxy; setting Inner hands them over.
			app.NavigationProxy.Inner = navigation;
			if (show)
				Post (navigation.Show);
		}

		/// <summary>What a renderer does for an element: pages wait for this before showing their alerts, and a
		/// shown navigation, flyout or tabbed page shows the page it switches to.</summary>
		internal static void Enable (Element element)
		{
			if (element is VisualElement visual && !visual.IsPlatformEnabled) {
				visual.IsPlatformEnabled = true;
				if (visual is Page page) {
					page.PropertyChanging += (s, e) => Switch (page, e.PropertyName, Disappear);
					page.PropertyChanged += (s, e) => Switch (page, e.PropertyName, Appear);
				}
			}
			foreach (var child in ((IElementController) element).LogicalChildren)
				Enable (child);
		}

		static readonly FieldInfo HasAppeared = typeof (Page).GetField ("_hasAppeared", BindingFlags.NonPublic | BindingFlags.Instance);

		static void Switch (Page page, string property, Action<Page> action)
		{
			var shown = property == "Detail" ? (page as FlyoutPage)?.Detail : property == "CurrentPage" ? (page as IPageContainer<Page>)?.CurrentPage : null;
			if (shown != null && (bool) HasAppeared.GetValue (page))
				action (shown);
		}

		/// <summary>A page and the page it shows appear (Xamarin.Forms itself passes it on to a container's current page).</summary>
		internal static void Appear (Page page)
		{
			page.SendAppearing ();
			if (page is FlyoutPage flyout && flyout.Detail != null)
				Appear (flyout.Detail);
		}

		internal static void Disappear (Page page)
		{
			if (page is FlyoutPage flyout && flyout.Detail != null)
				Disappear (flyout.Detail);
			page.SendDisappearing ();
		}

		static void Ask (string text, Action<string> answer)
		{
			Console.WriteLine (text);
			string line = null;
			bool now;
			lock (Waiting) {
				now = Answers.Count > 0 || inputEnded;
				if (Answers.Count > 0)
					line = Answers.Dequeue ();
				else if (!now)
					Waiting.Enqueue (answer);
			}
			if (now)
				answer (line);
		}

		static bool Is (string line, string text) => text != null && string.Equals (line?.Trim (), text, StringComparison.OrdinalIgnoreCase);

		static void OnAlert (AlertArguments a)
		{
			if (AlertResponder != null) {
				a.SetResult (AlertResponder (a));
				return;
			}
			var buttons = a.Accept == null ? $"[enter] {a.Cancel}" : $"[y] {a.Accept} / [n] {a.Cancel}";
			Ask ($"alert: {a.Title} | {a.Message} | {buttons}", line => a.SetResult (a.Accept != null && (Is (line, "y") || Is (line, a.Accept))));
		}

		static void OnActionSheet (ActionSheetArguments a)
		{
			if (ActionSheetResponder != null) {
				a.SetResult (ActionSheetResponder (a));
				return;
			}
			var buttons = new [] { a.Destruction }.Concat (a.Buttons ?? new string [0]).Where (b => b != null).ToList ();
			Ask ($"action sheet: {a.Title} | {string.Join (" ", buttons.Select ((b, i) => $"[{i + 1}] {b}"))} | [enter] {a.Cancel}",
				line => a.SetResult (int.TryParse (line, out var n) && n > 0 && n <= buttons.Count ? buttons [n - 1] : buttons.FirstOrDefault (b => Is (line, b)) ?? a.Cancel));
		}

		static void OnPrompt (PromptArguments a)
		{
			if (PromptResponder != null) {
				a.SetResult (PromptResponder (a));
				return;
			}
			Ask ($"prompt: {a.Title} | {a.Message} | type the text and [enter] {a.Accept}", line => a.SetResult (line));
		}
	}

	/// <summary>The running app's modal stack: the inner of Application.NavigationProxy, as the Android platform is.</summary>
	sealed class ModalNavigation : INavigation
	{
		readonly Application app;
		readonly List<Page> modals = new List<Page> ();

		public ModalNavigation (Application app) { this.app = app; }

		public bool Shown { get; private set; }
		Page Top => modals.Count > 0 ? modals [modals.Count - 1] : app.MainPage;
		public IReadOnlyList<Page> ModalStack => modals.ToList ();
		public IReadOnlyList<Page> NavigationStack => new Page [0];

		/// <summary>The first layout: the main page and the modal pages over it appear.</summary>
		public void Show ()
		{
			Shown = true;
			if (app.MainPage != null)
				Headless.Appear (app.MainPage);
			foreach (var modal in modals.ToList ())
				Headless.Appear (modal);
		}

		public Task PushModalAsync (Page modal) => PushModalAsync (modal, true);

		public Task PushModalAsync (Page modal, bool animated)
		{
			if (Shown && Top != null && !Overlay (modal))
				Headless.Disappear (Top);
			modals.Add (modal);
			Headless.Enable (modal);
			if (Shown)
				Headless.Appear (modal);
			return Task.FromResult<object> (null);
		}

		public Task<Page> PopModalAsync () => PopModalAsync (true);

		public Task<Page> PopModalAsync (bool animated)
		{
			if (modals.Count == 0)
				throw new InvalidOperationException ("PopModalAsync failed because modal stack is currently empty.");
			var modal = modals [modals.Count - 1];
			modals.RemoveAt (modals.Count - 1);
			if (Shown) {
				Headless.Disappear (modal);
				if (Top != null && !Overlay (modal))
					Headless.Appear (Top);
			}
			return Task.FromResult (modal);
		}

		/// <summary>A popup (Rg.Plugins.Popup's PopupPage) lies over the page, which neither disappears nor appears again.</summary>
		static bool Overlay (Page modal)
		{
			for (var t = modal.GetType (); t != null; t = t.BaseType)
				if (t.FullName == "Rg.Plugins.Popup.Pages.PopupPage")
					return true;
			return false;
		}

		public Task PushAsync (Page page) => PushAsync (page, true);
		public Task PushAsync (Page page, bool animated) => throw NotGlobal ();
		public Task<Page> PopAsync () => PopAsync (true);
		public Task<Page> PopAsync (bool animated) => throw NotGlobal ();
		public Task PopToRootAsync () => PopToRootAsync (true);
		public Task PopToRootAsync (bool animated) => throw NotGlobal ();
		public void InsertPageBefore (Page page, Page before) => throw NotGlobal ();
		public void RemovePage (Page page) => throw NotGlobal ();
		static Exception NotGlobal () => new InvalidOperationException ("Page navigation is not supported globally on Android, please use a NavigationPage.");
	}

	sealed class MainLoop : SynchronizationContext
	{
		readonly Queue<Action> queue = new Queue<Action> ();
		bool busy;
		public readonly Thread Thread;

		public MainLoop ()
		{
			Thread = new Thread (Run) { IsBackground = true, Name = "main" };
			Thread.Start ();
		}

		public override SynchronizationContext CreateCopy () => this;
		public override void Post (SendOrPostCallback d, object state) => Enqueue (() => d (state));

		public override void Send (SendOrPostCallback d, object state)
		{
			if (Thread.CurrentThread == Thread) {
				d (state);
				return;
			}
			ExceptionDispatchInfo error = null;
			using (var done = new ManualResetEventSlim ()) {
				Enqueue (() => {
					try { d (state); } catch (Exception e) { error = ExceptionDispatchInfo.Capture (e); } finally { done.Set (); }
				});
				done.Wait ();
			}
			error?.Throw ();
		}

		public void Enqueue (Action action)
		{
			lock (queue) {
				queue.Enqueue (action);
				Monitor.PulseAll (queue);
			}
		}

		bool RunOne ()
		{
			Action action;
			lock (queue) {
				if (queue.Count == 0)
					return false;
				action = queue.Dequeue ();
			}
			try { action (); } catch (Exception e) { Headless.Report (e); }
			return true;
		}

		void Run ()
		{
			SetSynchronizationContext (this);
			while (true) {
				lock (queue) {
					busy = false;
					Monitor.PulseAll (queue);
					while (queue.Count == 0)
						Monitor.Wait (queue);
					busy = true;
				}
				RunOne ();
			}
		}

		public bool WaitIdle (int timeoutMs)
		{
			if (Thread.CurrentThread == Thread) {
				while (RunOne ()) { }
				return true;
			}
			var end = Environment.TickCount + timeoutMs;
			lock (queue)
				while (busy || queue.Count > 0) {
					var left = end - Environment.TickCount;
					if (left <= 0)
						return false;
					Monitor.Wait (queue, left);
				}
			return true;
		}
	}
}
