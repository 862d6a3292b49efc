/*
 * Revolves a profile body about an axis by the stored angle. The constructor only records the
 * axis, profile and angle. Run passes the axis point and direction coordinates, with the profile
 * handle, to the native routine and registers the returned body through AddRunResult.
 */
using System.Linq;
using System.Runtime.ExceptionServices;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Provides a mechanism for creating a <see cref="Body"/> from revolving a profile about an axis.
	/// </summary>
	public class RotateGenerator : BodyGenerator
	{
		private BaseAxis m_pAxis;
		private Body m_pProfile;
		private double m_dAngle;
		#region Инициализация
		public RotateGenerator(ProxyObject3D @object, BaseAxis axis, Body profile, double angle)
			: base(@object)
		{
			bool l_ = false;
			try
			{
				m_pAxis = axis;
				m_pProfile = profile;
				m_dAngle = angle;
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
			// The axis point and direction are read when Run is called, not when the generator is
			// built.
			BasePoint3D point = m_pAxis.Point;
			BaseDirection direction = m_pAxis.Direction;
			int body = Module1.RotateGenerator_Run(Manager, m_pProfile.BodyHandle, point.X, point.Y, point.Z, direction.X, direction.Y, direction.Z, m_dAngle);
			return AddRunResult(body);
		}
	}
}
