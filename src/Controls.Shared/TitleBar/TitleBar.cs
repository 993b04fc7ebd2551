/*
 * Holds two bool flags on a WPF content control: HasVisibleContextTabGroup and RibbonIsVisible.
 * Each starts false and raises its own instance event, with the control and the old and new
 * values, when it changes. Nothing here sets the flags or reacts to them.
 */
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls
{
	public class TitleBar : ContentControl
	{
		public static readonly DependencyProperty HasVisibleContextTabGroupProperty = DependencyProperty.Register("HasVisibleContextTabGroup", typeof(bool), typeof(TitleBar), new PropertyMetadata(new PropertyChangedCallback(OnHasVisibleContextTabGroupChanged)));

		public event PropertyChangedCallback HasVisibleContextTabGroupChanged;

		public bool HasVisibleContextTabGroup
		{
			get { return (bool)this.GetValue(HasVisibleContextTabGroupProperty); }
			set { this.SetValue(HasVisibleContextTabGroupProperty, value); }
		}

		private static void OnHasVisibleContextTabGroupChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TitleBar)d).HasVisibleContextTabGroupChanged?.Invoke(d, e);
		}

		/// <summary>
		/// Setting RibbonIsVisible does not change any visibility by itself; subscribers to
		/// RibbonIsVisibleChanged must act on it.
		/// </summary>
		public static readonly DependencyProperty RibbonIsVisibleProperty = DependencyProperty.Register("RibbonIsVisible", typeof(bool), typeof(TitleBar), new PropertyMetadata(new PropertyChangedCallback(OnRibbonIsVisibleChanged)));

		public event PropertyChangedCallback RibbonIsVisibleChanged;

		public bool RibbonIsVisible
		{
			get { return (bool)this.GetValue(RibbonIsVisibleProperty); }
			set { this.SetValue(RibbonIsVisibleProperty, value); }
		}

		private static void OnRibbonIsVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TitleBar)d).RibbonIsVisibleChanged?.Invoke(d, e);
		}
	}
}
