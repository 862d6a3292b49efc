/*
 * Wraps a Parameter together with a flag chosen at construction, both stored read-only.
 */
using System;

namespace SelroLia.Model.Model3D.Beam
{
    public class JointParameter
    {
        private readonly Parameter _parameter;
        private readonly bool _isSet;

        internal JointParameter(Parameter parameter, bool isSet)
        {
            _parameter = parameter;
            _isSet = isSet;
        }
    }
}
