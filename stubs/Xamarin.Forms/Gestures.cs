// Part of the stand-in for Xamarin.Forms: gesture recognizers, menu and toolbar items. The host raises
// a gesture through SendTapped / SendPan and a toolbar item through Activate, as a renderer would.
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace Xamarin.Forms
{
	public interface IGestureRecognizer : INotifyPropertyChanged { }

	public class GestureRecognizer : Element, IGestureRecognizer { }

	public class TappedEventArgs : EventArgs
	{
		public TappedEventArgs(object parameter) => Parameter = parameter;
		public object Parameter { get; }
	}

	public sealed class TapGestureRecognizer : GestureRecognizer
	{
		public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TapGestureRecognizer), null);
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TapGestureRecognizer), null);
		public static readonly BindableProperty NumberOfTapsRequiredProperty = BindableProperty.Create(nameof(NumberOfTapsRequired), typeof(int), typeof(TapGestureRecognizer), 1);

		public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
		public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
		public int NumberOfTapsRequired { get => (int)GetValue(NumberOfTapsRequiredProperty); set => SetValue(NumberOfTapsRequiredProperty, value); }

		public event EventHandler Tapped;

		// What a tap on the view does: the command (if it can execute), then Tapped.
		public void SendTapped(View sender)
		{
			var command = Command;
			if (command != null && command.CanExecute(CommandParameter)) command.Execute(CommandParameter);
			Tapped?.Invoke(sender, new TappedEventArgs(CommandParameter));
		}
	}

	public class PanUpdatedEventArgs : EventArgs
	{
		public PanUpdatedEventArgs(GestureStatus type, int gestureId, double totalx, double totaly)
		{
			StatusType = type; GestureId = gestureId; TotalX = totalx; TotalY = totaly;
		}

		public PanUpdatedEventArgs(GestureStatus type, int gestureId) : this(type, gestureId, 0, 0) { }

		public GestureStatus StatusType { get; }
		public int GestureId { get; }
		public double TotalX { get; }
		public double TotalY { get; }
	}

	public class PanGestureRecognizer : GestureRecognizer
	{
		public event EventHandler<PanUpdatedEventArgs> PanUpdated;

		// One step of a pan on the view: Started, Running (with the distance so far), Completed or Canceled.
		public void SendPan(View sender, GestureStatus status, double totalX = 0, double totalY = 0, int gestureId = 0)
			=> PanUpdated?.Invoke(sender, new PanUpdatedEventArgs(status, gestureId, totalX, totalY));
	}

	public class MenuItem : Element
	{
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(MenuItem), null);
		public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(FileImageSource), typeof(MenuItem), null);
		public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(MenuItem), null);
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(MenuItem), null);

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public FileImageSource Icon { get => (FileImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
		public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
		public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

		public event EventHandler Clicked;

		// What a tap on the item does: the command (if it can execute), then Clicked.
		public void Activate()
		{
			var command = Command;
			if (command != null && command.CanExecute(CommandParameter)) command.Execute(CommandParameter);
			Clicked?.Invoke(this, EventArgs.Empty);
		}
	}

	public class ToolbarItem : MenuItem { }
}
