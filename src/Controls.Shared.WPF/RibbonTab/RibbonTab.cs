/*
 * Extends a WPF tab item with four dependency properties: Caption, ContextColor, TabButtonTemplate
 * and TabButtonStyle. Each change to these, and to the inherited Visibility, becomes an instance
 * event carrying the tab and the old and new values. The four new properties get their callbacks
 * at registration. Visibility gets its callback by overriding this type's metadata in the static
 * constructor. Nothing here applies the template, style or color; the properties only hold values
 * for bindings and subscribers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Tools.Controls
{
	public class RibbonTab : TabItem
	{
		/// <summary>
		/// The static constructor runs before the first RibbonTab is created, so every instance has
		/// the override. WPF merges the new callback with the inherited metadata, so the base
		/// visibility callbacks still run.
		/// </summary>
		static RibbonTab()
		{
			VisibilityProperty.OverrideMetadata(typeof(RibbonTab), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnVisibilityChanged)));
		}

		public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(RibbonTab), new PropertyMetadata(new PropertyChangedCallback(OnCaptionChanged)));

		public event PropertyChangedCallback CaptionChanged;

		public string Caption
		{
			get { return (string)this.GetValue(CaptionProperty); }
			set { this.SetValue(CaptionProperty, value); }
		}

		private static void OnCaptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RibbonTab)d).CaptionChanged?.Invoke(d, e);
		}

		/// <summary>
		/// Color is a struct and no default is given, so the unset value has all four channels at
		/// zero, which is fully transparent.
		/// </summary>
		public static readonly DependencyProperty ContextColorProperty = DependencyProperty.Register("ContextColor", typeof(Color), typeof(RibbonTab), new PropertyMetadata(new PropertyChangedCallback(OnContextColorChanged)));

		public event PropertyChangedCallback ContextColorChanged;

		public Color ContextColor
		{
			get { return (Color)this.GetValue(ContextColorProperty); }
			set { this.SetValue(ContextColorProperty, value); }
		}

		private static void OnContextColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RibbonTab)d).ContextColorChanged?.Invoke(d, e);
		}

		public static readonly DependencyProperty TabButtonTemplateProperty = DependencyProperty.Register("TabButtonTemplate", typeof(ControlTemplate), typeof(RibbonTab), new PropertyMetadata(new PropertyChangedCallback(OnTabButtonTemplateChanged)));

		public event PropertyChangedCallback TabButtonTemplateChanged;

		public ControlTemplate TabButtonTemplate
		{
			get { return (ControlTemplate)this.GetValue(TabButtonTemplateProperty); }
			set { this.SetValue(TabButtonTemplateProperty, value); }
		}

		private static void OnTabButtonTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RibbonTab)d).TabButtonTemplateChanged?.Invoke(d, e);
		}

		public static readonly DependencyProperty TabButtonStyleProperty = DependencyProperty.Register("TabButtonStyle", typeof(Style), typeof(RibbonTab), new PropertyMetadata(new PropertyChangedCallback(OnTabButtonStyleChanged)));

		public event PropertyChangedCallback TabButtonStyleChanged;

		public Style TabButtonStyle
		{
			get { return (Style)this.GetValue(TabButtonStyleProperty); }
			set { this.SetValue(TabButtonStyleProperty, value); }
		}

		private static void OnTabButtonStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RibbonTab)d).TabButtonStyleChanged?.Invoke(d, e);
		}

		public event PropertyChangedCallback VisibilityChanged;

		private static void OnVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((RibbonTab)d).VisibilityChanged?.Invoke(d, e);
		}
	}
}
