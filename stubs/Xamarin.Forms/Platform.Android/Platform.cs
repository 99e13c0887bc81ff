// Part of the stand-in for Xamarin.Forms: its Android platform (Xamarin.Forms.Platform.Android). Renderer
// registration ([assembly: ExportRenderer]) and lookup, the renderer of each element, colours, drawables by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics.Drawables;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms
{
	// Registers a renderer type for an element type (and the types derived from it that have none of their own).
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : Attribute
	{
		public ExportRendererAttribute(Type handler, Type target)
		{
			Handler = handler;
			Target = target;
		}

		internal Type Handler { get; }
		internal Type Target { get; }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public static class Platform
	{
		static readonly object s_lock = new object();
		static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> s_renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();
		static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();
		static readonly Dictionary<Type, Type> s_exported = new Dictionary<Type, Type>();

		// The platform's own renderers, used where the app registers none.
		static readonly Dictionary<Type, Type> s_defaults = new Dictionary<Type, Type>
		{
			[typeof(Entry)] = typeof(EntryRenderer),
			[typeof(Editor)] = typeof(EditorRenderer),
			[typeof(Label)] = typeof(LabelRenderer),
			[typeof(Button)] = typeof(ButtonRenderer),
			[typeof(Image)] = typeof(ImageRenderer),
			[typeof(WebView)] = typeof(WebViewRenderer),
			[typeof(ListView)] = typeof(ListViewRenderer),
			[typeof(Frame)] = typeof(AppCompat.FrameRenderer),
			[typeof(Picker)] = typeof(AppCompat.PickerRenderer),
			[typeof(NavigationPage)] = typeof(AppCompat.NavigationPageRenderer),
			[typeof(Page)] = typeof(PageRenderer),
		};

		// The renderer that shows the element, or null when it is not on screen.
		public static IVisualElementRenderer GetRenderer(VisualElement bindable)
		{
			if (bindable == null) throw new ArgumentNullException(nameof(bindable));
			lock (s_lock) return s_renderers.TryGetValue(bindable, out var renderer) ? renderer : null;
		}

		public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value)
		{
			if (bindable == null) throw new ArgumentNullException(nameof(bindable));
			lock (s_lock)
			{
				s_renderers.Remove(bindable);
				if (value != null) s_renderers.Add(bindable, value);
			}
		}

		// A new renderer for the element: the registered one for its type or the nearest base type (else the
		// platform's own, else a plain one), made through its (Context) or () constructor, with the element set.
		public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
		{
			if (element == null) throw new ArgumentNullException(nameof(element));
			var renderer = Instantiate(RendererTypeFor(element.GetType()), context) ?? new DefaultRenderer(context);
			renderer.SetElement(element);
			return renderer;
		}

		internal static Type RendererTypeFor(Type elementType)
		{
			lock (s_lock)
			{
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (assembly.IsDynamic || !s_scanned.Add(assembly)) continue;
					IEnumerable<ExportRendererAttribute> attributes;
					try { attributes = assembly.GetCustomAttributes<ExportRendererAttribute>().ToList(); }
					catch (Exception) { continue; }
					foreach (var attribute in attributes)
						if (attribute.Handler != null && attribute.Target != null) s_exported[attribute.Handler] = attribute.Target;
				}
				for (var type = elementType; type != null; type = type.BaseType)
					if (s_exported.TryGetValue(type, out var renderer) || s_defaults.TryGetValue(type, out renderer)) return renderer;
				return null;
			}
		}

		static IVisualElementRenderer Instantiate(Type type, Context context)
		{
			if (type == null || type.IsAbstract || type.ContainsGenericParameters || !typeof(IVisualElementRenderer).IsAssignableFrom(type)) return null;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			try
			{
				var withContext = type.GetConstructor(flags, null, new[] { typeof(Context) }, null);
				if (withContext != null) return (IVisualElementRenderer)withContext.Invoke(new object[] { context });
				var plain = type.GetConstructor(flags, null, Type.EmptyTypes, null);
				return plain == null ? null : (IVisualElementRenderer)plain.Invoke(null);
			}
			catch (TargetInvocationException e) when (e.InnerException != null)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		// Makes the renderer of a child, keeps it as the element's renderer and puts its view under the parent.
		internal static IVisualElementRenderer AddChild(AViewGroup parent, VisualElement child, int index = -1)
		{
			var renderer = CreateRendererWithContext(child, parent.Context);
			SetRenderer(child, renderer);
			parent.AddView(renderer.View, index);
			parent.RequestLayout();
			return renderer;
		}

		// Takes a child's view away and disposes its renderer (and so those below it).
		internal static void RemoveChild(IVisualElementRenderer renderer)
		{
			if (renderer == null) return;
			var parent = renderer.View?.Parent as AView;
			renderer.View.RemoveFromParent();
			renderer.Dispose();
			parent?.RequestLayout();
		}

		// Shows or hides a page's view inside its container (a covered modal page, a stacked or unselected page).
		internal static void SetShown(IVisualElementRenderer renderer, bool shown)
		{
			if (renderer is IContainedRenderer contained) contained.Shown = shown;
			else renderer.View.Visibility = shown ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
		}
	}

	internal interface IContainedRenderer
	{
		bool Shown { set; }
	}

	public static class ColorExtensions
	{
		public static AColor ToAndroid(this Color self) =>
			new AColor((int)(255 * self.R + 0.5), (int)(255 * self.G + 0.5), (int)(255 * self.B + 0.5), (int)(255 * self.A + 0.5));
	}

	public static class ViewExtensions
	{
		public static void RemoveFromParent(this AView view) => (view?.Parent as AViewGroup)?.RemoveView(view);
	}

	// Drawables by file name ("icon.png" is the drawable resource "icon").
	public static class ResourceManager
	{
		public static int GetDrawableByName(string name)
		{
			var context = Forms.Context ?? global::Android.App.Application.Context;
			if (string.IsNullOrEmpty(name) || context == null) return 0;
			return context.Resources.GetIdentifier(Path.GetFileNameWithoutExtension(name), "drawable", context.PackageName);
		}

		public static Drawable GetDrawable(this Context context, string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			var id = context.Resources.GetIdentifier(Path.GetFileNameWithoutExtension(name), "drawable", context.PackageName);
			return id == 0 ? null : context.Resources.GetDrawable(id);
		}
	}
}
