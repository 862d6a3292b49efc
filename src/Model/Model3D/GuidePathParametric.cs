using System;

namespace SelroLia.Model.Model3D
{
    ///<summary>Parametric description of a curve built between the generatrix and the guide path</summary>
    public sealed class OneGuidePathParametric : Parametric
    {
        /// <summary>
        /// Internal, so only this assembly creates instances bound to an Object3D.
        /// </summary>
        internal OneGuidePathParametric(Object3D _object) : base(_object)
        {
        }
    }

    ///<summary>Parametric description of a curve associated with the end point of the guide path</summary>
    public sealed class DirectedGuidePathParametric : Parametric
    {
        /// <summary>
        /// Internal, like the other parametric type, so the base Object3D binding comes only from
        /// this assembly.
        /// </summary>
        internal DirectedGuidePathParametric(Object3D _object) : base(_object)
        {
        }
    }
}
