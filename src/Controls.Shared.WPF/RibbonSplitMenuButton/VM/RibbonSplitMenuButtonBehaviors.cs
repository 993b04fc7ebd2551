/*
 * Runs a bound command whenever a SplitMenuButton raises IconSizeChanged or SmallIconChanged. Each
 * event uses one command class and one attaching behavior, and each behavior has an empty generic
 * subclass.
 */
using System.Windows;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;

namespace Syncfusion.Windows.Tools.MVVM
{
	/// <summary>
	/// The generic arguments pair this command with its behavior and restrict the target to
	/// SplitMenuButton.
	/// </summary>
	public class RibbonSplitMenuButtonIconSizeChangedCommand : ControlCommandBase<RibbonSplitMenuButtonIconSizeChangedCommandBehavior, SplitMenuButton>
	{
		public RibbonSplitMenuButtonIconSizeChangedCommand() : base() { }
	}

	public class RibbonSplitMenuButtonIconSizeChangedCommandBehavior : CommandBehaviorBase<SplitMenuButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// The handler discards sender and e, so the command receives no old or new icon size
			// from this code.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.IconSizeChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonSplitMenuButtonIconSizeChangedCommandBehavior<T> : RibbonSplitMenuButtonIconSizeChangedCommandBehavior
	{
	}
	public class RibbonSplitMenuButtonSmallIconChangedCommand : ControlCommandBase<RibbonSplitMenuButtonSmallIconChangedCommandBehavior, SplitMenuButton>
	{
		public RibbonSplitMenuButtonSmallIconChangedCommand() : base() { }
	}

	public class RibbonSplitMenuButtonSmallIconChangedCommandBehavior : CommandBehaviorBase<SplitMenuButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Requires a non-null TargetObject, and every call adds one more handler to
			// SmallIconChanged.
			this.TargetObject.SmallIconChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonSplitMenuButtonSmallIconChangedCommandBehavior<T> : RibbonSplitMenuButtonSmallIconChangedCommandBehavior
	{
	}
}
