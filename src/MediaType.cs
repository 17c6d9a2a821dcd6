namespace IXVANOR.Cam.DataService.Contracts
{
    /// <summary>
    /// Metadata is the last member, so appending new media kinds keeps existing values unchanged.
    /// </summary>
    public enum MediaType
    {
        Media2D,
        Media3D,
        Bitmap,
        Pdf,
        Video,
        /// <summary>
        /// Keine Reguliären Medien, nur Infos
        /// </summary>
        Metadata
    }
}
