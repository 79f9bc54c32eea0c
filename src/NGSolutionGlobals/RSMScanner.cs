namespace NGSolutionGlobals
{
	/// <summary>
	/// A scanner found through RSM, carried by the find scanner routed events
	/// </summary>
	public class RSMScanner
	{
	}
}
