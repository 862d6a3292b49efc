/*
 * Box geometry bound to a model object or a topology. BaseBox starts both corners at the origin
 * and tags the geometry with Type zero. ModelBox.Check replaces the corners with six values read
 * from the model.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
    public abstract partial class BaseBox
    {
        internal BaseBox(Object3D pObject, IntPtr Method) : base(pObject, IntPtr.Zero, Method)
        {
            m_pMinimum = new Point3D(0.0, 0.0, 0.0);
            m_pMaximum = new Point3D(0.0, 0.0, 0.0);
        }

        internal BaseBox(ModelTopol pTopol, IntPtr Method) : base(pTopol, IntPtr.Zero, Method)
        {
            m_pMinimum = new Point3D(0.0, 0.0, 0.0);
            m_pMaximum = new Point3D(0.0, 0.0, 0.0);
        }
    }

    public class ModelBox : BaseBox
    {
        internal ModelBox(Object3D pObject, IntPtr Method) : base(pObject, Method)
        {
        }

        internal ModelBox(ModelTopol pTopol, IntPtr Method) : base(pTopol, Method)
        {
        }

        internal override unsafe void Check()
        {
            double* data = stackalloc double[6];
            // The order is minimum x, y, z, then maximum x, y, z. If the read fails, the previous
            // corners stay.
            if (GetModelData(data, 6))
            {
                m_pMinimum = new Point3D(data[0], data[1], data[2]);
                m_pMaximum = new Point3D(data[3], data[4], data[5]);
            }
        }
    }
}
