namespace IXVANOR.Mapping.Tool.DataContracts.Models
{
    /// <summary>
    /// Declares SystemInfo as a public class with an empty body.
    /// </summary>
    public class SystemInfo
    {
    }
}
