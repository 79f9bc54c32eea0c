namespace NGSolutionGlobals
{
	/// <summary>
	/// A firmware update carried by the find scanner routed events
	/// </summary>
	public class FirmwareUpdateItem
	{
	}
}
