/*
 * Forwards four ScreenTip change notifications, for Description, HelpText, ImageSource and IsOpen,
 * to commands. Every pair has a command class fixing its behavior and ScreenTip as generic
 * arguments. Its behavior subscribes a handler to the matching event in OnTargetAttached and calls
 * ExecuteCommand when it fires. An empty generic subclass follows each behavior.
 */
using System.Windows;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;

namespace Syncfusion.Windows.Tools.MVVM
{
	public class ScreenTipDescriptionChangedCommand : ControlCommandBase<ScreenTipDescriptionChangedCommandBehavior, ScreenTip>
	{
		public ScreenTipDescriptionChangedCommand() : base() { }
	}

	public class ScreenTipDescriptionChangedCommandBehavior : CommandBehaviorBase<ScreenTip>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.DescriptionChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class ScreenTipDescriptionChangedCommandBehavior<T> : ScreenTipDescriptionChangedCommandBehavior
	{
	}
	/// <summary>
	/// The parameterless constructor only calls the base one, so this type adds nothing beyond its
	/// generic arguments.
	/// </summary>
	public class ScreenTipHelpTextChangedCommand : ControlCommandBase<ScreenTipHelpTextChangedCommandBehavior, ScreenTip>
	{
		public ScreenTipHelpTextChangedCommand() : base() { }
	}

	public class ScreenTipHelpTextChangedCommandBehavior : CommandBehaviorBase<ScreenTip>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// A null TargetObject would throw here, and repeated calls stack subscriptions and
			// multiply executions per change.
			this.TargetObject.HelpTextChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class ScreenTipHelpTextChangedCommandBehavior<T> : ScreenTipHelpTextChangedCommandBehavior
	{
	}
	public class ScreenTipImageSourceChangedCommand : ControlCommandBase<ScreenTipImageSourceChangedCommandBehavior, ScreenTip>
	{
		public ScreenTipImageSourceChangedCommand() : base() { }
	}

	public class ScreenTipImageSourceChangedCommandBehavior : CommandBehaviorBase<ScreenTip>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			// The ImageSource change is reported without the image, since sender and e are not
			// passed to the command.
			this.TargetObject.ImageSourceChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class ScreenTipImageSourceChangedCommandBehavior<T> : ScreenTipImageSourceChangedCommandBehavior
	{
	}
	public class ScreenTipIsOpenChangedCommand : ControlCommandBase<ScreenTipIsOpenChangedCommandBehavior, ScreenTip>
	{
		public ScreenTipIsOpenChangedCommand() : base() { }
	}

	public class ScreenTipIsOpenChangedCommandBehavior : CommandBehaviorBase<ScreenTip>
	{
		protected virtual void OnEventRaised(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			// Runs for both opening and closing, because the handler never reads e to tell them
			// apart.
			ExecuteCommand();
		}

		protected override void OnTargetAttached()
		{
			this.TargetObject.IsOpenChanged += new System.Windows.PropertyChangedCallback(OnEventRaised);
		}
	}

	public class ScreenTipIsOpenChangedCommandBehavior<T> : ScreenTipIsOpenChangedCommandBehavior
	{
	}
}
