namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Method of setting the length of a helix
    /// </summary>
    public enum LengthType
    {
        /// <summary>
        /// Underlying values follow declaration order: ByCoils is 0, ByStep 1, CoilsAndStep 2.
        /// </summary>
        ByCoils,
        ByStep,
        CoilsAndStep
    }
}
