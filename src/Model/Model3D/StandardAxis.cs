/*
 * The three standard coordinate axes, valued 0, 1 and 2 in declaration order.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public enum StandardAxis
    {
        AxisX,
        AxisY,
        AxisZ
    }
}
