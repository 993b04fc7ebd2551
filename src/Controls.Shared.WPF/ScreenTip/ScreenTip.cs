/*
 * Extends a WPF tooltip with Description, HelpText and ImageSource dependency properties. It
 * raises an instance event whenever one of them, or the inherited IsOpen, changes value. The new
 * properties carry their callbacks in their registration; IsOpen gets one by overriding this
 * type's metadata in the static constructor. Each event passes the tooltip and the arguments with
 * OldValue and NewValue, so subscribers can tell opening from closing by the new value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Tools.Controls
{
	public class ScreenTip : ToolTip
	{
		static ScreenTip()
		{
			// The override applies only to ScreenTip and its subclasses. The inherited tooltip
			// callbacks are merged in and still run.
			IsOpenProperty.OverrideMetadata(typeof(ScreenTip), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnIsOpenChanged)));
		}

		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(ScreenTip), new PropertyMetadata(new PropertyChangedCallback(OnDescriptionChanged)));

		public event PropertyChangedCallback DescriptionChanged;

		public string Description
		{
			get { return (string)this.GetValue(DescriptionProperty); }
			set { this.SetValue(DescriptionProperty, value); }
		}

		private static void OnDescriptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ScreenTip)d).DescriptionChanged?.Invoke(d, e);
		}

		public static readonly DependencyProperty HelpTextProperty = DependencyProperty.Register("HelpText", typeof(string), typeof(ScreenTip), new PropertyMetadata(new PropertyChangedCallback(OnHelpTextChanged)));

		public event PropertyChangedCallback HelpTextChanged;

		public string HelpText
		{
			get { return (string)this.GetValue(HelpTextProperty); }
			set { this.SetValue(HelpTextProperty, value); }
		}

		private static void OnHelpTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ScreenTip)d).HelpTextChanged?.Invoke(d, e);
		}

		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(ScreenTip), new PropertyMetadata(new PropertyChangedCallback(OnImageSourceChanged)));

		public event PropertyChangedCallback ImageSourceChanged;

		public ImageSource ImageSource
		{
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		private static void OnImageSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ScreenTip)d).ImageSourceChanged?.Invoke(d, e);
		}

		/// <summary>
		/// Unlike the other events, this one has no property declared here; read IsOpen for the
		/// current state.
		/// </summary>
		public event PropertyChangedCallback IsOpenChanged;

		private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ScreenTip)d).IsOpenChanged?.Invoke(d, e);
		}
	}
}
