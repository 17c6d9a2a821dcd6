/*
 * Declares the MappingFileType enum, which has no named values here.
 */
namespace IXVANOR.Mapping.Tool.DataContracts.FileHandling
{
    public enum MappingFileType
    {
    }
}
