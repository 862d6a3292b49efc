namespace SelroLia.Model.Model3D
{
    // Type of a segment of the pipeline
    public enum SegmentPipePathType
    {
        /// <summary>
        /// Values are implicit, counting from 0 in declaration order, so inserting a member
        /// renumbers every member after it.
        /// </summary>
        SplineToPoint,
        SplineToPolyline,
        Polyline,
        OnPath,
        OnSurface
    }

    // Coordinate of a point of the pipeline
    public enum Coordinate
    {
        X,
        Y,
        Z
    }
}
