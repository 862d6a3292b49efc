using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D
{
    using Model2D;
    using Geometry;
    
    ///<summary>Creates a path along an outer contour of a 3D-model element</summary>
    public class OutlinePath : Path3D
    {
        /// <summary>
        /// Wraps an existing native handle; only code inside the assembly can create one.
        /// </summary>
        internal OutlinePath(IntPtr Handle)
            : base(Handle)
        {
        }

        /// <summary>
        /// Complete always reports true, so this path never reports itself as incomplete.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool Complete()
        {
            return true;
        }

        private void Update()
        {
        }
    };
}
