using System;
using System.Collections.Generic;

namespace SelroLia.Model.Model3D
{
    public partial class Operation
    {
        private GeometryData m_pGeometry;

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

            double* origin = stackalloc double[3];
            double* direction = stackalloc double[3];
            double* point = stackalloc double[3];
            origin[0] = rayOrigin.X;
            origin[1] = rayOrigin.Y;
            origin[2] = rayOrigin.Z;
            direction[0] = rayDir.X;
            direction[1] = rayDir.Y;
            direction[2] = rayDir.Z;

            int count = Module1.Operation3DBaseRayTest(operation.OperationGet, origin, direction, radial);
            for (int i = 0; i < count; i++)
            {
                double distance = Module1.Operation3DBaseRayTestResult(operation.OperationGet, i, point);
                if (distances != null)
                    distances.Add(distance);
                if (points != null)
                    points.Add(new Geometry.Point3D(point[0], point[1], point[2]));
            }

            GC.KeepAlive(operation);
            return count > 0;
        }

        public partial class GeometryData
        {
            private Operation m_pOperation;
        }
    }
}
