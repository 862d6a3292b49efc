/*
 * Maps the native spun and swept surface structs to managed geometry. SpunData.Axis builds a new
 * Axis from the location and axis arrays and writes a given axis back component by component.
 * SweptData.Direction does the same for the sweep direction. The returned objects are new copies,
 * so changes reach the native data only through the setters.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry {
  public sealed partial class SpunData {
    public unsafe BaseAxis Axis {
      get {
        PK_SPUN_sf_s* pData = this.m_pData;
        Axis axis = new Axis((BasePoint3D)new Point3D(pData->location[0], pData->location[1], pData->location[2]), (BaseDirection)new Direction(pData->axis[0], pData->axis[1], pData->axis[2]));
        GC.KeepAlive((object)this);
        return (BaseAxis)axis;
      }
      set {
        PK_SPUN_sf_s* pData = this.m_pData;
        // The value must not be null. Its point and direction are read once and copied into the
        // three-element native arrays.
        BasePoint3D point = value.Point;
        BaseDirection direction = value.Direction;
        pData->location[0] = point.X;
        pData->location[1] = point.Y;
        pData->location[2] = point.Z;
        pData->axis[0] = direction.X;
        pData->axis[1] = direction.Y;
        pData->axis[2] = direction.Z;
        GC.KeepAlive((object)this);
      }
    }
  }

  public sealed partial class SweptData {
    public unsafe BaseDirection Direction {
      get {
        PK_SWEPT_sf_s* pData = this.m_pData;
        Direction direction = new Direction(pData->direction[0], pData->direction[1], pData->direction[2]);
        GC.KeepAlive((object)this);
        return (BaseDirection)direction;
      }
      set {
        PK_SWEPT_sf_s* pData = this.m_pData;
        pData->direction[0] = value.X;
        pData->direction[1] = value.Y;
        pData->direction[2] = value.Z;
        GC.KeepAlive((object)this);
      }
    }
  }
}
