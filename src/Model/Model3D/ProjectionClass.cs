/*
 * Three projection drawing modes, valued 0, 1 and 2 in declaration order.
 */
using System;
namespace SelroLia.Model.Model3D
{
    public enum ProjectionClass
    {
        AllVisible,
        DrawEdge,
        DrawOutlines
    }
}
