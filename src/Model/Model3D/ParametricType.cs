namespace SelroLia.Model.Model3D
{
    ///<summary>Type of the parametric description of a curve</summary>
    public enum ParametricType
    {
        ///<summary>The shape of the curve is determined by a parameter function, independently of the guide path</summary>
        VariableParam,
        ///<summary>The curve is built between the generatrix and the guide path</summary>
        OneGuidePathParam,
        ///<summary>The curve is built by the generating function and is associated with the end point of the guide path</summary>
        DirectedGuidePathParam
    }
}
