/*
 * Extends a WPF tab control with its own default style and two extra dependency properties,
 * TabListContextMenuItemTemplate and ScrollingTime. It raises instance events for changes to these
 * and to the inherited SelectedIndex and FlowDirection. It also forwards clicks of a button named
 * PART_NewButton in its template as the NewButtonClick event. The static constructor installs the
 * style key and both inherited-property callbacks before any instance exists. The template button
 * is wired only once the template is applied.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Syncfusion.Windows.Tools.Controls
{
	public class TabControlExt : TabControl
	{
		static TabControlExt()
		{
			// Theme resources are searched for a style keyed to TabControlExt rather than to
			// TabControl.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(TabControlExt), new FrameworkPropertyMetadata(typeof(TabControlExt)));
			SelectedIndexProperty.OverrideMetadata(typeof(TabControlExt), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnSelectedIndexChanged)));
			FlowDirectionProperty.OverrideMetadata(typeof(TabControlExt), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnFlowDirectionChanged)));
		}

		public static readonly DependencyProperty TabListContextMenuItemTemplateProperty = DependencyProperty.Register("TabListContextMenuItemTemplate", typeof(DataTemplate), typeof(TabControlExt), new PropertyMetadata(new PropertyChangedCallback(OnTabListContextMenuItemTemplateChanged)));

		public event PropertyChangedCallback TabListContextMenuItemTemplateChanged;

		public DataTemplate TabListContextMenuItemTemplate
		{
			get { return (DataTemplate)this.GetValue(TabListContextMenuItemTemplateProperty); }
			set { this.SetValue(TabListContextMenuItemTemplateProperty, value); }
		}

		private static void OnTabListContextMenuItemTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TabControlExt)d).TabListContextMenuItemTemplateChanged?.Invoke(d, e);
		}

		/// <summary>
		/// ScrollingTime starts at TimeSpan.Zero, since no default is given.
		/// </summary>
		public static readonly DependencyProperty ScrollingTimeProperty = DependencyProperty.Register("ScrollingTime", typeof(TimeSpan), typeof(TabControlExt), new PropertyMetadata(new PropertyChangedCallback(OnScrollingTimeChanged)));

		public event PropertyChangedCallback ScrollingTimeChanged;

		public TimeSpan ScrollingTime
		{
			get { return (TimeSpan)this.GetValue(ScrollingTimeProperty); }
			set { this.SetValue(ScrollingTimeProperty, value); }
		}

		private static void OnScrollingTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TabControlExt)d).ScrollingTimeChanged?.Invoke(d, e);
		}

		public event PropertyChangedCallback SelectedIndexChanged;

		private static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TabControlExt)d).SelectedIndexChanged?.Invoke(d, e);
		}

		public event PropertyChangedCallback FlowDirectionChanged;

		private static void OnFlowDirectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TabControlExt)d).FlowDirectionChanged?.Invoke(d, e);
		}

		public event EventHandler NewButtonClick;

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// If the template has no element of that name, or the element is not a ButtonBase, the
			// cast yields null and no click is forwarded.
			ButtonBase newButton = this.GetTemplateChild("PART_NewButton") as ButtonBase;
			if (newButton != null)
			{
				newButton.Click += this.OnNewButtonClick;
			}
		}

		private void OnNewButtonClick(object sender, RoutedEventArgs e)
		{
			// The sender is the tab control, not the button, and the routed click arguments are
			// replaced by EventArgs.Empty.
			this.NewButtonClick?.Invoke(this, EventArgs.Empty);
		}
	}
}
