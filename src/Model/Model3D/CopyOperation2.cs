namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Model.Model3D.Geometry;

	/// <summary>
	/// Базовый класс операций копирования и симметрии
	/// </summary>
	public class CopyBaseOperation2 : Operation
	{
		/// <summary>
		/// Коллекция операций
		/// </summary>
		public OperationCollection Operations
		{
			get
			{
				// Each get builds a new collection over this operation, so two reads are different
				// objects; compare contents, not references.
				return new OperationCollection(this);
			}
		}

		/// <summary>
		/// Коллекция конструкций
		/// </summary>
		public ConstructionCollection Constructions
		{
			get
			{
				return new ConstructionCollection(this);
			}
		}

		#region SubTopology
		/// <summary>
		/// Коллекция граней
		/// </summary>
		/// <value>Коллекция граней</value>
		public FacesArray Faces
		{
			get
			{
				IntPtr handle = new IntPtr(13129);
				FacesArray faces = new FacesArray(this, handle);
				// Keeps this operation reachable until the array is built, so the GC cannot
				// collect or finalize it while the constructor still runs.
				GC.KeepAlive(this);
				return faces;
			}
		}
		/// <summary>
		/// Коллекция рёбер
		/// </summary>
		/// <value>Коллекция рёбер</value>
		public EdgesArray Edges
		{
			get
			{
				// Same handle value as Faces and Loops; only the wrapper type differs.
				IntPtr handle = new IntPtr(13129);
				EdgesArray edges = new EdgesArray(this, handle);
				GC.KeepAlive(this);
				return edges;
			}
		}
		/// <summary>
		/// Коллекция контуров
		/// </summary>
		/// <value>Коллекция контуров</value>
		public LoopsArray Loops
		{
			get
			{
				IntPtr handle = new IntPtr(13129);
				LoopsArray loops = new LoopsArray(this, handle);
				GC.KeepAlive(this);
				return loops;
			}
		}
		#endregion
		//------------------------------------------------------------------------------
		// конструктор
		internal CopyBaseOperation2(IntPtr Handle, Boolean fAddToContainer) :
			base(Handle, fAddToContainer)
		{ }
	}

	/// <summary>
	/// Операция копирования
	/// </summary>
	public class CopyOperation2 : CopyBaseOperation2
	{
		internal CopyOperation2(IntPtr Handle, Boolean fAddToContainer) :
			base(Handle, fAddToContainer)
		{ }

		/// <summary>
		/// Тип операции
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				// This value is the only thing separating this class from SymmetryOperation2.
				return ObjectType.CopyOperation2;
			}
		}
	}

	/// <summary>
	/// Операция симметрии
	/// </summary>
	public class SymmetryOperation2 : CopyBaseOperation2
	{
		internal SymmetryOperation2(IntPtr Handle, Boolean fAddToContainer) :
			base(Handle, fAddToContainer)
		{ }

		/// <summary>
		/// Тип операции
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.SymmetryOperation2;
			}
		}
	}
}
