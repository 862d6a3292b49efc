// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the SelroLia.Model base API (Document, ModelObject, Parameter, Variable, ObjectType, ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace SelroLia.Model
{
	public class Document
	{
		public IntPtr Handle { get; }

		public Document(IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr GetDocument()
		{
			return Handle;
		}

		public SelroLia.Model.Model3D.Visual.Scene Scene { get; set; }

		public object DraggerManager { get; set; }

		public IDisposable DecorationManager { get; set; }

		internal List<ModelObject> Objects { get; } = new List<ModelObject>();
	}

	public abstract class ModelObject
	{
		private protected static readonly Dictionary<IntPtr, ModelObject> s_objects = new Dictionary<IntPtr, ModelObject>();
		private static readonly Dictionary<(IntPtr, Type), ModelObject> s_handedOn = new Dictionary<(IntPtr, Type), ModelObject>();

		private readonly Dictionary<(int, uint, uint), Reference> _references = new Dictionary<(int, uint, uint), Reference>();
		private readonly Dictionary<(IntPtr, int, int), object> _slots = new Dictionary<(IntPtr, int, int), object>();

		protected ModelObject(IntPtr handle, bool fAddToContainer)
		{
			Handle = handle;
			if (fAddToContainer && handle != IntPtr.Zero)
				s_objects[handle] = this;
		}

		protected ModelObject(Document document, ObjectType type)
		{
			const int nativeObjectSize = 256;
			Handle = Marshal.AllocHGlobal(nativeObjectSize);
			Marshal.Copy(new byte[nativeObjectSize], 0, Handle, nativeObjectSize);
			s_objects[Handle] = this;
			Document = document;
			if (document != null)
				document.Objects.Add(this);
		}

		public IntPtr Handle { get; protected set; }

		public IntPtr HandleForGet => Handle;

		public virtual void Dispose()
		{
		}

		public IntPtr HandleForSet => Handle;

		public IntPtr repGet => Handle;

		public Document Document { get; set; }

		public ModelObject Owner { get; internal set; }

		public virtual ObjectType GroupType => default(ObjectType);

		public static ModelObject FromHandle(IntPtr handle)
		{
			ModelObject result;
			s_objects.TryGetValue(handle, out result);
			return result;
		}

		// The host's object that a native object hands on (a 3D fragment's 2D fragment, a work surface's page): made once for it, then kept.
		internal static IntPtr HandOn<T>(IntPtr native, Func<T> make) where T : ModelObject
		{
			ModelObject result;
			if (!s_handedOn.TryGetValue((native, typeof(T)), out result))
				s_handedOn[(native, typeof(T))] = result = make();
			return result.Handle;
		}

		public void Regenerate(bool full)
		{
		}

		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		public virtual void SetReference(int id, Reference reference)
		{
			SetReference(id, reference, new ArrayIndices(0, 0));
		}

		public virtual void SetReference(int id, Reference reference, ArrayIndices indices)
		{
			_references[(id, indices.Index1, indices.Index2)] = reference;
		}

		public virtual ModelObject GetReference(int id)
		{
			return GetReference(id, new ArrayIndices(0, 0));
		}

		public virtual ModelObject GetReference(int id, ArrayIndices indices)
		{
			Reference result;
			_references.TryGetValue((id, indices.Index1, indices.Index2), out result);
			return result != null ? result.Object : null;
		}

		protected virtual bool Complete()
		{
			return true;
		}

		protected virtual void OnEndChanges()
		{
		}

		protected virtual void OnCancelChanges()
		{
		}

		protected virtual bool IsTemporaryObject()
		{
			return false;
		}

		internal Parameter GetParameter(IntPtr handle, double defaultValue)
		{
			return GetParameter(handle, defaultValue, 0, 0);
		}

		internal Parameter GetParameter(IntPtr handle, double defaultValue, int index1, int index2)
		{
			object result;
			_slots.TryGetValue((handle, index1, index2), out result);
			return result as Parameter ?? new Parameter(defaultValue);
		}

		internal void SetParameter(IntPtr handle, Parameter parameter)
		{
			SetParameter(handle, parameter, 0, 0);
		}

		internal void SetParameter(IntPtr handle, Parameter parameter, int index1, int index2)
		{
			_slots[(handle, index1, index2)] = parameter;
		}

		internal void SetParent(IntPtr handle, ModelObject parent, int index1, int index2, IntPtr flags)
		{
			_slots[(handle, index1, index2)] = parent;
		}

		internal ModelObject GetParent(IntPtr handle, int index1, int index2)
		{
			object result;
			_slots.TryGetValue((handle, index1, index2), out result);
			return result as ModelObject ?? (result as SelroLia.Model.Model3D.Geometry.Geometry)?.Owner;
		}

		internal void ClearParent(IntPtr handle, int index1, int index2)
		{
			_slots.Remove((handle, index1, index2));
		}

		internal void SetParentGeometry(IntPtr handle, SelroLia.Model.Model3D.Geometry.Geometry geometry, int index1, int index2, IntPtr flags)
		{
			_slots[(handle, index1, index2)] = geometry;
		}

		internal SelroLia.Model.Model3D.Geometry.Geometry GetParentGeometry(IntPtr handle, int index1, int index2)
		{
			object result;
			_slots.TryGetValue((handle, index1, index2), out result);
			return result as SelroLia.Model.Model3D.Geometry.Geometry;
		}

		internal void ClearParentGeometry(IntPtr handle, int index1, int index2)
		{
			_slots.Remove((handle, index1, index2));
		}

		public class Reference
		{
			public Reference(uint states)
			{
				States = states;
			}

			public Reference(ModelObject obj)
			{
				Object = obj;
			}

			public uint States { get; }

			public ModelObject Object { get; protected set; }
		}
	}

	public struct ArrayIndices
	{
		public ArrayIndices(uint index1, uint index2)
		{
			Index1 = index1;
			Index2 = index2;
		}

		public uint Index1 { get; set; }

		public uint Index2 { get; set; }
	}

	public class SelectionContainer
	{
		public IntPtr Handle { get; }
	}

	public class ObjectIdChain
	{
		private readonly List<ObjectId> _ids;

		internal ObjectIdChain(List<ObjectId> ids)
		{
			_ids = ids;
		}
	}

	public class FragmentIdChain : IEnumerable<ObjectId>
	{
		private readonly List<ObjectId> _ids = new List<ObjectId>();

		public IEnumerator<ObjectId> GetEnumerator() => _ids.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _ids.GetEnumerator();
	}

	public interface IModelObjectWithLayer
	{
	}

	public static class InternalInterface
	{
		public static IntPtr NativeFieldAddress(IntPtr handle, int field)
		{
			return IntPtr.Zero;
		}
	}

	public class ObjectId
	{
		internal readonly TFObjectID Id;

		internal readonly TFObjectIDVector Path;

		internal ObjectId(TFObjectID id)
		{
			Id = id;
		}

		internal ObjectId(TFObjectIDVector path)
		{
			Path = path;
		}
	}

	public class Layer : ModelObject
	{
		public Layer(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}
	}

	public abstract class ProxyObject
	{
		protected ProxyObject()
		{
			SelroLia.ProxyObjectContainer.Instance.Add(this);
		}

		protected ProxyObject(IntPtr ownerHandle) : this()
		{
			OwnerHandle = ownerHandle;
		}

		public IntPtr OwnerHandle { get; }

		public ModelObject Owner => ModelObject.FromHandle(OwnerHandle);
	}

	public class Parameter
	{
		public Parameter(double value)
		{
			Value = value;
		}

		public Parameter(Variable variable)
		{
			Variable = variable;
		}

		public double Value { get; set; }

		public Variable Variable { get; set; }

		public int VarIndex => Variable != null ? Variable.VarIndex : -1;

		public static implicit operator Parameter(double value)
		{
			return new Parameter(value);
		}
	}

	public class Variable : ModelObject
	{
		public Variable(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		public int VarIndex { get; set; }

		// The host's variable of a document's variable index (the stand-in keeps one table of variables).
		internal static Variable FromIndex(IntPtr document, int index)
		{
			return s_objects.Values.OfType<Variable>().FirstOrDefault(variable => variable.VarIndex == index);
		}
	}

	public class Page : ModelObject
	{
		public Page(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		public Parameter Left { get; set; }

		public Parameter Right { get; set; }

		public Parameter Top { get; set; }

		public Parameter Bottom { get; set; }
	}

	public class ModelObjectCollection<T> : ICollection<T> where T : ModelObject
	{
		private readonly List<T> _items = new List<T>();

		public ModelObjectCollection(Document document, ObjectType type, bool all)
		{
			if (document != null)
				_items.AddRange(document.Objects.OfType<T>());
		}

		public int Count => _items.Count;
		public bool IsReadOnly => false;
		public void Add(T item) => _items.Add(item);
		public void Clear() => _items.Clear();
		public bool Contains(T item) => _items.Contains(item);
		public void CopyTo(T[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
		public bool Remove(T item) => _items.Remove(item);
		public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
	}

	public enum ObjectType
	{
		eUnitedRotation,
		BeamOper,
		BooleanOperation,
		BuildingOperation,
		BuildingOperationConnectionExternal,
		Camera,
		CircularArray,
		ConstructionProfile3D,
		CopyOperation,
		CopyOperation2,
		ExtendSurf,
		ExtendSurface,
		ExternalOperation,
		Extrusion,
		FaceBlend,
		FaceModify,
		FaceReplacement,
		FacesDelete,
		FacesSeparate,
		FacesTransformation,
		FillHole,
		Fixture,
		FixtureSet,
		Fragment3D,
		Group_CutOper,
		Group_PipeOper,
		Harness3D,
		ImportedOperation,
		Imprint,
		Joint,
		LinearArray,
		Loft,
		LoftOper,
		MCS,
		Machining,
		MachiningGroup,
		MachiningProject,
		Mate,
		Material,
		MaterialOperation,
		MeshPoint,
		MovementZone,
		Node3D,
		NodeArray,
		OT_SEWOPER,
		OT_SPIRALOPER,
		OT_SPRINGOPER,
		PLACE_WELD,
		ParametricArray,
		Part,
		Path3D,
		PathArray,
		Picture3D,
		Projection,
		SafetyZone,
		Section,
		Sensor,
		Sewing,
		SharedGeometrySet,
		SheetMetalFeature,
		SheetMetalPart,
		Shell,
		Simplification,
		SpatialWorkSurface,
		Spring,
		Stock,
		SweptOperation,
		SweptSurface,
		SymmetryOperation,
		SymmetryOperation2,
		TFO_EDGE_BLENDING,
		TFO_HOLE,
		Taper,
		TaperObject,
		Thread,
		ThreeFaceBlend,
		Tool,
		ToolPath,
		TopolReference,
		TwoPathesIntersectionPoint,
		USER_SCENE,
		UndercutOperation,
		VOLUME,
		Workplane,
	}
}
