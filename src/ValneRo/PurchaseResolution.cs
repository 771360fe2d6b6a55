namespace ValneRo {
    /// <summary>
    /// Enumerates the possible resolutions for processing a purchase.
    /// </summary>
    public enum PurchaseResolution {
        /// <summary>
        /// Setting this indicates to ValneRo that the purchase should proceed.
        /// </summary>
        Buy,

        /// <summary>
        /// Setting this indicates to ValneRo that the purchase should be aborted.
        /// </summary>
        Cancel,

        /// <summary>
        /// Setting this indicates to ValneRo that an error occurred.
        /// </summary>
        Error
    }
}
