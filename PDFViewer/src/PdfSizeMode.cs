namespace PDFViewer
{
    /// <summary>
    /// How a page is sized in the viewer; LoadPdfFile starts in LandScape.
    /// </summary>
    public enum PdfSizeMode
    {
        LandScape
    }
}
