/*
 * Executes a bound command each time a RibbonWindow raises IsGlassActiveChanged. A command class
 * names the behavior type, and the behavior subscribes in OnTargetAttached.
 */
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;
using System.Windows;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class RibbonWindowIsGlassActiveChangedCommand : ControlCommandBase<RibbonWindowIsGlassActiveChangedCommandBehavior, RibbonWindow>
	{
		public RibbonWindowIsGlassActiveChangedCommand() : base() { }
	}

	public class RibbonWindowIsGlassActiveChangedCommandBehavior : CommandBehaviorBase<RibbonWindow>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// The new glass state in e is ignored, so only the fact of a change reaches the
			// command.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.IsGlassActiveChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonWindowIsGlassActiveChangedCommandBehavior<T> : RibbonWindowIsGlassActiveChangedCommandBehavior
	{
	}
}
