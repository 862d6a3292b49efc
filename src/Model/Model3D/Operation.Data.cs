/*
 * Exposes an operation's body appearance through native calls: color, level, layer, wireframe,
 * materials and facet type. Reads go through OperationGet and writes through OperationSet. Color
 * and Level are returned as Parameter objects, built from a stored value, a variable index and the
 * operation's expression context. Both material properties share one getter/setter pair, selected
 * by a coating flag. A static ray test collects hit distances and points into optional caller
 * lists.
 */
using System;
using System.Collections.Generic;
using SelroLia.Configuration;

namespace SelroLia.Model.Model3D
{
    public partial class Operation
    {
        private GeometryData m_pGeometry;

        /// <summary>
        /// Цвет тела операции
        /// </summary>
        public unsafe Parameter Color
        {
            get
            {
                // Reads the variable index and the stored numeric color separately. It then
                // combines them with the operation's expression context into one Parameter.
                short index = Module1.OperationGetColorIndex(OperationGet);
                double value = Module1.OperationGetColor(OperationGet);
                Parameter result = AuxGetParam.aux_Get_Parameter((IntPtr)Module1.ObjTFGetIFExpressionEx((CTFObject*)OperationGet), value, index);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The value must not be null. Both its numeric Value and its variable index are
                // sent, so a parameter bound to a variable keeps that binding.
                Module1.OperationSetColor(OperationSet, value.Value, AuxGetParam.aux_Get_Index_Of_Parameter(value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Уровень тела операции
        /// </summary>
        public unsafe Parameter Level
        {
            get
            {
                // Level is read in the same way as Color: a variable index, a numeric value and
                // the expression context.
                short index = Module1.OperationGetLevelIndex(OperationGet);
                double value = Module1.OperationGetLevel(OperationGet);
                Parameter result = AuxGetParam.aux_Get_Parameter((IntPtr)Module1.ObjTFGetIFExpressionEx((CTFObject*)OperationGet), value, index);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.OperationSetLevel(OperationSet, value.Value, AuxGetParam.aux_Get_Index_Of_Parameter(value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Слой тела операции
        /// </summary>
        public unsafe Layer Layer
        {
            get
            {
                Layer result = ModelObject.FromHandle((IntPtr)Module1.OperationGetLayer(OperationGet)) as Layer;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // A null layer is passed to the native setter as a null pointer.
                Module1.OperationSetLayer(OperationSet, value != null ? (void*)value.HandleForGet : null);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Отображение тела операции в каркасном виде
        /// </summary>
        public unsafe bool Wireframe
        {
            get
            {
                bool result = Module1.OperationGetWireframe(OperationGet);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.OperationSetWireframe(OperationSet, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Материал тела операции
        /// </summary>
        public MaterialParameter Material
        {
            get { return GetMaterial(false); }
            set { SetMaterial(false, value); }
        }

        /// <summary>
        /// Материал покрытия тела операции
        /// </summary>
        public MaterialParameter CoatingMaterial
        {
            get { return GetMaterial(true); }
            set { SetMaterial(true, value); }
        }

        /// <summary>
        /// The coating flag selects the coating material (true) or the body material (false). The
        /// result is null when the native handle does not wrap a Material. Otherwise a new
        /// MaterialParameter is built on each call.
        /// </summary>
        private unsafe MaterialParameter GetMaterial(bool coating)
        {
            Material material = ModelObject.FromHandle((IntPtr)Module1.OperationGetMaterial(OperationGet, coating)) as Material;
            GC.KeepAlive(this);
            return material != null ? new MaterialParameter(material) : null;
        }

        /// <summary>
        /// There are three cases. A null value passes a null material pointer. A value holding a
        /// Material is set by its handle. A value without a Material is set by Name and VarIndex.
        /// For example, a parameter named by a variable with no resolved Material takes the name
        /// path.
        /// </summary>
        private unsafe void SetMaterial(bool coating, MaterialParameter value)
        {
            Material material = value != null ? value.Material : null;
            if (material == null && value != null)
                Module1.OperationSetMaterialName(OperationSet, coating, value.Name, value.VarIndex);
            else
                Module1.OperationSetMaterial(OperationSet, coating, material != null ? (void*)material.HandleForGet : null);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Тип фасетного представления тела операции
        /// </summary>
        public unsafe FacetType Facet
        {
            get
            {
                // The native integer is cast to FacetType without a range check.
                FacetType result = (FacetType)Module1.OperationGetFacet(OperationGet);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.OperationSetFacet(OperationSet, (int)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns false at once when the operation, origin or direction is null; in that case no
        /// native call is made. Both lists are optional. Results are appended, and the lists are
        /// never cleared.
        /// </summary>
        private static unsafe bool RayTestImpl(
            Operation operation,
            Geometry.BasePoint3D rayOrigin,
            Geometry.BaseDirection rayDir,
            List<double> distances,
            List<Geometry.BasePoint3D> points,
            bool radial)
        {
            if (operation == null || rayOrigin == null || rayDir == null)
                return false;

            // The native test needs three-element double arrays. The point buffer is reused for
            // every hit.
            double* origin = stackalloc double[3];
            double* direction = stackalloc double[3];
            double* point = stackalloc double[3];
            origin[0] = rayOrigin.X;
            origin[1] = rayOrigin.Y;
            origin[2] = rayOrigin.Z;
            direction[0] = rayDir.X;
            direction[1] = rayDir.Y;
            direction[2] = rayDir.Z;

            // The native call returns the number of hits. Each hit is then read back by its index.
            int count = Module1.Operation3DBaseRayTest(operation.OperationGet, origin, direction, radial);
            for (int i = 0; i < count; i++)
            {
                // Each read overwrites the point buffer. The coordinates are copied into a new
                // Point3D before the next read. For example, with two hits the loop appends two
                // distances and two points, in the order the native code reports them.
                double distance = Module1.Operation3DBaseRayTestResult(operation.OperationGet, i, point);
                if (distances != null)
                    distances.Add(distance);
                if (points != null)
                    points.Add(new Geometry.Point3D(point[0], point[1], point[2]));
            }

            // The method is static, so the operation argument, not this, is kept alive across the
            // native calls.
            GC.KeepAlive(operation);
            return count > 0;
        }

        public partial class GeometryData
        {
            private Operation m_pOperation;
        }
    }
}
