using System.Linq;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> of type wire body from a set of <see cref="BaseCurve"/>  and <see cref="BaseInterval"/>  instances.
	/// </summary>
	public class WireFromCurvesGenerator: BodyGenerator
	{
		/// <summary>
		/// Describes a segment consisting of a geometric curve and a user-defined <see cref="BaseInterval"/>.
		/// </summary>
		public class Segment
		{
			/// <summary>
			/// Each curve is paired with the interval that bounds it on the wire.
			/// </summary>
			internal BaseCurve m_pCurve;
			internal BaseInterval m_pInterval;
			internal uint m_nId;

			public Segment(BaseCurve curve, BaseInterval interval, uint id)
			{
				m_pCurve = curve;
				m_pInterval = interval;
				m_nId = id;
			}
		}
	
		private Segment[] m_pSegments;

		#region Инициализация
		public WireFromCurvesGenerator(ProxyObject3D @object, Segment[] segments):base(@object)
		{
			bool l_ = false;
			try
			{
				m_pSegments = segments;
				l_ = true;
			}
			finally
			{
				if (l_ == false)
				{
					base.Dispose(true);
				}
			}
		}
		#endregion Инициализация

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			// One curve handle per segment, in segment order.
			int[] curves = m_pSegments.Select(segment => segment.m_pCurve.ParasolidCurve).ToArray();
			// Start and end are interleaved, so segment i occupies entries 2i and 2i+1; three
			// segments give six doubles.
			double[] intervals = m_pSegments.SelectMany(segment => new[] { segment.m_pInterval.Start, segment.m_pInterval.End }).ToArray();
			int body;
			fixed (int* pCurves = curves)
			fixed (double* pIntervals = intervals)
			{
				// The count passed is the number of segments, which is half the interval array
				// length.
				body = Module1.WireFromCurvesGenerator_Run(Manager, pCurves, pIntervals, curves.Length);
			}
			return AddRunResult(body);
		}
	}
}
