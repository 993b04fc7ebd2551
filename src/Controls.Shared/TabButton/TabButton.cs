/*
 * Adds a string Caption dependency property to a WPF button, null until set. Each time the
 * caption's effective value changes, it raises CaptionChanged with the button and the old and new
 * values.
 */
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls
{
	public class TabButton : Button
	{
		public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(TabButton), new PropertyMetadata(new PropertyChangedCallback(OnCaptionChanged)));

		public event PropertyChangedCallback CaptionChanged;

		public string Caption
		{
			get { return (string)this.GetValue(CaptionProperty); }
			set { this.SetValue(CaptionProperty, value); }
		}

		private static void OnCaptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TabButton)d).CaptionChanged?.Invoke(d, e);
		}
	}
}
