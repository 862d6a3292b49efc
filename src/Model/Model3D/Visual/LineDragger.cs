/*
 * Dragger that moves along Direction. Activate stores an anchor such that the anchor plus
 * Direction times the current position equals the picked point, so a new drag continues from the
 * current value. UpdatePosition gets the new position along the line through that anchor from the
 * native GetDraggerLinePosition. It keeps the raw result in m_pos and the clamped result in
 * m_ranged_pos, which Value reports.
 */
using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D.Visual;

/// <summary>Перетаскиватель по направлению.</summary>
/// <seealso cref="T:SelroLia.Model.Model3D.Visual.Dragger" />
/// <LibraryIndex Hide="True" />
[Obsolete("This class is obsolete and will be removed. Please use 'Manipulator' class and types from 'Manipulators' namespace.")]
public partial class LineDragger : Dragger
{
	private BaseDirection? m_direction;

	private BasePoint3D? m_origin;

	private double m_x;

	private double m_y;

	private double m_z;

	/// <summary>
	/// Raw position from the last native call, also passed in as that call's starting value.
	/// Clamping never feeds back into it.
	/// </summary>
	private double m_pos;

	private double m_scale;

	private double m_ranged_pos;

	private bool m_from_origin;

	internal LineDragger(nint handle)
		: base(handle)
	{
		m_x = 0.0;
		m_y = 0.0;
		m_z = 0.0;
		m_pos = 0.0;
		m_scale = 1.0;
		m_ranged_pos = 0.0;
		m_from_origin = true;
	}

	public LineDragger()
	{
		m_x = 0.0;
		m_y = 0.0;
		m_z = 0.0;
		m_pos = 0.0;
		m_scale = 1.0;
		m_ranged_pos = 0.0;
		m_from_origin = true;
		bool flag = default(bool);
		try
		{
			m_direction = null;
			m_origin = null;
			// The public constructor ends with FromOrigin false, while the handle constructor
			// keeps it true.
			m_from_origin = false;
			flag = true;
		}
		finally
		{
			// If any assignment above threw before flag was set, the partly built object is
			// disposed.
			if (!flag)
			{
				Dispose(dispose: true);
			}
		}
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

	/// <summary>Исходная точка перетаскивания.</summary>
	public BasePoint3D? Origin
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
		if (m_direction != null && FindClosestPoint(view, x, y, tolerance, ref closestPoint) != null)
		{
			float x2 = closestPoint.x;
			double pos = m_pos;
			// Example: picked point (10, 0, 0), Direction (1, 0, 0) and position 4 give the anchor
			// (6, 0, 0).
			m_x = (double)x2 - m_direction.X * pos;
			float y2 = closestPoint.y;
			double pos2 = m_pos;
			m_y = (double)y2 - m_direction.Y * pos2;
			float z = closestPoint.z;
			double pos3 = m_pos;
			m_z = (double)z - m_direction.Z * pos3;
			return true;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe override bool UpdatePosition(View3D view, int x, int y)
	{
		double pos = m_pos;
		CTf3DView* pView = (CTf3DView*)view.Handle.ToPointer();
		if (m_direction == null || !Module1.GetDraggerLinePosition(GetAsDragger3D(), pView, x, y, m_x, m_y, m_z, m_direction.X, m_direction.Y, m_direction.Z, &pos))
		{
			GC.KeepAlive(this);
			return false;
		}
		m_pos = pos;
		double ranged_pos = (Step > 0.0) ? range(pos, Step) : pos;
		// The minimum is applied before the maximum. For example, raw 12 with MaximalValue 10
		// enabled stores 10 as Value but keeps 12 in m_pos.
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

	/// <summary>Координата относительно начала.</summary>
	public virtual bool FromOrigin
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_from_origin;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			m_from_origin = value;
		}
	}

	/// <summary>Шаг перетаскивания.</summary>
	public override double Step
	{
		// Step always reads 0 and ignores assignments.
		get
		{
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
