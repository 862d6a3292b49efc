/*
 * Unstructured-grid user-study geometry; it adds nothing and only passes the native handle to its
 * base.
 */
using System;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Units;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D {
    public class UnstructuredGrid : UserStudyGeometry {
        internal UnstructuredGrid(System.IntPtr geometry) : base(geometry) {}
    }
}
