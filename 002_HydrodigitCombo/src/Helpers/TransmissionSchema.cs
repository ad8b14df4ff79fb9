namespace HydrodigitCombo.Helpers
{
    /// <summary>
    /// AMR is explicitly 1, so WalkBy is 2; no member has value zero.
    /// </summary>
    public enum TransmissionSchema
    {
        /// <summary>
        /// Amr
        /// </summary>
        AMR = 1,
        /// <summary>
        /// Walk by
        /// </summary>
        WalkBy
    }
}
