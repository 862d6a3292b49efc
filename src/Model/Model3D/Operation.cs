/*
 * Wraps a native building operation of the 3D model and turns its handle into typed pointers that
 * every property uses to call into the native layer. Reads go through OperationGet and changes go
 * through OperationSet, and most calls end with GC.KeepAlive so the wrapper stays reachable while
 * the raw pointer is in use. Native pointers that come back are turned into managed wrappers
 * through FromHandle, and a null pointer becomes null. GeometryData is built lazily once per
 * operation and hands out fresh geometry wrappers, each bound to the owning operation and a fixed
 * handle value. CheckBodies walks the solid, sheet and wire sets to collect the bodies that fail
 * their checks.
 */
using System;
using System.Collections.Generic;

using SelroLia.Model.Model3D.Contexts;
using SelroLia.Model.Model3D.Settings3D;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Класс, описывающий строительную операцию в трехмерной модели.
    /// </summary>
    public partial class Operation : Object3D
    {
        /// <summary>
        /// Both constructors clear the cached geometry wrapper so that Geometry builds it on first
        /// use. This one wraps an existing native handle, and the other is built from a document
        /// and an object type.
        /// </summary>
        internal Operation(IntPtr Handle, bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
            m_pGeometry = null;
        }

        internal Operation(Document document, ObjectType type)
            : base(document, type)
        {
            m_pGeometry = null;
        }

        /// <summary>
        /// Reinterprets the read handle as an Operation3DBase pointer for native queries. Each
        /// caller in this class follows its native call with GC.KeepAlive(this).
        /// </summary>
        internal unsafe Operation3DBase* OperationGet
        {
            get
            {
                void* hOperation = HandleForGet.ToPointer();
                GC.KeepAlive(this);
                return (Operation3DBase*)hOperation;
            }
        }

        /// <summary>
        /// Same reinterpretation as OperationGet, but through HandleForSet. Members that change the
        /// native operation use it, such as Fixed and DeleteMateTransformation.
        /// </summary>
        internal unsafe Operation3DBase* OperationSet
        {
            get
            {
                void* hOperation = HandleForSet.ToPointer();
                GC.KeepAlive(this);
                return (Operation3DBase*)hOperation;
            }
        }

        /// <summary>
        /// Закон распределения параметров механических свойств материала в модели
        /// </summary>
        public unsafe MaterialPropertiesDistributionLaw MaterialDistributionLaw
        {
            get
            {
                // The native query reports whether a distribution law exists, and only then is a
                // new wrapper bound to this operation returned. Each call therefore yields a
                // separate object, and null means no law is defined.
                if (tf3d.Reference.get_Operation_MateDistributionLaw(OperationGet))
                {
                    GC.KeepAlive(this);
                    return new MaterialPropertiesDistributionLaw(this);
                }

                return null;
            }
        }

        /// <summary>
        /// Тип данного объекта
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.BuildingOperation;
            }
        }

        /// <summary>
        /// Интерфейс управления данными геометрии операции
        /// </summary>
        public GeometryData Geometry
        {
            get
            {
                // Created on first access and reused afterwards, so repeated reads return the same
                // GeometryData; it holds only the owning operation, not geometry itself.
                if (m_pGeometry == null)
                {
                    m_pGeometry = new GeometryData(this);
                }

                return m_pGeometry;
            }
        }

        /// <summary>
        /// Свойство, отвечающее за фиксацию данного объекта
        /// </summary>
        public unsafe bool Fixed
        {
            set
            {
                // true maps to MateFixtureType.Fixed and false to NotFixed. There is no getter, so
                // the current state cannot be read back through this property.
                tf3d.Reference.set_Operation_MateFixture(OperationSet, value ? Operation3DBase.MateFixtureType.Fixed : Operation3DBase.MateFixtureType.NotFixed, true);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Плотность трехмерной сетки в теле (в единица измерения длины на единицу длины)
        /// </summary>
        public unsafe Parameter MeshDensity
        {
            get
            {
                // Each read converts the current native mesh density into a Parameter through the
                // helper, passing a zero handle and -1 as its other arguments.
                Parameter result = AuxGetParam.aux_Get_Parameter(IntPtr.Zero, Module1.OperationGetMeshDensity(OperationGet), -1);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
            }
        }

        /// <summary>
        /// Возвращает тело операции
        /// </summary>
        public unsafe BodyPart Body
        {
            get
            {
                // A null pointer from the native body lookup yields null. Otherwise the pointer is
                // mapped to its managed object through FromHandle, cast with as to Operation, and
                // wrapped in a new BodyPart.
                Operation3DBase* hBody = tf3d.Reference.get_Operation_Body(OperationGet);

                if (hBody != null)
                {
                    BodyPart res = new BodyPart(FromHandle((IntPtr)hBody) as Operation);
                    GC.KeepAlive(this);
                    return res;
                }

                GC.KeepAlive(this);
                return null;
            }
        }
        public unsafe Operation TopOperation
        {
            get
            {
                // A null pointer from the native top-operation lookup gives null. If FromHandle
                // returns an object that is not an Operation, the as-cast also gives null.
                Operation3DBase* hOperation = tf3d.Reference.GetTopOperation(OperationGet, true);

                if (hOperation == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }

                IntPtr Handle = new IntPtr(hOperation);

                ModelObject Object = ModelObject.FromHandle(Handle);

                GC.KeepAlive(this);
                return Object as Operation;
            }
        }
        public unsafe Operation FindBodyOwner(bool any)
        {
            // Uses the same native body lookup as Body, but returns the resulting Operation itself
            // rather than a BodyPart wrapper.
            Operation3DBase* hOperation = tf3d.Reference.get_Operation_Body(OperationGet);

            if (hOperation == null)
            {
                GC.KeepAlive(this);
                return null;
            }

            IntPtr Handle = new IntPtr(hOperation);

            ModelObject Object = ModelObject.FromHandle(Handle);

            GC.KeepAlive(this);
            return Object as Operation;
        }

        public unsafe void DeleteMateTransformation()
        {
            // Removes the mate transformation on the native side through the write pointer,
            // passing the flags false and true.
            tf3d.Reference.DeleteOperation_MateTransformation(OperationSet, false, true);
            GC.KeepAlive(this);
        }
        internal static void CheckBodies(SelroLia.Model.Model3D.Geometry.ModelBodies bodies, ICollection<SelroLia.Model.Model3D.Geometry.BaseBody.CheckBodyResults> results)
        {
            // Appends to results and never clears it, so callers can gather several body sets into
            // one collection. Null bodies are skipped, and a body whose Check returns null or an
            // empty collection adds nothing. For example, three bodies where only the second
            // reports two problems add one CheckBodyResults holding those two results.
            foreach (SelroLia.Model.Model3D.Geometry.ModelBody body in bodies)
            {
                ICollection<SelroLia.Model.Model3D.Geometry.BaseBody.CheckResult> checkResults = body == null ? null : body.Check();
                if (checkResults != null && checkResults.Count > 0)
                {
                    results.Add(new SelroLia.Model.Model3D.Geometry.BaseBody.CheckBodyResults(body, checkResults));
                }
            }
        }

        internal void CheckBodies(ICollection<SelroLia.Model.Model3D.Geometry.BaseBody.CheckBodyResults> results)
        {
            // Solid, Sheet and Wire each build a fresh wrapper, and their failures are appended in
            // that order: solid first, then sheet, then wire.
            CheckBodies(Geometry.Solid, results);
            CheckBodies(Geometry.Sheet, results);
            CheckBodies(Geometry.Wire, results);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Статический метод для расчета пересечения луча с операцией
        /// </summary>
        /// <param name="operation"> операция </param>
        /// <param name="rayOrigin"> точка начала луча </param>
        /// <param name="rayDir"> направление луча </param>
        /// <param name="distances"> растояния от точки начала луча до точек пересечения с 3Д объектом </param>
        public static bool RayTest(
            Operation operation,
            Geometry.BasePoint3D rayOrigin,
            Geometry.BaseDirection rayDir,
            List<double> distances)
        {
            // Forwards with no point list and a false flag, so only the distances list is
            // supplied. RadialRayTest passes its points list and true to the same implementation.
            return RayTestImpl(
                operation,
                rayOrigin,
                rayDir,
                distances,
                null,
                false);
        }

        /// <summary>
        /// Статический метод для расчета пересечения луча с операцией, аналогичен RayTest, но дополнительно возвращает точки пересечения
        /// </summary>
        public static bool RadialRayTest(
            Operation operation,
            Geometry.BasePoint3D rayOrigin,
            Geometry.BaseDirection rayDir,
            List<double> distances,
            List<Geometry.BasePoint3D> points)
        {
            // Returns whatever RayTestImpl reports. The distances and points come back through the
            // lists the caller supplies, not through the return value.
            return RayTestImpl(
                operation,
                rayOrigin,
                rayDir,
                distances,
                points,
                true);
        }

        /// <summary>
        /// Класс, управляющий данными геометрии операции
        /// </summary>
        public partial class GeometryData
        {
            internal GeometryData(Operation operation)
            {
                // Holds only a back-reference to the operation, which every geometry getter passes
                // to the wrapper it creates.
                m_pOperation = operation;
            }

            /// <summary>
            /// Геометрический объект "исходное направление"
            /// </summary>
            public Geometry.ModelDirection Direction
            {
                get
                {
                    // Each geometry getter pairs the owning operation with a fixed handle value
                    // and creates a new wrapper on every call, so two reads return distinct
                    // wrapper objects.
                    IntPtr Handle = new IntPtr(99);

                    Geometry.ModelDirection res = new Geometry.ModelDirection(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Геометрический объект "исходная ось"
            /// </summary>
            public Geometry.ModelAxis Axis
            {
                get
                {
                    IntPtr Handle = new IntPtr(100);

                    Geometry.ModelAxis res = new Geometry.ModelAxis(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Геометрический объект "исходная плоскость"
            /// </summary>
            public Geometry.ModelPlane Plane
            {
                get
                {
                    IntPtr Handle = new IntPtr(101);

                    Geometry.ModelPlane res = new Geometry.ModelPlane(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Базовый контур эскиза
            /// </summary>
            public Geometry.ModelContour ContourSheet
            {
                get
                {
                    IntPtr Handle = new IntPtr(104);

                    Geometry.ModelContour res = new Geometry.ModelContour(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Базовый контур ламинарной операции
            /// </summary>
            public Geometry.ModelContour ContourLaminar
            {
                get
                {
                    IntPtr Handle = new IntPtr(142);

                    Geometry.ModelContour res = new Geometry.ModelContour(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Объект, описывающий набор 3D каркасных тел операции
            /// </summary>
            public Geometry.ModelWire Wire
            {
                get
                {
                    IntPtr Handle = new IntPtr(106);

                    Geometry.ModelWire res = new Geometry.ModelWire(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Объект, описывающий набор поверхностных тел операции
            /// </summary>
            public Geometry.ModelSheet Sheet
            {
                get
                {
                    IntPtr Handle = new IntPtr(107);

                    Geometry.ModelSheet res = new Geometry.ModelSheet(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Объект, описывающий набор твердых тел операции
            /// </summary>
            public Geometry.ModelSolid Solid
            {
                get
                {
                    IntPtr Handle = new IntPtr(108);

                    Geometry.ModelSolid res = new Geometry.ModelSolid(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Поверхность операции объема или тонкой стенки
            /// </summary>
            public Geometry.ModelSurface Surface
            {
                get
                {
                    IntPtr Handle = new IntPtr(109);
                    IntPtr tgType = new IntPtr(10);

                    // Unlike the other getters, Surface and Curve go through the Geometry.Create
                    // factory with an extra type value. The as-cast returns null if the factory
                    // yields an object of another type.
                    Geometry.ModelSurface res = SelroLia.Model.Model3D.Geometry.Geometry.Create(m_pOperation, tgType, Handle) as Geometry.ModelSurface;
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Кривая операции объема или тонкой стенки
            /// </summary>
            public Geometry.ModelCurve Curve
            {
                get
                {
                    IntPtr Handle = new IntPtr(110);
                    IntPtr tgType = new IntPtr(11);

                    Geometry.ModelCurve res = SelroLia.Model.Model3D.Geometry.Geometry.Create(m_pOperation, tgType, Handle) as Geometry.ModelCurve;
                    GC.KeepAlive(this);
                    return res;
                }
            }

            /// <summary>
            /// Габаритный бокс операции в глобальной системе координат
            /// </summary>
            public Geometry.ModelBox Box
            {
                get
                {
                    IntPtr Handle = new IntPtr(136);

                    // Built like the other direct wrappers, so every read returns a new ModelBox
                    // for the same operation.
                    Geometry.ModelBox res = new Geometry.ModelBox(m_pOperation, Handle);
                    GC.KeepAlive(this);
                    return res;
                }
            }
        }
    }
}
