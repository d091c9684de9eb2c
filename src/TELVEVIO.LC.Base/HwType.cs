namespace TELVEVIO.LC.Enums
{
    /// <summary>
    ///     Hardware type of a light curtain
    /// </summary>
    public enum HwType
    {
        Standard,
        /// <summary>
        /// Only Smart enables the blanking and muting lists in the diagnostic view.
        /// </summary>
        Smart
    }
}
