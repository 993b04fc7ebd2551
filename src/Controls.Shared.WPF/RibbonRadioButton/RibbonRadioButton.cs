/*
 * Adds a SmallIcon image property to a WPF radio button. Each change of the property's effective
 * value is forwarded to the instance event SmallIconChanged, which receives the button and the
 * change arguments.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Tools.Controls
{
	public class RibbonRadioButton : RadioButton
	{
		public static readonly DependencyProperty SmallIconProperty = DependencyProperty.Register("SmallIcon", typeof(ImageSource), typeof(RibbonRadioButton), new PropertyMetadata(new PropertyChangedCallback(OnSmallIconChanged)));

		public event PropertyChangedCallback SmallIconChanged;

		public ImageSource SmallIcon
		{
			get { return (ImageSource)this.GetValue(SmallIconProperty); }
			set { this.SetValue(SmallIconProperty, value); }
		}

		/// <summary>
		/// With no handlers attached, the null-conditional call does nothing, but the property
		/// still takes the new value.
		/// </summary>
		private static void OnSmallIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RibbonRadioButton)d).SmallIconChanged?.Invoke(d, e);
		}
	}
}
