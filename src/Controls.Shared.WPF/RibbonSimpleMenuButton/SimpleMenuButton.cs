/*
 * Extends a WPF button with five dependency properties: Description, Icon, IconSize, Label and
 * SmallIcon. Each property has a static change callback that casts the sender back to this class
 * and raises a matching instance event. WPF runs these callbacks only when a property's effective
 * value changes, so setting the same value twice raises the event once. Handlers receive the
 * button and the arguments holding OldValue and NewValue. Nothing in this class reacts to the
 * values itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Tools.Controls
{
	public class SimpleMenuButton : Button
	{
		/// <summary>
		/// No default value is given, so Description is null until it is set or bound.
		/// </summary>
		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(SimpleMenuButton), new PropertyMetadata(new PropertyChangedCallback(OnDescriptionChanged)));

		public event PropertyChangedCallback DescriptionChanged;

		public string Description
		{
			get { return (string)this.GetValue(DescriptionProperty); }
			set { this.SetValue(DescriptionProperty, value); }
		}

		private static void OnDescriptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((SimpleMenuButton)d).DescriptionChanged?.Invoke(d, e);
		}

		public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(ImageSource), typeof(SimpleMenuButton), new PropertyMetadata(new PropertyChangedCallback(OnIconChanged)));

		public event PropertyChangedCallback IconChanged;

		public ImageSource Icon
		{
			get { return (ImageSource)this.GetValue(IconProperty); }
			set { this.SetValue(IconProperty, value); }
		}

		private static void OnIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((SimpleMenuButton)d).IconChanged?.Invoke(d, e);
		}

		/// <summary>
		/// Size is a struct and no default is given, so IconSize starts at a width and height of 0,
		/// not Size.Empty. A check for Empty therefore does not detect an unset size.
		/// </summary>
		public static readonly DependencyProperty IconSizeProperty = DependencyProperty.Register("IconSize", typeof(Size), typeof(SimpleMenuButton), new PropertyMetadata(new PropertyChangedCallback(OnIconSizeChanged)));

		/// <summary>
		/// The handler's first argument is the button itself, so one handler can serve several
		/// buttons.
		/// </summary>
		public event PropertyChangedCallback IconSizeChanged;

		public Size IconSize
		{
			get { return (Size)this.GetValue(IconSizeProperty); }
			set { this.SetValue(IconSizeProperty, value); }
		}

		private static void OnIconSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((SimpleMenuButton)d).IconSizeChanged?.Invoke(d, e);
		}

		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(SimpleMenuButton), new PropertyMetadata(new PropertyChangedCallback(OnLabelChanged)));

		public event PropertyChangedCallback LabelChanged;

		public string Label
		{
			get { return (string)this.GetValue(LabelProperty); }
			set { this.SetValue(LabelProperty, value); }
		}

		private static void OnLabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((SimpleMenuButton)d).LabelChanged?.Invoke(d, e);
		}

		public static readonly DependencyProperty SmallIconProperty = DependencyProperty.Register("SmallIcon", typeof(ImageSource), typeof(SimpleMenuButton), new PropertyMetadata(new PropertyChangedCallback(OnSmallIconChanged)));

		public event PropertyChangedCallback SmallIconChanged;

		public ImageSource SmallIcon
		{
			get { return (ImageSource)this.GetValue(SmallIconProperty); }
			set { this.SetValue(SmallIconProperty, value); }
		}

		private static void OnSmallIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((SimpleMenuButton)d).SmallIconChanged?.Invoke(d, e);
		}
	}
}
