namespace Syncfusion.Windows.Tools.Controls
{
	/// <summary>
	/// A SimpleMenuButton: IconSize and SmallIcon, with their events, come from it.
	/// </summary>
	public class SplitMenuButton : SimpleMenuButton
	{
	}
}
