/*
 * Relays each SmallIconChanged notification of a RibbonRadioButton into a command execution: the
 * command class names the behavior and control types, and the behavior subscribes to the event
 * once its target is attached.
 */
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;
using System.Windows;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class RibbonRadioButtonSmallIconChangedCommand : ControlCommandBase<RibbonRadioButtonSmallIconChangedCommandBehavior, RibbonRadioButton>
	{
		public RibbonRadioButtonSmallIconChangedCommand() : base() { }
	}

	public class RibbonRadioButtonSmallIconChangedCommandBehavior : CommandBehaviorBase<RibbonRadioButton>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// TargetObject must be set by this point, since a null target would throw on the +=
			// before any command can run.
			this.TargetObject.SmallIconChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonRadioButtonSmallIconChangedCommandBehavior<T> : RibbonRadioButtonSmallIconChangedCommandBehavior
	{
	}
}
