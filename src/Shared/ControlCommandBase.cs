using System.Windows;
using System.Windows.Input;

namespace Syncfusion.Windows.Shared
{
	/// <summary>
	/// Lets a command be set on a control in XAML through the attached property Command of a derived class:
	/// the first setting attaches one TBehavior to the control, and every setting hands the command to it.
	/// </summary>
	public class ControlCommandBase<TBehavior, TTarget>
		where TBehavior : CommandBehaviorBase<TTarget>, new()
		where TTarget : DependencyObject
	{
		/// <summary>
		/// Each closed generic type registers its own Command property, so derived classes with
		/// different type arguments do not clash.
		/// </summary>
		public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(ControlCommandBase<TBehavior, TTarget>), new PropertyMetadata(new PropertyChangedCallback(OnCommandChanged)));

		private static readonly DependencyProperty BehaviorProperty = DependencyProperty.RegisterAttached("Behavior", typeof(TBehavior), typeof(ControlCommandBase<TBehavior, TTarget>));

		public static ICommand GetCommand(TTarget target)
		{
			return (ICommand)target.GetValue(CommandProperty);
		}

		public static void SetCommand(TTarget target, ICommand value)
		{
			target.SetValue(CommandProperty, value);
		}

		/// <summary>
		/// Runs only on a real change, so setting null first creates no behavior.
		/// </summary>
		private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TBehavior behavior = (TBehavior)d.GetValue(BehaviorProperty);
			if (behavior == null)
			{
				behavior = new TBehavior();
				// TargetObject is set before Command, so OnTargetAttached runs while Command is
				// still null.
				behavior.TargetObject = (TTarget)d;
				d.SetValue(BehaviorProperty, behavior);
			}

			behavior.Command = (ICommand)e.NewValue;
		}
	}
}
