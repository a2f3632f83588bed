using VeldaLin.Data.XPO;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Signaturen
{
    /// <summary>
    /// Gives a medium a shelf mark by the scheme chosen on the signature settings page
    /// (SignaturModus, see SignaturHandlerV2).
    /// </summary>
    internal class AutoSignaturHandler
    {
        private readonly dboBook _medium;

        public AutoSignaturHandler(dboBook medium)
        {
            _medium = medium;
        }

        /// <summary>
        /// The shelf mark made by the last GenerateSignature.
        /// </summary>
        public string Signatur { get; private set; }

        /// <summary>
        /// Whether shelf marks are generated for media of this type: the scheme is set for all media
        /// types alike, so for any type while a scheme is chosen.
        /// </summary>
        public static bool SignaturActiveForMedientyp(int medientypId)
        {
            return (SignaturMethodik)Singleton.Manager.Settings.SignaturModus != SignaturMethodik.None;
        }

        /// <summary>
        /// Makes the shelf mark (a scheme with a counter consumes a number); false without a scheme.
        /// The callers pass true where the user asked for it; that makes no difference here.
        /// </summary>
        public bool GenerateSignature(bool userRequested)
        {
            Signatur = SignaturHandlerV2.GenerateSignaturV2(_medium);
            return !string.IsNullOrEmpty(Signatur);
        }
    }
}
