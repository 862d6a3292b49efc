/*
 * Holds an axis-aligned box as two corner points and hands callers new point objects built from
 * those corners. Both constructors use a success flag, so if building a corner throws, the finally
 * block disposes the partly built object.
 */
using System;
using System.Security;

namespace SelroLia.Model.Model3D.Geometry
{
    public abstract partial class BaseBox : Geometry
    {
        /// <summary>
        /// Copy constructor: a null source gives a box with both corners at the origin, (0,0,0).
        /// </summary>
        internal BaseBox(BaseBox box)
        {
            bool success = false;
            try
            {
                m_pMinimum = box == null ? new Point3D(0.0, 0.0, 0.0) : new Point3D(box.Minimum);
                m_pMaximum = box == null ? new Point3D(0.0, 0.0, 0.0) : new Point3D(box.Maximum);

                GC.KeepAlive(this);
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }
        internal BaseBox(BasePoint3D minimum, BasePoint3D maximum)
        {
            bool success = false;
            try
            {
                m_pMinimum = new Point3D(minimum);
                m_pMaximum = new Point3D(maximum);

                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Each read runs Check() first and then returns a new Point3D built from the stored
        /// corner, never the stored instance itself.
        /// </summary>
        public virtual BasePoint3D Minimum
        {
            get
            {
                Check();
                return new Point3D(m_pMinimum);
            }
        }
        public virtual BasePoint3D Maximum
        {
            get
            {
                Check();
                return new Point3D(m_pMaximum);
            }
        }

        private protected Point3D m_pMinimum;
        private protected Point3D m_pMaximum;
    }
}
