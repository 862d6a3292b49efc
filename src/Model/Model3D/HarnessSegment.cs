/*
 * Exposes a harness segment's end points, control points and base geometry as accessor objects.
 * Every accessor is built fresh over the segment's HarnessSet pointer.
 */
using System;
using SelroLia.Model.Model3D.DataExchange;

#pragma warning disable CS1591
namespace SelroLia.Model.Model3D
{
    public class HarnessSegment : BaseHarness3D
    {
		#region Constructors
		internal HarnessSegment(IntPtr handle, bool autoDelete) : base(handle, autoDelete)
        {
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Each read builds a new object with autoDelete false and index 0; LastPoint passes 1 in
		/// the same position.
		/// </summary>
		public unsafe SegmentTerminalPoint FirstPoint
        {
            get
            {
				var b = new SegmentTerminalPoint((IntPtr)HarnessSet, false, 0);
				GC.KeepAlive(this);
				return b;
			}
        }

        public unsafe SegmentTerminalPoint LastPoint
		{
			get
            {
				var b = new SegmentTerminalPoint((IntPtr)HarnessSet, false, 1);
				GC.KeepAlive(this);
				return b;
			}
        }

		/// <summary>
		/// Passes index 2, and BaseGeoms below passes the same value.
		/// </summary>
		public unsafe HarnessSegmentControlPoint ControlPoints
		{
			get
			{
				// Uses HarnessSet even though this is a getter, so it relies on the write-side
				// handle.
				var b = new HarnessSegmentControlPoint((IntPtr)HarnessSet, false, 2);
				GC.KeepAlive(this);
				return b;
			}
		}

		public unsafe HarnessSegmentBaseGeoms BaseGeoms
		{
			get
			{
				var b = new HarnessSegmentBaseGeoms((IntPtr)HarnessSet, false, 2);
				GC.KeepAlive(this);
				return b;
			}
		}

		#endregion Properties
	}
}
