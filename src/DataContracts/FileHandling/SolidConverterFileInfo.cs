namespace IXVANOR.Mapping.Tool.DataContracts.FileHandling
{
    /// <summary>
    /// Declares SolidConverterFileInfo as a public class with an empty body.
    /// </summary>
    public class SolidConverterFileInfo
    {
    }
}
