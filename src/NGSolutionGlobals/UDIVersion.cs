namespace NGSolutionGlobals
{
    /// <summary>
    /// Version information of the UDI parsing data
    /// </summary>
    public class UDIVersion
    {
    }
}
