/*
 * Executes a bound command whenever a TabButton raises CaptionChanged. A command class names the
 * behavior, and the behavior subscribes on attach.
 */
using System.Windows;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class TabButtonCaptionChangedCommand : ControlCommandBase<TabButtonCaptionChangedCommandBehavior, TabButton>
	{
		public TabButtonCaptionChangedCommand() : base() { }
	}

	public class TabButtonCaptionChangedCommandBehavior : CommandBehaviorBase<TabButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// The caption values in e are dropped, so the command is only told that a change
			// happened.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.CaptionChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class TabButtonCaptionChangedCommandBehavior<T> : TabButtonCaptionChangedCommandBehavior
	{
	}
}
