// Part of the stand-in for Xamarin.Forms: Device, DependencyService, OnPlatform, the Android platform-specific
// attached properties, and the hooks the host and the platform use (main-thread invoker, alerts).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Device
	{
		public const string iOS = "iOS";
		public const string Android = "Android";
		public const string UWP = "UWP";

		public static string RuntimePlatform => Android;

		// Runs the action on the main thread through PlatformHooks.BeginInvokeOnMainThread, or at once when none is set.
		public static void BeginInvokeOnMainThread(Action action)
		{
			var invoker = PlatformHooks.BeginInvokeOnMainThread;
			if (invoker != null) invoker(action);
			else action();
		}

		public static double GetNamedSize(NamedSize size, Type targetElementType)
		{
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				default: return 14;
			}
		}
	}

	public enum DependencyFetchTarget { GlobalInstance, NewInstance }

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public class DependencyAttribute : Attribute
	{
		public DependencyAttribute(Type implementorType) => Implementor = implementorType;
		internal Type Implementor { get; }
	}

	// Implementations come from [assembly: Dependency(typeof(X))] in every loaded assembly, and from Register.
	public static class DependencyService
	{
		static readonly object s_lock = new object();
		static readonly List<Type> s_implementors = new List<Type>();
		static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();
		static readonly Dictionary<Type, object> s_instances = new Dictionary<Type, object>();

		public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
		{
			lock (s_lock)
			{
				var implementor = Find(typeof(T));
				if (implementor == null)
				{
					Scan();
					implementor = Find(typeof(T));
				}
				if (implementor == null) return null;
				if (fetchTarget == DependencyFetchTarget.NewInstance) return (T)Activator.CreateInstance(implementor, true);
				if (!s_instances.TryGetValue(implementor, out var instance))
					s_instances[implementor] = instance = Activator.CreateInstance(implementor, true);
				return (T)instance;
			}
		}

		public static void Register<T>() where T : class => Register(typeof(T));
		public static void Register<T, TImpl>() where T : class where TImpl : class, T => Register(typeof(TImpl));

		static void Register(Type implementor)
		{
			lock (s_lock)
				if (!s_implementors.Contains(implementor)) s_implementors.Add(implementor);
		}

		static Type Find(Type service) => s_implementors.FirstOrDefault(service.IsAssignableFrom);

		static void Scan()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (!s_scanned.Add(assembly) || assembly.IsDynamic) continue;
				foreach (var attribute in assembly.GetCustomAttributes<DependencyAttribute>())
					if (!s_implementors.Contains(attribute.Implementor)) s_implementors.Add(attribute.Implementor);
			}
		}
	}

	[ContentProperty(nameof(Platforms))]
	public class OnPlatform<T>
	{
		bool _hasAndroid;
		T _android;

		public IList<On> Platforms { get; } = new List<On>();

		public T Android
		{
			get => _android;
			set { _hasAndroid = true; _android = value; }
		}

		public static implicit operator T(OnPlatform<T> onPlatform)
		{
			foreach (var on in onPlatform.Platforms)
				if (on.Platform != null && on.Platform.Contains(Device.RuntimePlatform))
					return TypeConversion.TryConvert(on.Value, typeof(T), out var value) ? (T)value : default(T);
			return onPlatform._hasAndroid ? onPlatform._android : default(T);
		}
	}

	[ContentProperty(nameof(Value))]
	public class On
	{
		[TypeConverter(typeof(ListStringTypeConverter))]
		public IList<string> Platform { get; set; }
		public object Value { get; set; }
	}
}

namespace Xamarin.Forms.Internals
{
	// Set by the platform (Android main looper).
	public static class PlatformHooks
	{
		// Posts an action to the main thread. When null, Device.BeginInvokeOnMainThread runs the action at once.
		public static Action<Action> BeginInvokeOnMainThread { get; set; }
	}

	// An alert a page has opened, waiting for the host to press one of its buttons.
	public sealed class AlertRequest
	{
		readonly TaskCompletionSource<bool> _result = new TaskCompletionSource<bool>();

		internal AlertRequest(Page page, string title, string message, string accept, string cancel)
		{
			Page = page; Title = title; Message = message; Accept = accept; Cancel = cancel;
		}

		public Page Page { get; }
		public string Title { get; }
		public string Message { get; }
		public string Accept { get; }
		public string Cancel { get; }
		public IReadOnlyList<string> Buttons => new[] { Accept, Cancel }.Where(b => b != null).ToList();
		internal Task<bool> Task => _result.Task;

		// The answer completes the page's DisplayAlert task on the main thread: true for Accept, false for Cancel.
		internal void Complete(bool accepted) => Device.BeginInvokeOnMainThread(() => _result.TrySetResult(accepted));
	}

	// The alerts pages have opened and not yet had answered, oldest first.
	public static class AlertRequests
	{
		static readonly object s_lock = new object();
		static readonly List<AlertRequest> s_pending = new List<AlertRequest>();

		public static event Action<AlertRequest> Opened;

		public static IReadOnlyList<AlertRequest> Pending
		{
			get { lock (s_lock) return s_pending.ToList(); }
		}

		public static AlertRequest Current
		{
			get { lock (s_lock) return s_pending.FirstOrDefault(); }
		}

		// Presses the button with this text (case-insensitive) on the oldest open alert; false when there is none.
		public static bool Answer(string buttonText)
		{
			bool Is(string text) => text != null && string.Equals(text.Trim(), buttonText?.Trim(), StringComparison.OrdinalIgnoreCase);
			AlertRequest request;
			lock (s_lock)
			{
				request = s_pending.FirstOrDefault();
				if (request == null || (!Is(request.Accept) && !Is(request.Cancel))) return false;
				s_pending.Remove(request);
			}
			request.Complete(Is(request.Accept));
			return true;
		}

		internal static Task<bool> Open(Page page, string title, string message, string accept, string cancel)
		{
			if (cancel == null) throw new ArgumentNullException(nameof(cancel));
			var request = new AlertRequest(page, title, message, accept, cancel);
			lock (s_lock) s_pending.Add(request);
			Opened?.Invoke(request);
			return request.Task;
		}
	}
}

namespace Xamarin.Forms.PlatformConfiguration.AndroidSpecific
{
	public static class Button
	{
		public static readonly BindableProperty UseDefaultShadowProperty = BindableProperty.Create("UseDefaultShadow", typeof(bool), typeof(Button), false);
		public static bool GetUseDefaultShadow(BindableObject element) => (bool)element.GetValue(UseDefaultShadowProperty);
		public static void SetUseDefaultShadow(BindableObject element, bool value) => element.SetValue(UseDefaultShadowProperty, value);
	}
}
