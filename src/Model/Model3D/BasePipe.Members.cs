/*
 * Pipe operation members that pass satellite lookups and updates to the native pipe operation
 * through PipeOperGet or PipeOperSet. Each satellite accessor takes an index and a forSet flag
 * that chooses the handle. GetParentNodeForAssociativeFragment3D uses GetSatelliteNode to find the
 * managed Object3D for a node. FixSatelliteLCS fixes the node before the coordinate system. After
 * each native call, GC.KeepAlive keeps the wrapper reachable while its pointer is in use.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using System.Runtime.InteropServices;

	using SelroLia.Model;
	using SelroLia.Model.Model3D.Geometry;

	public abstract partial class BasePipe
	{
		private WiresArray m_pWires;
		private BorderInfo m_pBeginBorder;
		private BorderInfo m_pEndBorder;

		/// <summary>
		/// Registers the object as a pipe-operation group, and starts the wires and the profile
		/// properties as null.
		/// </summary>
		internal BasePipe(Document document)
			: base(document, ObjectType.Group_PipeOper)
		{
			m_pWires = null;
			m_baseProfileProps = null;
		}

		protected abstract BaseProfileProperties getProfileProperties();

		internal unsafe bool IsRevers
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = PipeOperGet->IsRevers();
				GC.KeepAlive(this);
				return result;
			}
		}

		internal unsafe FragOper* GetSatelliteFragment(int index, [MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			FragOper* result = (forSet ? PipeOperSet : PipeOperGet)->GetSatelliteFragment(index);
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe Point2Dto3D* GetSatelliteNode(int index, [MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			Point2Dto3D* result = (forSet ? PipeOperSet : PipeOperGet)->GetSatelliteNode(index);
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe LCSystem2Dto3D* GetSatelliteLCS(int index, [MarshalAs(UnmanagedType.U1)] bool forSet)
		{
			LCSystem2Dto3D* result = (forSet ? PipeOperSet : PipeOperGet)->GetSatelliteLCS(index);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe bool GetParentNodeForAssociativeFragment3D(int index, ref Object3D pObj3D)
		{
			// Always reads through the get handle. If there is no node, pObj3D stays as it was
			// passed in, so a non-null argument still gives true.
			Point2Dto3D* pNode2Dto3D = GetSatelliteNode(index, false);
			if (pNode2Dto3D != null)
				pObj3D = FromHandle(new IntPtr(pNode2Dto3D)) as Object3D;
			GC.KeepAlive(this);
			return pObj3D != null;
		}

		internal unsafe void FixSatelliteLCS(PointsLCS targetLCS, OnWirePoint targetNode, [MarshalAs(UnmanagedType.U1)] bool bBegin)
		{
			// The node is fixed first, and the LCS call then takes the node's get handle.
			FixSatelliteNode(targetNode, bBegin);
			PipeOperSet->FixSatelliteLCS((LCSystem2Dto3D*)(void*)targetLCS.HandleForSet, (Point2Dto3D*)(void*)targetNode.HandleForGet, bBegin);
			GC.KeepAlive(this);
		}

		internal unsafe void UpdateSatelliteFragment3D(int index, string fileName)
		{
			// Pins the string so that its characters can be passed as a pointer for the duration
			// of the call.
			fixed (char* pFileName = fileName)
			{
				PipeOperSet->SetSatelliteFragment(index, pFileName);
			}
			GC.KeepAlive(this);
		}

		public partial class PipeRoundParameters
		{
			private BasePoint3D m_center;
			private double m_radius;
			private double m_angle;
		}

		public partial class PipeSegment
		{
			private PipeSegmentType m_type;
			private double m_length;
			private BasePoint3D m_start;
			private BasePoint3D m_end;
			private PipeRoundParameters m_round;
			private bool m_fracture_in_start;
			private bool m_fracture_in_end;
		}
	}
}
