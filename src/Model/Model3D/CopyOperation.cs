/*
 * Wraps native copy and mirror operations behind managed properties. CopyBaseOperation reads and
 * writes the move and attribute-source flags through a native clone operation. CopyOperation adds
 * source and target coordinate systems on that same pointer, and SymmetryOperation sets its mirror
 * plane through a native reflect operation. Each pointer property casts the base handle for
 * reading or writing and throws NullReferenceException when it is null, and each accessor calls
 * GC.KeepAlive after its native call.
 */
namespace SelroLia.Model.Model3D
{
	using System;

	/// <summary>
	/// Базовый тип операции копирования или симметрии.
	/// </summary>
	public class CopyBaseOperation : Operation
	{
		/// <summary>
		/// Получает или задает признак того, что копия будет перемещена, а не скопирована.
		/// </summary>
		public unsafe Boolean IsMove
		{
			get
			{
				// Move is the inverse of the native copy-all flag, so fCopyAll true reads as
				// IsMove false.
				Boolean b = !CloneOperationGet->fCopyAll;
				GC.KeepAlive(this);
				return b;
			}
			set
			{
				// Stores the inverted value, so IsMove = true sets copy-all to false.
				CloneOperationSet->SetCopyAll(!value, true);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Получает или задает признак того, копировать ли параметры копируемого объекта.
		/// </summary>
		public unsafe Boolean AttributesFromSource
		{
			get
			{
				// The flag lives on the visual property reached by viewing the clone operation as
				// Operation3DBase, and the setter walks the same chain from the write pointer.
				Boolean b = ((ObjectVisualProperty*)((Operation3DBase*)CloneOperationGet)->GetVisualProperty())->GetFromSource();
				GC.KeepAlive(this);
				return b;
			}
			set
			{
				((ObjectVisualProperty*)((Operation3DBase*)CloneOperationSet)->GetVisualProperty())->SetFromSource(value);
				GC.KeepAlive(this);
			}
		}

		//------------------------------------------------------------------------------
		/// Конструктор
		internal CopyBaseOperation(IntPtr Handle, Boolean fAddToContainer)
			: base(Handle, fAddToContainer)
		{ }

		#region C++ API v2.0

		/// <summary>
		/// A null handle becomes NullReferenceException here, so every caller may dereference the
		/// result without its own check.
		/// </summary>
		internal unsafe CloneOperation *CloneOperationGet
		{
			get
			{
				IntPtr handle = HandleForGet;
				try
				{
					CloneOperation *op = (CloneOperation *)handle;
					if (op == null)
					{
						throw new NullReferenceException();
					}
					return op;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Setters go through this write pointer, with the same null check over HandleForSet.
		/// </summary>
		internal unsafe CloneOperation *CloneOperationSet
		{
			get
			{
				IntPtr handle = HandleForSet;
				try
				{
					CloneOperation *op = (CloneOperation *)handle;
					if (op == null)
					{
						throw new NullReferenceException();
					}
					return op;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Копирование объектов.
	/// </summary>
	public class CopyOperation : CopyBaseOperation
	{
		internal CopyOperation(IntPtr Handle, Boolean fAddToContainer)
			: base(Handle, fAddToContainer)
		{ }

		#region C++ API v2.0
		/// <summary>
		/// Получает или задает исходную СК
		/// </summary>
		public unsafe SelroLia.Model.Model3D.LCS SourceLCS
		{
			get
			{
				// Maps the native source system back to its managed wrapper, and anything that is
				// not an LCS yields null.
				SelroLia.Model.Model3D.LCS lcs = SelroLia.Model.ModelObject.FromHandle(
					(IntPtr)CloneOperationGet->GetSource()) as LCS;
				GC.KeepAlive(this);
				return lcs;
			}
			set
			{
				// Null clears the source; otherwise the LCS's read handle is passed, and only this
				// operation is taken for writing.
				CloneOperationSet->SetSource(value == null ? null : (LCSystem2Dto3D *)value.HandleForGet, false);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Получает или задает целевую СК.
		/// </summary>
		public unsafe SelroLia.Model.Model3D.LCS TargetLCS
		{
			get
			{
				SelroLia.Model.Model3D.LCS lcs = SelroLia.Model.ModelObject.FromHandle(
					(IntPtr)CloneOperationGet->GetTarget()) as LCS;
				GC.KeepAlive(this);
				return lcs;
			}
			set
			{
				// Same null rule as SourceLCS.
				CloneOperationSet->SetTarget(value == null ? null : (LCSystem2Dto3D *)value.HandleForGet, false);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Тип объекта.
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.CopyOperation;
			}
		}
		#endregion
	}

	/// <summary>
	/// Операция симметрии относительно плоскости.
	/// </summary>
	public class SymmetryOperation : CopyBaseOperation
	{
		internal SymmetryOperation(IntPtr Handle, Boolean fAddToContainer)
			: base(Handle, fAddToContainer)
		{ }

		#region C++ API v2.0

		/// <summary>
		/// Определяет плоскость симметрии.
		/// </summary>
		public unsafe SelroLia.Model.Model3D.Geometry.ModelPlane Plane 
		{
			set
			{
				// A null plane sends a null surface with the enum default; otherwise the managed
				// method is converted by its integer value, so both enums must match numerically.
				EGeometricMethod gm = value == null ? default(EGeometricMethod) : (EGeometricMethod)((Int32)value.Method);
				ReflectOperationSet->SetSurface(value == null ? null : 
					(SelScnObj *)value.Reference.HandleForGet, gm);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Тип объекта.
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.SymmetryOperation;
			}
		}

		private unsafe ReflectOperation *ReflectOperationGet
		{
			get
			{
				IntPtr handle = HandleForGet;
				try
				{
					ReflectOperation *op = (ReflectOperation *)handle;
					if (op == null)
					{
						throw new NullReferenceException();
					}
					return op;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Write pointer for the reflect operation, with the same null check as the clone pointers.
		/// </summary>
		private unsafe ReflectOperation *ReflectOperationSet
		{
			get
			{
				IntPtr handle = HandleForSet;
				try
				{
					ReflectOperation *op = (ReflectOperation *)handle;
					if (op == null)
					{
						throw new NullReferenceException();
					}
					return op;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}
		#endregion // C++ API v2.0
	}
}
