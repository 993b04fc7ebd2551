/*
 * Runs commands when a TitleBar raises HasVisibleContextTabGroupChanged or RibbonIsVisibleChanged.
 * Each event has its own command class, a behavior that subscribes in OnTargetAttached, and an
 * empty generic subclass.
 */
using System.Windows;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class TitleBarHasVisibleContextTabGroupChangedCommand : ControlCommandBase<TitleBarHasVisibleContextTabGroupChangedCommandBehavior, TitleBar>
	{
		public TitleBarHasVisibleContextTabGroupChangedCommand() : base() { }
	}

	public class TitleBarHasVisibleContextTabGroupChangedCommandBehavior : CommandBehaviorBase<TitleBar>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// The new value in e is not read, so the command runs the same way whether a visible
			// context tab group appeared or went away.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.HasVisibleContextTabGroupChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class TitleBarHasVisibleContextTabGroupChangedCommandBehavior<T> : TitleBarHasVisibleContextTabGroupChangedCommandBehavior
	{
	}
	/// <summary>
	/// Only forwards to the base constructor; the generic arguments alone tie it to its behavior
	/// and to TitleBar.
	/// </summary>
	public class TitleBarRibbonIsVisibleChangedCommand : ControlCommandBase<TitleBarRibbonIsVisibleChangedCommandBehavior, TitleBar>
	{
		public TitleBarRibbonIsVisibleChangedCommand() : base() { }
	}

	public class TitleBarRibbonIsVisibleChangedCommandBehavior : CommandBehaviorBase<TitleBar>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// TargetObject must be non-null here, and calling this twice would run the command
			// twice per RibbonIsVisibleChanged.
			this.TargetObject.RibbonIsVisibleChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class TitleBarRibbonIsVisibleChangedCommandBehavior<T> : TitleBarRibbonIsVisibleChangedCommandBehavior
	{
	}
}
