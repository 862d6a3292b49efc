using System;
using SelroLia.CAD.Strings;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	public class ArrayOperation : Operation
	{
        /// <summary>
        /// Набор операций, задающих расстановку.
        /// </summary>
        public OperationCollection Operations
        {
            // A new wrapper is returned on every access, so callers must not rely on reference
            // identity.
            get
            {
                return new OperationCollection(this);
            }
        }

        /// <summary>
        /// Набор объектов, задающих расстановку.
        /// </summary>
        public ConstructionCollection Constructions
        {
            get
            {
                return new ConstructionCollection(this);
            }
        }

        /// <summary>
        /// Грани, из которой получается расстановка.
        /// </summary>
		public FacesArray Faces
		{
			get
			{
				// The parent type is passed to the array as an IntPtr argument. Each access builds
				// a new array.
				IntPtr arg = new IntPtr((int)ParentType.Face);
				FacesArray returnValue = new FacesArray(this, arg);
				GC.KeepAlive(this);
				return returnValue;
			}
		}

        /// <summary>
        /// Ребра, из которых получается расстановка.
        /// </summary>
		public EdgesArray Edges
		{
			get
			{
				IntPtr arg = new IntPtr((int)ParentType.Face);
				EdgesArray returnValue = new EdgesArray(this, arg);
				GC.KeepAlive(this);
				return returnValue;
			}
		}
		
        /// <summary>
        /// Кольца, из которых получается расстановка.
        /// </summary>
		public LoopsArray Loops
		{
			get
			{
				IntPtr arg = new IntPtr((int)ParentType.Face);
				LoopsArray returnValue = new LoopsArray(this, arg);
				GC.KeepAlive(this);
				return returnValue;
			}
		}

        /// <summary>
        /// Плоскости, ограничивающие расстановку.
        /// </summary>
		public SheetsArray Restrictions
		{
			get
			{
				// Restrictions are read with ParentType.Sheet, while the other arrays here pass
				// ParentType.Face.
				IntPtr arg = new IntPtr((int)ParentType.Sheet);
				SheetsArray returnValue = new SheetsArray(this, arg);
				GC.KeepAlive(this);
				return returnValue;
			}
		}

        /// <summary>
        /// Набор эталонов для удаления из массива.
        /// </summary>
        public ExclusionCollection Exclusions
        {
            get
            {
                return new ExclusionCollection(this);
            }
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса ArrayOperation с указанным заголовком структуры в памяти.
        /// </summary>
        internal ArrayOperation(IntPtr Handle, bool fAddToContainer)
            : base(Handle, fAddToContainer)
        {
        }

        /// <summary>
        /// Read-side pointer taken from HandleForGet. Arr3D_BaseSet takes HandleForSet instead.
        /// </summary>
        internal unsafe Arr3D_Base* Arr3D_BaseGet
        {
            get
            {
                Arr3D_Base* returnValue = (Arr3D_Base*)HandleForGet.ToPointer();
                // Keeps this wrapper reachable until the handle has been read.
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        internal unsafe Arr3D_Base* Arr3D_BaseSet
        {
            get
            {
                Arr3D_Base* returnValue = (Arr3D_Base*)HandleForSet.ToPointer();
                GC.KeepAlive(this);
                return returnValue;
            }
        }
	}
}
