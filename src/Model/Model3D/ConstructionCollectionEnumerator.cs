namespace SelroLia.Model.Model3D
{
	using System;
	using System.Collections;
	using SelroLia.Drawing;
	using SelroLia.CAD;
	using SelroLia.CAD.Strings;
	using SelroLia.Model.Model3D.Geometry;
	using SelroLia.Model.Model3D.Surface;
	
	/// <summary>
	/// Reads the owner by index on every access, so Count is rechecked on each MoveNext rather than
	/// fixed at the start.
	/// </summary>
	internal class ConstructionCollectionEnumerator: System.Collections.IEnumerator
	{
		int m_nElement;
		ConstructionCollection m_pOwner;
		
		public ConstructionCollectionEnumerator(ConstructionCollection owner)
		{
			// The index starts at -1 so the first MoveNext lands on element 0.
			this.m_nElement = -1;
			this.m_pOwner = owner;
		}
		
		/// <summary>Gets the current element in the collection.
		/// </summary>
		public virtual object Current
		{
			get
			{
				object ret;
				// Before the first MoveNext, or after it returns false, the index is out of range.
				// The result then depends on the owner's indexer.
				SelroLia.Model.Model3D.Construction3D construction = this.m_pOwner[this.m_nElement];
				ret = construction;
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
		/// <summary>Advances the enumerator to the next element in the collection.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			bool ret;
			int nextElement = (this.m_nElement + 1);
			this.m_nElement = nextElement;
			// For an empty owner the first call already returns false. Further calls keep
			// incrementing the index and keep returning false.
			if (((this.m_nElement >= 0) && (this.m_nElement < this.m_pOwner.Count)))
			{
				ret = true;
			}
			else
			{
				ret = false;
			}
			System.GC.KeepAlive(this);
			return ret;
		}
		
		/// <summary>Sets the enumerator to its initial position, which is before the first element in the collection.
		/// </summary>
		public virtual void Reset()
		{
			this.m_nElement = -1;
		}
	}
}
