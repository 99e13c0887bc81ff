// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Java.Interop.
// Peer members are plain descriptions; invoking one would go into Java and throws NotSupportedException.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[System.Runtime.InteropServices.FieldOffset (0)] bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] int i;
		[System.Runtime.InteropServices.FieldOffset (0)] long j;
		[System.Runtime.InteropServices.FieldOffset (0)] double d;
		[System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	public sealed class JniType
	{
		/// <summary>
		/// Java.Interop's JniType(string) constructor is public and looks the Java class up through
		/// JNI; this one is internal and only keeps the name, so nothing outside this assembly can
		/// make a JniType.
		/// </summary>
		internal JniType (string name) { Name = name; }
		public string Name { get; }
		// No Java class is loaded: the reference is always null.
		public JniObjectReference PeerReference => default;
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false) { }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		Exception NoJava (string member) => JNIEnv.NoJava ($"{JniPeerTypeName}.{member}");

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			/// <summary>
			/// In Java.Interop, StartCreateInstance creates the Java object through the constructor
			/// with this signature and returns its reference; here it throws, naming the member
			/// "&lt;init&gt;" plus the signature, so a bound type's Java-side constructor never
			/// runs.
			/// </summary>
			public JniObjectReference StartCreateInstance (string signature, Type declaringType, JniArgumentValue* args) => throw m.NoJava ("<init>" + signature);
			public void FinishCreateInstance (string signature, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava ("<init>" + signature);

			public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
			public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
			public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
			public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
			public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);

			public void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);

			public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
			public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
			public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
			public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw m.NoJava (id);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			public void InvokeVoidMethod (string id, JniArgumentValue* args) => throw m.NoJava (id);
			public bool InvokeBooleanMethod (string id, JniArgumentValue* args) => throw m.NoJava (id);
			public int InvokeInt32Method (string id, JniArgumentValue* args) => throw m.NoJava (id);
			public long InvokeInt64Method (string id, JniArgumentValue* args) => throw m.NoJava (id);
			public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => throw m.NoJava (id);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			public JniObjectReference GetObjectValue (string id) => throw m.NoJava (id);
		}
	}

	public static class EventHelper
	{
		// An event on a bound type is kept in one implementor object, held weakly, that is set as the Java listener
		// when the first handler comes and cleared when the last one goes.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}

	public static class JavaObjectExtensions
	{
		// As Android.Runtime.Extensions.JavaCast: a managed peer already is what it is.
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject =>
			Android.Runtime.Extensions.JavaCast<TResult> (instance);
	}
}
