/*
 * Dragger whose value is a distance along Direction measured from Center. UpdatePosition passes
 * Center as the line's base point to the native GetDraggerLinePosition and needs both Center and
 * Direction. Activate only checks that the dragger's decoration is hit; the picked point is not
 * stored. The raw result is kept in m_pos and the clamped one in m_ranged_pos, which Value
 * reports.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Visual;

/// <summary>Перетаскиватель радиуса.</summary>
/// <include file="global.xml" path="doc/class[@name='RadiusDragger']/class_description/*" />
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.Dragger" />
/// <LibraryIndex Hide="True" />
[Obsolete("This class is obsolete and will be removed. Please use 'Manipulator' class and types from 'Manipulators' namespace.")]
public partial class RadiusDragger : Dragger
{
	private BaseDirection? m_direction;

	private BasePoint3D? m_origin;

	/// <summary>
	/// Raw distance from the last native call, passed back in as that call's starting value.
	/// </summary>
	private double m_pos;

	private double m_scale;

	private double m_ranged_pos;

	internal RadiusDragger(nint handle)
		: base(handle)
	{
		m_pos = 0.0;
		m_scale = 1.0;
		m_ranged_pos = 0.0;
	}

	public RadiusDragger()
	{
		m_pos = 0.0;
		m_scale = 1.0;
		m_ranged_pos = 0.0;
	}

	/// <summary>Направление перетаскивания.</summary>
	public BaseDirection? Direction
	{
		get
		{
			return m_direction;
		}
		set
		{
			m_direction = value;
		}
	}

	/// <summary>Центр перетаскивания.</summary>
	public BasePoint3D? Center
	{
		get
		{
			return m_origin;
		}
		set
		{
			m_origin = value;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Activate(View3D view, int x, int y, float tolerance)
	{
		FloatVector closestPoint = default(FloatVector);
		bool result = FindClosestPoint(view, x, y, tolerance, ref closestPoint) != null;
		GC.KeepAlive(this);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe override bool UpdatePosition(View3D view, int x, int y)
	{
		double pos = m_pos;
		CTf3DView* pView = (CTf3DView*)view.Handle.ToPointer();
		// Returns false with nothing changed if Direction or Center is missing or the native call
		// fails.
		if (m_direction == null || m_origin == null || !Module1.GetDraggerLinePosition(GetAsDragger3D(), pView, x, y, m_origin.X, m_origin.Y, m_origin.Z, m_direction.X, m_direction.Y, m_direction.Z, &pos))
		{
			GC.KeepAlive(this);
			return false;
		}
		m_pos = pos;
		double ranged_pos = (Step > 0.0) ? range(pos, Step) : pos;
		// Example: raw 0.3 with MinimalValue 1 enabled stores 1 as Value, while m_pos stays 0.3.
		if (MinimalValueEnabled && ranged_pos < MinimalValue)
		{
			ranged_pos = MinimalValue;
		}
		if (MaximalValueEnabled && ranged_pos > MaximalValue)
		{
			ranged_pos = MaximalValue;
		}
		m_ranged_pos = ranged_pos;
		GC.KeepAlive(this);
		return true;
	}

	public override void Release()
	{
	}

	/// <summary>Значение перетаскивателя.</summary>
	public override double Value
	{
		get
		{
			return m_ranged_pos;
		}
		set
		{
			// Sets both positions without clamping.
			m_pos = value;
			m_ranged_pos = value;
		}
	}

	/// <summary>Шаг перетаскивания. Если <b>0</b>, то используется минимальный шаг для точности представления чисел с плавающей запятой.</summary>
	public override double Step
	{
		get
		{
			// Always reads 0 and ignores assignments.
			return 0.0;
		}
		set
		{
		}
	}

	private static double range(double val, double step)
	{
		return System.Math.Floor(val / step + 0.5) * step;
	}
}
