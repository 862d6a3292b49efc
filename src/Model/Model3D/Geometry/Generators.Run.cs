/*
 * Run methods for several body generators. Each passes its input body handles and parameters to a
 * kernel routine, hands the returned body handle to AddRunResult, and returns its result.
 * BoundedExtrusionGenerator and FaceFaceBlendGenerator also allocate native blocks in their
 * constructors, and they run the base disposal if construction fails partway through.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLia.Model.Model3D.Geometry
{
	public partial class EdgeBlendingGenerator
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			// gener is read as a BlendGen pointer here, while FaceFaceBlendGenerator reads its own
			// as FFBlendData.
			int body = Module1.BlendGen_Run((BlendGen*)gener, m_body.BodyHandle);
			return AddRunResult(body);
		}
	}

	public partial class ExtrudeGenerator
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			int body = Module1.ExtrudeGenerator_Run(Manager, m_pProfile.BodyHandle, m_pVector.X, m_pVector.Y, m_pVector.Z, m_dLength, m_BackLength);
			return AddRunResult(body);
		}
	}

	public partial class ThickenExtrusionGenerator
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			int body = Module1.ThickenExtrusionGenerator_Run(Manager, m_pSheet.BodyHandle, m_dThickness, m_BackThickness);
			return AddRunResult(body);
		}
	}

	public partial class BoundedExtrusionGenerator
	{
		public unsafe BoundedExtrusionGenerator(ProxyObject3D @object, BaseDirection vector, Body profile) : base(@object)
		{
			// completed stays false if any step throws, and the finally then runs
			// base.Dispose(true).
			bool completed = false;
			try
			{
				m_pVector = vector;
				m_pProfile = profile;
				// Both bounds point back to this generator, and m_bStart tells which end each one
				// describes.
				m_pStart = new Bound();
				m_pStart.m_pExtrusion = this;
				m_pStart.m_bStart = true;
				m_pEnd = new Bound();
				m_pEnd.m_pExtrusion = this;
				m_pEnd.m_bStart = false;
				// A 104-byte native options block, passed to the kernel together with both bounds
				// by Run.
				m_pOptions = (PK_BODY_extrude_o_s*)Module1.@new(104ul);
				completed = true;
			}
			finally
			{
				if (!completed)
					base.Dispose(true);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			int body = Module1.BoundedExtrusionGenerator_Run(Manager, m_pProfile.BodyHandle, m_pVector.X, m_pVector.Y, m_pVector.Z, m_pOptions, m_pStart.m_pBound, m_pEnd.m_pBound);
			return AddRunResult(body);
		}

		public partial class Bound
		{
			internal BoundTypeSet m_BoundType;

			public BoundTypeSet BoundType
			{
				get
				{
					return m_BoundType;
				}
			}

			public virtual object Clone()
			{
				// A shallow copy: the new bound shares the extrusion, body, face and surface
				// references with the original.
				Bound bound = new Bound();
				bound.m_pExtrusion = m_pExtrusion;
				bound.m_bStart = m_bStart;
				bound.m_BoundType = m_BoundType;
				bound.m_pBody = m_pBody;
				bound.m_pFace = m_pFace;
				bound.m_pSurface = m_pSurface;
				return bound;
			}
		}
	}

	public partial class FaceFaceBlendGenerator
	{
		public unsafe FaceFaceBlendGenerator(ProxyObject3D @object, Body body) : base(@object)
		{
			bool completed = false;
			try
			{
				m_body = body;
				FFBlendData* pGen = (FFBlendData*)Module1.@new(680ul);
				// If the allocation returns null, gener becomes IntPtr.Zero and FFBlendData_Create
				// is not called.
				gener = pGen != null ? (IntPtr)Module1.FFBlendData_Create(pGen) : IntPtr.Zero;
				completed = true;
			}
			finally
			{
				if (!completed)
					base.Dispose(true);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Run()
		{
			int body = Module1.FFBlendData_Run((FFBlendData*)gener, m_body.BodyHandle);
			return AddRunResult(body);
		}
	}
}
