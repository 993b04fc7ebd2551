/*
 * Turns five SimpleMenuButton change notifications (Description, Icon, IconSize, Label and
 * SmallIcon) into command executions. Each notification has its own command class, which names a
 * behavior and the control type as generic arguments. It also has a behavior whose
 * OnTargetAttached subscribes a handler that calls ExecuteCommand. Each behavior is followed by an
 * empty generic subclass that inherits this wiring unchanged.
 */
using System.Windows;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class RibbonSimpleMenuButtonDescriptionChangedCommand : ControlCommandBase<RibbonSimpleMenuButtonDescriptionChangedCommandBehavior, SimpleMenuButton>
	{
		public RibbonSimpleMenuButtonDescriptionChangedCommand() : base() { }
	}

	/// <summary>
	/// The handler takes object as its first parameter, and the PropertyChangedCallback delegate
	/// still accepts it. Delegate parameters are contravariant for reference types, so the
	/// control's DependencyObject argument fits.
	/// </summary>
	public class RibbonSimpleMenuButtonDescriptionChangedCommandBehavior : CommandBehaviorBase<SimpleMenuButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// Neither sender nor the old and new values in e are passed on, so the command learns
			// only that a change occurred.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Each call adds another subscription, so attaching twice to the same button would run
			// the command twice per change.
			this.TargetObject.DescriptionChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonSimpleMenuButtonDescriptionChangedCommandBehavior<T> : RibbonSimpleMenuButtonDescriptionChangedCommandBehavior
	{
	}
	public class RibbonSimpleMenuButtonIconChangedCommand : ControlCommandBase<RibbonSimpleMenuButtonIconChangedCommandBehavior, SimpleMenuButton>
	{
		public RibbonSimpleMenuButtonIconChangedCommand() : base() { }
	}

	public class RibbonSimpleMenuButtonIconChangedCommandBehavior : CommandBehaviorBase<SimpleMenuButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// TargetObject must already be non-null, otherwise this member access throws
			// NullReferenceException.
			this.TargetObject.IconChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonSimpleMenuButtonIconChangedCommandBehavior<T> : RibbonSimpleMenuButtonIconChangedCommandBehavior
	{
	}
	public class RibbonSimpleMenuButtonIconSizeChangedCommand : ControlCommandBase<RibbonSimpleMenuButtonIconSizeChangedCommandBehavior, SimpleMenuButton>
	{
		public RibbonSimpleMenuButtonIconSizeChangedCommand() : base() { }
	}

	public class RibbonSimpleMenuButtonIconSizeChangedCommandBehavior : CommandBehaviorBase<SimpleMenuButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// IconSizeChanged fires the command with no size value, because e is never read by the
			// handler.
			this.TargetObject.IconSizeChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonSimpleMenuButtonIconSizeChangedCommandBehavior<T> : RibbonSimpleMenuButtonIconSizeChangedCommandBehavior
	{
	}
	/// <summary>
	/// Pairs with RibbonSimpleMenuButtonLabelChangedCommandCommandBehavior, the type named in the
	/// generic argument, so renaming that behavior requires updating this argument.
	/// </summary>
	public class RibbonSimpleMenuButtonLabelChangedCommand : ControlCommandBase<RibbonSimpleMenuButtonLabelChangedCommandCommandBehavior, SimpleMenuButton>
	{
		public RibbonSimpleMenuButtonLabelChangedCommand() : base() { }
	}

	public class RibbonSimpleMenuButtonLabelChangedCommandCommandBehavior : CommandBehaviorBase<SimpleMenuButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.LabelChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	/// <summary>
	/// Adds no members, so it subscribes and executes exactly as its base does.
	/// </summary>
	public class RibbonSimpleMenuButtonLabelChangedCommandCommandBehavior<T> : RibbonSimpleMenuButtonLabelChangedCommandCommandBehavior
	{
	}
	public class RibbonSimpleMenuButtonSmallIconChangedCommand : ControlCommandBase<RibbonSimpleMenuButtonSmallIconChangedCommandBehavior, SimpleMenuButton>
	{
		public RibbonSimpleMenuButtonSmallIconChangedCommand() : base() { }
	}

	public class RibbonSimpleMenuButtonSmallIconChangedCommandBehavior : CommandBehaviorBase<SimpleMenuButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Only SmallIconChanged is subscribed here, while IconChanged is handled by its own
			// behavior above, so each event drives a separate command.
			this.TargetObject.SmallIconChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonSimpleMenuButtonSmallIconChangedCommandBehavior<T> : RibbonSimpleMenuButtonSmallIconChangedCommandBehavior
	{
	}
}
