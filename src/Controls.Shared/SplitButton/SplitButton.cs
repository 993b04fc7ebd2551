/*
 * Adds a Rect HitTestArea dependency property to a WPF button, starting as a zero-size rectangle
 * at the origin. It raises HitTestAreaChanged with the button and the old and new values when the
 * property changes. Nothing here performs any hit testing.
 */
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls
{
	public class SplitButton : Button
	{
		public static readonly DependencyProperty HitTestAreaProperty = DependencyProperty.Register("HitTestArea", typeof(Rect), typeof(SplitButton), new PropertyMetadata(new PropertyChangedCallback(OnHitTestAreaChanged)));

		public event PropertyChangedCallback HitTestAreaChanged;

		public Rect HitTestArea
		{
			get { return (Rect)this.GetValue(HitTestAreaProperty); }
			set { this.SetValue(HitTestAreaProperty, value); }
		}

		private static void OnHitTestAreaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((SplitButton)d).HitTestAreaChanged?.Invoke(d, e);
		}
	}
}
