namespace IXVANOR.Mapping.Tool.DataContracts
{
    /// <summary>
    /// Declares RequestFilter as a public class with an empty body.
    /// </summary>
    public class RequestFilter
    {
    }
}
