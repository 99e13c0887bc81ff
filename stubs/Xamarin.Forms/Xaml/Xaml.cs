// Part of the stand-in for Xamarin.Forms: Xamarin.Forms.Xaml's attributes, markup-extension interfaces,
// parse errors and LoadFromXaml, the entry point of the run-time XAML loader.
using System;
using System.Xml;

namespace Xamarin.Forms.Xaml
{
	[Flags]
	public enum XamlCompilationOptions { Skip = 1 << 0, Compile = 1 << 1 }

	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class, Inherited = false)]
	public sealed class XamlCompilationAttribute : Attribute
	{
		public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) => XamlCompilationOptions = xamlCompilationOptions;
		public XamlCompilationOptions XamlCompilationOptions { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class XamlFilePathAttribute : Attribute
	{
		public XamlFilePathAttribute(string filePath = "") => FilePath = filePath;
		public string FilePath { get; }
	}

	public interface IMarkupExtension
	{
		object ProvideValue(IServiceProvider serviceProvider);
	}

	public interface IMarkupExtension<out T> : IMarkupExtension
	{
		new T ProvideValue(IServiceProvider serviceProvider);
	}

	// Given to a markup extension: the object and property (BindableProperty or PropertyInfo) it is setting.
	public interface IProvideValueTarget
	{
		object TargetObject { get; }
		object TargetProperty { get; }
	}

	public class XamlParseException : Exception
	{
		public XamlParseException(string message, IXmlLineInfo xmlInfo, Exception innerException = null)
			: base(xmlInfo != null && xmlInfo.HasLineInfo() ? $"Position {xmlInfo.LineNumber}:{xmlInfo.LinePosition}. {message}" : message, innerException)
			=> XmlInfo = xmlInfo;

		public IXmlLineInfo XmlInfo { get; }
	}

	public static class Extensions
	{
		// Builds the tree of the embedded .xaml whose x:Class is callingType onto view.
		public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
		{
			XamlLoader.Load(view, callingType);
			return view;
		}
	}
}
