namespace TELVEVIO.LC.Enums
{
    /// <summary>
    ///     Feature a diagnostic parameter belongs to
    /// </summary>
    public enum ParamSupportedFeature
    {
        /// <summary>
        /// Each feature feeds its own list control in the diagnostic view.
        /// </summary>
        LifeTime,
        Blanking,
        Muting,
        SwitchOff,
        LockOut
    }
}
