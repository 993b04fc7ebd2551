/*
 * Connects six TabControlExt notifications to commands: the SelectionChanged and NewButtonClick
 * events, plus the TabListContextMenuItemTemplate, ScrollingTime, SelectedIndex and FlowDirection
 * change callbacks. Each command class fixes its behavior and the TabControlExt from
 * Syncfusion.Windows.Tools.Controls as generic arguments. Each behavior subscribes in
 * OnTargetAttached with a handler that calls ExecuteCommand. Every behavior except the
 * FlowDirection one has an empty generic subclass.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syncfusion.Windows.Tools;
using Syncfusion.Windows.Tools.Controls;
using Syncfusion.Windows.Shared;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class TabControlExtSelectionChangedCommand : ControlCommandBase<TabControlExtSelectionChangedCommandBehavior, Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		public TabControlExtSelectionChangedCommand() : base() { }
	}

	public class TabControlExtSelectionChangedCommandBehavior : CommandBehaviorBase<Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		/// <summary>
		/// Declared with System.EventArgs so it can be bound to SelectionChangedEventHandler.
		/// Delegate parameter contravariance accepts SelectionChangedEventArgs, which derives from
		/// EventArgs.
		/// </summary>
		protected virtual void OnEventRaised(object sender, System.EventArgs e)
		{
			// The added and removed items carried in e are not forwarded, so the command only
			// learns that the selection changed.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(OnEventRaised);
		}
	}

	public class TabControlExtSelectionChangedCommandBehavior<T> : TabControlExtSelectionChangedCommandBehavior
	{
	}
	public class TabControlExtNewButtonClickCommand : ControlCommandBase<TabControlExtNewButtonClickCommandBehavior, Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		public TabControlExtNewButtonClickCommand() : base() { }
	}

	public class TabControlExtNewButtonClickCommandBehavior : CommandBehaviorBase<Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		/// <summary>
		/// The same EventArgs signature matches System.EventHandler directly for NewButtonClick.
		/// </summary>
		protected virtual void OnEventRaised(object sender, System.EventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Runs the command on each new-button click, and this code creates no tab itself.
			this.TargetObject.NewButtonClick += new System.EventHandler(OnEventRaised);
		}
	}

	public class TabControlExtNewButtonClickCommandBehavior<T> : TabControlExtNewButtonClickCommandBehavior
	{
	}
	public class TabControlExtTabListContextMenuItemTemplateChangedCommand : ControlCommandBase<TabControlExtTabListContextMenuItemTemplateChangedCommandBehavior, Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		public TabControlExtTabListContextMenuItemTemplateChangedCommand() : base() { }
	}

	public class TabControlExtTabListContextMenuItemTemplateChangedCommandBehavior : CommandBehaviorBase<Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Requires a non-null TargetObject, and each call adds a further subscription.
			this.TargetObject.TabListContextMenuItemTemplateChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class TabControlExtTabListContextMenuItemTemplateChangedCommandBehavior<T> : TabControlExtTabListContextMenuItemTemplateChangedCommandBehavior
	{
	}
	public class TabControlExtScrollingTimeChangedCommand : ControlCommandBase<TabControlExtScrollingTimeChangedCommandBehavior, Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		public TabControlExtScrollingTimeChangedCommand() : base() { }
	}

	public class TabControlExtScrollingTimeChangedCommandBehavior : CommandBehaviorBase<Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// The new scrolling time in e is not read, so the command gets no value from this
			// change.
			this.TargetObject.ScrollingTimeChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class TabControlExtScrollingTimeChangedCommandBehavior<T> : TabControlExtScrollingTimeChangedCommandBehavior
	{
	}
	public class TabControlExtSelectedIndexChangedCommand : ControlCommandBase<TabControlExtSelectedIndexChangedCommandBehavior, Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		public TabControlExtSelectedIndexChangedCommand() : base() { }
	}

	public class TabControlExtSelectedIndexChangedCommandBehavior : CommandBehaviorBase<Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// Old and new indexes in e are dropped. If this command and the SelectionChanged one
			// are both bound and the control raises both events, one tab change reaches two
			// commands.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.SelectedIndexChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class TabControlExtSelectedIndexChangedCommandBehavior<T> : TabControlExtSelectedIndexChangedCommandBehavior
	{
	}
	public class TabControlExtFlowDirectionChangedCommand : ControlCommandBase<TabControlExtFlowDirectionChangedCommandBehavior, Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		public TabControlExtFlowDirectionChangedCommand() : base() { }
	}

	/// <summary>
	/// This behavior has no generic subclass, so only the non-generic type is available for
	/// FlowDirectionChanged.
	/// </summary>
	public class TabControlExtFlowDirectionChangedCommandBehavior : CommandBehaviorBase<Syncfusion.Windows.Tools.Controls.TabControlExt>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Subscribes the handler to the control's FlowDirectionChanged callback event, and
			// OnEventRaised ignores the new direction in e.
			this.TargetObject.FlowDirectionChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

}
