namespace TELVEVIO.LC.Base
{
    /// <summary>
    ///     A view that frees its resources when it is closed
    /// </summary>
    public interface ICleanable
    {
        /// <summary>
        /// Called when the view closes; the view should not be used afterwards.
        /// </summary>
        void Cleanup();
    }
}
