/*
 * Exposes native projection data to managed code. DimensionUVCoords holds the three coefficients
 * of a linear UV formula together with the u and v ranges. ProjectionOutlineArray and
 * ProjectionAreaArray enumerate the outlines and areas of a projection: on each step they ask
 * Module1 helpers for the current count and for the element at the index, and wrap each pointer
 * with ModelObject.FromHandle. ProjectionOutline works the other way, mapping an outline handle
 * back to its owning projection and to the 3D object it was drawn from.
 */
namespace SelroLia.Model.Model3D
{
    using System;
    using System.Collections;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Drawing.Design;
    using System.Runtime;
    using System.Resources;
    using SelroLia.Model.Model3D.Geometry;

    /// <summary>
    /// Данные об UV координатах размера в формате: (UV_0 + UV_1 * u + UV_2 * v)
    /// </summary>
    public class DimensionUVCoords
    {
        /// <summary>
        /// Stores the seven values exactly as given, with no check that a minimum is not greater
        /// than its maximum. For example, with UV_0=1, UV_1=2, UV_2=3, u=0.5 and v=2, the summary
        /// formula gives 1+1+6=8.
        /// </summary>
        public DimensionUVCoords(double UV_0, double UV_1, double UV_2, double U_min, double U_max, double V_min, double V_max)
        {
            uv0 = UV_0;
            uv1 = UV_1;
            uv2 = UV_2;
            uMin = U_min;
            uMax = U_max;
            vMin = V_min;
            vMax = V_max;
        }

        /// <summary>
        /// Every coefficient and range starts at zero, so the formula yields 0 for any u and v
        /// until the setters fill it in.
        /// </summary>
        public DimensionUVCoords()
        {
            uv0 = 0.0;
            uv1 = 0.0;
            uv2 = 0.0;
            uMin = 0.0;
            uMax = 0.0;
            vMin = 0.0;
            vMax = 0.0;
        }

        private double uv0;
        /// <summary>
        /// Первый элемент формулы размерного вектора
        /// </summary>
        public double UV_0
        {
            get
            {
                return uv0;
            }
            set
            {
                uv0 = value;
            }
        }

        private double uv1;
        /// <summary>
        /// Второй элемент формулы размерного вектора
        /// </summary>
        public double UV_1
        {
            get
            {
                return uv1;
            }
            set
            {
                uv1 = value;
            }
        }

        private double uv2;
        /// <summary>
        /// Третий элемент формулы размерного вектора
        /// </summary>
        public double UV_2
        {
            get
            {
                return uv2;
            }
            set
            {
                uv2 = value;
            }
        }

        private double uMin;
        /// <summary>
        /// Минимальный угол сектора
        /// </summary>
        public double U_min
        {
            get
            {
                return uMin;
            }
            set
            {
                uMin = value;
            }
        }

        private double uMax;
        /// <summary>
        /// Максимальный угол сектора
        /// </summary>
        public double U_max
        {
            get
            {
                return uMax;
            }
            set
            {
                uMax = value;
            }
        }

        private double vMin;
        /// <summary>
        /// Минимальный радиус сектора
        /// </summary>
        public double V_min
        {
            get
            {
                return vMin;
            }
            set
            {
                vMin = value;
            }
        }

        private double vMax;
        /// <summary>
        /// Максимальный радиус сектора
        /// </summary>
        public double V_max
        {
            get
            {
                return vMax;
            }
            set
            {
                vMax = value;
            }
        }


    }; //DimensionUVCoords

    /// <summary>
    /// Объект массива контуров проекций в итераторной реализации
    /// </summary>
    public partial class ProjectionOutlineArray : IEnumerator, IEnumerable
    {
        /// <summary>
        /// If the projection handle is null, nothing is assigned, so proj stays null. Length then
        /// returns 0, MoveNext returns false and Current returns null. The line type is fixed to
        /// BaseVisible, so only outlines of that type are counted and fetched.
        /// </summary>
        unsafe public ProjectionOutlineArray(Projection pObject)
        {
            CViewData * tempproj;
            tempproj = (CViewData *)pObject.HandleForGet;
            if (tempproj != null)
            {
                proj = tempproj;
                linetype = ProjectionLineType.BaseVisible;
                m_nElement = -1;
                linecount = -1;
            }
        }

        /// <summary>
        /// Resets and returns this same instance, so two loops over one array share a single index
        /// and interfere with each other; nested foreach over one object is therefore not
        /// independent.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            Reset();
            return this;
        }

        unsafe public virtual object Current
        {
            get
            {
                image2D * pTempOutline;
                CViewData * tempproj = proj;
                if (tempproj != null)
                {
                    // Fetches the element for the current index from native data on every read,
                    // with no caching. Before the first MoveNext the index is -1, and that value
                    // is passed as it is.
                    pTempOutline = Module1.rdq(tempproj, m_nElement);
                    ModelObject pResult;
                    if (pTempOutline != null)
                    {
                        IntPtr temp = new IntPtr((void *)pTempOutline);
                        pResult = ModelObject.FromHandle(temp);
                    }
                    else
                    {
                        pResult = null;
                    }

                    // Keeps the wrapper reachable until the native call has finished, so it cannot
                    // be collected while its raw pointer is still in use.
                    GC.KeepAlive(this);
                    return pResult;
                }

                GC.KeepAlive(this);
                return null;
            }
        }

        public virtual bool MoveNext()
        {
            // Increments first and then compares against Length, which asks the native side for
            // the count on each step. With a count of 3, indices 0, 1 and 2 return true and 3
            // returns false. Later calls keep incrementing and keep returning false.
            return ((m_nElement = m_nElement + 1) >= 0 && m_nElement < Length) ? 1 != 0 : 0 != 0;
        }

        public virtual void Reset()
        {
            m_nElement = -1;
        }

        /// <summary>
        /// Recomputed on every access from the native count for the stored line type, so it
        /// reflects changes to the projection made during enumeration. Returns 0 when no projection
        /// is held.
        /// </summary>
        unsafe public int Length
        {
            get
            {
                int result = 0;
                CViewData * tempproj = proj;
                if (tempproj != null)
                {
                    result = Module1.GetProjectionOutlinesCount(tempproj, linetype);
                }

                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Sits at -1 before the first MoveNext, so the first successful step lands on element 0.
        /// </summary>
        private int m_nElement;
        private int linecount;
        private ProjectionLineType linetype;
        unsafe private CViewData * proj;
    }

    /// <summary>
    /// Объект массива областей проекции в итераторной реализации
    /// </summary>
    public partial class ProjectionAreaArray : IEnumerator, IEnumerable
    {
        /// <summary>
        /// Same handle check as the outline array. With a null handle the array stays empty,
        /// because proj remains null.
        /// </summary>
        unsafe public ProjectionAreaArray(Projection pObject)
        {
            CViewData * tempproj;
            tempproj = (CViewData *)pObject.HandleForGet;
            if (tempproj != null)
            {
                proj = tempproj;
                m_nElement = -1;
            }
        }

        /// <summary>
        /// Returns the same instance after Reset, so concurrent or nested loops over one object
        /// share the index.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            Reset();
            return this;
        }

        unsafe public virtual object Current
        {
            get
            {
                AREA * pTempArea;
                CViewData * tempproj = proj;
                if (tempproj != null)
                {
                    // Looks up the area at the current index in native data on every read of
                    // Current; a null result becomes a null object.
                    pTempArea = Module1.rdo(tempproj, m_nElement);
                    ModelObject pResult;
                    if (pTempArea != null)
                    {
                        IntPtr temp = new IntPtr((void *)pTempArea);
                        pResult = ModelObject.FromHandle(temp);
                    }
                    else
                    {
                        pResult = null;
                    }

                    GC.KeepAlive(this);
                    return pResult;
                }

                GC.KeepAlive(this);
                return null;
            }
        }

        public virtual bool MoveNext()
        {
            // Same stepping rule as the outline array, with the bound taken from the native area
            // count on each call.
            return ((m_nElement = m_nElement + 1) >= 0 && m_nElement < Length) ? 1 != 0 : 0 != 0;
        }

        public virtual void Reset()
        {
            m_nElement = -1;
        }

        unsafe public int Length
        {
            get
            {
                int result = 0;
                CViewData * tempproj = proj;
                if (tempproj != null)
                {
                    // Counts all areas of the projection; unlike the outline array, no line type
                    // filters the count.
                    result = Module1.GetProjectionAreasCount(tempproj);
                }

                GC.KeepAlive(this);
                return result;
            }
        }

        private int m_nElement;
        unsafe private CViewData * proj;
    }

    /// <summary>
    /// Контур проекции
    /// </summary>
    public class ProjectionOutline:Model2D.Outline
    {
        /// <summary>
        /// Hands the native outline handle straight to the base Outline constructor.
        /// </summary>
        internal ProjectionOutline(IntPtr Handle) : base(Handle)
        {
        }
        /// <summary>
        /// Тип контура проекции/сечения
        /// </summary>
        public override SelroLia.Model.Model2D.OutlineType SubType
        {
            get
            {
                // Always reports the projection subtype, whatever the underlying native outline
                // is.
                return SelroLia.Model.Model2D.OutlineType.Projection;
            }
        }
        /// <summary>
        /// Возвращает проекцию, которой принадлежит контур
        /// </summary>
        unsafe public Projection Projection
        {
            get
            {
                CViewData * temp;
                ModelObject pResult;
                // Asks the native side for the projection that owns this outline. A null pointer
                // gives null, and the cast with as also gives null if the wrapped object is not a
                // Projection.
                temp = Module1.rbh(this.repGet);
                if (temp != null)
                {
                    IntPtr temp2 = new IntPtr((void *)temp);
                    pResult = ModelObject.FromHandle(temp2);
                }
                else
                {
                    pResult = null;
                }

                GC.KeepAlive(this);
                return pResult as Projection;
            }
        }
        /// <summary>
        /// Объект в трёхмерной модели, контур проекции которого является данным объектом
        /// </summary>
        unsafe public ModelObject ParentObject3D
        {
            get
            {
                SelScnObj * temp;
                ModelObject pResult;
                // Unlike the Projection getter, this checks the outline handle for null before the
                // native call and returns null in that case.
                if (this.repGet != null)
                {
                    // Resolves the 3D scene object that this outline was projected from; null when
                    // there is none.
                    temp = Module1.rdn(this.repGet);
                    if (temp != null)
                    {
                        IntPtr temp2 = new IntPtr((void *)temp);
                        pResult = ModelObject.FromHandle(temp2);
                        GC.KeepAlive(this);
                        return pResult;
                    }
                }

                GC.KeepAlive(this);
                return null;
            }
        }
        /// <summary>
        /// Reinterprets the handle from HandleForGet as a native outline pointer for read-side
        /// native calls.
        /// </summary>
        unsafe internal image2D * repGet
        {
            get
            {
                void * temp = (void *)HandleForGet;
                GC.KeepAlive(this);
                return (image2D *)temp;
            }
        }
        /// <summary>
        /// Same cast, but based on HandleForSet.
        /// </summary>
        unsafe internal image2D * repSet
        {
            get
            {
                void * temp = (void *)HandleForSet;
                GC.KeepAlive(this);
                return (image2D *)temp;
            }
        }
    }

    /// <summary>
    /// Контекст фрагмента, вставленного на чертёж
    /// </summary>
    public class AssemblyContextData3D:AssemblyContextData
    {
        /// <summary>
        /// Преобразование, позиционирующее фрагмент
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.AffineTransformation FragmentTransformation
        {
            // Returns the stored transformation field as it is, with no copy made and no null
            // check.
            get
            {
                return _transformation;
            }
        }
        private  AffineTransformation _transformation;
    }
}
