/*
 * Parameter intervals. BaseInterval stores a start and an end that are fixed at construction, with
 * no check that start is not above end. Interval's copy constructor turns a null source into the
 * interval 0 to 0.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry {
  public abstract class BaseInterval : Geometry {
    private double m_dStart;
    private double m_dEnd;

    internal BaseInterval(double start, double end) {
      this.m_dStart = start;
      this.m_dEnd = end;
    }

    public virtual double Start => this.m_dStart;

    public virtual double End => this.m_dEnd;
  }

  public class Interval : BaseInterval {
    public Interval(double start, double end)
      : base(start, end) {}

    public Interval(BaseInterval interval)
      : base(interval == null ? 0.0 : interval.Start, interval == null ? 0.0 : interval.End) {}
  }
}
