namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Specifies how errors should be handled by the library when they occur
    /// </summary>
    /// <remarks>
    /// When BlankImage or ErrorDescriptionImage options are used, a blank image or a description of the error are appended to the Image property
    /// of the Barcode while ThrowException raises exception
    /// upon errors
    /// </remarks>
    public enum ErrorBehavior
    {
        /// <summary>
        /// BlankImage is 0, so by default an error yields a blank image rather than an exception.
        /// </summary>
        BlankImage = 0,

        /// <summary>
        /// This member and ThrowException are numbered implicitly, as 1 and 2.
        /// </summary>
        ErrorDescriptionImage,

        ThrowException
    }
}
