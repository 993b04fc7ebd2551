/*
 * Maps five RibbonTab change notifications (Caption, Visibility, ContextColor, TabButtonTemplate,
 * TabButtonStyle) to commands. For each, a command class fixes the behavior and RibbonTab as
 * generic arguments. The behavior hooks the tab's event in OnTargetAttached, and its handler calls
 * ExecuteCommand. An empty generic subclass follows each behavior, and no pair holds state shared
 * with another.
 */
using System.Windows;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace Syncfusion.Windows.Tools.MVVM
{
	/// <summary>
	/// The public parameterless constructor only forwards to the base, so all command setup comes
	/// from ControlCommandBase.
	/// </summary>
	public class RibbonTabCaptionChangedCommand : ControlCommandBase<RibbonTabCaptionChangedCommandBehavior, RibbonTab>
	{
		public RibbonTabCaptionChangedCommand() : base() { }
	}

	public class RibbonTabCaptionChangedCommandBehavior : CommandBehaviorBase<RibbonTab>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// Fires once per CaptionChanged raise, and the caption values in e are dropped, so the
			// command sees no value.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.CaptionChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonTabCaptionChangedCommandBehavior<T> : RibbonTabCaptionChangedCommandBehavior
	{
	}
	public class RibbonTabVisibilityChangedCommand : ControlCommandBase<RibbonTabVisibilityChangedCommandBehavior, RibbonTab>
	{
		public RibbonTabVisibilityChangedCommand() : base() { }
	}

	public class RibbonTabVisibilityChangedCommandBehavior : CommandBehaviorBase<RibbonTab>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// TargetObject must be non-null here, and a second call would subscribe the same
			// handler again.
			this.TargetObject.VisibilityChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonTabVisibilityChangedCommandBehavior<T> : RibbonTabVisibilityChangedCommandBehavior
	{
	}
	public class RibbonTabContextColorChangedCommand : ControlCommandBase<RibbonTabContextColorChangedCommandBehavior, RibbonTab>
	{
		public RibbonTabContextColorChangedCommand() : base() { }
	}

	public class RibbonTabContextColorChangedCommandBehavior : CommandBehaviorBase<RibbonTab>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// Each call subscribes again, so one color change would run the command once per
			// subscription.
			this.TargetObject.ContextColorChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonTabContextColorChangedCommandBehavior<T> : RibbonTabContextColorChangedCommandBehavior
	{
	}
	public class RibbonTabTabButtonTemplateChangedCommand : ControlCommandBase<RibbonTabTabButtonTemplateChangedCommandBehavior, RibbonTab>
	{
		public RibbonTabTabButtonTemplateChangedCommand() : base() { }
	}

	public class RibbonTabTabButtonTemplateChangedCommandBehavior : CommandBehaviorBase<RibbonTab>
	{
		/// <summary>
		/// Marked virtual so a derived behavior can override it, for example to skip
		/// ExecuteCommand; the generic subclass below does not do so.
		/// </summary>
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.TabButtonTemplateChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class RibbonTabTabButtonTemplateChangedCommandBehavior<T> : RibbonTabTabButtonTemplateChangedCommandBehavior
	{
	}
	public class RibbonTabTabButtonStyleChangedCommand : ControlCommandBase<RibbonTabTabButtonStyleChangedCommandBehavior, RibbonTab>
	{
		public RibbonTabTabButtonStyleChangedCommand() : base() { }
	}

	public class RibbonTabTabButtonStyleChangedCommandBehavior : CommandBehaviorBase<RibbonTab>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// The delegate is bound to this behavior instance, so the tab keeps the behavior
			// reachable while the subscription stands.
			this.TargetObject.TabButtonStyleChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	/// <summary>
	/// Adds nothing, so it behaves exactly as its base.
	/// </summary>
	public class RibbonTabTabButtonStyleChangedCommandBehavior<T> : RibbonTabTabButtonStyleChangedCommandBehavior
	{
	}
}
