/*
 * Gives a TopolArray a ModelEdge-typed indexer. Reads cast the stored element to ModelEdge, and
 * writes pass the value straight to the base indexer.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Reflection;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public sealed class EdgesArray : TopolArray
	{
	    public ModelEdge this[int Index]
	    {
	        get
	        {
	            return (ModelEdge)base[Index];
	        }
	        set
	        {
	            base[Index] = value;
	        }
	    }

        internal EdgesArray(Object3D pObject, IntPtr Key) : base(pObject, Key){}
	}
}
