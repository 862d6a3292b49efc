/*
 * Rotation dragger around an axis. Activate records the picked point on the dragger's decoration
 * as an anchor, and each UpdatePosition asks the native GetDraggerCircleAngle for the angle of the
 * cursor around Axis relative to that anchor. The angle is stored in radians in m_pos, but
 * snapping to Step and clamping to the base class limits happen in degrees, so Step, MinimalValue,
 * MaximalValue and Value are all in degrees.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Visual;

/// <summary>Перетаскиватель окружности.</summary>
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.Dragger" />
/// <LibraryIndex Hide="True" />
[Obsolete("This class is obsolete and will be removed. Please use 'Manipulator' class and types from 'Manipulators' namespace.")]
public partial class CircleDragger : Dragger
{
	private BaseAxis? m_axis;

	/// <summary>
	/// Anchor point, set by Activate from the picked point and passed to the native angle
	/// calculation on every update.
	/// </summary>
	private double m_x;

	private double m_y;

	private double m_z;

	/// <summary>
	/// Current angle in radians; it is also passed in as the starting value of the native call.
	/// </summary>
	private double m_pos;

	private double m_step;

	internal CircleDragger(nint handle)
		: base(handle)
	{
	}

	public CircleDragger()
	{
	}

	/// <summary>Ось перетаскивания.</summary>
	public BaseAxis? Axis
	{
		get
		{
			return m_axis;
		}
		set
		{
			m_axis = value;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Activate(View3D view, int x, int y, float tolerance)
	{
		FloatVector closestPoint = default(FloatVector);
		if (FindClosestPoint(view, x, y, tolerance, ref closestPoint) != null)
		{
			m_x = closestPoint.x;
			m_y = closestPoint.y;
			m_z = closestPoint.z;
			GC.KeepAlive(this);
			return true;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe override bool UpdatePosition(View3D view, int x, int y)
	{
		double angle = m_pos;
		CTf3DView* pView = (CTf3DView*)view.Handle.ToPointer();
		BaseAxis? axis = m_axis;
		if (axis == null || !Module1.GetDraggerCircleAngle(GetAsDragger3D(), pView, x, y, axis.Point.X, axis.Point.Y, axis.Point.Z, axis.Direction.X, axis.Direction.Y, axis.Direction.Z, m_x, m_y, m_z, &angle))
		{
			GC.KeepAlive(this);
			return false;
		}
		// Example: 0.8 rad is about 45.84°. With Step 15 it snaps to 45°, is then clamped in
		// degrees, and is stored back as about 0.7854 rad.
		double value = angle * 180.0 / System.Math.PI;
		if (m_step > 0.0)
		{
			value = range(value, m_step);
		}
		if (MinimalValueEnabled && value < MinimalValue)
		{
			value = MinimalValue;
		}
		if (MaximalValueEnabled && value > MaximalValue)
		{
			value = MaximalValue;
		}
		m_pos = value * System.Math.PI / 180.0;
		GC.KeepAlive(this);
		return true;
	}

	public override void Release()
	{
	}

	/// <summary>Значение перетаскивателя, указанное в градусах.</summary>
	public override double Value
	{
		get
		{
			return m_pos * 180.0 / System.Math.PI;
		}
		set
		{
			m_pos = value * System.Math.PI / 180.0;
		}
	}

	/// <summary>Шаг перетаскивания в градусах. Если <b>0</b>, то используется минимальный шаг для точности представления чисел с плавающей запятой.</summary>
	public override double Step
	{
		get
		{
			return m_step;
		}
		set
		{
			m_step = value;
		}
	}

	private static double range(double val, double step)
	{
		// Rounds to the nearest multiple of step, with halves going up: 22.5 with step 15 gives
		// floor(2.0)*15 = 30, and -22.5 gives floor(-1.0)*15 = -15.
		return System.Math.Floor(val / step + 0.5) * step;
	}
}
