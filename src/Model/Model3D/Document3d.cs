/*
 * Offers static lookups that gather the objects of one kind from a document. Most methods build a
 * new ModelObjectCollection from the given document, a fixed numeric type code and the flag false,
 * and return it as a generic ICollection of the matching element type. Several obsolete methods
 * pass the same code as their replacements and differ only in the element type they request. The
 * exceptions are these: one overload takes its type id from the caller, the topology reference
 * count reads a native counter through the document handle, and the CAM lookup wraps the document
 * in a manager object.
 */
namespace SelroLia.Model.Model3D
{
  using System;
  using System.Collections.Generic;
  using SelroLia.Model;
  /// <summary>
  /// Every member is static and no field is declared, so an instance carries no state. Callers use
  /// the methods on the type and pass a Document each time.
  /// </summary>
  public class Document3D
  {
    /// <summary>
    /// This is the pattern that the collection getters below follow. Each call makes a new
    /// collection from the document, a fixed type code (193 here) and false, then casts it to the
    /// generic interface, and the document is passed on without a null check.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SheetMetalPart> GetSheetMetalParts(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SheetMetalPart>) new ModelObjectCollection<SheetMetalPart>(document, (ObjectType) 193, false);
    }

    /// <summary>
    /// Unbend uses code 231 and Rebend the adjacent 232, so the two kinds are told apart only by
    /// the number passed here.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Unbend> GetUnbends(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Unbend>) new ModelObjectCollection<Unbend>(document, (ObjectType) 231, false);
    }

    /// <summary>
    /// Keep this code, 232, distinct from the 231 used for unbends above.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Rebend> GetRebends(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Rebend>) new ModelObjectCollection<Rebend>(document, (ObjectType) 232, false);
    }

    /// <summary>
    /// Bends are selected by code 206, which differs from the codes for sheet metal parts (193) and
    /// sheet metal features (197).
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Bend> GetBends(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Bend>) new ModelObjectCollection<Bend>(document, (ObjectType) 206, false);
    }

    /// <summary>
    /// Cut operations use code 60, and false is passed as in every ModelObjectCollection call in
    /// this class.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<CutOperation> GetCutOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<CutOperation>) new ModelObjectCollection<CutOperation>(document, (ObjectType) 60, false);
    }

    /// <summary>
    /// SymmetryOperation is bound to code 160, while SymmetryOperation2 below uses 159. The two
    /// getters request different element types and return separate collections.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SymmetryOperation> GetSymmetryOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SymmetryOperation>) new ModelObjectCollection<SymmetryOperation>(document, (ObjectType) 160, false);
    }

    /// <summary>
    /// Code 159 feeds SymmetryOperation2. See GetSymmetryOperations for the counterpart that uses
    /// 160.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SymmetryOperation2> GetSymmetryOperations2(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SymmetryOperation2>) new ModelObjectCollection<SymmetryOperation2>(document, (ObjectType) 159, false);
    }

    /// <summary>
    /// The cast returns the generic interface, so callers never see the concrete
    /// ModelObjectCollection type.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Light> GetLights(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Light>) new ModelObjectCollection<Light>(document, (ObjectType) 57, false);
    }

    public static global::System.Collections.Generic.ICollection<Picture3D> GetPictures3D(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Picture3D>) new ModelObjectCollection<Picture3D>(document, (ObjectType) 117, false);
    }

    /// <summary>
    /// CopyOperation uses code 111, whereas CopyOperation2 below uses 157. The numbered type is
    /// therefore selected by a code of its own, not by a variant of this one.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<CopyOperation> GetCopyOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<CopyOperation>) new ModelObjectCollection<CopyOperation>(document, (ObjectType) 111, false);
    }

    /// <summary>
    /// Code 157 selects CopyOperation2 items. GetCopyOperations holds the counterpart that uses
    /// 111.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<CopyOperation2> GetCopyOperations2(Document document)
    {
      return (global::System.Collections.Generic.ICollection<CopyOperation2>) new ModelObjectCollection<CopyOperation2>(document, (ObjectType) 157, false);
    }

    public static global::System.Collections.Generic.ICollection<Fragment3D> GetFragments3D(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Fragment3D>) new ModelObjectCollection<Fragment3D>(document, (ObjectType) 214, false);
    }

    /// <summary>
    /// The element type is Section3D, even though the method name has no 3D suffix.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Section3D> GetSections(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Section3D>) new ModelObjectCollection<Section3D>(document, (ObjectType) 53, false);
    }

    /// <summary>
    /// Pipes are requested as their base type BasePipe, so callers receive every match through that
    /// common type.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<BasePipe> GetPipes(Document document)
    {
      return (global::System.Collections.Generic.ICollection<BasePipe>) new ModelObjectCollection<BasePipe>(document, (ObjectType) 209, false);
    }

    public static global::System.Collections.Generic.ICollection<Hole> GetHoles(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Hole>) new ModelObjectCollection<Hole>(document, (ObjectType) 204, false);
    }

    /// <summary>
    /// Sheet metal features use code 197, which differs from the codes for sheet metal parts (193)
    /// and bends (206) above.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SheetMetalFeature> GetSheetMetalFeatures(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SheetMetalFeature>) new ModelObjectCollection<SheetMetalFeature>(document, (ObjectType) 197, false);
    }

    /// <summary>
    /// The Obsolete error flag is set, so any call fails to compile. It still passes code 75, the
    /// same code as GetSringOperations below.
    /// </summary>
    [Obsolete("This property is obsolete and will be removed. Please use 'GetSpringOperations' method.", true)]
    public static global::System.Collections.Generic.ICollection<Spring> GetSprings(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Spring>) new ModelObjectCollection<Spring>(document, (ObjectType) 75, false);
    }

    /// <summary>
    /// This method passes the same code, 75, as the obsolete GetSprings. The two differ only in the
    /// element type they request.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SpringOperation> GetSringOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SpringOperation>) new ModelObjectCollection<SpringOperation>(document, (ObjectType) 75, false);
    }

    /// <summary>
    /// The Obsolete error flag is set, as for GetSprings. It passes code 250, which
    /// GetSpiralOperations also uses.
    /// </summary>
    [Obsolete("This property is obsolete and will be removed. Please use 'GetSpiralOperations' method.", true)]
    public static global::System.Collections.Generic.ICollection<Spiral> GetSpirals(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Spiral>) new ModelObjectCollection<Spiral>(document, (ObjectType) 250, false);
    }

    /// <summary>
    /// Code 250 appears again here, this time paired with SpiralOperation as the element type.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SpiralOperation> GetSpiralOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SpiralOperation>) new ModelObjectCollection<SpiralOperation>(document, (ObjectType) 250, false);
    }

    public static global::System.Collections.Generic.ICollection<Camera> GetCameras(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Camera>) new ModelObjectCollection<Camera>(document, (ObjectType) 63, false);
    }

    /// <summary>
    /// The Obsolete error flag is set. Code 47 is the same one that GetLoftOperations passes.
    /// </summary>
    [Obsolete("This property is obsolete and will be removed. Please use 'GetLoftOperations' method.", true)]
    public static global::System.Collections.Generic.ICollection<Loft> GetLofts(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Loft>) new ModelObjectCollection<Loft>(document, (ObjectType) 47, false);
    }

    /// <summary>
    /// This method passes code 47 with LoftOperation as the element type. The obsolete GetLofts
    /// differs only in that type.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<LoftOperation> GetLoftOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<LoftOperation>) new ModelObjectCollection<LoftOperation>(document, (ObjectType) 47, false);
    }

    public static global::System.Collections.Generic.ICollection<FillHoleOperation> GetFillHoleOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<FillHoleOperation>) new ModelObjectCollection<FillHoleOperation>(document, (ObjectType) 238, false);
    }

    /// <summary>
    /// Edge blendings use code 49. Face blendings (184) and three-face blendings (187) below each
    /// use their own code.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<EdgeBlending> GetEdgeBlendings(Document document)
    {
      return (global::System.Collections.Generic.ICollection<EdgeBlending>) new ModelObjectCollection<EdgeBlending>(document, (ObjectType) 49, false);
    }

    public static global::System.Collections.Generic.ICollection<FaceBlending> GetFaceBlendings(Document document)
    {
      return (global::System.Collections.Generic.ICollection<FaceBlending>) new ModelObjectCollection<FaceBlending>(document, (ObjectType) 184, false);
    }

    public static global::System.Collections.Generic.ICollection<ThreeFaceBlending> GetThreeFaceBlendings(Document document)
    {
      return (global::System.Collections.Generic.ICollection<ThreeFaceBlending>) new ModelObjectCollection<ThreeFaceBlending>(document, (ObjectType) 187, false);
    }

    /// <summary>
    /// Возвращает набор систем координат документа.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор систем координат документа
    /// </returns>
    public static global::System.Collections.Generic.ICollection<LCS> GetLCSs(Document document)
    {
      return (global::System.Collections.Generic.ICollection<LCS>) new ModelObjectCollection<LCS>(document, (ObjectType) 108, false);
    }

    /// <summary>
    /// Возвращает набор материалов, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор материалов.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Material> GetMaterials(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Material>) new ModelObjectCollection<Material>(document, (ObjectType) 54, false);
    }

    /// <summary>
    /// Parametric arrays use code 81. Linear (83), circular (84), node (62) and path (69) arrays
    /// each have their own code below.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<ParametricArrayOperation> GetParametricArrays(Document document)
    {
      return (global::System.Collections.Generic.ICollection<ParametricArrayOperation>) new ModelObjectCollection<ParametricArrayOperation>(document, (ObjectType) 81, false);
    }

    public static global::System.Collections.Generic.ICollection<LinearArrayOperation> GetLinearArrays(Document document)
    {
      return (global::System.Collections.Generic.ICollection<LinearArrayOperation>) new ModelObjectCollection<LinearArrayOperation>(document, (ObjectType) 83, false);
    }

    /// <summary>
    /// Circular arrays use code 84, next to the 83 used for linear arrays.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<CircularArrayOperation> GetCircularArrays(Document document)
    {
      return (global::System.Collections.Generic.ICollection<CircularArrayOperation>) new ModelObjectCollection<CircularArrayOperation>(document, (ObjectType) 84, false);
    }

    public static global::System.Collections.Generic.ICollection<NodeArrayOperation> GetNodeArrays(Document document)
    {
      return (global::System.Collections.Generic.ICollection<NodeArrayOperation>) new ModelObjectCollection<NodeArrayOperation>(document, (ObjectType) 62, false);
    }

    /// <summary>
    /// Path arrays use code 69, while GetPaths3D below passes 70.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<PathArrayOperation> GetPathArrays(Document document)
    {
      return (global::System.Collections.Generic.ICollection<PathArrayOperation>) new ModelObjectCollection<PathArrayOperation>(document, (ObjectType) 69, false);
    }

    /// <summary>
    /// Extrusions use code 42, and rotations below use the adjacent 43.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Extrusion> GetExtrusions(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Extrusion>) new ModelObjectCollection<Extrusion>(document, (ObjectType) 42, false);
    }

    public static global::System.Collections.Generic.ICollection<Rotation> GetRotations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Rotation>) new ModelObjectCollection<Rotation>(document, (ObjectType) 43, false);
    }

    /// <summary>
    /// The element type is BooleanOperation, even though the method is named GetBooleans.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<BooleanOperation> GetBooleans(Document document)
    {
      return (global::System.Collections.Generic.ICollection<BooleanOperation>) new ModelObjectCollection<BooleanOperation>(document, (ObjectType) 48, false);
    }

    /// <summary>
    /// Code 70 here; compare the 69 passed by GetPathArrays.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Path3D> GetPaths3D(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Path3D>) new ModelObjectCollection<Path3D>(document, (ObjectType) 70, false);
    }

    public static global::System.Collections.Generic.ICollection<Node3D> GetNodes3D(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Node3D>) new ModelObjectCollection<Node3D>(document, (ObjectType) 107, false);
    }

    public static global::System.Collections.Generic.ICollection<Profile> GetProfiles(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Profile>) new ModelObjectCollection<Profile>(document, (ObjectType) 28, false);
    }

    public static global::System.Collections.Generic.ICollection<WorkSurface> GetWorkSurfaces(Document document)
    {
      return (global::System.Collections.Generic.ICollection<WorkSurface>) new ModelObjectCollection<WorkSurface>(document, (ObjectType) 97, false);
    }

    /// <summary>
    /// The Obsolete error flag is set. Code 45 is also passed by GetSweptOperations, which requests
    /// SweptOperation instead.
    /// </summary>
    [Obsolete("This property is obsolete and will be removed. Please use 'GetSweptOperations' method.", true)]
    public static global::System.Collections.Generic.ICollection<Swept> GetSwepts(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Swept>) new ModelObjectCollection<Swept>(document, (ObjectType) 45, false);
    }

    /// <summary>
    /// This method passes code 45 with SweptOperation as the element type. The obsolete GetSwepts
    /// differs only in that type.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SweptOperation> GetSweptOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SweptOperation>) new ModelObjectCollection<SweptOperation>(document, (ObjectType) 45, false);
    }

    public static global::System.Collections.Generic.ICollection<ExtendSurfOperation> GetExtendSurfOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<ExtendSurfOperation>) new ModelObjectCollection<ExtendSurfOperation>(document, (ObjectType) 87, false);
    }

    public static global::System.Collections.Generic.ICollection<Projection> GetProjections(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Projection>) new ModelObjectCollection<Projection>(document, (ObjectType) 119, false);
    }

    /// <summary>
    /// Workplanes use code 27, while reference workplanes below use 223, so each is requested with
    /// its own code.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<Workplane> GetWorkplanes(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Workplane>) new ModelObjectCollection<Workplane>(document, (ObjectType) 27, false);
    }

    /// <summary>
    /// Code 223 here differs from the 27 passed by GetWorkplanes.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<ReferenceWorkplane> GetReferenceWorkplanes(Document document)
    {
      return (global::System.Collections.Generic.ICollection<ReferenceWorkplane>) new ModelObjectCollection<ReferenceWorkplane>(document, (ObjectType) 223, false);
    }

    public static global::System.Collections.Generic.ICollection<Separation> GetSeparations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Separation>) new ModelObjectCollection<Separation>(document, (ObjectType) 253, false);
    }

    public static global::System.Collections.Generic.ICollection<Shell> GetShells(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Shell>) new ModelObjectCollection<Shell>(document, (ObjectType) 176, false);
    }

    public static global::System.Collections.Generic.ICollection<Taper> GetTapers(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Taper>) new ModelObjectCollection<Taper>(document, (ObjectType) 73, false);
    }

    public static global::System.Collections.Generic.ICollection<ImportedOperation> GetImportedOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<ImportedOperation>) new ModelObjectCollection<ImportedOperation>(document, (ObjectType) 116, false);
    }

    /// <summary>
    /// This is obsolete without the error flag, so calls still compile and only raise a warning. It
    /// forwards to GetTopologyReferenceCount and returns that result unchanged.
    /// </summary>
    [Obsolete("This property is obsolete. Please use 'GetTopologyReferenceCount' method.")]
    public static ulong GetCountTopologyReferences(Document document)
    {
      return GetTopologyReferenceCount(document);
    }

    /// <summary>
    /// Возвращает количество ссылок на топологические объекты в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Количество ссылок на топологические объекты в документе.
    /// </returns>
    public static unsafe ulong GetTopologyReferenceCount(Document document)
    {
      // This property is read on the document argument itself, so a null document throws here
      // before the zero-handle check below.
      CGarbezo32Doc* nativeDocument = (CGarbezo32Doc*) (void*) (IntPtr) document.Handle;
      // A zero handle yields 0 without touching native code. Otherwise the count comes from a
      // chain of native calls that starts at the document pointer, and the result is cast to
      // ulong.
      if ((IntPtr) nativeDocument == IntPtr.Zero)
        return 0UL;
      else
        return (ulong) Module1.pud((global::tf3d.ObjectContainer*) Module1.pta(Module1.ptb(nativeDocument)));
    }

    /// <summary>
    /// Возвращает набор операций определенного типа, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <param name="typeId"><para>Id типа.</para></param>
    /// 
    /// <returns>
    /// Набор операций.
    /// </returns>
    public static ExternalOperationCollection GetExternalOperations(Document document, int typeId)
    {
      // Unlike the other getters, this one takes its type id from the caller. It also returns the
      // concrete ExternalOperationCollection rather than a generic interface.
      return new ExternalOperationCollection(document, typeId);
    }

    /// <summary>
    /// This overload has no type id parameter and always collects with the fixed code 201.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<ExternalOperation> GetExternalOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<ExternalOperation>) new ModelObjectCollection<ExternalOperation>(document, (ObjectType) 201, false);
    }

    /// <summary>
    /// The Obsolete error flag is set. Code 227 is shared with GetSewOperations, which requests
    /// SewOperation instead.
    /// </summary>
    [Obsolete("This property is obsolete and will be removed. Please use 'GetSewOperations' method.", true)]
    public static global::System.Collections.Generic.ICollection<Sew> GetSews(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Sew>) new ModelObjectCollection<Sew>(document, (ObjectType) 227, false);
    }

    /// <summary>
    /// This method passes code 227 with SewOperation as the element type. The obsolete GetSews
    /// differs only in that type.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SewOperation> GetSewOperations(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SewOperation>) new ModelObjectCollection<SewOperation>(document, (ObjectType) 227, false);
    }

    /// <summary>
    /// Возвращает набор резьб, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор резьб.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Thread> GetThreads(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Thread>) new ModelObjectCollection<Thread>(document, (ObjectType) 247, false);
    }

    /// <summary>
    /// Возвращает набор операций, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор операций.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Operation> GetOperations(Document document)
    {
      // The element type here is the general Operation type, requested with code 29.
      return (global::System.Collections.Generic.ICollection<Operation>) new ModelObjectCollection<Operation>(document, (ObjectType) 29, false);
    }

    public static global::System.Collections.Generic.ICollection<Mate> GetMates(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Mate>) new ModelObjectCollection<Mate>(document, (ObjectType) 39, false);
    }

    /// <summary>
    /// Возвращает набор исследований, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор исследований.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<CAEStudy> GetCAEStudies(Document document)
    {
      return (global::System.Collections.Generic.ICollection<CAEStudy>) new ModelObjectCollection<CAEStudy>(document, (ObjectType) 96, false);
    }

    /// <summary>
    /// Возвращает набор динамических исследований, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор динамических исследований
    /// </returns>
    public static global::System.Collections.Generic.ICollection<DynamicStudy> GetDynamicStudies(Document document)
    {
      return (global::System.Collections.Generic.ICollection<DynamicStudy>) new ModelObjectCollection<DynamicStudy>(document, (ObjectType) 98, false);
    }

    /// <summary>
    /// Возвращает набор фик, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор фик.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Restraint> GetRestraints(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Restraint>) new ModelObjectCollection<Restraint>(document, (ObjectType) 240, false);
    }

    /// <summary>
    /// Возвращает набор датчиков, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор датчиков.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Sensor> GetSensors(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Sensor>) new ModelObjectCollection<Sensor>(document, (ObjectType) 41, false);
    }

    /// <summary>
    /// Возвращает набор сценариев, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор сценариев.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Scenario> GetScenarios(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Scenario>) new ModelObjectCollection<Scenario>(document, (ObjectType) 266, false);
    }

    /// <summary>
    /// Возвращает набор жгутов, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор жгутов.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<BaseHarness3D> GetHarnesses(Document document)
    {
      // Harnesses are requested as their base type BaseHarness3D with code 151.
      return (global::System.Collections.Generic.ICollection<BaseHarness3D>) new ModelObjectCollection<BaseHarness3D>(document, (ObjectType) 151, false);
    }

    /// <summary>
    /// Возвращает набор групп 3D-объектов, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор групп 3D-объектов.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Model3DObjectGroup> GetModel3DObjectGroups(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Model3DObjectGroup>) new ModelObjectCollection<Model3DObjectGroup>(document, (ObjectType) 131, false);
    }

    /// <summary>
    /// Возвращает набор 3Д-швов, используемых в документе.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Набор швов.
    /// </returns>
    public static global::System.Collections.Generic.ICollection<Weld3D> Get3DWelds(Document document)
    {
      return (global::System.Collections.Generic.ICollection<Weld3D>) new ModelObjectCollection<Weld3D>(document, (ObjectType) 126, false);
    }

    /// <summary>
    /// ExternalJoint is fully qualified from the Beam namespace and selected with code 334.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Beam.ExternalJoint> GetExternalJoints(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Beam.ExternalJoint>) new ModelObjectCollection<SelroLia.Model.Model3D.Beam.ExternalJoint>(document, (ObjectType) 334, false);
    }

    /// <summary>
    /// FixtureSet also comes from the Beam namespace and uses code 328.
    /// </summary>
    public static global::System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Beam.FixtureSet> GetFixtureSets(Document document)
    {
      return (global::System.Collections.Generic.ICollection<SelroLia.Model.Model3D.Beam.FixtureSet>) new ModelObjectCollection<SelroLia.Model.Model3D.Beam.FixtureSet>(document, (ObjectType) 328, false);
    }

    /// <summary>
    /// Возвращает менеджер документа CAM.
    /// 
    /// </summary>
    /// 
    /// <returns>
    /// Менеджер CAM или null, если документ CAM отсутствует в файле.
    /// </returns>
    public static SelroLia.Model.Model3D.Cam.CamDocumentManager GetCamManager(Document document)
    {
      // Only a null document yields null here. Any other document gets a new manager built from
      // it.
      if (document != null)
        return new SelroLia.Model.Model3D.Cam.CamDocumentManager(document);
      else
        return (SelroLia.Model.Model3D.Cam.CamDocumentManager) null;
    }
  }
}
