/*
 * Turns two SplitButton events into command executions: HitTestAreaChanged, delivered as a
 * PropertyChangedCallback, and the routed Click event. Each has a command class, a subscribing
 * behavior and an empty generic subclass.
 */
using System.Windows;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class SplitButtonHitTestAreaChangedCommand : ControlCommandBase<SplitButtonHitTestAreaChangedCommandBehavior, SplitButton>
	{
		public SplitButtonHitTestAreaChangedCommand() : base() { }
	}

	public class SplitButtonHitTestAreaChangedCommandBehavior : CommandBehaviorBase<SplitButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.HitTestAreaChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class SplitButtonHitTestAreaChangedCommandBehavior<T> : SplitButtonHitTestAreaChangedCommandBehavior
	{
	}
	public class SplitButtonClickCommand : ControlCommandBase<SplitButtonClickCommandBehavior, SplitButton>
	{
		public SplitButtonClickCommand() : base() { }
	}

	public class SplitButtonClickCommandBehavior : CommandBehaviorBase<SplitButton>
	{
		/// <summary>
		/// Takes RoutedEventArgs to match RoutedEventHandler, and this handler leaves e.Handled
		/// unchanged.
		/// </summary>
		protected virtual void OnEventRaised(object sender, RoutedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Subscribes through the Click event, and the target must be set before this runs or
			// the access throws.
			this.TargetObject.Click += new RoutedEventHandler(OnEventRaised);
		}
	}

	public class SplitButtonClickCommandBehavior<T> : SplitButtonClickCommandBehavior
	{
	}
}
