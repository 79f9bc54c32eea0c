namespace NGSolutionGlobals
{
	/// <summary>
	/// A group of parameters carried by the dynamic routed events
	/// </summary>
	public class ParameterGroup
	{
	}
}
