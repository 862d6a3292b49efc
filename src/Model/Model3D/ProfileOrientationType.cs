namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Profile orientation of a spiral
    /// </summary>
    public enum ProfileOrientationType
    {
        /// <summary>
        /// Members take implicit values 0, 1 and 2 in this order, so inserting or reordering
        /// members changes their numbers.
        /// </summary>
        ParallelToAxis,
        OrthogonalToAxis,
        Orthogonal
    }
}
