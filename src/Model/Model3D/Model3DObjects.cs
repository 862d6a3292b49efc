/*
 * Wraps native 3D model objects in managed classes that hold a handle and reach it through the
 * HandleForGet and HandleForSet accessors of their base classes. TopolReference reads the native
 * type tag to choose a vertex, edge, loop or face wrapper, and MaterialOperation uses it to turn
 * face handles returned by native calls back into faces. MaterialOperation and FillHoleOperation
 * pass group and contour indices to native functions, and most native reads are followed by
 * GC.KeepAlive(this) so the wrapper stays reachable while its pointer is in use. Harness3DInfo
 * exposes link, length and content tables as getters over private fields.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using SelroLia.Model.Model3D.GeomEntities;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Surfaces;
using SelroLia.Model.Model3D.Operations;
using SelroLia.Model.Model3D.Bodies;
using SelroLia.Model.Model3D.Features;
using SelroLia.Model.Model3D.Features.DressUp;
using SelroLia.Model.Model3D.Methods;
using SelroLia.Model.Model3D.SplineRepresentation;
using static SelroLia.Model.Model3D.Operations.ApertureOperation;
namespace SelroLia.Model.Model3D
{
    /********************* TopolReference *************************/
    public class TopolReference : Object3D
    {
        internal TopolReference(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool deletable)
            : base(handle, deletable)
        {
        }
        #region Properties
        /// <summary>
        /// Returns one fixed category for every reference; the actual kind of topology comes from
        /// Topol and GeometryType.
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                unsafe
                {
                    return ObjectType.TopolReference;
                }
            }
        }
        public Geometry.ModelTopol Topol
        {
            get
            {
                unsafe
                {
                    CTFObject* ptr = (CTFObject*)HandleForGet;
                    // An empty handle gives null rather than an exception, and KeepAlive holds
                    // this object until the handle has been read.
                    if (ptr == null)
                    {
                        GC.KeepAlive(this);
                        return null;
                    }
                    // IsA reads the native type tag; each of the four topology kinds gets a
                    // wrapper built around this reference rather than around the raw pointer, and
                    // any other kind falls through to null.
                    int type = (int)IsA(ptr);
                    switch ((VariableType)type)
                    {
                        case VariableType.TOPVertex:
                            return new ModelVertex(this);
                        case VariableType.TOPEdge:
                            return new ModelEdge(this);
                        case VariableType.TOPLoop:
                            return new ModelLoop(this);
                        case VariableType.TOPFace:
                            return new ModelFace(this);
                    }
                    return null;
                }
            }
        }
        public Geometry.GeometryType GeometryType
        {
            get
            {
                unsafe
                {
                    CTFObject* ptr = (CTFObject*)HandleForGet;
                    if (ptr == null)
                    {
                        GC.KeepAlive(this);
                        return Geometry.GeometryType.Undefined;
                    }
                    // Uses the same mapping as Topol, so a native edge gives Edge here and a
                    // ModelEdge there; unknown kinds give Undefined.
                    VariableType type = IsA(ptr);
                    switch (type)
                    {
                        case VariableType.TOPVertex:
                            return Geometry.GeometryType.Vertex;
                        case VariableType.TOPEdge:
                            return Geometry.GeometryType.Edge;
                        case VariableType.TOPLoop:
                            return Geometry.GeometryType.Loop;
                        case VariableType.TOPFace:
                            return Geometry.GeometryType.Face;
                        default:
                            GC.KeepAlive(this);
                            return Geometry.GeometryType.Undefined;
                    }
                }
            }
        }
        #endregion
    }

    /********************* BaseHarness3D *************************/
    public class BaseHarness3D : Construction3D
    {
        #region Properties
        public override ObjectType GroupType
        {
            get
            {
                unsafe
                {
                    return ObjectType.Harness3D;
                }
            }
        }
        #endregion

        internal BaseHarness3D(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(handle, autoDelete)
        {
        }

        #region Service

        // Доступ по чтению к внутреннему 3D-объекту как к жгуту
        internal unsafe CTFHarness* HarnessGet
        {
            // Reinterprets the construction pointer from the base class as a harness pointer,
            // which holds only when the native object really is a harness.
            get { return (CTFHarness*)ConstructionGet; }
        }
        // Доступ по записи к внутреннему 3D-объекту как к жгуту
        internal unsafe CTFHarness* HarnessSet
        {
            // Write-side counterpart of HarnessGet, built on ConstructionSet.
            get { return (CTFHarness*)ConstructionSet; }
        }
        #endregion
    }

    #region ReferenceConductorSet
    public class ReferenceConductorSet : ConductorSetBase
    {
        internal ReferenceConductorSet(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
            base(handle, autoDelete)
        {

        }
    }
    #endregion

    /******************** Harness3D ***********************/
    public partial class Harness3D : BaseHarness3D
    {
        internal Harness3D(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
            : base(Handle, bAutoDelete)
        {
        }

        public partial class Harness3DInfo
        {
            // информация о связях витков
            public partial class TracksLinkInfo
            {
                /// <summary>
                /// Values ending in 0 belong to the first track and values ending in 1 to the
                /// second, so each getter pair reads the matching field of that pair.
                /// </summary>
                public uint FirstTrackID { get { return m_tracksID0; } }
                public uint SecondTrackID { get { return m_tracksID1; } }
                public Point3D Position { get { return m_position; } }
                public double ParamOnFirstTrack { get { return m_params0; } }
                public double ParamOnSecondTrack { get { return m_params1; } }
                public Direction TangentOnFirstTrack { get { return m_tangents0; } }
                public Direction TangentOnSecondTrack { get { return m_tangents1; } }
                public Harness3D.Harness3DInfo.TracksLinkType TrackLinkType { get { return m_type; } }

                private uint m_tracksID0, m_tracksID1;
                private Point3D m_position;
                private double m_params0, m_params1;
                private Direction m_tangents0, m_tangents1;
                private Harness3D.Harness3DInfo.TracksLinkType m_type;

            }
            // информация об объемном содержимом (витки конечной длины и соединения)
            public partial class ContentInfo
            {
                public uint TrackID { get { return m_trackID; } }
                /// <summary>
                /// Start and end IDs give the two endpoints of a finite-length track named by
                /// TrackID.
                /// </summary>
                public uint StartPoinID { get { return m_startID; } }
                public uint EndPointID { get { return m_endID; } }
                public double TrackLength { get { return m_trackLength; } }

                private uint m_trackID, m_startID, m_endID;
                private double m_trackLength;
            }

            /// <summary>
            /// Keyed by a pair of track IDs with a list as the value, so one pair of tracks can
            /// carry several link records.
            /// </summary>
            public Dictionary<KeyValuePair<uint, uint>, List<TracksLinkInfo>> TrackLinks{get{return m_links_info;}}

            /// <summary>
            /// Each getter returns the stored collection itself, so changes made by a caller are
            /// seen by every other reader of this info object.
            /// </summary>
            public Dictionary<uint, double> TrackLengths{get{return m_track_lengths;}}

            public Dictionary<uint, ContentInfo> Content{get{return m_content_info;}}

            public List<uint> Elements { get { return m_elements; } }

            /// <summary>
            /// Declares no named members, so any value of this type is a raw number.
            /// </summary>
            public enum TracksLinkType
            {
            }

            private Dictionary<KeyValuePair<uint, uint>, List<TracksLinkInfo>> m_links_info;
            private Dictionary<uint, double> m_track_lengths;
            private Dictionary<uint, ContentInfo> m_content_info;
            private List<uint> m_elements;
        }
    }
    /********************* MaterialOperation *************************/
    public partial class MaterialOperation : Operation
    {
        internal MaterialOperation(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
        }

        #region Методы
        // Добавить грань в группу индекс 0
        public void AddFace(Geometry.ModelFace Face)
        {
            // Overloads without a group argument always work on group 0.
            AddFace(0, Face);
        }
        // Добавить грань в группу
        public void AddFace(int Group, Geometry.ModelFace Face)
        {
            unsafe
            {
                // The face is identified to native code through its Reference handle; Group is
                // cast to uint, so -1 becomes 4294967295.
                IdentifyElem* pIdelem = (IdentifyElem*)Face.Reference.HandleForGet;
                Cpp_MaterialOperation_AddFace(MaterialOperSet, (uint)Group, pIdelem);
                // Keeps this wrapper, and with it the native operation, alive until the native
                // call has returned.
                GC.KeepAlive(this);
            }
        }
        #endregion

        #region Свойства и атрибуты
        public enum MappingType
        {
        }
        public override ObjectType GroupType
        {
            get
            {
                unsafe
                {
                    return ObjectType.MaterialOperation;
                }
            }
        }
        /// <summary>
        /// No group is passed, so removal is requested by face identity alone.
        /// </summary>
        public void RemoveFace(Geometry.ModelFace Face)
        {
            unsafe
            {
                IdentifyElem* pIdelem = (IdentifyElem*)Face.Reference.HandleForGet;
                Cpp_MaterialOperation_RemoveFace(MaterialOperSet, pIdelem);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Counts only group 0; faces in other groups are counted with GetFaceCount.
        /// </summary>
        public int Count
        {
            get
            {
                return GetFaceCount(0);
            }
        }
        public int GetFaceCount(int Group)
        {
            unsafe
            {
                int nRet = Cpp_MaterialOperation_GetFaceCount(MaterialOperGet, (uint)Group);
                GC.KeepAlive(this);
                return nRet;
            }
        }
        public Geometry.ModelFace GetFace(int Group, int Index)
        {
            unsafe
            {
                // The returned native pointer is mapped to a managed object; the result is null if
                // that object is not a TopolReference or its topology is not a face.
                IntPtr Handle = new IntPtr((void*)Cpp_MaterialOperation_GetFace(MaterialOperGet, (uint)Group, Index));
                var modelRef = ModelObject.FromHandle(Handle) as TopolReference;
                var retVal = modelRef == null ? null : modelRef.Topol as Geometry.ModelFace;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        public Geometry.ModelFace GetFace(int Index)
        {
            return GetFace(0, Index);
        }
        public Material GetFaceMaterial(int Group, int Index)
        {
            unsafe
            {
                IntPtr Handle = new IntPtr((void*)Cpp_MaterialOperation_GetFaceMaterial(MaterialOperGet, (uint)Group, Index));
                // Null when the handle does not map to a Material.
                var retVal = ModelObject.FromHandle(Handle) as Material;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        public Material GetFaceMaterial(int Index)
        {
            return GetFaceMaterial(0, Index);
        }
        public void AddGroup()
        {
            unsafe
            {
                // Uses the write accessor because it changes the operation, while counts and
                // getters use the read accessor.
                Cpp_MaterialOperation_AddGroup(MaterialOperSet);
                GC.KeepAlive(this);
            }

        }
        public void RemoveGroup(int Group)
        {
            unsafe
            {
                Cpp_MaterialOperation_RemoveGroup(MaterialOperSet, (uint)Group);
                GC.KeepAlive(this);
            }
        }
        public int GroupCount
        {
            get
            {
                unsafe
                {
                    // The native count is unsigned and is cast to int for callers.
                    uint nRet = Cpp_MaterialOperation_GroupCount(MaterialOperGet);
                    GC.KeepAlive(this);
                    return (int)nRet;
                }
            }
        }
        public MappingType GetMappingType(int Group)
        {
            unsafe
            {
                // Converts between the native and public mapping enums by plain cast, so the
                // numeric values pass through unchanged in both directions.
                MaterialOper.MappingType type = Cpp_MaterialOperation_GetMappingType(MaterialOperGet, (uint)Group);
                GC.KeepAlive(this);
                return (MappingType)type;
            }
        }
        public void SetMappingType(int Group, MappingType value)
        {
            unsafe
            {
                Cpp_MaterialOperation_SetMappingType(MaterialOperSet, (uint)Group, (MaterialOper.MappingType)value);
                GC.KeepAlive(this);
            }
        }
        #endregion

        #region Служебные
        // Доступ по чтению к материальной операции
        private unsafe MaterialOper* MaterialOperGet
        {
            get
            {
                // Unlike the accessors of the other operations here, an empty handle throws
                // NullReferenceException, so every MaterialOperation member that calls native code
                // fails that way on an empty handle.
                MaterialOper* ptr = (MaterialOper*)HandleForGet;
                if (ptr == null)
                    throw new NullReferenceException();
                GC.KeepAlive(this);
                return ptr;
            }
        }
        // Доступ по записи к материальной операции
        private unsafe MaterialOper* MaterialOperSet
        {
            get
            {
                // Same check as the read accessor, but on the handle obtained for writing.
                MaterialOper* ptr = (MaterialOper*)HandleForSet;
                if (ptr == null)
                    throw new NullReferenceException();
                GC.KeepAlive(this);
                return ptr;
            }
        }
        #endregion
    }
    /********************* Операция удлинения поверхности листа *************************/
    public class ExtendSurfOperation : Operation
    {
        static public Operation Create(IntPtr handle)
        {
            // Passes false as the second constructor flag for every operation created this way.
            return new ExtendSurfOperation(handle, false);
        }
        internal ExtendSurfOperation(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool fAutoDelete)
            : base(handle, fAutoDelete)
        {
        }
        #region Свойства
        private unsafe ExtendSurfOper* ExtendSurfOperGet
        {
            get
            {
                // Performs no null check, so an empty handle yields a null pointer.
                IntPtr ptr = HandleForGet;
                GC.KeepAlive(this);
                return (ExtendSurfOper*)ptr;
            }
        }
        public override ObjectType GroupType
        {
            get
            {
                unsafe
                {
                    return ObjectType.ExtendSurf;
                }
            }
        }
        #endregion
    }
    /********************* FillHoleOperation *************************/
    public partial class FillHoleOperation : Operation
    {
        static public Operation Create(IntPtr handle)
        {
            return new FillHoleOperation(handle, false);
        }
        public Contour GetContour(int contourIndex)
        {
            // Indices are checked against the native contour count; with 3 contours, indices 0 to
            // 2 give a Contour while -1 or 3 give null, and each call builds a new Contour object.
            if (contourIndex >= 0 && contourIndex < CountContours())
                return new Contour(this, contourIndex);
            return null;
        }
        internal unsafe int CountContours()
        {
            // The operation pointer is reinterpreted as the FillHole type that
            // NativeMethods.GetFillCount expects.
            int result = NativeMethods.GetFillCount((NativeMethods.FillHole*)FillHoleOperGet);
            GC.KeepAlive(this);
            return result;
        }
        public partial class Contour
        {
            /// <summary>
            /// A contour holds only its owner and position, so it refers to whatever contour sits
            /// at that index when it is used.
            /// </summary>
            private FillHoleOperation _owner;
            private int _index;
            internal Contour(FillHoleOperation owner, int index)
            {
                _owner = owner;
                _index = index;
            }
        }
        public override ObjectType GroupType
        {
            get
            {
                unsafe
                {
                    return ObjectType.FillHole;
                }
            }
        }

        internal FillHoleOperation(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer)
            : base(handle, fAddToContainer)
        {
        }
        private unsafe FillHoleOper* FillHoleOperGet
        {
            get
            {

                // Performs no null check, so CountContours receives a null pointer when the handle
                // is empty.
                IntPtr ptr = HandleForGet;
                GC.KeepAlive(this);
                return (FillHoleOper*)ptr;
            }
        }
    }
}
