/*
 * Kinds of restraint condition for an analysis, valued 0 to 6 in declaration order; the
 * missing-XML-doc warning is switched off for them.
 */
#pragma warning disable 1591

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Тип ограничительного условия анализа.
    /// </summary>
    public enum RestraintType
    {
        FixedRange,
        PartionalRange,
        Pressure,
        BipolarElement,
        PointForce,
        TorqueActuator,
        TorqueForce
    }
}
