// Part of the stand-in for the Android device and OS (the host): what the screen shows (`screen`) and what the
// user's finger does (`tap`, `type`, `pick`). Runs on the main thread.
// The screen, one element a line, indented two spaces per level:
//   activity <class>  [(paused|stopped)]                       the activity on top of the app's task, then
//     for a FormsAppCompatActivity the Forms page shown (the top of the modal stack, else Application.Current.MainPage;
//     a NavigationPage shows the back icon of its toolbar when there is one, 'ImageButton "Navigate up"', and its current
//     page, a TabbedPage one line per tab, 'tab <i> "<title>" (current)', and then its current page), for another
//     activity its content views;
//   overlay <n>                                                each window added through the WindowManager, its views
//   notification <id>: "<title>" "<text>"
//   toast: "<text>"                                            each toast once
//   alert: "<title>" "<message>" buttons: "<accept>" | "<cancel>"
//   permission prompt: <permission>, ...
//   started: <action> <data> <class> {extras}                 each intent started outside the app, once
//   moved to back                                              the task went to the background
// An element's line: type, #x:Name (Forms StyleId / Android id name), its text or value in quotes ("placeholder",
// "hint", "source", picker "item (index of count)", "running"/"stopped", ListView "(n rows)" and "row <i>:" lines,
// carousel "position <i> of <n>"), [disabled], and [hidden] / [gone] / [invisible] (whose children aren't shown).
// Where the element's renderer has a native view, the finger acts on it: type selects the EditText's text and types
// over it through the keyboard's input connection (an entry wrapped in a ContentView takes the typing too), a tab is
// tapped in the tab bar the renderer shows, pick selects in the renderer's Spinner; else the element is set.
// tap/type/pick look for an element by x:Name, id name or shown text (ignoring case), else by type name, top first:
// overlays (newest first), the activity's elements, then notifications (by title or text).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CarouselView.FormsPlugin.Abstractions;
using Xamarin.Forms.Internals;
using XF = Xamarin.Forms;
using AView = Android.Views.View;

namespace AndroidHost
{
	partial class Host
	{
		sealed class Node { public object Target; public int Depth; public string Line; public bool Hidden; }

		// A tab of a TabbedPage (or CarouselPage): tapping it makes its page the current one.
		sealed class Tab { public XF.Page Owner, Page; public int Index; }

		static string Q(string text) => "\"" + (text ?? "").Replace("\r", "").Replace("\n", "\\n") + "\"";

		string Render()
		{
			var w = new StringWriter();
			var top = stack.LastOrDefault();
			w.WriteLine(top == null ? "no activity" : "activity " + top.Info.Type.FullName + (top.State == State.Resumed ? "" : $" ({top.State.ToString().ToLowerInvariant()})"));
			if (top != null) Write(w, ActivityNodes(top.Activity));
			var overlays = AndroidEnvironment.Overlays;
			for (int i = 0; i < overlays.Count; i++) Write(w, ViewNodes(new List<Node> { new Node { Line = $"overlay {i + 1}" } }, overlays[i], 1));
			foreach (var n in AndroidEnvironment.Notifications)
				w.WriteLine($"notification {n.Id}: {Q(n.Title)} {Q(n.Text)}");
			var toasts = AndroidEnvironment.Toasts;
			foreach (var toast in toasts.Skip(toastsShown)) w.WriteLine("toast: " + Q(toast));
			toastsShown = toasts.Count;
			if (AlertRequests.Current is AlertRequest alert)
				w.WriteLine($"alert: {Q(alert.Title)} {Q(alert.Message)} buttons: {string.Join(" | ", alert.Buttons.Select(Q))}");
			if (AndroidEnvironment.PermissionPrompt is AndroidEnvironment.PermissionRequest prompt)
				w.WriteLine("permission prompt: " + string.Join(", ", prompt.Permissions));
			foreach (var intent in started.Skip(startedShown)) w.WriteLine("started: " + intent);
			startedShown = started.Count;
			if (AndroidEnvironment.TaskMovedToBack) w.WriteLine("moved to back");
			return w.ToString().TrimEnd();
		}

		static void Write(TextWriter w, IEnumerable<Node> nodes)
		{
			foreach (var node in nodes) w.WriteLine(new string(' ', node.Depth * 2) + node.Line);
		}

		static List<Node> ActivityNodes(Activity activity)
		{
			var nodes = new List<Node>();
			if (activity is XF.Platform.Android.FormsAppCompatActivity)
			{
				var mainPage = XF.Application.Current?.MainPage;
				var modal = mainPage?.Navigation.ModalStack;
				if (modal?.Count > 0) PageNodes(nodes, modal[modal.Count - 1], 1, "modal ");
				else if (mainPage != null) PageNodes(nodes, mainPage, 1);
			}
			else if (activity.FindViewById(Android.Resource.Id.Content) is ViewGroup content)
				for (int i = 0; i < content.ChildCount; i++) ViewNodes(nodes, content.GetChildAt(i), 1);
			return nodes;
		}

		static bool Pages(XF.Page page, out IList<XF.Page> children, out XF.Page current)
		{
			(children, current) = page switch {
				XF.MultiPage<XF.Page> m => (m.Children.ToList(), m.CurrentPage),
				XF.MultiPage<XF.ContentPage> c => (c.Children.Cast<XF.Page>().ToList(), c.CurrentPage),
				_ => ((IList<XF.Page>)null, (XF.Page)null),
			};
			return children != null;
		}

		static void SelectTab(XF.Page owner, int index)
		{
			if (TabView(owner, index) is AView tab && tab.PerformClick()) return;
			if (owner is XF.MultiPage<XF.Page> m) m.CurrentPage = m.Children[index];
			else if (owner is XF.MultiPage<XF.ContentPage> c) c.CurrentPage = c.Children[index];
		}

		// The tab's view in the tab bar (BottomNavigationBar's item container) of the page's renderer, if it shows one.
		static AView TabView(XF.Page owner, int index)
		{
			var id = AndroidEnvironment.ResourceId("id", "bb_bottom_bar_item_container");
			return id == 0 ? null : (Native(owner)?.FindViewById(id) as ViewGroup)?.GetChildAt(index);
		}

		// The view of the element's renderer, when it is on screen.
		static AView Native(XF.VisualElement element) => XF.Platform.Android.Platform.GetRenderer(element)?.View;

		// The navigation (back) icon of the navigation page's toolbar, when the toolbar and the icon are shown.
		static AView NavigationIcon(XF.NavigationPage navigation)
		{
			var toolbar = Native(navigation) is ViewGroup group ? Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt)
				.OfType<Android.Support.V7.Widget.Toolbar>().FirstOrDefault() : null;
			return toolbar?.Visibility == ViewStates.Visible && toolbar.NavigationIcon != null && toolbar.ChildCount > 0 ? toolbar.GetChildAt(0) : null;
		}

		static void PageNodes(List<Node> nodes, XF.Page page, int depth, string prefix = "")
		{
			var line = prefix + Describe(page) + (page is XF.NavigationPage n ? $" (stack of {n.Navigation.NavigationStack.Count})" : "");
			nodes.Add(new Node { Target = page, Depth = depth, Line = line, Hidden = !page.IsVisible });
			if (!page.IsVisible) return;
			foreach (var item in page.ToolbarItems) nodes.Add(new Node { Target = item, Depth = depth + 1, Line = Describe(item) });
			if (page is XF.NavigationPage navigation)
			{
				if (NavigationIcon(navigation) is AView up) ViewNodes(nodes, up, depth + 1);
				if (navigation.CurrentPage != null) PageNodes(nodes, navigation.CurrentPage, depth + 1);
			}
			else if (Pages(page, out var children, out var current))
			{
				for (int i = 0; i < children.Count; i++)
					nodes.Add(new Node { Target = new Tab { Owner = page, Page = children[i], Index = i }, Depth = depth + 1,
						Line = $"tab {i} {Q(children[i].Title)}" + (children[i] == current ? " (current)" : "") });
				if (current != null) PageNodes(nodes, current, depth + 1);
			}
			else
				foreach (var child in page.LogicalChildren) ElementNodes(nodes, child, depth + 1);
		}

		static void ElementNodes(List<Node> nodes, XF.Element e, int depth)
		{
			if (e is XF.Page page) { PageNodes(nodes, page, depth); return; }
			var hidden = e is XF.VisualElement v && !v.IsVisible;
			nodes.Add(new Node { Target = e, Depth = depth, Line = Describe(e), Hidden = hidden });
			if (hidden) return;
			switch (e)
			{
				case XF.ListView list:
					for (int i = 0; i < list.Cells.Count; i++)
					{
						var cell = list.Cells[i];
						nodes.Add(new Node { Target = cell, Depth = depth + 1, Line = $"row {i}: {Describe(cell)}" });
						if (cell is XF.ViewCell viewCell && viewCell.View != null) ElementNodes(nodes, viewCell.View, depth + 2);
					}
					break;
				case CarouselViewControl carousel:
					if (carousel.Position >= 0 && carousel.Position < carousel.Children.Count) ElementNodes(nodes, carousel.Children[carousel.Position], depth + 1);
					break;
				default:
					foreach (var child in e.LogicalChildren) ElementNodes(nodes, child, depth + 1);
					break;
			}
		}

		static string Describe(XF.Element e)
		{
			var parts = new List<string> { e.GetType().Name };
			if (!string.IsNullOrEmpty(e.StyleId)) parts.Add("#" + e.StyleId);
			if (Value(e) is string value) parts.Add(value);
			if (e is XF.VisualElement v && !v.IsEnabled) parts.Add("[disabled]");
			if (e is XF.VisualElement w && !w.IsVisible) parts.Add("[hidden]");
			return string.Join(" ", parts);
		}

		static string Value(XF.Element e) => e switch {
			XF.Entry entry => string.IsNullOrEmpty(entry.Text) && entry.Placeholder != null ? "placeholder " + Q(entry.Placeholder) : Q(entry.Text),
			XF.Picker picker => picker.SelectedIndex >= 0 ? $"{Q(picker.Items[picker.SelectedIndex])} ({picker.SelectedIndex} of {picker.Items.Count})"
				: (picker.Title == null ? "" : "title " + Q(picker.Title) + " ") + $"(none of {picker.Items.Count})",
			XF.Image { Source: XF.FileImageSource file } => "source " + Q(file.File),
			XF.Image { Source: XF.UriImageSource uri } => "source " + Q(uri.Uri?.ToString()),
			XF.Image image => image.Source == null ? null : "source " + image.Source.GetType().Name,
			XF.ActivityIndicator indicator => indicator.IsRunning ? "running" : "stopped",
			XF.Page page => page.Title == null ? null : Q(page.Title),
			XF.ListView list => $"({list.Cells.Count} rows)",
			CarouselViewControl carousel => $"position {carousel.Position} of {carousel.Children.Count}",
			_ => TextOf(e) is string text ? Q(text) : new[] { "IsToggled", "IsChecked" }.Select(p => e.GetType().GetProperty(p)?.GetValue(e)).OfType<bool>()
				.Select(on => on ? "on" : "off").FirstOrDefault(),
		};

		// The element's string Text property (controls of Forms, of plug-ins and of the app alike), or null.
		static string TextOf(object o) => o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
			.FirstOrDefault(p => p.Name == "Text" && p.PropertyType == typeof(string) && p.GetIndexParameters().Length == 0)?.GetValue(o) as string;

		static List<Node> ViewNodes(List<Node> nodes, AView view, int depth)
		{
			var hidden = view.Visibility != ViewStates.Visible;
			var parts = new List<string> { view.GetType().Name };
			if (view.Id != AView.NoId && AndroidEnvironment.ResourceName(view.Id) is string id) parts.Add("#" + id);
			if (view is EditText edit && string.IsNullOrEmpty(edit.Text) && edit.Hint != null) parts.Add("hint " + Q(edit.Hint));
			else if (view is TextView textView) parts.Add(Q(textView.Text));
			else if (view.ContentDescription != null) parts.Add(Q(view.ContentDescription));
			if (view is Spinner spinner) parts.Add("selected " + spinner.SelectedItemPosition);
			if (hidden) parts.Add(view.Visibility == ViewStates.Gone ? "[gone]" : "[invisible]");
			nodes.Add(new Node { Target = view, Depth = depth, Line = string.Join(" ", parts), Hidden = hidden });
			if (!hidden && view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++) ViewNodes(nodes, group.GetChildAt(i), depth + 1);
			return nodes;
		}

		// What can be touched, top first: overlays (newest first), the shown activity's elements, the notifications.
		List<Node> Targets()
		{
			var nodes = new List<Node>();
			foreach (var overlay in AndroidEnvironment.Overlays.Reverse()) ViewNodes(nodes, overlay, 0);
			if (stack.LastOrDefault() is Record top && top.State != State.Stopped) nodes.AddRange(ActivityNodes(top.Activity));
			foreach (var n in AndroidEnvironment.Notifications)
				nodes.Add(new Node { Target = n, Line = $"notification {n.Id}: {Q(n.Title)} {Q(n.Text)}" });
			return nodes;
		}

		// A target's names (x:Name, AutomationId, id name) and the texts it shows.
		static (string[] Names, string[] Texts) Labels(object target) => target switch {
			Tab tab => (new[] { tab.Page.StyleId }, new[] { tab.Page.Title }),
			XF.Element e => (new[] { e.StyleId, e.AutomationId }, new[] { TextOf(e), (e as XF.Entry)?.Placeholder, (e as XF.Page)?.Title, (e as XF.Picker)?.Title }),
			AView view => (new[] { view.Id == AView.NoId ? null : AndroidEnvironment.ResourceName(view.Id) }, new[] { (view as TextView)?.Text, (view as TextView)?.Hint, view.ContentDescription }),
			AndroidEnvironment.PostedNotification n => (new string[0], new[] { n.Title, n.Text }),
			_ => (new string[0], new string[0]),
		};

		// The first target (top first) named so, else the first showing the text, else the first of the type.
		Node Find(string name, Func<object, bool> accept = null)
		{
			var nodes = Targets().Where(n => !n.Hidden && (accept == null || accept(n.Target))).ToList();
			bool Is(string text) => text != null && string.Equals(text.Trim(), name.Trim(), StringComparison.OrdinalIgnoreCase);
			return nodes.FirstOrDefault(n => Labels(n.Target).Names.Any(Is)) ?? nodes.FirstOrDefault(n => Labels(n.Target).Texts.Any(Is))
				?? nodes.FirstOrDefault(n => Is(n.Target.GetType().Name))
				?? throw Error($"nothing on the screen is named or shows '{name}'" + (accept == null ? "" : " that this command can act on"));
		}

		static string Now(Node node) => node.Target is XF.Element e && !(e is XF.Cell) ? Describe(e) : node.Line.Trim();

		void Tap(string name, TextWriter w)
		{
			var node = Find(name);
			switch (node.Target)
			{
				case Tab tab: SelectTab(tab.Owner, tab.Index); break;
				case XF.MenuItem item: item.Activate(); break;
				case AndroidEnvironment.PostedNotification notification: AndroidEnvironment.TapNotification(notification.Id); break;
				case AView view:
					for (var v = view; !v.PerformClick(); v = v.Parent as AView ?? throw Error($"{node.Line.Trim()} can't be clicked")) { }
					break;
				case XF.Element element: TapElement(element, node.Line.Trim()); break;
			}
			w.WriteLine("tapped " + node.Line.Trim());
		}

		// As a renderer: a Button clicks, a view with tap recognizers is tapped, a ListView row is tapped; else the
		// element's parents are tried (a label inside a tappable frame or a row).
		static void TapElement(XF.Element element, string line)
		{
			// The touch lands on what a ContentView draws (a button inside a TextButton), then goes up from there.
			while (element is XF.ContentView { Content: XF.View content }) element = content;
			for (var e = element; e != null && !(e is XF.Page); e = e.Parent)
			{
				var taps = (e as XF.View)?.GestureRecognizers.OfType<XF.TapGestureRecognizer>().ToList();
				if (e is XF.Button button) button.SendClicked();
				else if (taps?.Count > 0) taps.ForEach(tap => tap.SendTapped((XF.View)e));
				else if (e is XF.Cell cell && cell.Parent is XF.ListView list) list.NotifyRowTapped(list.Cells.ToList().IndexOf(cell));
				else if (e.GetType().GetMethod("SendClicked", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null) is MethodInfo clicked) clicked.Invoke(e, null);
				else continue;
				return;
			}
			throw Error(line + " can't be tapped");
		}

		void TypeText(string name, string text, TextWriter w)
		{
			var node = Find(name, t => t is XF.InputView || t is EditText || t is XF.ContentView wrapper && InputIn(wrapper) != null);
			var input = node.Target as XF.InputView ?? (node.Target is XF.ContentView wrapper ? InputIn(wrapper) : null);
			var edit = input == null ? (EditText)node.Target : FirstEditText(Native(input));
			if (edit != null)
			{
				edit.SelectAll();
				edit.OnCreateInputConnection(new EditorInfo()).CommitText(text, 1);
			}
			else input.Text = text;
			w.WriteLine("typed into " + Now(node));
		}

		// The first entry or editor inside a ContentView (a control made of an entry and what goes with it).
		static XF.InputView InputIn(XF.Element e) =>
			e as XF.InputView ?? e.LogicalChildren.Select(InputIn).FirstOrDefault(i => i != null && i.IsVisible);

		// The EditText of an entry's or editor's renderer (typing goes through it, as the keyboard's does).
		static EditText FirstEditText(AView view)
		{
			if (view is EditText edit) return edit;
			for (int i = 0; view is ViewGroup group && i < group.ChildCount; i++)
				if (FirstEditText(group.GetChildAt(i)) is EditText found) return found;
			return null;
		}

		static T FirstOf<T>(AView view) where T : AView
		{
			if (view is T found) return found;
			for (int i = 0; view is ViewGroup group && i < group.ChildCount; i++)
				if (FirstOf<T>(group.GetChildAt(i)) is T below) return below;
			return null;
		}

		void Pick(string name, int index, TextWriter w)
		{
			var node = Find(name, t => t is XF.Picker || t is XF.ListView || t is CarouselViewControl || t is Spinner || t is XF.Page p && Pages(p, out _, out _));
			int Check(int count) => index >= 0 && index < count ? index : throw Error($"{node.Line.Trim()} has no item {index} (it has {count})");
			switch (node.Target)
			{
				case XF.Picker picker:
					if (FirstOf<Spinner>(Native(picker)) is Spinner dropDown) dropDown.SetSelection(Check(picker.Items.Count));
					else picker.SelectedIndex = Check(picker.Items.Count);
					break;
				case XF.ListView list: list.NotifyRowTapped(Check(list.Cells.Count)); break;
				case CarouselViewControl carousel: carousel.Position = Check(carousel.Children.Count); break;
				case Spinner spinner: spinner.SetSelection(index); break;
				case XF.Page page: Pages(page, out var children, out _); SelectTab(page, Check(children.Count)); break;
			}
			w.WriteLine($"picked {index} in {Now(node)}");
		}
	}
}
