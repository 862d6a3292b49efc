/*
 * Reads a workplane's type from native code, and adds fields that link a workplane and its
 * geometry data to each other.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public abstract partial class Workplane
	{
		private GeometryData m_pGeometry;


		/// <summary>
		/// Тип рабочей плоскости.
		/// </summary>
		public unsafe WorkplaneType Type
		{
			get
			{
				// The native integer is cast straight to the enum, with no range check.
				WorkplaneType nReturnValue = (WorkplaneType)Module1.GetWorkplaneType(WorkplaneGet);
				GC.KeepAlive(this);
				return nReturnValue;
			}
		}


		public partial class GeometryData
		{
			private Workplane m_pPlane;
		}
	}
}
