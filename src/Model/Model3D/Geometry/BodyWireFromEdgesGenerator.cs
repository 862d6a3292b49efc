using System.Linq;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> of type wire body from a set of <see cref="BaseEdge"/> instances.
	/// </summary>
	public class WireFromEdgesGenerator: BodyGenerator
	{
		private BaseEdge[] m_pEdges;

		public WireFromEdgesGenerator(ProxyObject3D @object, BaseEdge[] edges): base(@object)
		{
			bool l_ = false;
			try
			{
				m_pEdges = edges;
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

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			// Edge handles are sent in array order.
			int[] edges = m_pEdges.Select(edge => ((BaseTopol)edge).GetNativeTopol()).ToArray();
			int body;
			fixed (int* pEdges = edges)
			{
				body = Module1.WireFromEdgesGenerator_Run(Manager, pEdges, edges.Length);
			}
			return AddRunResult(body);
		}
	}
}
