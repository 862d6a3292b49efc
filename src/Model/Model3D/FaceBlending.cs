/*
 * Wraps a native face-to-face blend operation that is reached through this object's handle. Every
 * property read goes through FFBlendOperGet, which uses HandleForGet. Every add, remove, clear and
 * setter call writes through FFBlendOperSet, which uses HandleForSet. Each native call is followed
 * by GC.KeepAlive(this). The native object holds two face lists (left and right), a list of
 * constraint edges, the spine and help-point objects, and several groups of bit flags that the
 * enum-typed properties map to and from. The nested attribute and PositionData classes are plain
 * managed holders for section settings; none of the code here passes them to the native object.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    public partial class FaceBlending : Operation
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса FaceBlending.
        /// </summary>
        internal FaceBlending(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
        {
        }

        /// <summary>
        /// Добавляет указанную грань в список плавных левых граней.
        /// </summary>
        /// <param name="face">Добавляемая к левым гране.</param>
        public unsafe void AddLeftFace(ModelFace face)
        {
            // The face is passed as the native element behind its Reference, taken from that
            // reference's read handle, while the insertion itself goes through the write accessor.
            // GC.KeepAlive afterwards keeps this wrapper reachable until the native call made
            // through its raw pointer has returned.
            FFBlendOperSet->InsertFace((IdentifyElem*)face.Reference.HandleForGet.ToPointer());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns a fixed tag. Each operation subclass in this set overrides GroupType with its
        /// own ObjectType constant.
        /// </summary>
        public override ObjectType GroupType
        {
            get
            {
                return ObjectType.FaceBlend;
            }
        }

        /// <summary>
        /// Удаляет из массива плавных левых граней грань с указанным индексом в массиве.
        /// </summary>
        public unsafe void RemoveLeftFace(int faceIndex)
        {
            // An index outside 0..NumberOfLeftFaces-1 is silently ignored rather than rejected.
            // The count is read from the native object just before the delete, so with 3 left
            // faces, indices 3 and -1 both do nothing.
            if (faceIndex >= 0 && faceIndex < NumberOfLeftFaces)
            {
                FFBlendOperSet->DeleteFace(faceIndex);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Удаляет из массива плавных левых граней все грани.
        /// </summary>
        public unsafe void RemoveAllLeftFaces()
        {
            // Empties only the left list. The right list and the constraint edges have their own
            // native clear calls (ClearFace1, ClearEdge) and are not affected.
            FFBlendOperSet->ClearFace();
            GC.KeepAlive(this);
        }

        public unsafe int NumberOfLeftFaces
        {
            get
            {
                // The count is not cached in the wrapper; each read asks the native object, so it
                // always matches what the add and remove methods have done.
                int returnValue = FFBlendOperGet->get_NumFace();

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        public unsafe bool LeftSense
        {
            get
            {
                // Stored natively as a flag of the left face set. The right set keeps a separate
                // flag, exposed as RightSense.
                bool returnValue = FFBlendOperGet->get_FaceSense();

                GC.KeepAlive(this);

                return returnValue;
            }
            set
            {
                FFBlendOperSet->set_FaceSense(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Добавляет указанную грань в список плавных правых граней.
        /// </summary>
        public unsafe void AddRightFace(ModelFace face)
        {
            // Right-side counterpart of AddLeftFace: the native calls ending in 1 (InsertFace1,
            // DeleteFace1, ClearFace1, get_NumFace1, get_FaceSense1) address the second face list.
            FFBlendOperSet->InsertFace1((IdentifyElem*)face.Reference.HandleForGet.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Удаляет из массива плавных правых граней грань с указанным индексом в массиве.
        /// </summary>
        public unsafe void RemoveRightFace(int faceIndex)
        {
            // Same rule as RemoveLeftFace, bounded by the right list's count: an out-of-range
            // index is ignored without an error.
            if (faceIndex >= 0 && faceIndex < NumberOfRightFaces)
            {
                FFBlendOperSet->DeleteFace1(faceIndex);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Удаляет из массива плавных правых граней все грани.
        /// </summary>
        public unsafe void RemoveAllRightFaces()
        {
            // Clears only the right list; the left faces and the constraint edges stay as they
            // are.
            FFBlendOperSet->ClearFace1();
            GC.KeepAlive(this);
        }

        public unsafe int NumberOfRightFaces
        {
            get
            {
                // Read fresh from the native object on every access, like NumberOfLeftFaces.
                int returnValue = FFBlendOperGet->get_NumFace1();

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        public unsafe bool RightSense
        {
            get
            {
                // Right-set counterpart of LeftSense, kept in its own native flag.
                bool returnValue = FFBlendOperGet->get_FaceSense1();
                GC.KeepAlive(this);

                return returnValue;
            }
            set
            {
                FFBlendOperSet->set_FaceSense1(value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Направляющая кривая для задания положения сечений скругления.
        /// </summary>
        public unsafe Path3D Spine
        {
            get
            {
                // The native generator pointer is wrapped back into a managed object by
                // ModelObject.FromHandle. The as cast gives null when the object returned is not a
                // Path3D.
                Path3D returnValue = ModelObject.FromHandle(new IntPtr(FFBlendOperGet->get_Generator())) as Path3D;
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Hands the native side the read handle of value, reinterpreted as Path2Dto3D*.
                // value must not be null, because reading HandleForGet on a null reference throws.
                FFBlendOperSet->set_Generator((Path2Dto3D*)value.HandleForGet.ToPointer());
                GC.KeepAlive(this);
            }
        }

        public unsafe Node3D HelpPoint
        {
            get
            {
                // Same wrapping as Spine, applied to the native help point. The result is null
                // when the wrapped object is not a Node3D, and the setter needs a non-null value.
                Node3D returnValue = ModelObject.FromHandle(new IntPtr(FFBlendOperGet->get_HelpFirst())) as Node3D;
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                FFBlendOperSet->set_HelpFirst((Point2Dto3D*)value.HandleForGet.ToPointer());
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// При адаптированном построении скругления после визуализации интерфейсной модели
        /// большие углы наклона касательной плоскости скругления к касательным плоскостям боковых плоских граней
        /// ограничиваются до угла, близкого к 90 градусам, чтобы исключить ситуации,
        /// когда адаптации скругления проходят до внешней стороны профиля.
        /// </summary>
        public unsafe bool NotchFlag
        {
            get
            {
                // Tests only the FFMODE_NOTCH bit; the ternary just turns the native result into a
                // plain bool.
                bool returnValue = (FFBlendOperGet->TestMode(FFBlendMode.FFMODE_NOTCH) != false) ? true : false;
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Sets or clears FFMODE_NOTCH alone, so the other mode bits (PROPAGATE, HELP,
                // ALTHELP, G2, CHAMF) keep their values.
                if (value == true)
                    FFBlendOperSet->SetMode(FFBlendMode.FFMODE_NOTCH);
                else
                    FFBlendOperSet->ClearMode(FFBlendMode.FFMODE_NOTCH);

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Временной установочный режим, помогающий определить, какое тело скругления,
        /// со стороны боковой грани или со стороны соответствующей граней сечения,
        /// следует выбрать в качестве базового для дальнейшего построения модели.
        /// </summary>
        public unsafe bool PropagateFlag
        {
            get
            {
                bool returnValue =
                    (FFBlendOperGet->TestMode(FFBlendMode.FFMODE_PROPAGATE) != false) ? true : false;
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                // Like NotchFlag, this touches only the FFMODE_PROPAGATE bit.
                if (value == true)
                    FFBlendOperSet->SetMode(FFBlendMode.FFMODE_PROPAGATE);
                else
                    FFBlendOperSet->ClearMode(FFBlendMode.FFMODE_PROPAGATE);
                GC.KeepAlive(this);
            }
        }

        public unsafe CrossSectionPlaneType CrossSectionPlaneMethod
        {
            get
            {
                // The getter tests the three orientation bits in a fixed order (rolling ball,
                // disk, iso). If several bits are set, the first one in that order wins. If none
                // is set, it falls back to RollingBall.
                CrossSectionPlaneType returnValue = CrossSectionPlaneType.RollingBall;

                FFBlendOper* op = FFBlendOperGet;

                if (op->IsPlane(FFPlaneOrientation.FFORIEN_ROLLBALL))
                    returnValue = CrossSectionPlaneType.RollingBall;
                else if (op->IsPlane(FFPlaneOrientation.FFORIEN_DISK))
                    returnValue = CrossSectionPlaneType.Disc;
                else if (op->IsPlane(FFPlaneOrientation.FFORIEN_ISO))
                    returnValue = CrossSectionPlaneType.Isoparameter;

                GC.KeepAlive(this);

                return returnValue;
            }
            set
            {
                FFBlendOper* op = FFBlendOperSet;

                // Each case sets its own bit and clears the other two, so after any defined value
                // is assigned exactly one orientation bit is set. A value outside the enum leaves
                // all three bits unchanged.
                switch (value)
                {
                    case CrossSectionPlaneType.RollingBall:
                        op->SetPlane(FFPlaneOrientation.FFORIEN_ROLLBALL);
                        op->ClearPlane(FFPlaneOrientation.FFORIEN_DISK);
                        op->ClearPlane(FFPlaneOrientation.FFORIEN_ISO);
                        break;
                    case CrossSectionPlaneType.Disc:
                        op->ClearPlane(FFPlaneOrientation.FFORIEN_ROLLBALL);
                        op->SetPlane(FFPlaneOrientation.FFORIEN_DISK);
                        op->ClearPlane(FFPlaneOrientation.FFORIEN_ISO);
                        break;
                    case CrossSectionPlaneType.Isoparameter:
                        op->ClearPlane(FFPlaneOrientation.FFORIEN_ROLLBALL);
                        op->ClearPlane(FFPlaneOrientation.FFORIEN_DISK);
                        op->SetPlane(FFPlaneOrientation.FFORIEN_ISO);
                        break;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Добавление ребра ограничения.
        /// </summary>
        /// <param name="edge">Добавляемое ребро ограничения.</param>
        /// <param name="type">Тип ребра ограничения.</param>
        public unsafe void AddConstraintEdge(ModelEdge edge, ConstraintEdgeType type)
        {
            FFBlendOper* op = FFBlendOperSet;
            // The edge is identified by the native element behind its Reference. type chooses one
            // of five native add calls. A value outside ConstraintEdgeType matches no case, adds
            // nothing and still returns normally.
            IdentifyElem* pElem = (IdentifyElem*)edge.Reference.HandleForGet.ToPointer();

            switch (type)
            {
                case ConstraintEdgeType.CliffEdge:
                    op->AddCliffEdge(pElem);
                    break;
                case ConstraintEdgeType.TangentEdge:
                    op->AddTangentEdge(pElem);
                    break;
                case ConstraintEdgeType.ConicEdge:
                    op->AddConicEdge(pElem);
                    break;
                case ConstraintEdgeType.InvTangentEdge:
                    op->AddInvTangentEdge(pElem);
                    break;
                case ConstraintEdgeType.InvConicEdge:
                    op->AddInvConicEdge(pElem);
                    break;
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Удаление ребра ограничения.
        /// </summary>
        /// <param name="edgeIndex">Индекс удаляемого ребра.</param>
        public unsafe void RemoveConstraintEdge(int edgeIndex)
        {
            // An index outside 0..NumberOfConstraintEdges-1 is ignored without an error, as with
            // the face lists.
            if (edgeIndex >= 0 && edgeIndex < NumberOfConstraintEdges)
            {
                FFBlendOperSet->DeleteEdge(edgeIndex);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Удаление всех ребер ограничения.
        /// </summary>
        public unsafe void RemoveAllConstraintEdges()
        {
            // Removes every constraint edge regardless of its type; the face lists are not
            // touched.
            FFBlendOperSet->ClearEdge();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Количество ребер ограничения.
        /// </summary>
        public unsafe int NumberOfConstraintEdges
        {
            get
            {
                // Read from the native object each time, so it counts edges of all five constraint
                // types together.
                int returnValue = FFBlendOperGet->get_NumEdge();

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Первая ограничительная плоскость скругления.
        /// </summary>
        public ModelPlane ConstraintLimit1
        {
            get
            {
                // GetParentGeometry is called with a fixed numeric argument (8221 here, 8222 for
                // ConstraintLimit2). The as cast returns null when the geometry found is not a
                // ModelPlane.
                IntPtr parameterIntPtr = new IntPtr(8221);
                Geometry.Geometry geometry = GetParentGeometry(parameterIntPtr);
                GC.KeepAlive(this);
                return geometry as ModelPlane;
            }
        }

        /// <summary>
        /// Вторая ограничительная плоскость скругления.
        /// </summary>
        public ModelPlane ConstraintLimit2
        {
            get
            {
                // Differs from ConstraintLimit1 only in the argument passed to GetParentGeometry.
                IntPtr parameterIntPtr = new IntPtr(8222);
                Geometry.Geometry geometry = GetParentGeometry(parameterIntPtr);
                GC.KeepAlive(this);
                return geometry as ModelPlane;
            }
        }

        private unsafe ShapeType ShapeMethod
        {
            get
            {
                FFBlendOper* op = FFBlendOperGet;

                // G2 is tested before Chamfer, so a native object with both bits set reads as G2.
                // With neither bit set it reads as Conic.
                if (op->TestMode(FFBlendMode.FFMODE_G2) == true)
                {
                    GC.KeepAlive(this);
                    return ShapeType.G2;
                }
                else if (op->TestMode(FFBlendMode.FFMODE_CHAMF) == true)
                {
                    GC.KeepAlive(this);
                    return ShapeType.Chamfer;
                }
                else
                {
                    return ShapeType.Conic;
                }
            }
            set
            {
                FFBlendOper* op = FFBlendOperSet;

                // Conic clears both bits. G2 and Chamfer each set their own bit and clear the
                // other, so at most one of the two is set afterwards. An undefined value changes
                // nothing.
                switch (value)
                {
                    case ShapeType.Conic:
                        op->ClearMode(FFBlendMode.FFMODE_CHAMF);
                        op->ClearMode(FFBlendMode.FFMODE_G2);
                        break;
                    case ShapeType.G2:
                        op->ClearMode(FFBlendMode.FFMODE_CHAMF);
                        op->SetMode(FFBlendMode.FFMODE_G2);
                        break;
                    case ShapeType.Chamfer:
                        op->SetMode(FFBlendMode.FFMODE_CHAMF);
                        op->ClearMode(FFBlendMode.FFMODE_G2);
                        break;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Настройка "Подрез боковой грани".
        /// </summary>
        public unsafe TrimType BlendTrim
        {
            get
            {
                // The trim setting lives in four bits of the native walls-trim set. They are
                // tested in the order LTRUE, CUT1, CUT2, CUT, which map to No, Short, Long and
                // ToWalls. ToWalls is also returned when none of the four is set.
                TrimType returnValue = TrimType.ToWalls;

                FFBlendOper* op = FFBlendOperGet;

                if (op->WallsTrimTest(FFCutMode.FFCUT_LTRUE) == true)
                    returnValue = TrimType.No;
                else if (op->WallsTrimTest(FFCutMode.FFCUT_CUT1) == true)
                    returnValue = TrimType.Short;
                else if (op->WallsTrimTest(FFCutMode.FFCUT_CUT2) == true)
                    returnValue = TrimType.Long;
                else if (op->WallsTrimTest(FFCutMode.FFCUT_CUT) == true)
                    returnValue = TrimType.ToWalls;

                GC.KeepAlive(this);

                return returnValue;
            }
            set
            {
                FFBlendOper* op = FFBlendOperSet;

                // Each case sets one of the four trim bits and resets the other three. The FULL,
                // SOLID and ATTACH bits used by BlendWalls are never touched here, so the two
                // settings can change independently within the same native flag set.
                switch (value)
                {
                    case TrimType.No:
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT);
                        op->WallsTrimSet(FFCutMode.FFCUT_LTRUE);
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT2);
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT1);
                        break;
                    case TrimType.Short:
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT);
                        op->WallsTrimReset(FFCutMode.FFCUT_LTRUE);
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT2);
                        op->WallsTrimSet(FFCutMode.FFCUT_CUT1);
                        break;
                    case TrimType.Long:
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT);
                        op->WallsTrimReset(FFCutMode.FFCUT_LTRUE);
                        op->WallsTrimSet(FFCutMode.FFCUT_CUT2);
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT1);
                        break;
                    case TrimType.ToWalls:
                        op->WallsTrimSet(FFCutMode.FFCUT_CUT);
                        op->WallsTrimReset(FFCutMode.FFCUT_LTRUE);
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT2);
                        op->WallsTrimReset(FFCutMode.FFCUT_CUT1);
                        break;
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Настройка "Подрез торца(стенки)".
        /// </summary>
        public unsafe WallsType BlendWalls
        {
            get
            {
                WallsType returnValue;
                FFBlendOper* op = FFBlendOperGet;
                // FFCUT_SOLID maps to TrimBoth and FFCUT_FULL maps to Solid. The bits are tested
                // in the order SOLID, ATTACH, FULL, so the first one set wins, and when none is
                // set the result is TrimNo.
                if (op->WallsTrimTest(FFCutMode.FFCUT_SOLID) == true)
                {
                    returnValue = WallsType.TrimBoth;
                }
                else if (op->WallsTrimTest(FFCutMode.FFCUT_ATTACH) == true)
                {
                    returnValue = WallsType.Attach;
                }
                else if (op->WallsTrimTest(FFCutMode.FFCUT_FULL) == true)
                {
                    returnValue = WallsType.Solid;
                }
                else
                {
                    returnValue = WallsType.TrimNo;
                }
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                FFBlendOper* op = FFBlendOperSet;
                // TrimNo resets all three walls bits; every other case sets one bit and resets the
                // other two. The four trim bits handled by BlendTrim are left as they are.
                switch (value)
                {
                    case WallsType.TrimNo:
                        op->WallsTrimReset(FFCutMode.FFCUT_FULL);
                        op->WallsTrimReset(FFCutMode.FFCUT_SOLID);
                        op->WallsTrimReset(FFCutMode.FFCUT_ATTACH);
                        break;
                    case WallsType.TrimBoth:
                        op->WallsTrimReset(FFCutMode.FFCUT_FULL);
                        op->WallsTrimSet(FFCutMode.FFCUT_SOLID);
                        op->WallsTrimReset(FFCutMode.FFCUT_ATTACH);
                        break;
                    case WallsType.Attach:
                        op->WallsTrimReset(FFCutMode.FFCUT_FULL);
                        op->WallsTrimReset(FFCutMode.FFCUT_SOLID);
                        op->WallsTrimSet(FFCutMode.FFCUT_ATTACH);
                        break;
                    case WallsType.Solid:
                        op->WallsTrimSet(FFCutMode.FFCUT_FULL);
                        op->WallsTrimReset(FFCutMode.FFCUT_SOLID);
                        op->WallsTrimReset(FFCutMode.FFCUT_ATTACH);
                        break;
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Использовать точку помощник при создании скруглений.
        /// </summary>
        public unsafe bool UseHelpPoint
        {
            get
            {
                // The getter reads only FFMODE_HELP and never looks at FFMODE_ALTHELP.
                bool returnValue = (FFBlendOperGet->TestMode(FFBlendMode.FFMODE_HELP) != false) ? true : false;
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                FFBlendOper* op = FFBlendOperSet;
                // The setter keeps HELP and ALTHELP opposite: true sets HELP and clears ALTHELP,
                // false does the reverse. Assigning false therefore does not leave both bits
                // clear.
                if (value == true)
                {
                    op->ClearMode(FFBlendMode.FFMODE_ALTHELP);
                    op->SetMode(FFBlendMode.FFMODE_HELP);
                }
                else
                {
                    op->SetMode(FFBlendMode.FFMODE_ALTHELP);
                    op->ClearMode(FFBlendMode.FFMODE_HELP);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Reinterprets the read handle as the native blend struct. It returns a raw pointer, so
        /// callers follow their native call with their own GC.KeepAlive to keep the wrapper
        /// reachable while the pointer is in use.
        /// </summary>
        protected unsafe FFBlendOper* FFBlendOperGet
        {
            get
            {
                FFBlendOper* returnValue = (FFBlendOper*)HandleForGet.ToPointer();
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// Write-side counterpart of FFBlendOperGet, built on HandleForSet. It is used by every
        /// method and setter here that changes the native blend.
        /// </summary>
        protected unsafe FFBlendOper* FFBlendOperSet
        {
            get
            {
                FFBlendOper* returnValue = (FFBlendOper*)HandleForSet.ToPointer();
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        public abstract partial class BlendAttribute
        {
            public BlendAttribute()
            {
            }

            /// <summary>
            /// Each subclass returns its own constant: ContinuousRadius, VariableRadius or
            /// ContinuousWidth. Code holding only a BlendAttribute can use this to tell which
            /// settings it carries.
            /// </summary>
            public abstract AttributeType Type { get; }
        }

        public partial class PositionData
        {
            /// <summary>
            /// Stores all six values exactly as given. The shorter overloads below fill in defaults
            /// for the values they leave out.
            /// </summary>
            public PositionData(
                Parameter position,
                Parameter radius1,
                Parameter radius2,
                Parameter rho,
                Parameter depth,
                Parameter offset
                )
            {
                position_ = position;
                radius1_ = radius1;
                radius2_ = radius2;
                rho_ = rho;
                depth_ = depth;
                offset_ = offset;
            }

            /// <summary>
            /// Four-value form: depth and offset default to 0.
            /// </summary>
            public PositionData(
                Parameter position,
                Parameter radius1,
                Parameter radius2,
                Parameter rho
                )
            {
                position_ = position;
                radius1_ = radius1;
                radius2_ = radius2;
                rho_ = rho;
                depth_ = (Parameter)0;
                offset_ = (Parameter)0;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Three-value form: rho defaults to 0.5, and depth and offset to 0.
            /// </summary>
            public PositionData(
                Parameter position,
                Parameter radius1,
                Parameter radius2
                )
            {
                position_ = position;
                radius1_ = radius1;
                radius2_ = radius2;
                rho_ = new Parameter(0.5);
                depth_ = (Parameter)0;
                offset_ = (Parameter)0;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// One radius is used for both sides. For example, PositionData(p, r) gives Radius1 =
            /// Radius2 = r, Rho = 0.5, Depth = 0 and Offset = 0.
            /// </summary>
            public PositionData(Parameter position, Parameter radius)
            {
                position_ = position;
                radius1_ = radius;
                radius2_ = radius;
                rho_ = new Parameter(0.5);
                depth_ = (Parameter)0;
                offset_ = (Parameter)0;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Takes all six field values over from data; it is reachable only inside the assembly.
            /// </summary>
            internal PositionData(PositionData data)
            {
                position_ = data.position_;
                radius1_ = data.radius1_;
                radius2_ = data.radius2_;
                rho_ = data.rho_;
                depth_ = data.depth_;
                offset_ = data.offset_;
            }

            /// <summary>
            /// Leaves every field at its default value until it is assigned through the properties.
            /// </summary>
            internal PositionData()
            {                
            }

            private Parameter position_;
            private Parameter radius1_;
            private Parameter radius2_;
            private Parameter rho_;
            private Parameter depth_;
            private Parameter offset_;

            /// <summary>
            /// Параметрическое положение сечения в процентах.
            /// </summary>
            public Parameter Position
            {
                // No range check is made here. VariableRadiusAttribute orders its sections by this
                // value, and SetPosition forces the first section to 0 and the last to 100.
                get { return position_; }
                set { position_ = value; }
            }

            /// <summary>
            /// Значение радиуса сечения с первой левой стороны при построении скругления
            /// между двумя соседними гранями с постоянным радиусом.
            /// </summary>
            public Parameter Radius1
            {
                get { return radius1_; }
                set { radius1_ = value; }
            }

            /// <summary>
            /// Значение радиуса сечения со второй правой стороны при построении скругления
            /// между двумя соседними гранями с непрерывным переменным радиусом скругления.
            /// </summary>
            public Parameter Radius2
            {
                get { return radius2_; }
                set { radius2_ = value; }
            }

            /// <summary>
            /// Значение параметрического положения сечения в процентах.
            /// </summary>
            public Parameter Rho
            {
                get { return rho_; }
                set { rho_ = value; }
            }

            /// <summary>
            /// Значение расстояния положения центра сечения от направляющей кривой.
            /// </summary>
            public Parameter Depth
            {
                get { return depth_; }
                set { depth_ = value; }
            }

            /// <summary>
            /// Значение расстояния положения торца(стенки) скругления от первой точки направляющей кривой.
            /// </summary>
            public Parameter Offset
            {
                get { return offset_; }
                set { offset_ = value; }
            }
        }

        public partial class ContinuousRadiusAttribute : BlendAttribute
        {
            public override AttributeType Type
            {
                get
                {
                    // Fixed tag for this attribute kind; Radius, Softness and ShapeMethod below
                    // are stored as given, with no validation.
                    return AttributeType.ContinuousRadius;
                }
            }

            /// <summary>
            /// Значение радиуса сечения с второй правой стороны при построении скругления
            /// между двумя соседними гранями с непрерывным переменным радиусом скругления.
            /// </summary>
            public Parameter Radius
            {
                get { return radius_; }
                set { radius_ = value; }
            }

            /// <summary>
            /// Значение мягкости.
            /// </summary>
            public Parameter Softness
            {
                get { return softness_; }
                set { softness_ = value; }
            }

            /// <summary>
            /// Тип сечения скругления.
            /// </summary>
            public ShapeType ShapeMethod
            {
                // Backed by its own field shape_, which is separate from FaceBlending's private
                // ShapeMethod that reads the native mode bits.
                get { return shape_; }
                set { shape_ = value; }
            }

            private Parameter radius_;
            private Parameter softness_;
            private ShapeType shape_;
        }

        public partial class VariableRadiusAttribute : BlendAttribute
        {
            public override AttributeType Type
            {
                get
                {
                    // Fixed tag for the variable-radius kind, whose sections are kept in
                    // positionDataArray_.
                    return AttributeType.VariableRadius;
                }
            }

            /// <summary>
            /// Добавление сечения скругления.
            /// </summary>
            /// <param name="data">Добавляемое новое сечение.</param>
            /// <returns>Возвращает номер в массиве, в который включено добавляемое сечение.</returns>
            public int AddPosition(PositionData data)
            {
                // With an empty list, the first section simply goes in at index 0.
                if (positionDataArray_.Count == 0)
                {
                    positionDataArray_.Insert(0, data);
                    GC.KeepAlive(this);
                    return 0;
                }
                
                // Scans for the first stored section whose Position is greater than the new one
                // and inserts before it, so an equal value goes after the existing equal entries.
                // Example: with stored positions [0, 50, 100], adding 25 stops at index 1 (50 >
                // 25) and returns 1, while adding 100 runs to the end and returns 3.
                int index = 0;

                if (0 != positionDataArray_.Count) 
                {
                    do 
                    {
                        if ((((PositionData) (positionDataArray_[index])).Position.Value) > data.Position.Value)
                        {
                            break;
                        }
                        ++index;
                    }
                    while (index != positionDataArray_.Count);
                }

                positionDataArray_.Insert(index, data);

                GC.KeepAlive(this);

                return index;
            }

            /// <summary>
            /// Удаление одного сечения скругления.
            /// </summary>
            /// <param name="positionIndex">Индекс удаляемого сечения в массиве.</param>
            public void RemovePosition(int positionIndex)
            {
                // Only interior sections can be removed, so the first and last always stay. With 4
                // sections only indices 1 and 2 are accepted; with fewer than 3 sections every
                // index throws.
                if (positionIndex >= 1 && positionIndex < positionDataArray_.Count - 1)
                {
                    positionDataArray_.RemoveAt(positionIndex);
                    GC.KeepAlive(this);
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }

            /// <summary>
            /// Модификация одного сечения скругления с указанной позиции и с указанным новым сечением.
            /// </summary>
            /// <param name="positionIndex">Индекс модифицируемого сечения.</param>
            /// <param name="data">Новое сечение.</param>
            /// <returns>Новый индекс модифицированного сечения.</returns>
            public int SetPosition(int positionIndex, PositionData data)
            {
                if (positionIndex >= 0 && positionIndex < positionDataArray_.Count)
                {
                    // The first and last entries are pinned to 0 and 100 by overwriting
                    // data.Position, which also changes the caller's object. An interior entry
                    // keeps the caller's position and may move to a new index.
                    if (positionIndex == 0)
                        data.Position = new Parameter(0);
                    else if (positionIndex == (positionDataArray_.Count - 1))
                        data.Position = new Parameter(100);

                    // Removing and then reinserting re-sorts the entry. Example: with [0, 30, 60,
                    // 100], SetPosition(1, data at 80) removes 30 to give [0, 60, 100]. The scan
                    // then stops at 100 > 80, so the entry goes in at index 2 and the list becomes
                    // [0, 60, 80, 100].
                    positionDataArray_.RemoveAt(positionIndex);

                    int newPositionIndex = 0;

                    if (0 != positionDataArray_.Count) 
                    {
                        // The loop stops at the first entry greater than the new position, or at
                        // Count when no entry is greater, which places the entry at the end.
                        while (!(((PositionData) (positionDataArray_[newPositionIndex])).Position.Value > data.Position.Value))
                        {
                            ++newPositionIndex;

                            if (newPositionIndex == positionDataArray_.Count)
                                break;
                        }
                    }

                    positionDataArray_.Insert(newPositionIndex, data);

                    GC.KeepAlive(this);

                    return newPositionIndex;
                }

                // Reached only when positionIndex is negative or not less than PositionCount.
                throw new ArgumentOutOfRangeException();
            }

            /// <summary>
            /// Получает значение сечения с указанного индекса.
            /// </summary>
            /// <param name="positionIndex">Индекс получаемого сечения.</param>
            /// <returns>Cечение в позиции с указанным индексом.</returns>
            public PositionData GetPosition(int positionIndex)
            {
                if (positionIndex >= 0 && positionIndex < positionDataArray_.Count)
                {
                    // Returns the stored instance itself, because the list holds references.
                    // Changing its Position afterwards does not re-sort the list; SetPosition is
                    // what keeps the order.
                    PositionData returnValue = positionDataArray_[positionIndex] as PositionData;

                    GC.KeepAlive(this);

                    return returnValue;
                }

                throw new ArgumentOutOfRangeException();
            }

            public int PositionCount
            {
                get
                {
                    // Counts every stored section, including the first and last ones that
                    // RemovePosition refuses to remove.
                    int returnValue = positionDataArray_.Count;

                    GC.KeepAlive(this);

                    return returnValue;
                }
            }

            /// <summary>
            /// Тип сечения скругления.
            /// </summary>
            public ShapeType ShapeMethod
            {
                get { return shape_; }
                set {shape_ = value; }
            }

            /// <summary>
            /// Non-generic list of PositionData objects. AddPosition and SetPosition keep it in
            /// ascending Position order.
            /// </summary>
            private System.Collections.ArrayList positionDataArray_ = new System.Collections.ArrayList();
            private ShapeType shape_;
        }

        public partial class ContinuousWidthAttribute : BlendAttribute
        {
            public override AttributeType Type
            {
                get
                {
                    // Fixed tag for the width-based kind. Width and Ratio below are plain stored
                    // values with no checks.
                    return AttributeType.ContinuousWidth;
                }
            }

            public Parameter Width
            {
                get { return width_; }
                set { width_ = value; }
            }

            public Parameter Ratio
            {
                get { return ratio_; }
                set { ratio_ = value; }
            }

            private Parameter width_;
            private Parameter ratio_;
        }

        /// <summary>
        /// Each value corresponds to one native orientation bit in CrossSectionPlaneMethod:
        /// ROLLBALL, DISK and ISO, in that order.
        /// </summary>
        public enum CrossSectionPlaneType
        {
            RollingBall,
            Disc,
            Isoparameter
        }

        /// <summary>
        /// Each value selects one native call in AddConstraintEdge, from AddCliffEdge through
        /// AddInvConicEdge.
        /// </summary>
        public enum ConstraintEdgeType
        {
            CliffEdge,
            TangentEdge,
            ConicEdge,
            InvTangentEdge,
            InvConicEdge
        }

        /// <summary>
        /// Maps to the mode bits in FaceBlending.ShapeMethod: Conic means neither bit is set, G2
        /// means FFMODE_G2 and Chamfer means FFMODE_CHAMF.
        /// </summary>
        public enum ShapeType
        {
            Conic,
            G2,
            Chamfer
        }

        /// <summary>
        /// Maps to the walls-trim bits FFCUT_LTRUE, FFCUT_CUT1, FFCUT_CUT2 and FFCUT_CUT, in this
        /// order.
        /// </summary>
        public enum TrimType
        {
            No,
            Short,
            Long,
            ToWalls
        }

        /// <summary>
        /// TrimNo means no bit is set. The others map to FFCUT_SOLID, FFCUT_ATTACH and FFCUT_FULL
        /// respectively, which is not the same order as the names.
        /// </summary>
        public enum WallsType
        {
            TrimNo,
            TrimBoth,
            Attach,
            Solid
        }

        /// <summary>
        /// One value per BlendAttribute subclass, each returned by that subclass's Type property.
        /// </summary>
        public enum AttributeType
        {
            ContinuousRadius,
            VariableRadius,
            ContinuousWidth
        }
    }
}
