using TELVEVIO.LC.Enums;

namespace TELVEVIO.LC.Device
{
    /// <summary>
    ///     One diagnostic value read from a device
    /// </summary>
    public class DiagnosticParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public ParamSupportedFeature SupportedFeature { get; set; }

        /// <summary>
        /// Example: Name "Operating hours", Value "1200" gives "Operating hours: 1200"; a null part
        /// becomes empty text.
        /// </summary>
        public override string ToString()
        {
            return Name + ": " + Value;
        }
    }
}
