namespace Solvania.Renvevel.ApplicationServices
{
    /// <summary>
    /// File format for saving a document. The values are those of the engine's
    /// GcApDocument.SaveFormat, which Document and DocumentCollection cast to and from.
    /// </summary>
    public enum DocumentSaveFormat
    {
        Unknown = -1
    }
}
