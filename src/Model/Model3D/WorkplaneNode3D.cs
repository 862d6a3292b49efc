/*
 * Represents a workplane node with two projections, each a light view that reads and writes one
 * pair of parent links on the node. The public constructor marks the native data with
 * NodeType.Workplane. FirstProjection and SecondProjection are created lazily with a flag that
 * picks first or second, and Projection maps that flag to the matching ParentType before calling
 * GetParent or SetParent on the owning node.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SelroLia;
using SelroLia.Model;
using SelroLia.Model.Features;
using SelroLia.Model.History;
using SelroLia.Model.Model2D;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D
{
	public partial class WorkplaneNode3D : Node3D
	{
		public unsafe WorkplaneNode3D(Document document) : base(document)
		{
			Module1.qmo(this.Node3DSet, global::NodeType.Workplane, false);
			GC.KeepAlive(this);
		}

		internal WorkplaneNode3D(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Created once and cached; bFirst true makes this projection use the First* parent slots.
		/// </summary>
		public WorkplaneNode3D.Projection FirstProjection
		{
			get
			{
				WorkplaneNode3D.Projection result;
				if ((result = this.m_pFirstProjection) == null)
				{
					result = (this.m_pFirstProjection = new WorkplaneNode3D.Projection(this, true));
				}
				return result;
			}
		}

		/// <summary>
		/// Same caching, with bFirst false so its accessors use the Second* parent slots.
		/// </summary>
		public WorkplaneNode3D.Projection SecondProjection
		{
			get
			{
				WorkplaneNode3D.Projection result;
				if ((result = this.m_pSecondProjection) == null)
				{
					result = (this.m_pSecondProjection = new WorkplaneNode3D.Projection(this, false));
				}
				return result;
			}
		}

		public partial class Projection
		{
			/// <exception cref="T:System.NullReferenceException">Свойство/метод не может быть вызван для пустой ссылки.</exception>
			public WorkSurface WorkSurface
			{
				get
				{
					WorkplaneNode3D workplaneNode3D = this.m_pNode3D;
					// m_bFirst true gives FirstProjectionWorkSurface and false gives
					// SecondProjectionWorkSurface; the enum value is widened to IntPtr because
					// GetParent takes an IntPtr selector.
					ParentType nInformation = (!this.m_bFirst) ? ParentType.SecondProjectionWorkSurface : ParentType.FirstProjectionWorkSurface;
					IntPtr value = new IntPtr((int)nInformation);
                                        // The explicit cast means a parent of any type other than
                                        // WorkSurface in that slot fails here.
                                        var result = (WorkSurface)workplaneNode3D.GetParent(value);
					GC.KeepAlive(this);
					return result;
				}
				set
				{
					WorkplaneNode3D workplaneNode3D = this.m_pNode3D;
					// Both setters pass flag 1 to SetParent; they differ only in the slot
					// selector.
					IntPtr flag = new IntPtr(1);
					ParentType nInformation = (!this.m_bFirst) ? ParentType.SecondProjectionWorkSurface : ParentType.FirstProjectionWorkSurface;
					IntPtr value2 = new IntPtr((int)nInformation);
					workplaneNode3D.SetParent(value2, value, flag);
					GC.KeepAlive(this);
				}
			}

			/// <exception cref="T:System.NullReferenceException">Свойство/метод не может быть вызван для пустой ссылки.</exception>
			public Node Node
			{
				get
				{
					WorkplaneNode3D workplaneNode3D = this.m_pNode3D;
					// Uses the Node slots, picked by the same first/second rule as WorkSurface.
					ParentType nInformation = (!this.m_bFirst) ? ParentType.SecondProjectionNode : ParentType.FirstProjectionNode;
					IntPtr value = new IntPtr((int)nInformation);
                                        var result = (Node)workplaneNode3D.GetParent(value);
					GC.KeepAlive(this);
					return result;
				}
				set
				{
					WorkplaneNode3D workplaneNode3D = this.m_pNode3D;
					IntPtr flag = new IntPtr(1);
					ParentType nInformation = (!this.m_bFirst) ? ParentType.SecondProjectionNode : ParentType.FirstProjectionNode;
					IntPtr value2 = new IntPtr((int)nInformation);
					workplaneNode3D.SetParent(value2, value, flag);
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Stores the owning workplane and the first/second flag that every accessor uses to
			/// pick its ParentType.
			/// </summary>
			internal Projection(WorkplaneNode3D point, [MarshalAs(UnmanagedType.U1)] bool bFirst)
			{
				this.m_pNode3D = point;
				this.m_bFirst = bFirst;
			}
		}
	}
}
