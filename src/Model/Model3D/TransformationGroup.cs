/*
 * Gives managed access to the transformation groups of an Object3D. A TransformationGroup is just
 * the container plus an index, and it fetches its native chain through the container on every
 * call. The container reaches native state only through the owner's handles: GetContainer asks
 * Module1.GetObjectTransfContainer for the object's container, base chains are looked up by index,
 * and each Add...Transf method appends one geometric fix to a chain. Source coordinate-system
 * kinds are translated between the native TypeSourceCoordinatSystem values and
 * TransformationLCSType.
 */
using System;
using System.Collections.Generic;
using TFM.SSE;
using System.Runtime.InteropServices;
using SelroLia.GeomFixes;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Holds no native pointer; the index is resolved again on each call, so after groups are
	/// removed the same index may name a different chain or none.
	/// </summary>
	public class TransformationGroup : TransformationGroupBase
	{
		internal TransformationGroup(TransformationGroupContainer container, int index) : base(container, index)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal override bool IsValidImpl()
		{
			// Valid while 0 <= index < current base count. The count is read again on each call,
			// so validity can change after the group was created.
			return m_TransfContainer.IsValidBaseTransfIndex(m_index);
		}

		internal unsafe override GeomFixChain* GetChain([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			// Returns null when the owner has no transformation container; callers that take a
			// chain check for null.
			return m_TransfContainer.GetBaseTransfChain(m_index, forSet);
		}
	}

	public partial class TransformationGroupContainer
	{
		/// <summary>
		/// Object whose get and set handles are read on every native call; the constructor rejects
		/// null.
		/// </summary>
		private Object3D m_Owner;
		/// <summary>
		/// Passed as the convert flag to Module1.GetObjectTransfContainer each time the native
		/// container is fetched.
		/// </summary>
		private bool m_bConvertIfNeeded;
		public Object3D Owner { get { return m_Owner; } }

		/// <summary>
		/// With checkIndex false any index is accepted, and an out-of-range index only shows up
		/// when the group later fetches its chain; the public overload always checks.
		/// </summary>
		internal TransformationGroup GetBaseTransfGroupAt(int index, [MarshalAs(UnmanagedType.U1)] bool checkIndex)
		{
			if (checkIndex)
				if (!this.IsValidBaseTransfIndex(index))
					throw new IndexOutOfRangeException("wrong index for BaseTransformationGroup");

			return new TransformationGroup(this, index);
		}
		public TransformationGroup GetBaseTransfGroupAt(int index)
		{
			if (!this.IsValidBaseTransfIndex(index))
				throw new IndexOutOfRangeException("wrong index for BaseTransformationGroup");

			return new TransformationGroup(this, index);
		}
		/// <summary>
		/// Builds one group per current base index. For a count of 3 the list holds groups for
		/// indices 0, 1 and 2. Capacity is at least 1, so an empty container still returns a list,
		/// with capacity 1. The groups are not snapshots, since each resolves its index again when
		/// used.
		/// </summary>
		public List<TransformationGroup> GetBaseTransfGroups()
		{
			int count = GetBaseTransfCount();
			List<TransformationGroup> groups = new List<TransformationGroup>(((count <= 0) ? (1) : (count)));
			if (count > 0)
			{
				for (int i = 0; i < count; ++i)
				{
					TransformationGroup group = new TransformationGroup(this, i);
					groups.Add(group);
				}
			}
			GC.KeepAlive(this);
			return groups;
		}

		/// <summary>
		/// Returns Undefined when there is no container or the owner's get handle is zero.
		/// Otherwise it maps the native source type the same way as ConvertSourceScType, with any
		/// value other than the three known ones also giving Undefined.
		/// </summary>
		public unsafe TransformationLCSType SourceCSType
		{
			get
			{
				TransformationLCSType CSType;
				CTFObjectTransfContainer* container = this.GetContainer((false));
				if (container != null)
				{
					// The owner object is checked as well because the native query takes both the
					// container and the object.
					SelScnObj* ownerObject = (SelScnObj*)(void*)this.m_Owner.HandleForGet;
					if (ownerObject != null)
					{
						CTFTransfObj.TypeSourceCoordinatSystem  CStype = Module1.uum(container, ownerObject);
						if (CStype == CTFTransfObj.TypeSourceCoordinatSystem.tscs_GlobalCoordinateSystem)
						{
							CSType = TransformationLCSType.Global;
						}
						else if (CStype == CTFTransfObj.TypeSourceCoordinatSystem.tscs_CenterOfBoundBox)
						{
							CSType = TransformationLCSType.CenterOfBoundBox;
						}
						else
						{
							CSType = ((CStype == CTFTransfObj.TypeSourceCoordinatSystem.tscs_Fragment) ? (TransformationLCSType.Fragment) : (TransformationLCSType.Undefined));
						}
						GC.KeepAlive(this);
						return CSType;
					}
				}
				GC.KeepAlive(this);
				return TransformationLCSType.Undefined;
			}
		}
		/// <summary>
		/// Uses the owner's set handle and a container fetched for writing; the returned value is
		/// whatever Module1.utf reports.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MakeNonAssociative()
		{
			CTFTransfObj* transfObj = (CTFTransfObj*)(void*)this.m_Owner.HandleForSet;
			bool Result = Module1.utf(this.GetContainer((true)), this.GetDocument(), transfObj);
			GC.KeepAlive(this);
			return Result;
		}
		/// <summary>
		/// Forwards to MakeNonAssociative with no change in behavior.
		/// </summary>
		[Obsolete("This method is obsolete and will be removed. Please use 'MakeNonAssociative' method.")]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool MakeNoneAssociative()
		{
			return MakeNonAssociative();
		}

		/// <summary>
		/// The null check runs before any native call, so a container is never built around a null
		/// owner.
		/// </summary>
		internal TransformationGroupContainer(Object3D @object, [MarshalAs(UnmanagedType.U1)] bool bConvertIfNeeded)
		{
			m_Owner = @object;
			m_bConvertIfNeeded = bConvertIfNeeded;

			if (m_Owner == null)
				throw new NullReferenceException("Cannot create transformation container for null object");
		}
		/// <summary>
		/// Any value other than X or Y, including an out-of-range cast, maps to Z.
		/// </summary>
		internal static TFMParam.Coordinates GetCoord(TransformationCoordinate indCoord)
		{
			switch (indCoord)
			{
				case TransformationCoordinate.X:	return TFMParam.Coordinates.X;
				case TransformationCoordinate.Y:	return TFMParam.Coordinates.Y;
				default:							return TFMParam.Coordinates.Z;
			}
		}

		/// <summary>
		/// Takes the native value as an int so that an unknown value falls through to Undefined
		/// instead of failing a cast.
		/// </summary>
		internal static TransformationLCSType ConvertSourceScType(int CStype)
		{
			switch (CStype)
			{
				case (int)CTFTransfObj.TypeSourceCoordinatSystem.tscs_GlobalCoordinateSystem:		return TransformationLCSType.Global;
				case (int)CTFTransfObj.TypeSourceCoordinatSystem.tscs_CenterOfBoundBox:				return TransformationLCSType.CenterOfBoundBox;
				case (int)CTFTransfObj.TypeSourceCoordinatSystem.tscs_Fragment:						return TransformationLCSType.Fragment;

				default:																			return TransformationLCSType.Undefined;
			}
		}
		/// <summary>
		/// Not an exact inverse: Global, Undefined and any other value all map back to the global
		/// system, so Undefined round-trips to Global.
		/// </summary>
		internal static int ConvertSourceScTypeBack(TransformationLCSType CSType)
		{
			switch (CSType)
			{
				case TransformationLCSType.CenterOfBoundBox:	return (int)CTFTransfObj.TypeSourceCoordinatSystem.tscs_CenterOfBoundBox;
				case TransformationLCSType.Fragment:      		return (int)CTFTransfObj.TypeSourceCoordinatSystem.tscs_Fragment;
				
				default:                                		return (int)CTFTransfObj.TypeSourceCoordinatSystem.tscs_GlobalCoordinateSystem;
			}
		}

		/// <summary>
		/// A null chain is skipped without error. Otherwise the map's Map pointer goes straight to
		/// Module1.ute together with the owner's document.
		/// </summary>
		internal unsafe void AddMap(GeomFixChain* chain, AffineTransformation map)
		{
			if (chain != null)
			{
				double* pMap = map.Map;
				Module1.ute(this.GetDocument(), chain, pMap);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Adds three fixes, one each for X, Y and Z, in that order. Each runs
		/// PrepareGeometricFixData first, so a bad index or a null point throws on the X call and
		/// nothing is added.
		/// </summary>
		internal void AddMoveToNodeTransf(int index, ModelPoint3D point)
		{
			this.AddMoveToNodeTransf(index, TransformationCoordinate.X, point);
			this.AddMoveToNodeTransf(index, TransformationCoordinate.Y, point);
			this.AddMoveToNodeTransf(index, TransformationCoordinate.Z, point);
		}
		/// <summary>
		/// Reads through the get handle. Returns null when the index has no chain; otherwise copies
		/// the native name text into a new managed string.
		/// </summary>
		internal unsafe string GetNameForGroup(int index)
		{
			GeomFixChain* chain = this.GetBaseTransfChain(index, false);
			if (chain != null)
			{
				string result = new string(Module1.lmd((ATL.NativeTextHandle*)Module1.urw(chain)));
				GC.KeepAlive(this);
				return result;
			}
			return null;
		}
		/// <summary>
		/// A null chain does nothing. A null parameter stores 0.0 with index -1; otherwise the
		/// parameter's current value and its index from AuxGetParam are stored.
		/// </summary>
		internal unsafe void SetSuppressedForChain(GeomFixChain* chain, Parameter param)
		{
			if (chain != null)
			{
				if (param == null)
				{
					Module1.uta(chain, 0.0, -1);
				}
				else
				{
					short shIndex = AuxGetParam.aux_Get_Index_Of_Parameter(param);
					Module1.uta(chain, param.Value, shIndex);
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// forSet picks the owner's set or get handle and is also passed to the native lookup;
		/// callers treat a null result as no container.
		/// </summary>
		internal unsafe CTFObjectTransfContainer* GetContainer([MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			SelScnObj* ownerObject = (SelScnObj*)(void*)(forSet ? this.m_Owner.HandleForSet : this.m_Owner.HandleForGet);
			CTFObjectTransfContainer* Result = Module1.GetObjectTransfContainer(ownerObject, forSet, m_bConvertIfNeeded);
			GC.KeepAlive(this);
			return Result;
		}
		/// <summary>
		/// Zero when there is no container, which also makes every index invalid.
		/// </summary>
		internal unsafe int GetBaseTransfCount()
		{
			CTFObjectTransfContainer* container = this.GetContainer((false));
			int count = (container != null) ? Module1.TransfContainerGetBaseCount(container) : 0;
			GC.KeepAlive(this);
			return count;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool IsValidBaseTransfIndex(int index)
		{
			return index >= 0 && index < this.GetBaseTransfCount();
		}
		/// <summary>
		/// The index is not range-checked here. Callers either validate it first or treat a null
		/// chain as a wrong index.
		/// </summary>
		internal unsafe GeomFixChain* GetBaseTransfChain(int index, [MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			CTFObjectTransfContainer* container = this.GetContainer(forSet);
			GeomFixChain* chain = (container != null) ? Module1.TransfContainerGetBaseChain(container, index) : null;
			GC.KeepAlive(this);
			return chain;
		}
		/// <summary>
		/// Builds the Parameter from the suppressed value and index stored on the chain, the pair
		/// written by SetSuppressedForChain; a null chain gives null.
		/// </summary>
		internal unsafe Parameter GetSuppressedForChain(GeomFixChain* chain)
		{
			if (chain != null)
			{
				IntPtr document = new IntPtr(this.GetDocument());
				Parameter result = AuxGetParam.aux_Get_Parameter(document, Module1.GetGeomFixChainSuppressed(chain), Module1.GetGeomFixChainSuppressedIndex(chain));
				GC.KeepAlive(this);
				return result;
			}
			return null;
		}
		/// <summary>
		/// Fetches the chain for writing; an index with no chain is ignored without error, whereas
		/// the Add methods throw.
		/// </summary>
		internal unsafe void SetNameForGroup(int index, string name)
		{
			GeomFixChain* chain = this.GetBaseTransfChain(index, true);
			if (chain != null)
			{
				Module1.SetGeomFixChainName(chain, name);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Throws IndexOutOfRangeException when the index has no chain. offset must not be null,
		/// because its Value and parameter index are read directly.
		/// </summary>
		internal unsafe void AddMoveTransf(int index, TransformationCoordinate direction, Parameter offset)
		{
			GeomFixChain* chain = this.GetBaseTransfChain(index, true);
			if (chain == null)
				throw new IndexOutOfRangeException("wrong index for transformation group");

			Module1.AddMoveGeomFix(this.GetDocument(), chain, GetCoord(direction), offset.Value, AuxGetParam.aux_Get_Index_Of_Parameter(offset));
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Same pattern as AddMoveTransf, with angle supplying both the value and the parameter
		/// index.
		/// </summary>
		internal unsafe void AddRotateTransf(int index, TransformationCoordinate direction, Parameter angle)
		{
			GeomFixChain* chain = this.GetBaseTransfChain(index, true);
			if (chain == null)
				throw new IndexOutOfRangeException("wrong index for transformation group");

			Module1.AddRotateGeomFix(this.GetDocument(), chain, GetCoord(direction), angle.Value, AuxGetParam.aux_Get_Index_Of_Parameter(angle));
			GC.KeepAlive(this);
		}
		/// <summary>
		/// The native call runs whenever PrepareGeometricFixData returns, since that method throws
		/// on a null surface, a missing chain or a zero reference handle.
		/// </summary>
		internal unsafe void AddMoveToSurfaceTransf(int index, TransformationCoordinate axis, ModelSurface surface)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "surface is null", surface, &chain, &obj, &method))
				Module1.AddMoveToSurfaceGeomFix(this.GetDocument(), chain, GetCoord(axis), obj, method);
			GC.KeepAlive(this);
		}
		internal unsafe void AddMoveToCurveTransf(int index, TransformationCoordinate axis, ModelCurve curve)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "curve is null", curve, &chain, &obj, &method))
				Module1.AddMoveToCurveGeomFix(this.GetDocument(), chain, GetCoord(axis), obj, method);
			GC.KeepAlive(this);
		}
		internal unsafe void AddMoveToNodeTransf(int index, TransformationCoordinate axis, ModelPoint3D point)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "point is null", point, &chain, &obj, &method))
				Module1.AddMoveToNodeGeomFix(this.GetDocument(), chain, GetCoord(axis), obj, method);
			GC.KeepAlive(this);
		}
		internal unsafe void AddDirectAxisToPointTransf(int index, TransformationCoordinate axis, ModelPoint3D point)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "point is null", point, &chain, &obj, &method))
				Module1.AddDirectAxisToPointGeomFix(this.GetDocument(), chain, GetCoord(axis), obj, method);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// The stationary and rotating axes are converted separately with GetCoord, each falling
		/// back to Z for values other than X or Y.
		/// </summary>
		internal unsafe void AddDirectAxisByAxisToPointTransf(int index, TransformationCoordinate stationaryAxis, TransformationCoordinate rotatingAxis, ModelPoint3D point)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "point is null", point, &chain, &obj, &method))
				Module1.AddDirectAxisByAxisToPointGeomFix(this.GetDocument(), chain, GetCoord(stationaryAxis), GetCoord(rotatingAxis), obj, method);
			GC.KeepAlive(this);
		}
		internal unsafe void AddDirectAxisByAxisToDirectionTransf(int index, TransformationCoordinate stationaryAxis, TransformationCoordinate rotatingAxis, ModelDirection direction)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "direction is null", direction, &chain, &obj, &method))
				Module1.AddDirectAxisByAxisToDirectionGeomFix(this.GetDocument(), chain, GetCoord(stationaryAxis), GetCoord(rotatingAxis), obj, method);
			GC.KeepAlive(this);
		}
		internal unsafe void AddSetAxisDirectionTransf(int index, TransformationCoordinate axis, ModelDirection direction)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "direction is null", direction, &chain, &obj, &method))
				Module1.AddSetAxisDirectionGeomFix(this.GetDocument(), chain, GetCoord(axis), obj, method);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// axisType selects the coordinate; axis supplies the referenced object and the method.
		/// </summary>
		internal unsafe void AddSetAxisTransf(int index, TransformationCoordinate axisType, ModelAxis axis)
		{
			GeomFixChain* chain = null;
			SelScnObj* obj = null;
			EGeometricMethod method;
			if (PrepareGeometricFixData(index, "axis is null", axis, &chain, &obj, &method))
				Module1.AddSetAxisGeomFix(this.GetDocument(), chain, GetCoord(axisType), obj, method);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Shared checks for every geometric fix. It fails on null geometry with
		/// NullReferenceException carrying in_ErrorMsg, and on a missing chain with
		/// IndexOutOfRangeException. It then stores the method and the referenced object's get
		/// handle. ArgumentNullException follows when the object pointer is still zero, for example
		/// when Reference is null, because callers initialize it to null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool PrepareGeometricFixData(int in_index, string in_ErrorMsg, Geometry.Geometry in_GeomObj, GeomFixChain** out_pChain, SelScnObj** out_pObject, EGeometricMethod* out_Method)
		{
			if (in_GeomObj == null)
				throw new NullReferenceException(in_ErrorMsg);

			*out_pChain = GetBaseTransfChain(in_index, (true));
			if (*out_pChain != null)
			{
				System.IntPtr method = in_GeomObj.Method;
				*((int*)out_Method) = method.ToInt32();
				Object3D @ref = in_GeomObj.Reference;
				if (@ref != null)
				{
					System.IntPtr handleForGet = @ref.HandleForGet;
					*((long*)out_pObject) = (long)(handleForGet);
				}
				if (0L == *((long*)out_pObject))
					throw new ArgumentNullException();

				GC.KeepAlive(this);
				return true;
			}
			throw new IndexOutOfRangeException("wrong index for transformation group");
		}
		/// <summary>
		/// Resolves the native document from the owner's get handle through Module1.lly. It throws
		/// on a zero handle instead of passing null on. The Add methods, AddMap, MakeNonAssociative
		/// and GetSuppressedForChain all depend on it.
		/// </summary>
		private unsafe CGarbezo32Doc* GetDocument()
		{
			SelScnObj* ownerObject = (SelScnObj*)(void*)this.m_Owner.HandleForGet;
			if (ownerObject == null)
				throw new NullReferenceException("no owner for transformation container");

			CGarbezo32Doc* Result = Module1.lly((CTFObject*)ownerObject);
			GC.KeepAlive(this);
			return Result;
		}
	}
}
