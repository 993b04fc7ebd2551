using System.Windows.Input;

namespace Syncfusion.Windows.Shared
{
	/// <summary>
	/// Runs a view model's command when an event of the control it is attached to fires.
	/// </summary>
	public class CommandBehaviorBase<T>
	{
		private T targetObject;

		public T TargetObject
		{
			get { return this.targetObject; }
			set
			{
				this.targetObject = value;
				// Runs on every set, even of the same object or null, so a subscription made there
				// is repeated.
				this.OnTargetAttached();
			}
		}

		public ICommand Command { get; set; }

		/// <summary>
		/// Subscribes to the event of TargetObject that runs the command.
		/// </summary>
		protected virtual void OnTargetAttached()
		{
		}

		protected void ExecuteCommand()
		{
			if (this.Command != null && this.Command.CanExecute(null))
			{
				this.Command.Execute(null);
			}
		}
	}
}
