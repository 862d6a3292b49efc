/*
 * Base for 3D construction nodes: it reports ObjectType.Node3D as its group, retypes the
 * construction data pointers from Construction3D as Point2Dto3D, and offers GeometryData, a lazily
 * cached view that produces geometric wrappers for the node. Each GeometryData getter builds a
 * fresh ModelAxis, ModelDirection, ModelPlane or ModelPoint3D from the owning node plus a numeric
 * selector, so the selector alone tells apart sibling properties of the same type. Subclass
 * constructors hand Node3DSet to Module1.qmo to initialize their native data.
 */
using global::System;
using global::System.Collections;
using global::System.ComponentModel;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Drawing;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::SelroLia;
using global::SelroLia.Model;
using global::SelroLia.Model.Features;
using global::SelroLia.Model.History;
using global::SelroLia.Model.Model2D;
using global::SelroLia.Model.Model3D;
using global::SelroLia.Model.Model3D.Geometry;
using global::SelroLia.Reflection;

namespace SelroLia.Model.Model3D
{
	public partial class Node3D : Construction3D
	{
		/// <summary>
		/// The view is cached after the first read, but the wrappers it returns are rebuilt on
		/// every property access.
		/// </summary>
		public Node3D.GeometryData Geometry
		{
			get
			{
				Node3D.GeometryData result;
				if ((result = this.m_pGeometry) == null)
				{
					result = (this.m_pGeometry = new Node3D.GeometryData(this));
				}
				return result;
			}
		}

		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Node3D;
			}
		}

		/// <summary>
		/// Read-side pointer: the same address ConstructionGet returns, only retyped, so nothing is
		/// copied.
		/// </summary>
		internal unsafe Point2Dto3D* Node3DGet
		{
			get
			{
				return (Point2Dto3D*)base.ConstructionGet;
			}
		}

		/// <summary>
		/// Write-side counterpart, used by subclass constructors when they pass the node to
		/// Module1.qmo.
		/// </summary>
		internal unsafe Point2Dto3D* Node3DSet
		{
			get
			{
				return (Point2Dto3D*)base.ConstructionSet;
			}
		}

		/// <summary>
		/// Wraps an existing native handle; false is passed on to Construction3D unchanged, and the
		/// geometry view stays null until Geometry is first read.
		/// </summary>
		internal Node3D(IntPtr Handle) : base(Handle, false)
		{
			this.m_pGeometry = null;
		}

		public partial class GeometryData
		{
			/// <summary>
			/// Each getter passes the owning node and a selector to a wrapper constructor, then
			/// calls GC.KeepAlive so this view stays reachable until the wrapper has been built
			/// from m_pNode.
			/// </summary>
			public ModelAxis CurveTangentAxis
			{
				get
				{
					// Axis selectors run from 5 to 8; directions use 1 to 4 and 193 to 195, planes
					// 9 to 13, and the point 14.
					IntPtr nInformation = new IntPtr(5);
					ModelAxis result = new ModelAxis(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelAxis CurveNormalAxis
			{
				get
				{
					IntPtr nInformation = new IntPtr(6);
					ModelAxis result = new ModelAxis(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelAxis CurveBinormalAxis
			{
				get
				{
					IntPtr nInformation = new IntPtr(7);
					ModelAxis result = new ModelAxis(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelAxis SurfaceNormalAxis
			{
				get
				{
					IntPtr nInformation = new IntPtr(8);
					ModelAxis result = new ModelAxis(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelDirection CurveTangentDirection
			{
				get
				{
					IntPtr nInformation = new IntPtr(1);
					ModelDirection result = new ModelDirection(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelDirection CurveInverseTangentDirection
			{
				get
				{
					// Selectors 193 to 195 sit apart from the 1 to 14 run, yet they reach
					// ModelDirection exactly like the smaller ones.
					IntPtr nInformation = new IntPtr(193);
					ModelDirection result = new ModelDirection(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelDirection CurveTangentDirectionOnPathSecond
			{
				get
				{
					IntPtr nInformation = new IntPtr(194);
					ModelDirection result = new ModelDirection(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelDirection CurveInverseTangentDirectionOnPathSecond
			{
				get
				{
					IntPtr nInformation = new IntPtr(195);
					ModelDirection result = new ModelDirection(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelDirection CurveNormalDirection
			{
				get
				{
					IntPtr nInformation = new IntPtr(2);
					ModelDirection result = new ModelDirection(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelDirection CurveBinormalDirection
			{
				get
				{
					IntPtr nInformation = new IntPtr(3);
					ModelDirection result = new ModelDirection(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelDirection SurfaceNormalDirection
			{
				get
				{
					IntPtr nInformation = new IntPtr(4);
					ModelDirection result = new ModelDirection(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelPlane CurveTangentNormalPlane
			{
				get
				{
					IntPtr nInformation = new IntPtr(9);
					ModelPlane result = new ModelPlane(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelPlane CurveTangentBinormalPlane
			{
				get
				{
					IntPtr nInformation = new IntPtr(10);
					ModelPlane result = new ModelPlane(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelPlane CurveNormalBinormalPlane
			{
				get
				{
					IntPtr nInformation = new IntPtr(11);
					ModelPlane result = new ModelPlane(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelPlane TangentPlaneFirstPrincipalDirection
			{
				get
				{
					IntPtr nInformation = new IntPtr(12);
					ModelPlane result = new ModelPlane(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelPlane TangentPlaneSecondPrincipalDirection
			{
				get
				{
					IntPtr nInformation = new IntPtr(13);
					ModelPlane result = new ModelPlane(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			public ModelPoint3D Point
			{
				get
				{
					IntPtr nInformation = new IntPtr(14);
					ModelPoint3D result = new ModelPoint3D(this.m_pNode, nInformation);
					GC.KeepAlive(this);
					return result;
				}
			}

			/// <summary>
			/// Stores only the back-reference; nothing is queried until a property is read.
			/// </summary>
			internal GeometryData(Node3D node)
			{
				this.m_pNode = node;
			}
		}
	}
}
