/*
 * Gives a WPF window a bool IsGlassActive property that starts false. Whenever the value flips, it
 * raises IsGlassActiveChanged with the window and the change arguments. Nothing here acts on the
 * value itself.
 */
using System.Windows;

namespace Syncfusion.Windows.Tools.Controls
{
	public class RibbonWindow : Window
	{
		public static readonly DependencyProperty IsGlassActiveProperty = DependencyProperty.Register("IsGlassActive", typeof(bool), typeof(RibbonWindow), new PropertyMetadata(new PropertyChangedCallback(OnIsGlassActiveChanged)));

		public event PropertyChangedCallback IsGlassActiveChanged;

		public bool IsGlassActive
		{
			get { return (bool)this.GetValue(IsGlassActiveProperty); }
			set { this.SetValue(IsGlassActiveProperty, value); }
		}

		private static void OnIsGlassActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RibbonWindow)d).IsGlassActiveChanged?.Invoke(d, e);
		}
	}
}
