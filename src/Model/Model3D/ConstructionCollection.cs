/*
 * Enumerable view over the constructions of a copy or array operation. It keeps the operation
 * object and hands out that object's native Arr3D_Base pointer for reading or writing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	#region class ConstructionCollection

	public partial class ConstructionCollection : IEnumerable
	{
		internal ConstructionCollection(CopyBaseOperation2 @object)
		{
			m_pObject = @object;
		}
		internal ConstructionCollection(ArrayOperation @object)
		{
			m_pObject = @object;
		}

		public virtual IEnumerator GetEnumerator()
		{
			return new ConstructionCollectionEnumerator(this);
		}

		/// <summary>
		/// Reinterprets the operation's get handle as Arr3D_Base. OperationSet does the same with
		/// the set handle and is the one to use before changing the operation.
		/// </summary>
		internal unsafe Arr3D_Base* OperationGet
		{
			get
			{
				void* handle = (void*)(this.m_pObject.HandleForGet.ToPointer());
				GC.KeepAlive(this);
				return (Arr3D_Base*)(handle);
			}
		}
		internal unsafe Arr3D_Base* OperationSet
		{
			get
			{
				void* handle = (void*)(this.m_pObject.HandleForSet.ToPointer());
				GC.KeepAlive(this);
				return (Arr3D_Base*)(handle);
			}
		}
	}

	#endregion
}
