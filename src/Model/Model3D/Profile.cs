/*
 * Wraps profile objects that live behind IntPtr handles, seen as Profile2Dto3D pointers, in
 * managed classes with one subclass per ProfileType. Create reads the stored kind through
 * Module1.qur and picks the matching subclass's internal handle constructor. The public Document
 * constructors pass a new object's ProfileSet pointer and its kind to Module1.quq. Most properties
 * map to fixed numeric keys that go to the inherited GetParent, SetParent, GetParameter,
 * SetParameter and GetParentGeometry helpers. The GeometryData, ThicknessData and
 * ConvertToSplineData groups, and the faces, loops and edges arrays, are built on first read and
 * then cached on the profile. Each access ends with GC.KeepAlive so the wrapper stays reachable
 * while its handle is in use.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
    public partial class Profile : Construction3D
    {
        #region Производные класс CreateProfile

        /// <summary>
        /// Factory that wraps an existing handle in the managed class matching its stored kind. The
        /// handle is reinterpreted as a Profile2Dto3D pointer only so that Module1.qur can read the
        /// kind. Each branch then passes the original IntPtr, not the pointer, to the internal
        /// constructor of the chosen subclass. For example, a handle whose kind reads as
        /// ProfileType.Loop comes back as a LoopProfile with an empty loops cache.
        /// </summary>
        internal static unsafe Profile Create(IntPtr Handle)
        {
            Profile2Dto3D* pProfile2Dto3d = (Profile2Dto3D*)Handle.ToPointer();
            // IntPtr.Zero converts to a null pointer, so a zero handle returns null before qur is
            // called with it.
            if (pProfile2Dto3d == null)
                return null;
            switch (Module1.qur((Profile2Dto3D*)pProfile2Dto3d))
            {
                case Profile2Dto3D.ProfileType.Projection:
                    return new ProjectionProfile(Handle);
                case Profile2Dto3D.ProfileType.Convolution:
                    return new ConvolutionProfile(Handle);
                case Profile2Dto3D.ProfileType.LineSurfaceDevelopment:
                    return new LineSurfaceDevelopmentProfile(Handle);
                case Profile2Dto3D.ProfileType.CylinderDevelopment:
                    return new CylinderDevelopmentProfile(Handle);
                case Profile2Dto3D.ProfileType.ConeDevelopment:
                    return new ConeDevelopmentProfile(Handle);
                case Profile2Dto3D.ProfileType.SurfaceSetDevelopment:
                    return new SurfaceSetDevelopmentProfile(Handle);
                case Profile2Dto3D.ProfileType.Text:
                    return new TextProfile(Handle);
                case Profile2Dto3D.ProfileType.Area:
                    return new AreaProfile(Handle);
                case Profile2Dto3D.ProfileType.Sketch:
                    return new SketchProfile(Handle);
                case Profile2Dto3D.ProfileType.Offset:
                    return new OffsetProfile(Handle);
                case Profile2Dto3D.ProfileType.WireGeometry:
                    return new WireGeometryProfile(Handle);
                case Profile2Dto3D.ProfileType.Loop:
                    return new LoopProfile(Handle);
                case Profile2Dto3D.ProfileType.Face:
                    return new FaceProfile(Handle);
                case Profile2Dto3D.ProfileType.Copy:
                    return new CopyProfile(Handle);
                // A kind without a case here falls back to a plain Profile, which still offers the
                // shared Geometry, Thickness, ConvertToSpline and Transparency members but none of
                // the subclass properties.
                default:
                   return new Profile(Handle);
            }
        }

        #endregion

        /// <summary>
        /// Handle constructor that every subclass's internal constructor chains to. It passes false
        /// as the second base argument and sets the three group caches to null, so the lazy getters
        /// below build each group on its first read.
        /// </summary>
        private protected Profile(IntPtr Handle) : base(Handle, false)
        {
            this.m_pGeometry = null;
            this.m_pThickness = null;
            this.m_pConvertToSpline = null;
        }

        /// <summary>
        /// Read-side pointer: HandleForGet is reinterpreted as Profile2Dto3D*. GC.KeepAlive(this)
        /// comes after the handle is taken, so the wrapper cannot be judged unreachable before the
        /// raw value exists. The Convert getter in ConvertToSplineData reads through this property.
        /// </summary>
        private protected unsafe Profile2Dto3D* ProfileGet
        {
            get
            {
                void* cRModelObject = (void*)HandleForGet;
                GC.KeepAlive(this);
                return (Profile2Dto3D*)cRModelObject;
            }
        }

        /// <summary>
        /// Write-side counterpart of ProfileGet built on HandleForSet. The public subclass
        /// constructors and the Convert setter hand this pointer to the Module1 calls that change
        /// the object. Transparency reads HandleForSet itself instead of going through here.
        /// </summary>
        private protected unsafe Profile2Dto3D* ProfileSet
        {
            get
            {
                void* cRModelObject = (void*)HandleForSet;
                GC.KeepAlive(this);
                return (Profile2Dto3D*)cRModelObject;
            }
        }

        #region GeometryData class

        public partial class GeometryData
        {
            /// <summary>
            ///Параметры цилиндрической поверхности: положение и ориентация оси цилиндра.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelAxis CylinderAxis
            {
                // Every getter in GeometryData builds a new wrapper on each call from the owning
                // profile and a fixed numeric key, and caches nothing. Two reads of CylinderAxis
                // therefore return two distinct ModelAxis objects over the same key 19.
                // KeepAlive(this) keeps this data object, and through its field the profile,
                // reachable until the wrapper has been constructed.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)19;
                    SelroLia.Model.Model3D.Geometry.ModelAxis cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelAxis(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Параметры тороидальной поверхности: положение и ориентация оси тора.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelAxis ToreAxis
            {
                // Same construction as CylinderAxis; only the key, 20, differs.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)20;
                    SelroLia.Model.Model3D.Geometry.ModelAxis cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelAxis(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Параметры линии на плоскости: положение и ориентация линии.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelAxis LineAxis
            {
                // Another ModelAxis over the same profile, here with key 133; the axis wrappers
                // share one constructor shape of (profile, key).
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)133;
                    SelroLia.Model.Model3D.Geometry.ModelAxis cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelAxis(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Параметры кривой в пространстве: положение и ориентация кривой.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelAxis CurveAxis
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)135;
                    SelroLia.Model.Model3D.Geometry.ModelAxis cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelAxis(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Направление оси цилиндрической поверхности.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelDirection CylinderDirection
            {
                // ModelDirection wrappers take the same (profile, key) pair as the axis wrappers
                // above; only the wrapper class and the key change.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)16;
                    SelroLia.Model.Model3D.Geometry.ModelDirection cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelDirection(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Вектор нормали к базовой плоскости тора.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelDirection ToreDirection
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)17;
                    SelroLia.Model.Model3D.Geometry.ModelDirection cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelDirection(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Вектор нормали к плоскости.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelDirection PlaneDirection
            {
                // Key 18, built like the other direction wrappers and returned uncached.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)18;
                    SelroLia.Model.Model3D.Geometry.ModelDirection cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelDirection(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Направление линии.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelDirection LineDirection
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)132;
                    SelroLia.Model.Model3D.Geometry.ModelDirection cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelDirection(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Направление кривой в пространстве.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelDirection CurveDirection
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)134;
                    SelroLia.Model.Model3D.Geometry.ModelDirection cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelDirection(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Координаты и ориентация плоскости.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelPlane Plane
            {
                // ModelPlane follows the same (profile, key) constructor pattern, with key 21.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)21;
                    SelroLia.Model.Model3D.Geometry.ModelPlane cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelPlane(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Координаты центра сферы.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelPoint3D SphereCenter
            {
                // ModelPoint3D wrappers for SphereCenter, ToreCenter and CurvePoint use keys 24,
                // 25 and 26; each read yields a new point object.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)24;
                    SelroLia.Model.Model3D.Geometry.ModelPoint3D cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelPoint3D(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Координаты центра тора.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelPoint3D ToreCenter
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)25;
                    SelroLia.Model.Model3D.Geometry.ModelPoint3D cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelPoint3D(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Координаты точки кривой в пространстве.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelPoint3D CurvePoint
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)26;
                    SelroLia.Model.Model3D.Geometry.ModelPoint3D cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelPoint3D(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            /// Геометрия формообразующей поверхности (контур - один или несколько).
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelContour SheetContour
            {
                // Contour wrappers use keys 27, 146 and 129 for sheet, laminar and wire contours;
                // all are built fresh per read, like the other members here.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)27;
                    SelroLia.Model.Model3D.Geometry.ModelContour cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelContour(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            /// Геометрия ламинарного контура.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelContour LaminarContour
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)146;
                    SelroLia.Model.Model3D.Geometry.ModelContour cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelContour(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            /// Геометрия проволочного контура.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelContour WireContour
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)129;
                    SelroLia.Model.Model3D.Geometry.ModelContour cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelContour(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Геометрия формообразующей поверхности.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelSheet Sheet
            {
                // ModelSheet over key 32, constructed directly like the contour and point wrappers
                // rather than through Geometry.Create.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)32;
                    SelroLia.Model.Model3D.Geometry.ModelSheet cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelSheet(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            ///Параметры кривой поверхности.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelSurface Surface
            {
                // Unlike the wrappers above, Surface goes through Geometry.Create, which also
                // receives an object type code, 10 here. The result comes back typed as Geometry
                // and is then cast explicitly, so a null result stays null, but an object of
                // another Geometry subclass throws InvalidCastException.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)33;
                    IntPtr citRModelObjectType = (IntPtr)10;
                    SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = SelroLia.Model.Model3D.Geometry.Geometry.Create(this.m_pProfile, citRModelObjectType, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return (SelroLia.Model.Model3D.Geometry.ModelSurface)cRModelObject;
                }
            }

            /// <summary>
            ///Параметры кривой.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelCurve Curve
            {
                // Same path as Surface with type code 11 and key 34. The explicit cast to
                // ModelCurve behaves the same way on null and on a mismatched type.
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)34;
                    IntPtr citRModelObjectType = (IntPtr)11;
                    SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = SelroLia.Model.Model3D.Geometry.Geometry.Create(this.m_pProfile, citRModelObjectType, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return (SelroLia.Model.Model3D.Geometry.ModelCurve)cRModelObject;
                }
            }

            /// <summary>
            /// A new ModelBox is built on each read from the profile and key 126. WireBox below
            /// differs only in using key 130.
            /// </summary>
            public SelroLia.Model.Model3D.Geometry.ModelBox SheetBox
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)126;
                    SelroLia.Model.Model3D.Geometry.ModelBox cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelBox(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            public SelroLia.Model.Model3D.Geometry.ModelBox WireBox
            {
                get
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)130;
                    SelroLia.Model.Model3D.Geometry.ModelBox cRModelObject = new SelroLia.Model.Model3D.Geometry.ModelBox(this.m_pProfile, citProfile2dto3DProperty);
                    GC.KeepAlive(this);
                    return cRModelObject;
                }
            }

            /// <summary>
            /// The constructor is internal, so outside the assembly the group is reached only
            /// through Profile.Geometry. The stored profile is what every getter hands to the
            /// wrapper constructors.
            /// </summary>
            internal GeometryData(Profile profile)
            {
                m_pProfile = profile;
            }
        }
        #endregion

        #region ThicknessData

        public partial class ThicknessData
        {
            /// <summary>
            ///Толщина без взаимного смещения секущей поверхности.
            /// </summary>
            public Parameter Thickness1
            {
                // Reads the real parameter at key 5725 through the owning profile's GetParameter,
                // with 0 as the second argument. Thickness2 uses key 5726 the same way.
                get
                {
                    IntPtr citProfile2dto3DParameter = (IntPtr)5725;
                    Parameter cRRealParameter = m_pProfile.GetParameter(citProfile2dto3DParameter, 0);
                    GC.KeepAlive(this);
                    return cRRealParameter;
                }
                // Writes go straight to the profile's SetParameter under the same key, so the next
                // get reads them back from the profile.
                set
                {
                    IntPtr citProfile2dto3DParameter = (IntPtr)5725;
                    this.m_pProfile.SetParameter(citProfile2dto3DParameter, value);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            ///Толщина с взаимном смещением секущей поверхности.
            /// </summary>
            public Parameter Thickness2
            {
                // Mirrors Thickness1 with key 5726 for both read and write.
                get
                {
                    IntPtr citProfile2dto3DParameter = (IntPtr)5726;
                    Parameter cRRealParameter = m_pProfile.GetParameter(citProfile2dto3DParameter, 0);
                    GC.KeepAlive(this);
                    return cRRealParameter;
                }
                set
                {
                    IntPtr citProfile2dto3DParameter = (IntPtr)5726;
                    this.m_pProfile.SetParameter(citProfile2dto3DParameter, value);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Internal like GeometryData's constructor; the group is normally obtained through
            /// Profile.Thickness, which caches one instance per profile.
            /// </summary>
            internal ThicknessData(Profile profile)
            {
                m_pProfile = profile;
            }
        }
        #endregion

        #region ConvertToSplineData
        public partial class ConvertToSplineData
        {
            /// <summary>
            ///Аппроксимировать контур сплайном.
            /// </summary>
            public unsafe bool Convert
            {
                // UnmanagedType.U1 marks the bool as a one-byte value for interop callers, on both
                // the return of get and the parameter of set.
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // Tests TProfileFlags.proArcsToSplines with Module1.nqj on what Module1.npx
                    // returns for the read pointer. The setter goes through npy on the write
                    // pointer instead, so reads and writes use different handle paths.
                    bool flag = Module1.nqj(Module1.npx(this.m_pProfile.ProfileGet), Profile2Dto3D.TProfileFlags.proArcsToSplines);
                    GC.KeepAlive(this);
                    return flag;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    // true passes the flag to nql and false passes it to nqk. Assigning the value
                    // the property already holds still makes the matching call.
                    if (value)
                    {
                        Module1.nql(Module1.npy((Profile2Dto3D*)this.m_pProfile.ProfileSet), Profile2Dto3D.TProfileFlags.proArcsToSplines);
                    }
                    else
                    {
                        Module1.nqk(Module1.npy((Profile2Dto3D*)this.m_pProfile.ProfileSet), Profile2Dto3D.TProfileFlags.proArcsToSplines);
                    }
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            ///Точность аппроксимации сплайном в единицах модели.
            /// </summary>
            public Parameter Tolerance
            {
                // Spline tolerance stored as the real parameter at key 5752, read with 0 as the
                // second argument and written back through SetParameter on the same key.
                get
                {
                    IntPtr citProfile2dto3DParameter = (IntPtr)5752;
                    Parameter cRRealParameter = this.m_pProfile.GetParameter(citProfile2dto3DParameter, 0);
                    GC.KeepAlive(this);
                    return cRRealParameter;
                }
                set
                {
                    IntPtr citProfile2dto3DParameter = (IntPtr)5752;
                    this.m_pProfile.SetParameter(citProfile2dto3DParameter, value);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Internal like the other group constructors; Profile.ConvertToSpline creates and
            /// caches the single instance per profile.
            /// </summary>
            internal ConvertToSplineData(Profile profile)
            {
                m_pProfile = profile;
            }
        }
        #endregion

        /// <summary>
        /// Creates one GeometryData on the first read and returns that same instance afterwards.
        /// Both this class's constructor and its handle constructor leave m_pGeometry null, so the
        /// first call always builds it.
        /// </summary>
        public Profile.GeometryData Geometry
        {
            get
            {
                if (this.m_pGeometry == null)
                {
                    this.m_pGeometry = new Profile.GeometryData(this);
                }
                return this.m_pGeometry;
            }
        }

        /// <summary>
        /// Same lazy pattern as Geometry: one ThicknessData per profile, created on the first read.
        /// </summary>
        public Profile.ThicknessData Thickness
        {
            get
            {
                if (this.m_pThickness == null)
                {
                    this.m_pThickness = new Profile.ThicknessData(this);
                }
                return this.m_pThickness;
            }
        }

        /// <summary>
        /// Write-only, with no getter. The setter takes the write handle directly, and if it
        /// converts to a null pointer the assignment is skipped without an error. Otherwise
        /// Module1.qup yields a RealParameter pointer for this profile, and qwh stores value.Value
        /// together with value.VarIndex into it.
        /// </summary>
        public unsafe Parameter Transparency
        {
            set
            {
                Profile2Dto3D* profile2Dto3DPointer = (Profile2Dto3D*)(void*)this.HandleForSet;
                if (profile2Dto3DPointer != null)
                {
                    RealParameter* realParameterPointer = (RealParameter*)Module1.qup(profile2Dto3DPointer);
                    Module1.qwh(realParameterPointer, value.Value, value.VarIndex);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Lazily creates and then reuses one ConvertToSplineData, like Geometry and Thickness.
        /// </summary>
        public Profile.ConvertToSplineData ConvertToSpline
        {
            get
            {
                if (this.m_pConvertToSpline == null)
                {
                    this.m_pConvertToSpline = new Profile.ConvertToSplineData(this);
                }
                return this.m_pConvertToSpline;
            }
        }

        /// <summary>
        /// Every class in this file inherits this value, so all profile kinds report
        /// ConstructionProfile3D as their group type.
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.ConstructionProfile3D;
            }
        }
    }

    public partial class SketchProfile : Profile
    {
        /// <summary>
        /// Builds a new sketch profile in Doc. After the base constructor runs, Module1.quq
        /// receives the write pointer, ProfileType.Sketch and false. The internal handle
        /// constructor skips that call: an object reaching it through Create has already had its
        /// kind read by Module1.qur.
        /// </summary>
        public unsafe SketchProfile(Document Doc) : base(Doc)
        {
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.Sketch, false);
            GC.KeepAlive(this);
        }
        #region Внутренний производный класс SketchProfile

        internal SketchProfile(IntPtr Handle) : base(Handle)
        {
        }

        #endregion
        /// <summary>
        /// Returns a new OutlinesArray on every read, unlike the cached FacesArray and LoopsArray
        /// properties of the other subclasses. Because the array is its own enumerator, each fresh
        /// instance starts at index -1.
        /// </summary>
        public SketchProfile.OutlinesArray Outlines
        {
            get
            {
                return new SketchProfile.OutlinesArray(this);
            }
        }

        /// <summary>
        /// Reads the parent stored under key 5723 with an explicit cast to Node3D: a null parent
        /// stays null, and a parent of another type throws InvalidCastException. AreaProfile.Target
        /// reads the same key.
        /// </summary>
        public Node3D Target
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5723;
                Node3D cRModelObject = (Node3D)base.GetParent(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
        }

        /// <summary>
        /// Get and set both use key 5722. The getter's explicit cast to Model2D.Node throws if the
        /// stored parent has another type, and the setter passes value to SetParent unchanged, null
        /// included.
        /// </summary>
        public SelroLia.Model.Model2D.Node OnHatch
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5722;
                SelroLia.Model.Model2D.Node cRModelObject = (SelroLia.Model.Model2D.Node)base.GetParent(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5722;
                base.SetParent(citProfile2dto3DProperty, value);
                GC.KeepAlive(this);
            }
        }

        public partial class OutlinesArray : IEnumerator, IEnumerable
        {
            #region Construction

            /// <summary>
            /// Конструктор.
            /// </summary>
            internal OutlinesArray(SketchProfile profile)
            {
                // Starts before the first element, so the first MoveNext lands on index 0.
                _profile = profile;
                _index = -1;
            }
            #endregion

            #region Minor methods

            /// <summary>
            /// Минорный метод. Служит для реализации интерфейса IEnumerable.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                // Resets and returns this, so the array serves as its own enumerator. Every
                // foreach over one instance therefore shares the same _index, and a loop nested
                // over that same instance also moves the outer loop's position.
                Reset();
                return this;
            }
            #endregion

            #region Minor properties

            /// <summary>
            /// Текущий элемент.
            /// </summary>
            public virtual object Current
            {
                get
                {
                    // Passes the current _index to the indexer. Before the first MoveNext that
                    // index is -1, and after MoveNext has returned false it is at least Length.
                    return this[_index];
                }
            }
            #endregion

            #region Minor methods

            /// <summary>
            /// Перейти к следующему элементу.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext()
            {
                // Increments first, then checks the new index against 0 and Length. With Length 2,
                // the index goes from -1 to 0 (true), to 1 (true), then to 2 (false); later calls
                // keep incrementing and keep returning false. In an unchecked context, an
                // increment past int.MaxValue wraps to a negative value, which the num >= 0 test
                // rejects.
                int num = this._index + 1;
                this._index = num;
                if (num >= 0 && this._index < this.Length)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Сброс.
            /// </summary>
            public virtual void Reset()
            {
                // Returns to -1 so the next MoveNext starts again at element 0. GetEnumerator
                // calls this at the start of every enumeration.
                this._index = -1;
            }
            #endregion

        }
    }

    public partial class FaceProfile : Profile
    {

        /// <summary>
        /// Clears the faces cache, then passes ProfileType.Face to Module1.quq, the same pattern
        /// SketchProfile uses.
        /// </summary>
        public unsafe FaceProfile(Document Doc) : base(Doc)
        {
            this.m_pFaces = null;
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.Face, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс FaceProfile
        /// <summary>
        /// Leaves the faces cache empty so that Faces builds it on first use.
        /// </summary>
        internal FaceProfile(IntPtr Handle) : base(Handle)
        {
            this.m_pFaces = null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// On the first read, creates a FacesArray bound to this profile and key 5700, then returns
        /// that same instance afterwards.
        /// </summary>
        public FacesArray Faces
        {
            get
            {
                if (this.m_pFaces == null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5700;
                    this.m_pFaces = new FacesArray(this, citProfile2dto3DProperty);
                }
                GC.KeepAlive(this);
                return this.m_pFaces;
            }
        }
        #endregion

    }

    public partial class LoopProfile : Profile
    {
        /// <summary>
        /// Clears the loops cache, then passes ProfileType.Loop to Module1.quq through the write
        /// pointer.
        /// </summary>
        public unsafe LoopProfile(Document Doc) : base(Doc)
        {
            this._loops = null;
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.Loop, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс LoopProfile
        /// <summary>
        /// Only resets the cache; the stored kind of the wrapped object is left as it is.
        /// </summary>
        internal LoopProfile(IntPtr Handle) : base(Handle)
        {
            this._loops = null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Lazily creates one LoopsArray over key 5717 and keeps it in _loops for later reads.
        /// </summary>
        public LoopsArray Loops
        {
            get
            {
                if (this._loops == null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5717;
                    this._loops = new LoopsArray(this, citProfile2dto3DProperty);
                }
                GC.KeepAlive(this);
                return this._loops;
            }
        }

        #endregion
    }

    public class AreaProfile : Profile
    {
        /// <summary>
        /// Passes ProfileType.Area to Module1.quq after the base constructor; this class has no
        /// cached members to reset.
        /// </summary>
        public unsafe AreaProfile(Document Doc) : base(Doc)
        {
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.Area, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс AreaProfile

        internal AreaProfile(IntPtr Handle) : base(Handle)
        {
        }
        #endregion

        #region
        /// <summary>
        /// Stores the work surface as the parent under key 5721. The getter casts explicitly, and
        /// the setter hands value to SetParent unchanged, null included.
        /// </summary>
        public WorkSurface WorkSurface
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5721;
                WorkSurface cRModelObject = (WorkSurface)base.GetParent(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5721;
                base.SetParent(citProfile2dto3DProperty, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only view of the Model2D.Area parent at key 5718. The explicit cast throws if the
        /// stored parent is another type.
        /// </summary>
        public SelroLia.Model.Model2D.Area Area
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5718;
                SelroLia.Model.Model2D.Area cRModelObject = (SelroLia.Model.Model2D.Area)base.GetParent(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
        }

        /// <summary>
        /// Uses the same key 5723 as SketchProfile.Target, and behaves the same on null and on a
        /// mismatched type.
        /// </summary>
        public Node3D Target
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5723;
                Node3D cRModelObject = (Node3D)base.GetParent(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
        }

        /// <summary>
        /// Same key 5722 and the same get and set behaviour as SketchProfile.OnHatch.
        /// </summary>
        public SelroLia.Model.Model2D.Node OnHatch
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5722;
                SelroLia.Model.Model2D.Node cRModelObject = (SelroLia.Model.Model2D.Node)base.GetParent(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5722;
                base.SetParent(citProfile2dto3DProperty, value);
                GC.KeepAlive(this);
            }
        }
        #endregion
    }

    public partial class ConvolutionProfile : Profile
    {
        /// <summary>
        /// Clears the convolution faces cache and passes ProfileType.Convolution to Module1.quq.
        /// </summary>
        public unsafe ConvolutionProfile(Document Doc) : base(Doc)
        {
            this.m_pFaces = null;
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.Convolution, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс ConvolutionProfile

        /// <summary>
        /// Resets only the faces cache used by ConvolutionSurface.
        /// </summary>
        internal ConvolutionProfile(IntPtr Handle) : base(Handle)
        {
            this.m_pFaces = null;
        }
        #endregion

        #region
        /// <summary>
        ///Плоский контур.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelContour PlanarContour
        {
            // Uses as, so a parent geometry at key 5704 that is not a ModelContour reads as null
            // instead of throwing. The point properties below cast explicitly and throw in that
            // case.
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5704;
                SelroLia.Model.Model3D.Geometry.ModelContour cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty) as SelroLia.Model.Model3D.Geometry.ModelContour;
                GC.KeepAlive(this);
                return cRModelObject;
            }
            // Stores the contour under key 5704 through SetParentGeometry with reference key 1,
            // the key that every SetParentGeometry call in this file passes. A null contour goes
            // through the same call.
            set
            {
                SelroLia.Model.Model3D.Geometry.Geometry geometryReference;
                IntPtr geometryReferenceKey = (IntPtr)1;
                if (value == null)
                {
                    geometryReference = null;
                }
                else
                {
                    geometryReference = value;
                }
                IntPtr citProfile2dto3DProperty = (IntPtr)5704;
                base.SetParentGeometry(citProfile2dto3DProperty, geometryReference, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///Начальная точка на плоскости.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D StartPointOnPlane
        {
            // Geometry parent at key 5705, cast explicitly to ModelPoint3D on read. The setter
            // passes the point, null included, with reference key 1.
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5705;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5705;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Направляющая точка на плоскости.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D DirectionPointOnPlane
        {
            // Same shape as StartPointOnPlane, using key 5706.
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5706;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5706;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///Поверхность.
        /// </summary>
        public FacesArray ConvolutionSurface
        {
            // Cached like FaceProfile.Faces, but bound to key 5701. The m_pFaces field here
            // belongs to ConvolutionProfile alone.
            get
            {
                if (this.m_pFaces == null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5701;
                    this.m_pFaces = new FacesArray(this, citProfile2dto3DProperty);
                }
                GC.KeepAlive(this);
                return this.m_pFaces;
            }
        }

        /// <summary>
        /// Начальная точка на поверхности.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D StartPointOnSurface
        {
            // Point on the surface at key 5702, cast explicitly on read and stored with reference
            // key 1.
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5702;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5702;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Направляющая точка на поверхности.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D DirectionPointOnSurface
        {
            // Same pattern as StartPointOnSurface, with key 5703.
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5703;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5703;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        #endregion
    }

    public class LineSurfaceDevelopmentProfile : Profile
    {
        /// <summary>
        /// Passes ProfileType.LineSurfaceDevelopment to Module1.quq after the base constructor.
        /// </summary>
        public unsafe LineSurfaceDevelopmentProfile(Document Doc) : base(Doc)
        {
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.LineSurfaceDevelopment, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс LineSurfaceDevelopmentProfile

        internal LineSurfaceDevelopmentProfile(IntPtr Handle) : base(Handle)
        {
        }
        #endregion

        /// <summary>
        /// Reads a topological parent at key 5728 through GetParentTopol, then casts it explicitly
        /// to ModelFace.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelFace Face
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5728;
                SelroLia.Model.Model3D.Geometry.ModelFace cRModelObject = (SelroLia.Model.Model3D.Geometry.ModelFace)this.GetParentTopol(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
            // A face is stored through its TopolReference rather than as the face object itself.
            // Null instead goes to SetParent with a null cast to ModelObject, which decides which
            // SetParent overload is called. ConeDevelopmentProfile.Face uses ClearParent in the
            // same case.
            set
            {
                if (value != null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5728;
                    TopolReference reference = value.Reference;
                    base.SetParent(citProfile2dto3DProperty, reference);
                    GC.KeepAlive(this);
                }
                else
                {
                    IntPtr citProfile2dto3DProperty1 = (IntPtr)5728;
                    base.SetParent(citProfile2dto3DProperty1, (ModelObject)null);
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Geometry point at key 5729, stored with reference key 1 and cast explicitly on read.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D PointOnFace
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5729;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5729;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

    }

    public class CylinderDevelopmentProfile : Profile
    {
        /// <summary>
        /// Passes ProfileType.CylinderDevelopment to Module1.quq after the base constructor.
        /// </summary>
        public unsafe CylinderDevelopmentProfile(Document Doc) : base(Doc)
        {
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.CylinderDevelopment, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс CylinderDevelopmentProfile

        internal CylinderDevelopmentProfile(IntPtr Handle) : base(Handle)
        {
        }
        #endregion

        /// <summary>
        /// Read-only here, unlike the Face properties of the line-surface and cone profiles, which
        /// also offer a setter.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelFace Face
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5733;
                SelroLia.Model.Model3D.Geometry.ModelFace cRModelObject = (SelroLia.Model.Model3D.Geometry.ModelFace)this.GetParentTopol(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
        }

        /// <summary>
        /// Point at key 5734, handled the same way as the other PointOnFace properties.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D PointOnFace
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5734;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5734;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// SectionCurve (5735), SectionIsolinePoint (5736) and SectionIsolineAngle (5737) are set
        /// as alternatives. Each non-null assignment first clears the other two keys, then writes
        /// its own, while a null assignment clears only its own key. For example, setting the angle
        /// clears the curve and the point, and a later SectionCurve assignment clears the point and
        /// the angle before it stores the curve.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelWire SectionCurve
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5735;
                // Uses as, so a geometry at key 5735 that is not a ModelWire reads as null.
                SelroLia.Model.Model3D.Geometry.ModelWire cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty) as SelroLia.Model.Model3D.Geometry.ModelWire;
                GC.KeepAlive(this);
                return cRModelObject;
            }
            set
            {
                // A null assignment clears only the curve's own key and leaves any point or angle
                // in place.
                if (value == null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5735;
                    base.ClearParentGeometry(citProfile2dto3DProperty);
                }
                else
                {
                    IntPtr citProfile2dto3DProperty1 = (IntPtr)5736;
                    base.ClearParentGeometry(citProfile2dto3DProperty1);
                    IntPtr citProfile2dto3DProperty2 = (IntPtr)5737;
                    // The angle is a parameter rather than a geometry reference, so it is cleared
                    // with ClearParent instead of ClearParentGeometry.
                    base.ClearParent(citProfile2dto3DProperty2);
                    IntPtr geometryReferenceKey = (IntPtr)1;
                    IntPtr citProfile2dto3DProperty3 = (IntPtr)5735;
                    base.SetParentGeometry(citProfile2dto3DProperty3, value, geometryReferenceKey);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Point at key 5736, cast explicitly to ModelPoint3D on read.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D SectionIsolinePoint
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5736;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                // A non-null point clears the curve (5735) and the angle (5737), then stores
                // itself with reference key 1.
                if (value != null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5735;
                    base.ClearParentGeometry(citProfile2dto3DProperty);
                    IntPtr citProfile2dto3DProperty1 = (IntPtr)5737;
                    base.ClearParent(citProfile2dto3DProperty1);
                    IntPtr geometryReferenceKey = (IntPtr)1;
                    IntPtr citProfile2dto3DProperty2 = (IntPtr)5736;
                    base.SetParentGeometry(citProfile2dto3DProperty2, value, geometryReferenceKey);
                }
                else
                {
                    IntPtr citProfile2dto3DProperty3 = (IntPtr)5736;
                    base.ClearParentGeometry(citProfile2dto3DProperty3);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Angle parameter at key 5737, read with 0 as the second argument like the thickness
        /// parameters.
        /// </summary>
        public Parameter SectionIsolineAngle
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5737;
                Parameter cRRealParameter = base.GetParameter(citProfile2dto3DProperty, 0);
                GC.KeepAlive(this);
                return cRRealParameter;
            }
            set
            {
                // A non-null angle clears both geometric alternatives with ClearParentGeometry,
                // then writes through SetParameter rather than SetParentGeometry.
                if (value != null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5735;
                    base.ClearParentGeometry(citProfile2dto3DProperty);
                    IntPtr citProfile2dto3DProperty1 = (IntPtr)5736;
                    base.ClearParentGeometry(citProfile2dto3DProperty1);
                    IntPtr citProfile2dto3DProperty2 = (IntPtr)5737;
                    base.SetParameter(citProfile2dto3DProperty2, value);
                }
                else
                {
                    // Null clears the angle's key with ClearParent and leaves the curve and the
                    // point as they are.
                    IntPtr citProfile2dto3DProperty3 = (IntPtr)5737;
                    base.ClearParent(citProfile2dto3DProperty3);
                }
                GC.KeepAlive(this);
            }
        }

    }

    public class ConeDevelopmentProfile : Profile
    {
        /// <summary>
        /// Passes ProfileType.ConeDevelopment to Module1.quq after the base constructor.
        /// </summary>
        public unsafe ConeDevelopmentProfile(Document Doc) : base(Doc)
        {
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.ConeDevelopment, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс ConeDevelopmentProfile

        internal ConeDevelopmentProfile(IntPtr Handle) : base(Handle)
        {
        }
        #endregion

        /// <summary>
        /// Topological parent at key 5743, read through GetParentTopol and cast explicitly to
        /// ModelFace.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelFace Face
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5743;
                SelroLia.Model.Model3D.Geometry.ModelFace cRModelObject = (SelroLia.Model.Model3D.Geometry.ModelFace)this.GetParentTopol(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return cRModelObject;
            }
            // A non-null face is stored through its TopolReference, and null clears key 5743 with
            // ClearParent.
            set
            {
                if (value != null)
                {
                    TopolReference reference = value.Reference;
                    IntPtr citProfile2dto3DProperty = (IntPtr)5743;
                    base.SetParent(citProfile2dto3DProperty, reference);
                    GC.KeepAlive(this);
                }
                else
                {
                    IntPtr citProfile2dto3DProperty1 = (IntPtr)5743;
                    base.ClearParent(citProfile2dto3DProperty1);
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Point at key 5744, stored with reference key 1 and cast explicitly on read.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D PointOnFace
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5744;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5744;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Unlike the cylinder version, this point at key 5745 has no alternatives: setting it
        /// clears no other key.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D SectionIsolinePoint
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5745;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            // A non-null point is stored with reference key 1, and null removes it with
            // ClearParentGeometry on the same key.
            set
            {
                if (value != null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5745;
                    IntPtr geometryReferenceKey = (IntPtr)1;
                    base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                }
                else
                {
                    IntPtr citProfile2dto3DProperty1 = (IntPtr)5745;
                    base.ClearParentGeometry(citProfile2dto3DProperty1);
                }
                GC.KeepAlive(this);
            }
        }

    }

    public partial class SurfaceSetDevelopmentProfile : Profile
    {
        /// <summary>
        /// Clears both caches, then passes ProfileType.SurfaceSetDevelopment to Module1.quq.
        /// </summary>
        public unsafe SurfaceSetDevelopmentProfile(Document Doc) : base(Doc)
        {
            this.m_pFaces = null;
            this.m_pEdges = null;
            Module1.quq(this.ProfileSet, Profile2Dto3D.ProfileType.SurfaceSetDevelopment, false);
            GC.KeepAlive(this);
        }

        #region Внутренний производный класс SurfaceSetDevelopmentProfile

        /// <summary>
        /// Resets both the faces and the edges caches so that each is built on its own first read.
        /// </summary>
        internal SurfaceSetDevelopmentProfile(IntPtr Handle) : base(Handle)
        {
            this.m_pFaces = null;
            this.m_pEdges = null;
        }
        #endregion

        /// <summary>
        /// Lazily creates one FacesArray over key 5747 and reuses it afterwards.
        /// </summary>
        public FacesArray DevelopmentFaces
        {
            get
            {
                if (this.m_pFaces == null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5747;
                    this.m_pFaces = new FacesArray(this, citProfile2dto3DProperty);
                }
                GC.KeepAlive(this);
                return this.m_pFaces;
            }
        }

        /// <summary>
        /// Point at key 5749, handled like the other PointOnFace properties.
        /// </summary>
        public SelroLia.Model.Model3D.Geometry.ModelPoint3D PointOnFace
        {
            get
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5749;
                SelroLia.Model.Model3D.Geometry.Geometry cRModelObject = this.GetParentGeometry(citProfile2dto3DProperty);
                GC.KeepAlive(this);
                return (SelroLia.Model.Model3D.Geometry.ModelPoint3D)cRModelObject;
            }
            set
            {
                IntPtr citProfile2dto3DProperty = (IntPtr)5749;
                IntPtr geometryReferenceKey = (IntPtr)1;
                base.SetParentGeometry(citProfile2dto3DProperty, value, geometryReferenceKey);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Lazily creates one EdgesArray over key 5748, cached in m_pEdges separately from the
        /// faces array.
        /// </summary>
        public EdgesArray FixedEdges
        {
            get
            {
                if (this.m_pEdges == null)
                {
                    IntPtr citProfile2dto3DProperty = (IntPtr)5748;
                    this.m_pEdges = new EdgesArray(this, citProfile2dto3DProperty);
                }
                GC.KeepAlive(this);
                return this.m_pEdges;
            }
        }

    }
}
