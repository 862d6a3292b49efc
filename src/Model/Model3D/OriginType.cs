namespace SelroLia.Model.Model3D
{
    /// <summary> Origin of the transformation. </summary>
    public enum OriginType
    {
        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order, so reordering them changes
        /// every numeric value.
        /// </summary>
        Main,
        Root,
        BoundBoxCenter,
        LCS
    }
}
